/*
 * Keeps an icon gated by flag 6 that deletes itself on start once flag 70 is set. When flag 100 is
 * false, a click removes the "Red"-tagged object. It then either turns a set flag 52 into flag 103
 * and opens "Item_Up_maze", or calls FlagManager.Active(52) and places "Right_Button_active" over
 * the icon. When flag 100 is true, it clears flag 52 or re-activates it, unless flag 103 is
 * already set.
 */
using UnityEngine;

public class item01_ui_maze : MonoBehaviour {

	//被らないようにアイテム名とフィールド名は変える

	public GameObject zero;

	// Use this for initialization
	void Start () {
		GetComponent<Renderer>().enabled = false;

		if (FlagManager.Instance.flags[6] == true) {
			GetComponent<Renderer>().enabled = true;
		}
		if (FlagManager.Instance.flags[70] == true) {
			Destroy (this.gameObject);
		}
	}

	void OnMouseDown(){
		if (FlagManager.Instance.flags[6] == true) {
			if (FlagManager.Instance.flags[100] == false) {

				if (FlagManager.Instance.flags[52] == true) {
					FlagManager.Instance.flags [52] = false;
					FlagManager.Instance.flags [103] = true;
					zero = GameObject.FindWithTag ("Red");
					Destroy (zero);
					Instantiate (Resources.Load ("Prefabs/Item_Up_maze"), new Vector3 (0, 0, -2), Quaternion.Euler (0, 0, 0));

				} else {
					// Unlike the branches in the pen-free slots, Active(52) runs here before the
					// old "Red" object is destroyed.
					FindObjectOfType<FlagManager> ().Active (52);
					zero = GameObject.FindWithTag ("Red");
					Destroy (zero);
					Instantiate ((Resources.Load ("Prefabs/Right_Button_active")), this.transform.position, Quaternion.identity);

				}
			} else {
				if (FlagManager.Instance.flags [103] == false) {
					if (FlagManager.Instance.flags [52] == true) {
						zero = GameObject.FindWithTag ("Red");
						Destroy (zero);
						FlagManager.Instance.flags [52] = false;
					} else {
						zero = GameObject.FindWithTag ("Red");
						Destroy (zero);
						Instantiate ((Resources.Load ("Prefabs/Right_Button_active")), this.transform.position, Quaternion.identity);
						FindObjectOfType<FlagManager> ().Active (52);
					}
				}

			}
		}

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
