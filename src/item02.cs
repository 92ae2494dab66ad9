/*
 * Handles a one-shot clickable object: the click sets the static item02_flag to 1, spawns
 * "item_Button02" at (3.554977, -2, -2) and destroys this object.
 */
using UnityEngine;

public class item02 : MonoBehaviour {

	/// <summary>
	/// Because the field is static, the value persists across instances and scene loads while the
	/// program runs.
	/// </summary>
	public static int item02_flag = 0;
	private SpriteRenderer MainSpriteRenderer;
	public Sprite StandbySprite;
	public Sprite HoldSprite;
	private int mflag = 1;
	// Use this for initialization
	void Start () {
		MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
	}

	void OnMouseDown()
	{
		item02_flag = 1;
		Instantiate (Resources.Load ("Prefabs/item_Button02"), new Vector3(3.554977f,-2,-2), Quaternion.identity);
		Destroy (this.gameObject);
		if (mflag == 1) {
			mflag = 0;
		} else {
			mflag = 1;
		}
	}

	// Update is called once per frame
	void Update () {

	}
}
