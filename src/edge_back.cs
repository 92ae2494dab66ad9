/*
 * On click, shows an interstitial ad, plays sound 7 and sets this class's own edge01_flag to 1.
 * After a 0.2 second coroutine wait it spawns the Right_Top prefab at the origin and destroys the
 * old Right_Top object and itself.
 */
using UnityEngine;
using System.Collections;

public class edge_back : MonoBehaviour
{

    public Sprite StandbySprite;
    SpriteRenderer MainSpriteRenderer;
    public Sprite HoldSprite;
    public GameObject zero;
    public static int edge01_flag = 0;

    void Start()
    {
        MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
    }

    void OnMouseDown()
    {
        GameObject.FindWithTag("admob").GetComponent<AdMobManager>().displayInterstitial();
        SoundManager.Instance.PlaySE(7);
        // Found before the wait, so the object destroyed is the one present at click time rather
        // than the newly spawned copy.
        zero = GameObject.FindWithTag("Right_Top");
        edge01_flag = 1;
        StartCoroutine("Back");
    }

    IEnumerator Back()
    {
        yield return new WaitForSeconds(0.2f);

        Instantiate(
            Resources.Load("Prefabs/Right_Top"),
            new Vector3(0, 0, 0),
            Quaternion.identity);
        Destroy(zero);
        Destroy(gameObject);
    }
}
