using UnityEngine;

/// <summary>
/// Switches to the Back_nankinjyo view by replacing the object tagged Back_Top.
/// </summary>
public class nankinjyo : MonoBehaviour {


	public GameObject zero;
	// Use this for initialization
	void Start () {
		
	}
	void OnMouseDown(){

		zero = GameObject.FindWithTag ("Back_Top");
		Instantiate(Resources.Load("Prefabs/Back_nankinjyo"), new Vector3(0, 0, 0), Quaternion.identity);
		Destroy (zero);
		Destroy (this.gameObject);
	}
	// Update is called once per frame
	void Update () {
		
	}
}
