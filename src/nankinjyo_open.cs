/*
 * Accepts the item under flag 56. When flag 56 is set and flag 107 is false, a click sets flag
 * 107, clears flag 56, destroys the "Red" and "key_chikyugi" tagged objects, shows HoldSprite and
 * plays sound effect 0. Start picks HoldSprite or StandbySprite from flag 107.
 */
using UnityEngine;

public class nankinjyo_open : MonoBehaviour {
	private SpriteRenderer MainSpriteRenderer;
	public Sprite StandbySprite;
	public Sprite HoldSprite;
	public GameObject zero;
	public GameObject one;
	public GameObject two;
	private int mflag = 1;
	// Use this for initialization
	void Start () {
		MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
		if (FlagManager.Instance.flags[107] == false) {
			MainSpriteRenderer.sprite = StandbySprite;
		}
		if (FlagManager.Instance.flags[107] == true) {
			MainSpriteRenderer.sprite = HoldSprite;
		}
	}

	void OnMouseDown()
	{
		if (FlagManager.Instance.flags[56] == true && FlagManager.Instance.flags[107] == false) {
			FlagManager.Instance.flags [107] = true;
			FlagManager.Instance.flags [56] = false;
			one = GameObject.FindWithTag ("Red");
			Destroy (one);
			MainSpriteRenderer.sprite = HoldSprite;
			two = GameObject.FindWithTag ("key_chikyugi");
			Destroy (two);
			SoundManager.Instance.PlaySE (0);
		}
			// Save runs on every click, including clicks where no flag changed.
			FindObjectOfType<FlagManager> ().Save ();
	}

	// Update is called once per frame
	void Update () {
		
	}
}
