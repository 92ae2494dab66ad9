/*
 * Performs the same combining step as item_totte_gousei01 but consumes flag 54 instead of 55. When
 * flag 71 is false and flag 54 is set, a click shows StandbySprite, destroys the "totte02" and
 * "Red" objects, puts NewSprite on the "totte01" object, sets flag 71 and clears flag 54.
 */
using UnityEngine;

public class item_totte_gousei02 : MonoBehaviour {
	private SpriteRenderer MainSpriteRenderer;
	public Sprite StandbySprite;
	public GameObject zero;
	public GameObject one;
	public GameObject two;
	public Sprite NewSprite;
	private int mflag = 1;
	// Use this for initialization
	void Start () {
		MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
		if (FlagManager.Instance.flags[71] == true) {
			MainSpriteRenderer.sprite = StandbySprite;
		}
	}


	void OnMouseDown()
	{
		if (FlagManager.Instance.flags [71] == false) {
			if (FlagManager.Instance.flags [54] == true) {
				MainSpriteRenderer.sprite = StandbySprite;
				zero = GameObject.FindWithTag ("totte02");
				Destroy (zero);
				one = GameObject.FindWithTag ("Red");
				Destroy (one);
				// If no object is tagged "totte01", two is null and the next line throws before
				// flags 71 and 54 change.
				two = GameObject.FindWithTag ("totte01");
				two.GetComponent<SpriteRenderer> ().sprite = NewSprite;
				FlagManager.Instance.flags [71] = true;
				FlagManager.Instance.flags [54] = false;
				if (mflag == 1) {
					mflag = 0;
				} else {
					mflag = 1;
				}
			}
		}
	}
	// Update is called once per frame
	void Update () {
		
	}
}
