/*
 * Clicking opens the Front_Top_hint view, spawning it at the origin and destroying the object
 * tagged Front_Top and this one.
 */
using UnityEngine;

public class hint : MonoBehaviour
{

    public GameObject zero;

    void Start()
    {

    }

    void OnMouseDown()
    {
        zero = GameObject.FindWithTag("Front_Top");
        Instantiate(
                Resources.Load("Prefabs/Front_Top_hint"),
                new Vector3(0, 0, 0),
                Quaternion.identity);
        Destroy(zero);
        Destroy(gameObject);
    }

    void Update()
    {
    }
}
