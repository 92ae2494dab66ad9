/*
 * On click, shows an interstitial ad, sets its material texture to image2 and sets desk01_flag to
 * 1. After a 0.2 second wait it restores image, spawns the Right_Top prefab at the origin and
 * destroys the old Right_Top object and itself.
 */
using UnityEngine;
using System.Collections;

public class desk_back : MonoBehaviour
{
    public Sprite StandbySprite;
    SpriteRenderer MainSpriteRenderer;
    public Sprite HoldSprite;
    public GameObject zero;
    /// <summary>
    /// This static is separate from desk.desk01_flag; setting one leaves the other unchanged.
    /// </summary>
    public static int desk01_flag = 0;

    public Texture image;
    public Texture image2;

    void Start()
    {
    }

    void OnMouseDown()
    {
        GameObject.FindWithTag("admob").GetComponent<AdMobManager>().displayInterstitial();
        GetComponent<Renderer>().material.mainTexture = image2;
        zero = GameObject.FindWithTag("Right_Top");
        desk01_flag = 1;
        StartCoroutine("Back");
    }

    IEnumerator Back()
    {
        yield return new WaitForSeconds(0.2f);

        GetComponent<Renderer>().material.mainTexture = image;
        Instantiate(
            Resources.Load("Prefabs/Right_Top"),
            new Vector3(0, 0, 0),
            Quaternion.identity);
        Destroy(zero);
        Destroy(gameObject);
    }
}
