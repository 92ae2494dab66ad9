/*
 * Keeps the icon for the item under flag 5, which stays after flag 71 is set and switches to
 * HoldSprite instead of being destroyed. Clicks use flag 54 as the per-item flag and flag 105 as
 * the flag set when "Item_Up_totte01" opens. When flag 100 is true, flag 105 disables clicks, and
 * otherwise flag 54 is cleared or passed to FlagManager.Active.
 */
using UnityEngine;

public class item01_ui_totte01 : MonoBehaviour {

	//被らないようにアイテム名とフィールド名は変える

	public GameObject zero;
	SpriteRenderer MainSpriteRenderer;
	public Sprite StandbySprite;
	public Sprite HoldSprite;

	// Use this for initialization
	void Start () {
		// A SpriteRenderer is required here; StandbySprite is assigned first so the flag 71 check
		// below only has to override it.
		MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
		MainSpriteRenderer.sprite = StandbySprite;
		// When the SpriteRenderer is the only renderer on the object, hiding it here also hides
		// whichever sprite ends up chosen.
		GetComponent<Renderer>().enabled = false;

		if (FlagManager.Instance.flags[5] == true) {
			GetComponent<Renderer>().enabled = true;
		}
		if (FlagManager.Instance.flags[71] == true) {
			MainSpriteRenderer.sprite = HoldSprite;
		}
	}

	void OnMouseDown(){
		if (FlagManager.Instance.flags[5] == true) {
			if (FlagManager.Instance.flags[100] == false) {

				if (FlagManager.Instance.flags[54] == true) {
					FlagManager.Instance.flags [105] = true;
					FlagManager.Instance.flags [54] = false;
					zero = GameObject.FindWithTag ("Red");
					Destroy (zero);
					Instantiate (Resources.Load ("Prefabs/Item_Up_totte01"), new Vector3 (0, 0, -2), Quaternion.Euler (0, 0, 0));
				} else {
					FindObjectOfType<FlagManager> ().Active (54);
					zero = GameObject.FindWithTag ("Red");
					Destroy (zero);
					Instantiate ((Resources.Load ("Prefabs/Right_Button_active")), this.transform.position, Quaternion.identity);

				}
			} else {
				if (FlagManager.Instance.flags [105] == false) {
					if (FlagManager.Instance.flags [54] == true) {
						zero = GameObject.FindWithTag ("Red");
						Destroy (zero);
						FlagManager.Instance.flags [54] = false;
					} else {
						zero = GameObject.FindWithTag ("Red");
						Destroy (zero);
						Instantiate ((Resources.Load ("Prefabs/Right_Button_active")), this.transform.position, Quaternion.identity);
						FindObjectOfType<FlagManager> ().Active (54);
					}
				}
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
