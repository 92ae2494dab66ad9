/*
 * Drives the icon for the item under flag 2: its renderer appears once flag 2 is set, and clicks
 * before that are ignored. Each acting click first destroys the "Red"-tagged object. Depending on
 * flags 100, 57 and 95, it then either spawns "Item_Up_key_silver", spawns "Right_Button_active"
 * here and calls FlagManager.Active(57), or only clears flag 57.
 */
using UnityEngine;

public class item01_ui_key_silver : MonoBehaviour {

	//被らないようにアイテム名とフィールド名は変える

	public GameObject zero;

	// Use this for initialization
	void Start () {
		GetComponent<Renderer>().enabled = false;

		if (FlagManager.Instance.flags[2] == true) {
			GetComponent<Renderer>().enabled = true;
		}
	}

	void OnMouseDown(){
		if (FlagManager.Instance.flags[2] == true) {
			if (FlagManager.Instance.flags[100] == false) {

				if (FlagManager.Instance.flags[57] == true) {
					FlagManager.Instance.flags [57] = false;
					FlagManager.Instance.flags [95] = true;
					zero = GameObject.FindWithTag ("Red");
					Destroy (zero);
					Instantiate (Resources.Load ("Prefabs/Item_Up_key_silver"), new Vector3 (0, 0, -2), Quaternion.Euler (0, 0, 0));

				} else {
					zero = GameObject.FindWithTag ("Red");
					Destroy (zero);
					Instantiate ((Resources.Load ("Prefabs/Right_Button_active")), this.transform.position, Quaternion.identity);
					FindObjectOfType<FlagManager> ().Active (57);

				}
			} else {
				// Once flag 95 is set this branch does nothing, so a click while flag 100 is true
				// leaves the scene unchanged.
				if (FlagManager.Instance.flags [95] == false) {
					if (FlagManager.Instance.flags [57] == true) {
						zero = GameObject.FindWithTag ("Red");
						Destroy (zero);
						FlagManager.Instance.flags [57] = false;
					} else {
						zero = GameObject.FindWithTag ("Red");
						Destroy (zero);
						Instantiate ((Resources.Load ("Prefabs/Right_Button_active")), this.transform.position, Quaternion.identity);
						FindObjectOfType<FlagManager> ().Active (57);
					}
				}

			}
		}

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
