/*
 * Keeps the icon for the item under flag 1, invisible until that flag is set. When flag 100 is
 * false, a click chooses between two outcomes using flag 50. If flag 50 is set, it is traded for
 * flag 101 and "Item_Up_number" opens at (0, 0, -2). If not, FlagManager.Active(50) runs and
 * "Right_Button_active" is placed over the icon.
 */
using UnityEngine;

public class item01_ui_paper : MonoBehaviour {

	//被らないようにアイテム名とフィールド名は変える

	public GameObject zero;

	// Use this for initialization
	void Start () {
		GetComponent<Renderer>().enabled = false;

		if (FlagManager.Instance.flags[1] == true) {
			GetComponent<Renderer>().enabled = true;
		}
	}

	void OnMouseDown(){
		if (FlagManager.Instance.flags[1] == true) {
			if (FlagManager.Instance.flags[100] == false) {

				if (FlagManager.Instance.flags[50] == true) {
					FlagManager.Instance.flags [50] = false;
					FlagManager.Instance.flags [101] = true;
					zero = GameObject.FindWithTag ("Red");
					Destroy (zero);
					Instantiate (Resources.Load ("Prefabs/Item_Up_number"), new Vector3 (0, 0, -2), Quaternion.Euler (0, 0, 0));

				} else {
					FindObjectOfType<FlagManager> ().Active (50);
					zero = GameObject.FindWithTag ("Red");
					Destroy (zero);
					Instantiate ((Resources.Load ("Prefabs/Right_Button_active")), this.transform.position, Quaternion.identity);

				}
			} else {
				// When flag 100 is true, a set flag 50 is only cleared along with the "Red"
				// object, and a clear one goes through Active(50) again. Flag 101 blocks both
				// paths.
				if (FlagManager.Instance.flags [101] == false) {
					if (FlagManager.Instance.flags [50] == true) {
						zero = GameObject.FindWithTag ("Red");
						Destroy (zero);
						FlagManager.Instance.flags [50] = false;
					} else {
						zero = GameObject.FindWithTag ("Red");
						Destroy (zero);
						Instantiate ((Resources.Load ("Prefabs/Right_Button_active")), this.transform.position, Quaternion.identity);
						FindObjectOfType<FlagManager> ().Active (50);
					}
				}

			}
		}

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
