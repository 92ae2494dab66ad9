/*
 * On click, replaces the object tagged Back_Top with the Back_chikyugi prefab at the origin, then
 * destroys itself.
 */
using UnityEngine;

public class chikyugi : MonoBehaviour {

	public GameObject zero;

	void Start () {
	}
	void OnMouseDown (){
		zero = GameObject.FindWithTag ("Back_Top");
		Instantiate(Resources.Load ("Prefabs/Back_chikyugi"), new Vector3(0, 0, 0), Quaternion.identity);
		Destroy(zero);
		Destroy(gameObject);
	}
	void Update () {	
	}
}
