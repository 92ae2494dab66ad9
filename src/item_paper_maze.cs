/*
 * Accepts the item under flag 52. While flag 70 is false and flag 52 is set, a click switches to
 * HoldSprite, destroys the "Maze" and "Red" tagged objects, sets flag 70 and saves. Start restores
 * the sprite from flag 70 on later loads, and the item01_ui_maze icon deletes itself on start once
 * flag 70 is set.
 */
using UnityEngine;

public class item_paper_maze : MonoBehaviour {
	SpriteRenderer MainSpriteRenderer;
	public Sprite StandbySprite;
	public Sprite HoldSprite;
	public GameObject zero;
	public GameObject one;
	private int mflag = 1;
	// Use this for initialization
	void Start () {
		MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
		if (FlagManager.Instance.flags[70] == true) {
			MainSpriteRenderer.sprite = HoldSprite;
		} else {
			MainSpriteRenderer.sprite = StandbySprite;
		}

	}

	void OnMouseDown()
	{
		if (FlagManager.Instance.flags [70] == false) {
			if (FlagManager.Instance.flags [52] == true) {
				MainSpriteRenderer.sprite = HoldSprite;
				zero = GameObject.FindWithTag ("Maze");
				Destroy (zero);
				one = GameObject.FindWithTag ("Red");
				Destroy (one);
				FlagManager.Instance.flags [70] = true;
				FindObjectOfType<FlagManager> ().Save ();
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
