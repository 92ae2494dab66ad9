/*
 * Keypad key for digit 8. A press plays sound 7, shrinks the key to scale 1.1 and appends "8" to
 * the shared static book_number_center.stTarget; release restores scale 1.2.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class book_number_08 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	void OnMouseDown()
	{
		SoundManager.Instance.PlaySE(7);
		transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
		StartCoroutine ("count");
	}
	void OnMouseUp()
	{
		transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
	}
	private IEnumerator count(){
		book_number_center.stTarget = book_number_center.stTarget + "8";
		yield return new WaitForSeconds(1f);
	}
}
