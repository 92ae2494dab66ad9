/*
 * Clicking shows an interstitial ad, spawns the Right_desk prefab at the origin and plays sound 5.
 * It then destroys the object tagged Right_Top and this one.
 */
using UnityEngine;

public class desk_02_back : MonoBehaviour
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
