using UnityEngine;

/// <summary>
/// Test display that puts a fixed value on a NumSprite.
/// </summary>
public class Num : MonoBehaviour {

	// Use this for initialization
	void Start () {

		NumSprite numSprite = GetComponent<NumSprite> ();
		numSprite.Value = 1234;
	}
	
	// Update is called once per frame
	void Update () {

	}
}
