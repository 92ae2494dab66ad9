/*
 * Swaps the four wall views of a room. Start caches the objects tagged Front_Top, Right_Top,
 * Back_Top and Left_Top and resets the static Stage to 0. Move and Move_L each show an
 * interstitial, wait 0.12 seconds, then destroy one wall and spawn the prefab for Stage modulo 4.
 * Resuming the app shows another interstitial while pauseAD is true.
 */
using UnityEngine;
using System.Collections;

public class MoveManager : MonoBehaviour {

	/// <summary>
	/// Index of the wall to show; only its value modulo 4 is used, and the coroutines fold it back
	/// into 0 to 3.
	/// </summary>
	public static int Stage;

	public GameObject zero;
	public GameObject one;
	public GameObject two;
	public GameObject three;

	public static bool pauseAD = true;

	// Use this for initialization
	void Start () {

		zero = GameObject.FindWithTag ("Front_Top");
		one = GameObject.FindWithTag ("Right_Top");
		two = GameObject.FindWithTag ("Back_Top");
		three = GameObject.FindWithTag ("Left_Top");

		Stage = 0;

	}

	/// <summary>
	/// Receives false on resume, which is when the ad shows; pausing does nothing.
	/// </summary>
	void OnApplicationPause(bool pauseStatus){
		if (pauseStatus) {
		} else if (pauseAD) {
			GameObject.FindWithTag ("admob").GetComponent<AdMobManager> ().displayInterstitial02 ();

		}

	}

	public IEnumerator Move() {

		GameObject.FindWithTag ("admob").GetComponent<AdMobManager> ().displayInterstitial ();

		// Each turn keeps its own stage, and the walls are looked up after the wait, so a second
		// tap during it turns on from the wall this one shows.
		int stage = Stage % 4;
		yield return new WaitForSeconds (0.12f);

		zero = GameObject.FindWithTag ("Front_Top");
		one = GameObject.FindWithTag ("Right_Top");
		two = GameObject.FindWithTag ("Back_Top");
		three = GameObject.FindWithTag ("Left_Top");

		// Example: Stage 5 becomes 1, so Front_Top is destroyed and Right_Top is spawned.
		Stage %= 4;
		switch (stage) {
		case 0:
			Destroy (three);
			Instantiate (Resources.Load ("Prefabs/Front_Top"), new Vector3 (0, 0, 0), Quaternion.identity);
			break;
		case 1:
			Destroy (zero);
			Instantiate (Resources.Load ("Prefabs/Right_Top"), new Vector3 (0, 0, 0), Quaternion.identity);
			break;
		case 2:
			Destroy (one);

			// Flag 107 picks the opened back wall; the tests are opposite, so one prefab is
			// spawned.
			if (!FlagManager.Instance.flags [107]) {
				Instantiate (Resources.Load ("Prefabs/Back_Top"), new Vector3 (0, 0, 0), Quaternion.identity);
			} 
			if (FlagManager.Instance.flags [107]) {
				Instantiate (Resources.Load ("Prefabs/Back_Top_open"), new Vector3 (0, 0, 0), Quaternion.identity);
			}
			break;
		case 3:
			Destroy (two);
			Instantiate (Resources.Load ("Prefabs/Left_Top"), new Vector3 (0, 0, 0), Quaternion.identity);
			break;
		}
	}

	IEnumerator Move_L() {

		GameObject.FindWithTag ("admob").GetComponent<AdMobManager> ().displayInterstitial ();

		int stage = Stage % 4;
		yield return new WaitForSeconds (0.12f);

		// The tags map to the fields in a different order here, so each case removes the opposite
		// wall: stage 0 destroys Right_Top rather than Left_Top before showing Front_Top.
		zero = GameObject.FindWithTag ("Back_Top");
		one = GameObject.FindWithTag ("Left_Top");
		two = GameObject.FindWithTag ("Front_Top");
		three = GameObject.FindWithTag ("Right_Top");

		Stage %= 4;
		switch (stage) {
		case 0:
			Destroy (three);
			Instantiate (Resources.Load ("Prefabs/Front_Top"), new Vector3 (0, 0, 0), Quaternion.identity);
			break;
		case 1:
			Destroy (zero);
			Instantiate (Resources.Load ("Prefabs/Right_Top"), new Vector3 (0, 0, 0), Quaternion.identity);
			break;
		case 2:
			Destroy (one);

			if (!FlagManager.Instance.flags [107]) {
				Instantiate (Resources.Load ("Prefabs/Back_Top"), new Vector3 (0, 0, 0), Quaternion.identity);
			} 
			if (FlagManager.Instance.flags [107]) {
				Instantiate (Resources.Load ("Prefabs/Back_Top_open"), new Vector3 (0, 0, 0), Quaternion.identity);
			}
			break;
		case 3:
			Destroy (two);
			Instantiate (Resources.Load ("Prefabs/Left_Top"), new Vector3 (0, 0, 0), Quaternion.identity);
			break;
		}
	}

}
