/*
 * Lets the player collect the item under flag 7: a click sets the flag, shows the renderer of the
 * "pen"-tagged object, plays sound effect 6, saves and destroys this object. Start removes it if
 * flag 7 is already set.
 */
using UnityEngine;

public class item_pen : MonoBehaviour {
	public Sprite StandbySprite;
	private SpriteRenderer MainSpriteRenderer;
	public Sprite HoldSprite;
	public GameObject zero;

	// Use this for initialization
	void Start () {
		zero = GameObject.FindWithTag ("pen");
		MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
		if (FlagManager.Instance.flags[7] == true) {
			Destroy (this.gameObject);
		}
	}

	void OnMouseDown()
	{
		FlagManager.Instance.flags [7] = true;
		zero.GetComponent<Renderer> ().enabled = true;
		SoundManager.Instance.PlaySE (6);
		FindObjectOfType<FlagManager> ().Save ();
		Destroy (this.gameObject);
	}

	// Update is called once per frame
	void Update () {

	}
}
