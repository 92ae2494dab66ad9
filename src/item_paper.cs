/*
 * Lets the player collect the item under flag 1, responding only once flag 0 is set. The click
 * then sets flag 1, reveals the "paper"-tagged object, plays sound effect 6, destroys this object
 * and saves.
 */
using UnityEngine;

public class item_paper : MonoBehaviour {

	public GameObject zero;
	SpriteRenderer MainSpriteRenderer;
	public Sprite StandbySprite;
	public Sprite HoldSprite;

	// Use this for initialization
	void Start () {
		zero = GameObject.FindWithTag ("paper");
		MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
		if (FlagManager.Instance.flags[1] == true) {
			Destroy (this.gameObject);
		}
	}

	void OnMouseDown()
	{
			// Without flag 0 the click is ignored and the object stays clickable.
			if (FlagManager.Instance.flags [0] == true) {
				FlagManager.Instance.flags [1] = true;
				zero.GetComponent<Renderer> ().enabled = true;
				SoundManager.Instance.PlaySE (6);
				Destroy (this.gameObject);
				FindObjectOfType<FlagManager> ().Save ();
			}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
