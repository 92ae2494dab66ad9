/*
 * On click, shows an interstitial ad, plays sound 7 and sets this class's own static
 * bookshelf_flag, separate from the one in bookshelf; the Back coroutine then swaps the view.
 */
using UnityEngine;
using System.Collections;

public class bookshelf_back : MonoBehaviour {
	public Sprite StandbySprite;
	private SpriteRenderer MainSpriteRenderer;
	public Sprite HoldSprite;
	public GameObject zero;
	public static int bookshelf_flag = 0;

	void Start () {

	}
	void OnMouseDown (){
		GameObject.FindWithTag ("admob").GetComponent<AdMobManager> ().displayInterstitial ();
		SoundManager.Instance.PlaySE (7);
		zero = GameObject.FindWithTag ("Right_Top");
		bookshelf_flag = 1;
		StartCoroutine ("Back");
	}
	IEnumerator Back (){
		// After a 0.2 second wait, a fresh Right_Top prefab is spawned, then the view captured at
		// click time is destroyed.
		yield return new WaitForSeconds(0.2f);
		Instantiate(Resources.Load ("Prefabs/Right_Top"), new Vector3(0, 0, 0), Quaternion.identity);
		Destroy(zero);
		Destroy(gameObject);
	}
}
