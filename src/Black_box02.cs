/*
 * A tap acts only when flag 71 is set and flag 54 or 55 is set; it then swaps Back_Top for
 * Back_Black_box02, sets flag 72, destroys the Red-tagged object, clears flag 54 and destroys
 * itself.
 */
using UnityEngine;

public class Black_box02 : MonoBehaviour {

	public GameObject obj;
	public GameObject zero;
	public GameObject one;

	// Use this for initialization
	void Start () {

	}

	void OnMouseDown(){

		if (FlagManager.Instance.flags [71] == true) {
			
			if (FlagManager.Instance.flags [54] == true || FlagManager.Instance.flags [55] == true) {

				zero = GameObject.FindWithTag ("Back_Top");

				Instantiate (Resources.Load ("Prefabs/Back_Black_box02"), new Vector3 (0, 0, 0), Quaternion.identity);

				FlagManager.Instance.flags [72] = true;

				Destroy (zero);

				one = GameObject.FindWithTag ("Red");
				Destroy (one);

				FlagManager.Instance.flags [54] = false;

				Destroy(gameObject);
			}
		}
	}

	// Update is called once per frame
	void Update () {
		
	}

}
