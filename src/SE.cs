/*
 * Plays sound effect 17 when the object starts and sound effect 18 3.8 seconds later.
 */
using UnityEngine;
using System.Collections;

public class SE : MonoBehaviour {

	// Use this for initialization
	void Start () {
		SoundManager.Instance.PlaySE(17);

		StartCoroutine("CON");

	}

	IEnumerator CON() {

		yield return new WaitForSeconds (3.8f);

	SoundManager.Instance.PlaySE(18);

	}
}
