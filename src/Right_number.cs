/*
 * Caches its Animator in Awake and sets flag 9 in the FlagManager singleton on Start, so the flag
 * is set as soon as this object becomes active.
 */
using UnityEngine;

public class Right_number : MonoBehaviour {

	public Sprite StandbySprite;
	SpriteRenderer MainSpriteRenderer;
	public Sprite HoldSprite;
	public GameObject zero;
	public Texture image;
	public Texture image2;


	private Animator anim;
	private AnimatorStateInfo currentBaseState;

	public bool book_number = false;
	private GameObject cameraObject;

	void Awake ()
	{
		anim = GetComponent<Animator>();
	}

	void Start()
	{
			FlagManager.Instance.flags[9] = true;
	}
}
