/*
 * Removes itself at start if flag 75 is already set. Otherwise a click sets flag 75, reveals the
 * object tagged hera, plays sound 6 and saves; item01_ui_hera shows its slot on that flag.
 */
using UnityEngine;

public class hera : MonoBehaviour
{
    public GameObject zero;
    SpriteRenderer MainSpriteRenderer;

    void Start()
    {
        zero = GameObject.FindWithTag("hera");
        MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
        if (FlagManager.Instance.flags[75])
        {
            Destroy(gameObject);
        }
    }

    void OnMouseDown()
    {
        FlagManager.Instance.flags[75] = true;
        zero.GetComponent<Renderer>().enabled = true;
        SoundManager.Instance.PlaySE(6);
        Destroy(gameObject);
        // Destroy takes effect at the end of the frame, so this save still runs.
        FindObjectOfType<FlagManager>().Save();
    }

    void Update()
    {
    }

}
