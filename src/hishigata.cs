/*
 * Clicking opens the Back_hishigata view, spawning it at the origin and destroying the object
 * tagged Back_Top and this one.
 */
using UnityEngine;

public class hishigata : MonoBehaviour
{
    public GameObject zero;

    void Start()
    {

    }

    void OnMouseDown()
    {
        zero = GameObject.FindWithTag("Back_Top");
        Instantiate(
                Resources.Load("Prefabs/Back_hishigata"),
                new Vector3(0, 0, 0),
                Quaternion.identity);
        Destroy(zero);
        Destroy(gameObject);
    }

    void Update()
    {
    }
}
