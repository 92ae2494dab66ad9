/*
 * A tap stores 2345 in NumSprite.dainyu before instantiating the NumSprite prefab, since that
 * prefab's Awake reads the value to draw it.
 */
using UnityEngine;

public class Value01 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	void OnMouseDown()
	{
		NumSprite.dainyu = 2345;
		Debug.Log (NumSprite.dainyu);
		Instantiate (Resources.Load ("Prefabs/NumSprite"), new Vector3 (0, 0, -2), 
			Quaternion.Euler (0, 0, 0));
	}
	void Update () {
		
	}
}
