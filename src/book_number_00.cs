/*
 * Keypad key for digit 0. A press shrinks it to scale 1.1, plays sound 7 and appends "0" to the
 * static book_number_center.stTarget; release restores scale 1.2. Start also unloads unused
 * assets.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class book_number_00 : MonoBehaviour {
	void Start () {
		Resources.UnloadUnusedAssets();  
	}

	void OnMouseDown()
	{
		transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
		StartCoroutine ("count");
		SoundManager.Instance.PlaySE(7);
	}
	void OnMouseUp()
	{
		transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
	}


	private IEnumerator count(){
		// The digit is appended before the one-second wait, so the text grows as soon as the key
		// is pressed.
		book_number_center.stTarget = book_number_center.stTarget + "0";
		yield return new WaitForSeconds(1f);
	}
				
}
