/*
 * On click, replaces the object tagged Front_Top with the Front_Top_calender prefab at the origin,
 * then destroys itself.
 */
using UnityEngine;

public class calender : MonoBehaviour {

	public GameObject zero;

	void Start () {
	}
	void OnMouseDown (){
		zero = GameObject.FindWithTag ("Front_Top");
		Instantiate(Resources.Load ("Prefabs/Front_Top_calender"), new Vector3(0, 0, 0), Quaternion.identity);
		Destroy(zero);
		Destroy(gameObject);
	}
	void Update () {	
	}
}
