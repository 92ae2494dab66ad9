/*
 * A tap shows an interstitial ad through the admob-tagged AdMobManager. After 0.2 seconds it loads
 * the Back_Top prefab and destroys the old back wall and this object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Rack_back : MonoBehaviour {

	public Sprite StandbySprite;
	SpriteRenderer MainSpriteRenderer;

	public Sprite HoldSprite;
	/// <summary>
	/// A static of its own, apart from Rack.Rack_flag, though both are set to 1 by a tap.
	/// </summary>
	public static int Rack_flag = 0;
	public GameObject zero;

	void Start()
	{
		MainSpriteRenderer = this.gameObject.GetComponent<SpriteRenderer>();
	}

	void OnMouseDown()
	{
		GameObject.FindWithTag ("admob").GetComponent<AdMobManager> ().displayInterstitial ();
		// The wall is captured at tap time, so Back destroys that object even if the tag changes
		// during the delay.
		zero = GameObject.FindWithTag("Back_Top");
		Rack_flag=1;
        StartCoroutine("Back");
    }

    private IEnumerator Back()
    {
        yield return new WaitForSeconds(0.2f);
        Instantiate(Resources.Load("Prefabs/Back_Top"),
            new Vector3(0f, 0f, 0f), Quaternion.identity);
        Destroy(zero);
        Destroy(gameObject);
    }
}
