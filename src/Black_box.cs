using UnityEngine;

public class Black_box : MonoBehaviour {

	public static int Black_box_flag = 0;

	public GameObject zero;


	// Use this for initialization
	void Start () {

	}

	/// <summary>
	/// Opens the box close-up in place of the back wall.
	/// </summary>
	void OnMouseDown(){
		
		zero = GameObject.FindWithTag ("Back_Top");

		// This class has its own static flag, separate from Black_back.Black_box_flag.
		Black_box_flag = 1;

			Instantiate(Resources.Load("Prefabs/Back_Black_box"), new Vector3(0, 0, 0), Quaternion.identity);

		Destroy(zero);
			Destroy(gameObject);
	}

	// Update is called once per frame
	void Update () {
	
	}

}
