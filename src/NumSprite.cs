/*
 * Draws an integer as a row of digit sprites. Awake builds the character-to-sprite table and then
 * passes the static dainyu to the Value setter. The setter destroys any earlier digit objects,
 * then makes one showSprite copy for each character of the value's decimal text, spaced width
 * apart and parented to this object.
 */
using System.Collections.Generic;
using UnityEngine;

public class NumSprite : MonoBehaviour
{
	// _0から_9まで ここから↓
	[SerializeField]
	private GameObject showSprite;
	[SerializeField]
	private Sprite _0;
	[SerializeField]
	private Sprite _1;
	[SerializeField]
	private Sprite _2;
	[SerializeField]
	private Sprite _3;
	[SerializeField]
	private Sprite _4;
	[SerializeField]
	private Sprite _5;
	[SerializeField]
	private Sprite _6;
	[SerializeField]
	private Sprite _7;
	[SerializeField]
	private Sprite _8;
	[SerializeField]
	private Sprite _9;
	[SerializeField]
	private Sprite _Minus;
	// ここまで↑
	// スプライト同士の間隔 横方向
	[SerializeField]
	private float width;
	// 描画する値
	private int showValue;
	public static int dainyu;

	void Awake()
	{
		// The Value setter looks up every character of value.ToString() in this table, so the
		// table must exist before Value is set; the '-' entry covers negative numbers.
		this.dicSprite = new Dictionary<char, Sprite>
			{
				{ '0', _0 },
				{'1', _1},
				{'2', _2},
				{'3', _3},
				{'4', _4},
				{'5', _5},
				{'6', _6},
				{'7', _7},
				{'8', _8},
				{'9', _9},
				{'-', _Minus},
			};

		var numSprite = this.GetComponent<NumSprite>();
		// dainyu is static and is read only here, so a caller must write it before this object is
		// instantiated, as Value01 does with 2345.
		numSprite.Value = dainyu;
	}
	// showValue が変化するたびにvalue で値を制御して描画する
	public int Value
	{
		get
		{
			return this.showValue;
		}
		set
		{
			this.showValue = value;
			var val = value.ToString();
			// numSpriteGrid is null on the first draw; after that, the old digits are destroyed
			// first so a shorter number leaves none behind.
			if (this.numSpriteGrid != null) {
				foreach (var item in this.numSpriteGrid)
				{
					Destroy(item);
				}
			}
			this.numSpriteGrid = new GameObject[val.Length];

			// Example: -12 becomes "-12", three objects at x offsets 0, width and 2*width from
			// this object's position.
			for (var i = 0; i < this.numSpriteGrid.Length; i++)
			{
				// スプライトを生成し、並べる位置は間隔を空ける
				this.numSpriteGrid[i] = Instantiate
					(
					this.showSprite,
					this.transform.position + new Vector3(i * this.width, 0),
					Quaternion.identity
			);
				// 生成したオブジェクトからコンポーネントを取得し、文字に対応するスプライトを渡して描画する
				this.numSpriteGrid[i].GetComponent<SpriteRenderer>().sprite =
					dicSprite[val[i]];
				// 生成したオブジェクトはNumSpriteの子オブジェクトにして管理する
				this.numSpriteGrid[i].transform.parent = transform;
			}
		}
	}

	// 描画するスプライトの一時管理用
	private GameObject[] numSpriteGrid;

	// 文字 : Spriteの辞書
	private Dictionary<char, Sprite> dicSprite;
}
