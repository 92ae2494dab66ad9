/*
 * Clicking opens the Right_desk_03 view by spawning that prefab at the origin, playing sound 12
 * and destroying this object and the one tagged Right_Top.
 */
using UnityEngine;

public class desk_03 : MonoBehaviour
{

    public GameObject zero;
    public GameObject one;

    void Start()
    {

    }

    void OnMouseDown()
    {
        zero = GameObject.FindWithTag("Right_Top");
        Instantiate(
                Resources.Load("Prefabs/Right_desk_03"),
                new Vector3(0, 0, 0),
                Quaternion.identity);
        SoundManager.Instance.PlaySE(12);
        Destroy(gameObject);
        Destroy(zero);
    }
}
