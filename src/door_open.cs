/*
 * Clicking does nothing until flag 51 is set. Then it plays sound 16, spawns Left_Top_open at the
 * origin, and destroys the object tagged Left_Top and this one.
 */
using UnityEngine;

public class door_open : MonoBehaviour
{
    public GameObject zero;

    void Start()
    {
    }

    void OnMouseDown()
    {
        if (FlagManager.Instance.flags[51] == true)
        {
            SoundManager.Instance.PlaySE(16);
            zero = GameObject.FindWithTag("Left_Top");
            Instantiate(
                Resources.Load("Prefabs/Left_Top_open"),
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
