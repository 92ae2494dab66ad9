/*
 * Lets the player collect the item under flag 6: a click sets the flag, shows the renderer of the
 * "Maze"-tagged object, plays sound effect 6, destroys this object and saves. Start destroys it if
 * flag 6 is already set.
 */
using UnityEngine;

public class item_maze : MonoBehaviour {

	public GameObject zero;
	SpriteRenderer MainSpriteRenderer;
	public Sprite StandbySprite;
	public Sprite HoldSprite;

	// Use this for initialization
	void Start () {
		// The lookup runs once in Start; if no object has the tag, zero is null and the click
		// fails at GetComponent.
		zero = GameObject.FindWithTag ("Maze");
		MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
		if (FlagManager.Instance.flags[6] == true) {
			Destroy (this.gameObject);
		}
	}

	void OnMouseDown()
	{
		FlagManager.Instance.flags [6] = true;
		zero.GetComponent<Renderer> ().enabled = true;
		SoundManager.Instance.PlaySE (6);
		Destroy (this.gameObject);
		FindObjectOfType<FlagManager> ().Save ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
