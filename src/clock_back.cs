/*
 * On click, shows an interstitial ad, sets the static clock_flag to 1 and plays sound 7. After a
 * 0.2 second coroutine wait it spawns a new Left_Top prefab at the origin and destroys the old
 * view and itself.
 */
using UnityEngine;
using System.Collections;

public class clock_back : MonoBehaviour
{
    public Sprite StandbySprite;
    SpriteRenderer MainSpriteRenderer;
    public Sprite HoldSprite;
    public GameObject zero;

    public static int clock_flag = 0;

    void Start()
    {
    }

    void OnMouseDown()
    {
        GameObject.FindWithTag("admob").GetComponent<AdMobManager>().displayInterstitial();
        // Looked up before the wait, so the object destroyed is the one tagged at click time,
        // never the copy spawned afterwards.
        zero = GameObject.FindWithTag("Left_Top");
        clock_flag = 1;
        SoundManager.Instance.PlaySE(7);
        StartCoroutine("Back");
    }

    IEnumerator Back()
    {
        yield return new WaitForSeconds(0.2f);

        Instantiate(
            Resources.Load("Prefabs/Left_Top"),
            new Vector3(0, 0, 0),
            Quaternion.identity);
        Destroy(zero);
        Destroy(gameObject);
    }
}
