/*
 * Shows the standby sprite at start. Every click sets and saves flag 112, which chikyugi_open
 * requires, and switches to the hold sprite.
 */
using UnityEngine;

public class desk_book_open : MonoBehaviour
{
    SpriteRenderer MainSpriteRenderer;
    public Sprite StandbySprite;
    public Sprite HoldSprite;
    public GameObject zero;
    public GameObject one;

    void Start()
    {
        MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
        MainSpriteRenderer.sprite = StandbySprite;
    }

    void OnMouseDown()
    {
        FlagManager.Instance.flags[112] = true;
        FindObjectOfType<FlagManager>().Save();

        // Sound 9 plays only while the sprite is still the standby one, so repeat clicks are
        // silent.
        if (MainSpriteRenderer.sprite == StandbySprite)
        {
            SoundManager.Instance.PlaySE(9);
        }
        MainSpriteRenderer.sprite = HoldSprite;
    }

    void Update()
    {
    }
}
