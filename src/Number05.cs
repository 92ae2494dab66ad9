/*
 * A tap-driven digit from 0 to 9, restored in Start from the PlayerPrefs key M05 and saved after
 * every tap.
 */
using UnityEngine;

public class Number05 : MonoBehaviour
{
    //M05カウント用
    public int n;

    // スプライトを設定するための配列
    [SerializeField]
    private Sprite[] m_sprite = new Sprite[10];

    void Start()
    {
        n = PlayerPrefs.GetInt("M05", 0);

        SetNumber(n);
    }

    // 数字を変更する
    public void SetNumber(int num)
    {
        // スプライトを変更する
        SpriteRenderer spriteRenderer = gameObject.GetComponent<SpriteRenderer>();
        // The sprite is chosen by index, so the value 3 shows the fourth entry of m_sprite.
        spriteRenderer.sprite = m_sprite[num];
    }

    void OnMouseDown()
    {
        n++;

        if (n == 10)
        {
            n = 0;
        }

        SetNumber(n);

        PlayerPrefs.SetInt("M05", n);
        PlayerPrefs.Save();
    }

}
