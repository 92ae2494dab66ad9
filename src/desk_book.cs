/*
 * Clicking opens the Right_desk_book view, spawning that prefab at the origin and destroying the
 * object tagged Right_Top and this one.
 */
using UnityEngine;

public class desk_book : MonoBehaviour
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
                Resources.Load("Prefabs/Right_desk_book"),
                new Vector3(0, 0, 0),
                Quaternion.identity);
        Destroy(zero);
        Destroy(gameObject);
    }
}
