/*
 * Combines items by consuming flag 55. When flag 71 is false and flag 55 is set, a click shows
 * StandbySprite, destroys the "totte02" and "Red" tagged objects, gives the "totte01" object
 * NewSprite, sets flag 71 and clears flag 55.
 */
using UnityEngine;

public class item_totte_gousei01 : MonoBehaviour {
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
		// Only this object's sprite is restored here; the "totte01" icon picks HoldSprite from
		// flag 71 in its own Start.
		if (FlagManager.Instance.flags[71] == true) {
			MainSpriteRenderer.sprite = StandbySprite;
		}
	}


	void OnMouseDown()
	{
		if (FlagManager.Instance.flags [71] == false) {
			if (FlagManager.Instance.flags [55] == true) {
				MainSpriteRenderer.sprite = StandbySprite;
				zero = GameObject.FindWithTag ("totte02");
				Destroy (zero);
				one = GameObject.FindWithTag ("Red");
				Destroy (one);
				two = GameObject.FindWithTag ("totte01");
				two.GetComponent<SpriteRenderer> ().sprite = NewSprite;
				FlagManager.Instance.flags [71] = true;
				FlagManager.Instance.flags [55] = false;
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
