/*
 * Each tap steps n from 0 to 9 and back to 0 and shows m_sprite[n], so the array needs a sprite at
 * each of those ten indexes.
 */
using UnityEngine;

public class Number : MonoBehaviour
{
	//Mカウント用
    public int n;

	// スプライトを設定するための配列
	[SerializeField]
	private Sprite[] m_sprite = new Sprite[10];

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
    }

}
