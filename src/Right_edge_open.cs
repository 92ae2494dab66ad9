/*
 * Opens the right wall's edge once flag 53 or 80 is set. It marks flag 80, removes the pen, plays
 * sound 22 and saves. Then it swaps the Right_Top wall for the Right_edge_open prefab and destroys
 * itself.
 */
using UnityEngine;

public class Right_edge_open : MonoBehaviour {

	public Sprite StandbySprite;
	SpriteRenderer MainSpriteRenderer;

	public Sprite HoldSprite;
	public GameObject zero;
	public GameObject one;

	void Start()
	{
	}

	void OnMouseDown()
	{
		if (FlagManager.Instance.flags[53] || FlagManager.Instance.flags[80]) {
			// Runs only while flag 80 is still false. After the first opening, taps no longer
			// remove Red or clear flag 53.
			if(! FlagManager.Instance.flags[80]){
				Destroy( GameObject.FindWithTag("Red"));
				FlagManager.Instance.flags[53] = false;
			}


			FlagManager.Instance.flags[80] = true;


			one = GameObject.FindWithTag("pen");
			Destroy(one);

			SoundManager.Instance.PlaySE(22);
			FindObjectOfType<FlagManager>().Save();
			zero = GameObject.FindWithTag("Right_Top");
			Instantiate(Resources.Load("Prefabs/Right_edge_open"), 
				new Vector3(0f, 0f, 0f), Quaternion.identity);
			Destroy(zero);
			Destroy(this.gameObject);
		}//end of if
	}

	void Update()
	{
	}
}
