/*
 * A click acts only when flag 11 is clear and flag 57 is set. It then clears 57, removes the
 * object tagged Red, sets flags 11 and 12, saves and plays sound 2.
 */
using UnityEngine;

public class desk_01 : MonoBehaviour
{
    SpriteRenderer MainSpriteRenderer;
    public Sprite StandbySprite;
    public Sprite HoldSprite;
    public GameObject zero;
    public GameObject one;

    void Start()
    {
    }

    void OnMouseDown()
    {
        if (FlagManager.Instance.flags[11] == false
            && FlagManager.Instance.flags[57] == true)
        {
            // Once flag 11 is set here, this condition fails on later clicks unless something else
            // clears it.
            FlagManager.Instance.flags[57] = false;
            one = GameObject.FindWithTag("Red");
            Destroy(one);
            FlagManager.Instance.flags[11] = true;
            FlagManager.Instance.flags[12] = true;
            FindObjectOfType<FlagManager>().Save();
            SoundManager.Instance.PlaySE(2);
        }
    }
}
