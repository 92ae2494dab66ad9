using UnityEngine;

public class Black_box03 : MonoBehaviour {

	public GameObject obj;
	public GameObject zero;
	public GameObject material;

	// Use this for initialization
	void Start () {

	}

	void OnMouseDown(){

		// Does nothing until Black_box02 has set flag 72.
		if (FlagManager.Instance.flags [72] == true) {

	    zero = GameObject.FindWithTag ("Back_Top");

		Instantiate (Resources.Load ("Prefabs/Back_Black_box03"), new Vector3 (0, 0, 0), Quaternion.identity);


		Destroy (zero);

		Destroy(gameObject);
	}
}

	// Update is called once per frame
	void Update () {
		
	}
}
