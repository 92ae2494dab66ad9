/*
 * Basket tied to flag 5. Start shows HoldSprite when the flag is already set. A tap reveals the
 * totte01-tagged renderer, and only the first tap sets the flag, switches the sprite, plays sound
 * 6 and saves.
 */
using UnityEngine;

public class basket : MonoBehaviour {
    private SpriteRenderer MainSpriteRenderer;
    public Sprite StandbySprite;
    public Sprite HoldSprite;
    public GameObject zero;
    public GameObject one;

    // Use this for initialization
    void Start()
    {
		// Looked up once in Start. If no totte01-tagged object exists then, zero is null and the
		// tap's GetComponent call throws.
		zero = GameObject.FindWithTag ("totte01");
        MainSpriteRenderer = this.gameObject.GetComponent<SpriteRenderer>();
        if (FlagManager.Instance.flags[5])
        {
            MainSpriteRenderer.sprite = HoldSprite;
        }
    }

    void OnMouseDown() {
		
		// Runs on every tap, even after flag 5 is set.
		zero.GetComponent<Renderer> ().enabled = true;
		if (!FlagManager.Instance.flags[5]) {
			FlagManager.Instance.flags[5] = true;
	        	MainSpriteRenderer.sprite = HoldSprite;
			SoundManager.Instance.PlaySE(6);
			FindObjectOfType<FlagManager>().Save();
		}
    }
    void Update()
    {
    }
}
