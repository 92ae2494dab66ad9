/*
 * Clicking shows an interstitial ad, then returns to Right_desk. It spawns that prefab at the
 * origin, plays sound 5, and destroys the object tagged Right_Top and this one.
 */
using UnityEngine;

public class desk_03_back : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;

    void Start()
    {
    }

    void OnMouseDown()
    {
        GameObject.FindWithTag("admob").GetComponent<AdMobManager>().displayInterstitial();
        zero = GameObject.FindWithTag("Right_Top");
        Instantiate(
            Resources.Load("Prefabs/Right_desk"),
            new Vector3(0, 0, 0),
            Quaternion.identity);
        SoundManager.Instance.PlaySE(5);
        Destroy(zero);
        Destroy(gameObject);
    }
}
