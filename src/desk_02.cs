/*
 * Start clears flag 12 and shows the standby sprite. A click plays sound 1 when flags 11 and 57
 * are both clear. Once flag 11 is set, it sets flag 12, swaps the Right_Top view for Right_desk_02
 * and removes itself. Flags are saved on every click.
 */
using UnityEngine;

public class desk_02 : MonoBehaviour
{
    SpriteRenderer MainSpriteRenderer;
    public Sprite StandbySprite;
    public Sprite HoldSprite;
    public GameObject zero;
    public GameObject one;

    void Start()
    {
        FlagManager.Instance.flags[12] = false;
        // The zero field has to be assigned beforehand, since its SpriteRenderer is read here; the
        // click later reuses zero for the Right_Top object.
        MainSpriteRenderer = zero.gameObject.GetComponent<SpriteRenderer>();

        MainSpriteRenderer.sprite = StandbySprite;
    }

    void OnMouseDown()
    {
        if (FlagManager.Instance.flags[11] == false
            && FlagManager.Instance.flags[57] == false)
        {
            SoundManager.Instance.PlaySE(1);
        }

        if (FlagManager.Instance.flags[11] == true)
        {
            FlagManager.Instance.flags[12] = true;
            zero = GameObject.FindWithTag("Right_Top");
            Instantiate(
                Resources.Load("Prefabs/Right_desk_02"),
                new Vector3(0, 0, 0),
                Quaternion.identity);
            SoundManager.Instance.PlaySE(3);
            Destroy(gameObject);
            Destroy(zero);
        }
        FindObjectOfType<FlagManager>().Save();
    }
}
