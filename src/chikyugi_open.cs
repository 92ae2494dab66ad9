/*
 * Lets this object open the Back_chikyugi_open view once flag 112 and either flag 110 or flag 111
 * are set. On click it plays sound 3, spawns that prefab at the origin, and destroys the object
 * tagged Back_Top and this one.
 */
using UnityEngine;

public class chikyugi_open : MonoBehaviour
{
    public GameObject zero;
    public GameObject one;

    private void Start()
    {
    }

    void OnMouseDown()
    {
        if ((FlagManager.Instance.flags[110] && FlagManager.Instance.flags[112]) || (FlagManager.Instance.flags[111] && FlagManager.Instance.flags[112]))
        {
            // If flag 110 is set, flag 111 is cleared and the object tagged Red is removed before
            // the view changes.
            if (FlagManager.Instance.flags[110])
            {
                FlagManager.Instance.flags[111] = false;
                zero = GameObject.FindWithTag("Red");
                Destroy(zero);
            }
            SoundManager.Instance.PlaySE(3);
            zero = GameObject.FindWithTag("Back_Top");
            Instantiate(
                Resources.Load("Prefabs/Back_chikyugi_open"),
                new Vector3(0, 0, 0),
                Quaternion.identity);
            Destroy(zero);
            Destroy(gameObject);
        }
    }

    void Update()
    {
    }
}
