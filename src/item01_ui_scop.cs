/*
 * Keeps the icon for the item under flag 109, which Start removes once flag 111 is set. Flag 110
 * is its per-item flag. When flag 100 is false, a click either trades flag 110 for flag 98 and
 * opens "Item_Up_scop", or spawns "Right_Button_active" here and calls FlagManager.Active(110).
 * When flag 100 is true, flag 98 freezes the icon; otherwise flag 110 is cleared or re-activated.
 */
using UnityEngine;

public class item01_ui_scop : MonoBehaviour {

	//被らないようにアイテム名とフィールド名は変える

	public GameObject zero;

	// Use this for initialization
	void Start () {
		GetComponent<Renderer>().enabled = false;

		if (FlagManager.Instance.flags[109] == true) {
			GetComponent<Renderer>().enabled = true;
		}
		// Flag 111 is also the flag that makes the item01_ui_key_chikyugi icon visible.
		if (FlagManager.Instance.flags[111] == true) {
			Destroy (this.gameObject);
		}
	}

	void OnMouseDown(){
		if (FlagManager.Instance.flags[109] == true) {
			if (FlagManager.Instance.flags[100] == false) {

				if (FlagManager.Instance.flags[110] == true) {
					FlagManager.Instance.flags [110] = false;
					FlagManager.Instance.flags [98] = true;
					zero = GameObject.FindWithTag ("Red");
					Destroy (zero);
					Instantiate (Resources.Load ("Prefabs/Item_Up_scop"), new Vector3 (0, 0, -2), Quaternion.Euler (0, 0, 0));

				} else {
					zero = GameObject.FindWithTag ("Red");
					Destroy (zero);
					Instantiate ((Resources.Load ("Prefabs/Right_Button_active")), this.transform.position, Quaternion.identity);
					FindObjectOfType<FlagManager> ().Active (110);

				}
			} else {
				if (FlagManager.Instance.flags [98] == false) {
					if (FlagManager.Instance.flags [110] == true) {
						zero = GameObject.FindWithTag ("Red");
						Destroy (zero);
						FlagManager.Instance.flags [110] = false;
					} else {
						zero = GameObject.FindWithTag ("Red");
						Destroy (zero);
						Instantiate ((Resources.Load ("Prefabs/Right_Button_active")), this.transform.position, Quaternion.identity);
						FindObjectOfType<FlagManager> ().Active (110);
					}
				}

			}
		}

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
