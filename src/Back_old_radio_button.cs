/*
 * On a tap, shows an interstitial, spawns the Back_old_radio02 prefab at the origin, then destroys
 * the Back_Top-tagged view and this object.
 */
using UnityEngine;

public class Back_old_radio_button : MonoBehaviour {

	public GameObject obj;
	public GameObject zero;
	public GameObject material;

	// Use this for initialization
	void Start () {
		
	}

	void OnMouseDown(){


		GameObject.FindWithTag ("admob").GetComponent<AdMobManager> ().displayInterstitial ();

		zero = GameObject.FindWithTag ("Back_Top");

		
		Instantiate(Resources.Load("Prefabs/Back_old_radio02"), new Vector3(0, 0, 0), Quaternion.identity);


		Destroy(zero);
		Destroy(gameObject);

	}

	// Update is called once per frame
	void Update () {
	
	}

}
