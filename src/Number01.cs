/*
 * A tap-driven digit from 0 to 9 that survives restarts. Start restores n from the PlayerPrefs key
 * M01, defaulting to 0, and each tap advances it, wrapping 9 to 0, redraws it and saves it.
 */
using UnityEngine;

public class Number01 : MonoBehaviour
{
	//M01カウント用
    public int n;

	// スプライトを設定するための配列
	[SerializeField]
	private Sprite[] m_sprite = new Sprite[10];

	void Start ()
	{
        n = PlayerPrefs.GetInt("M01", 0);

        SetNumber(n);
	}

	// 数字を変更する
	public void SetNumber(int num)
	{
		// スプライトを変更する
		SpriteRenderer spriteRenderer = gameObject.GetComponent<SpriteRenderer>();
		spriteRenderer.sprite = m_sprite[num];
	}

	void OnMouseDown()
    {
        n++;

        if (n == 10)
        {
            n = 0;
        }

		SetNumber (n);

        PlayerPrefs.SetInt("M01", n);
        PlayerPrefs.Save();
    }

}
