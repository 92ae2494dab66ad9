/*
 * Sets the sprite from flag 111 when the scene starts: hold if set, standby if clear. The first
 * click while 111 is clear sets it, reveals the object tagged key_chikyugi, removes the one tagged
 * desk_scop, switches to the hold sprite, plays sound 6 and saves the flags.
 */
using UnityEngine;

public class chikyugi_open_key : MonoBehaviour
{
    SpriteRenderer MainSpriteRenderer;
    public Sprite StandbySprite;
    public Sprite HoldSprite;

    public GameObject zero;
    public GameObject one;

    void Start()
    {
        // Found only once, here; the click enables this object's renderer, so an object tagged
        // key_chikyugi has to exist when this starts.
        zero = GameObject.FindWithTag("key_chikyugi");
        MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
        if (!FlagManager.Instance.flags[111])
        {
            MainSpriteRenderer.sprite = StandbySprite;
        }
        if (FlagManager.Instance.flags[111])
        {
            MainSpriteRenderer.sprite = HoldSprite;
        }
    }

    void OnMouseDown()
    {
        if (FlagManager.Instance.flags[111] == false)
        {
            zero.GetComponent<Renderer>().enabled = true;
            FlagManager.Instance.flags[111] = true;
            one = GameObject.FindWithTag("desk_scop");
            Destroy(one);
            MainSpriteRenderer.sprite = HoldSprite;
            SoundManager.Instance.PlaySE(6);
            FindObjectOfType<FlagManager>().Save();
        }
    }

    void Update()
    {
    }

}
