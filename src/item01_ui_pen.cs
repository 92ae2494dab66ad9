/*
 * Keeps the icon for the item under flag 7, with flag 80 retiring it: Start destroys it, and
 * OnMouseDown ignores clicks once flag 80 is set. Otherwise clicks follow flags 100, 53 and 104. A
 * set flag 53 turns into flag 104 and shows "Item_Up_pen", while a clear flag 53 calls
 * FlagManager.Active(53) and spawns "Right_Button_active" at the icon.
 */
using UnityEngine;

public class item01_ui_pen : MonoBehaviour {

	//被らないようにアイテム名とフィールド名は変える

	public GameObject zero;

	// Use this for initialization
	void Start () {
		GetComponent<Renderer>().enabled = false;

		if (FlagManager.Instance.flags[7] == true) {
			GetComponent<Renderer>().enabled = true;
		}
		if (FlagManager.Instance.flags[80] == true) {
			this.GetComponent<Renderer> ().enabled = false;
			Destroy (this.gameObject);
		}
	}

	void OnMouseDown(){
		// Checking flag 80 here as well as in Start covers the flag being set while this object is
		// still alive, because Start runs only once.
		if (FlagManager.Instance.flags[7] == true && FlagManager.Instance.flags[80] == false) {
			if (FlagManager.Instance.flags[100] == false) {

				if (FlagManager.Instance.flags[53] == true) {
					FlagManager.Instance.flags [53] = false;
					FlagManager.Instance.flags [104] = true;
					zero = GameObject.FindWithTag ("Red");
					Destroy (zero);
					Instantiate (Resources.Load ("Prefabs/Item_Up_pen"), new Vector3 (0, 0, -2), Quaternion.Euler (0, 0, 0));

				} else {
					FindObjectOfType<FlagManager> ().Active (53);
					zero = GameObject.FindWithTag ("Red");
					Destroy (zero);
					Instantiate ((Resources.Load ("Prefabs/Right_Button_active")), this.transform.position, Quaternion.identity);

				}
			} else {
				if (FlagManager.Instance.flags [104] == false) {
					if (FlagManager.Instance.flags [53] == true) {
						zero = GameObject.FindWithTag ("Red");
						Destroy (zero);
						FlagManager.Instance.flags [53] = false;
					} else {
						zero = GameObject.FindWithTag ("Red");
						Destroy (zero);
						Instantiate ((Resources.Load ("Prefabs/Right_Button_active")), this.transform.position, Quaternion.identity);
						FindObjectOfType<FlagManager> ().Active (53);
					}
				}

			}
		}

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
