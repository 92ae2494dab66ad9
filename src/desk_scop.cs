/*
 * Sets the sprite from flag 109 at start. The first click while 109 is clear sets and saves it,
 * enables the renderer of the object tagged desk_scop, plays sound 6 and shows the hold sprite.
 */
using UnityEngine;

public class desk_scop : MonoBehaviour
{
    SpriteRenderer MainSpriteRenderer;
    public Sprite StandbySprite;
    public Sprite HoldSprite;

    public GameObject zero;
    public GameObject one;

    void Start()
    {
        // Found only once, here, so an object tagged desk_scop has to exist when this starts;
        // chikyugi_open_key destroys that tag's object.
        zero = GameObject.FindWithTag("desk_scop");
        MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
        if (!FlagManager.Instance.flags[109])
        {
            MainSpriteRenderer.sprite = StandbySprite;
        }
        if (FlagManager.Instance.flags[109])
        {
            MainSpriteRenderer.sprite = HoldSprite;
        }
    }

    void OnMouseDown()
    {
        if (FlagManager.Instance.flags[109] == false)
        {
            zero.GetComponent<Renderer>().enabled = true;
            FlagManager.Instance.flags[109] = true;
            SoundManager.Instance.PlaySE(6);
            FindObjectOfType<FlagManager>().Save();
            MainSpriteRenderer.sprite = HoldSprite;
        }
    }
}
