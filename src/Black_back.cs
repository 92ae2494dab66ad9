/*
 * A tap shows an interstitial, sets the static Black_box_flag to 1 and, after 0.2 seconds, swaps
 * the Back_Top-tagged view for the Back_Top or Back_Top_open prefab, chosen by flag 107, then
 * destroys itself.
 */
using UnityEngine;
using System.Collections;

public class Black_back : MonoBehaviour {

	public static int Black_box_flag = 0;

	public Sprite StandbySprite;
	private SpriteRenderer MainSpriteRenderer;
	public Sprite HoldSprite;

	public GameObject zero;


	// Use this for initialization
	void Start () {

	}

	void OnMouseDown(){
		GameObject.FindWithTag ("admob").GetComponent<AdMobManager> ().displayInterstitial ();
	
		zero = GameObject.FindWithTag ("Back_Top");

		Black_box_flag = 1;
		StartCoroutine ("Back"); 
	}

	IEnumerator Back() {

		yield return new WaitForSeconds (0.2f);

		// The two tests are opposite, so exactly one prefab is spawned.
		if (!FlagManager.Instance.flags [107]) {
			Instantiate (Resources.Load ("Prefabs/Back_Top"), new Vector3 (0, 0, 0), Quaternion.identity);
		} 
		if (FlagManager.Instance.flags [107]) {
			Instantiate (Resources.Load ("Prefabs/Back_Top_open"), new Vector3 (0, 0, 0), Quaternion.identity);
		}
	
		Destroy(zero);
		Destroy(gameObject);
	}
}
