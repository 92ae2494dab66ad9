/*
 * Keeps a clickable icon that is hidden until flag 111 is set and removes itself once flag 107 is
 * set. Each click first destroys whatever object carries the "Red" tag. It then uses flags 100 and
 * 56 to choose the next step: open the "Item_Up_key_chikyugi" prefab at (0, 0, -2), or place
 * "Right_Button_active" over the icon and pass 56 to FlagManager.Active.
 */
using UnityEngine;

public class item01_ui_key_chikyugi : MonoBehaviour {

	//被らないようにアイテム名とフィールド名は変える

	public GameObject zero;

	// Use this for initialization
	void Start () {
		// The icon starts hidden, so with both flags false it stays in the scene but draws
		// nothing.
		GetComponent<Renderer>().enabled = false;

		if (FlagManager.Instance.flags[111] == true) {
			GetComponent<Renderer>().enabled = true;
		}
		if (FlagManager.Instance.flags[107] == true) {
			Destroy (this.gameObject);
		}
	}

	void OnMouseDown(){
		if (FlagManager.Instance.flags[111] == true) {
			if (FlagManager.Instance.flags[100] == false) {

				if (FlagManager.Instance.flags[56] == true) {
					FlagManager.Instance.flags [56] = false;
					FlagManager.Instance.flags [99] = true;
					zero = GameObject.FindWithTag ("Red");
					Destroy (zero);
					Instantiate (Resources.Load ("Prefabs/Item_Up_key_chikyugi"), new Vector3 (0, 0, -2), Quaternion.Euler (0, 0, 0));

				} else {
					zero = GameObject.FindWithTag ("Red");
					Destroy (zero);
					Instantiate ((Resources.Load("Prefabs/Right_Button_active")), this.transform.position, Quaternion.identity);
					FindObjectOfType<FlagManager> ().Active (56);

				}
			} else {
				if (FlagManager.Instance.flags [99] == false) {
					zero = GameObject.FindWithTag ("Red");
					Destroy (zero);
					Instantiate ((Resources.Load ("Prefabs/Right_Button_active")), this.transform.position, Quaternion.identity);
					FindObjectOfType<FlagManager> ().Active (56);
				}
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
