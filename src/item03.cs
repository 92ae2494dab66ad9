/*
 * Lets the player collect the item under flag 2: a click reveals the "key_silver"-tagged object,
 * sets and saves flag 2, plays sound effect 6 and removes this object. Start removes it right away
 * if flag 2 is already set.
 */
using UnityEngine;

public class item03 : MonoBehaviour {

	public GameObject zero;
	// Use this for initialization
	void Start () {
		zero = GameObject.FindWithTag ("key_silver");
		if (FlagManager.Instance.flags[2] == true) {
			Destroy (this.gameObject);
		}
	}

	void OnMouseDown(){
		if (FlagManager.Instance.flags [2] == false) {
			zero.GetComponent<Renderer> ().enabled = true;
			FlagManager.Instance.flags [2] = true;
			SoundManager.Instance.PlaySE (6);
			FindObjectOfType<FlagManager> ().Save ();
			Destroy (this.gameObject);
		}

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
