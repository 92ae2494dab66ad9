/*
 * Keeps the icon for the item under flag 10, which Start removes once flag 71 is set. Flag 55 is
 * its per-item flag, and flag 106 is set when "Item_Up_totte02" opens. When flag 100 is false, a
 * click either opens that prefab or calls FlagManager.Active(55) and places "Right_Button_active"
 * over the icon. When flag 100 is true, it clears or re-activates flag 55 until flag 106 is set.
 */
using UnityEngine;

public class item01_ui_totte02 : MonoBehaviour {

	//被らないようにアイテム名とフィールド名は変える

	public GameObject zero;

	// Use this for initialization
	void Start () {
		GetComponent<Renderer>().enabled = false;

		if (FlagManager.Instance.flags[10] == true) {
			GetComponent<Renderer>().enabled = true;
		}
		// item_totte_gousei01 sets flag 71 while clearing flag 55, so this icon is gone the next
		// time Start runs after that.
		if (FlagManager.Instance.flags[71] == true) {
			Destroy (this.gameObject);
		}
	}

	void OnMouseDown(){
		if (FlagManager.Instance.flags[10] == true) {
			if (FlagManager.Instance.flags[100] == false) {

				if (FlagManager.Instance.flags[55] == true) {
					FlagManager.Instance.flags [106] = true;
					FlagManager.Instance.flags [55] = false;
					zero = GameObject.FindWithTag ("Red");
					Destroy (zero);
					Instantiate (Resources.Load ("Prefabs/Item_Up_totte02"), new Vector3 (0, 0, -2), Quaternion.Euler (0, 0, 0));

				} else {
					FindObjectOfType<FlagManager> ().Active (55);
					zero = GameObject.FindWithTag ("Red");
					Destroy (zero);
					Instantiate ((Resources.Load ("Prefabs/Right_Button_active")), this.transform.position, Quaternion.identity);

				}
			} else {
				if (FlagManager.Instance.flags [106] == false) {
					if (FlagManager.Instance.flags [55] == true) {
						zero = GameObject.FindWithTag ("Red");
						Destroy (zero);
						FlagManager.Instance.flags [55] = false;
					} else {
						zero = GameObject.FindWithTag ("Red");
						Destroy (zero);
						Instantiate ((Resources.Load ("Prefabs/Right_Button_active")), this.transform.position, Quaternion.identity);
						FindObjectOfType<FlagManager> ().Active (55);
					}
				}

			}
		}

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
