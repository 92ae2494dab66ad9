/*
 * Clicking opens the Right_clover view: it spawns that prefab at the origin, then destroys the
 * object tagged Right_Top and this one.
 */
using UnityEngine;

public class clover : MonoBehaviour
{

    public Sprite StandbySprite;
    SpriteRenderer MainSpriteRenderer;
    public Sprite HoldSprite;
    public GameObject zero;

    void Start()
    {
        MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
    }

    void OnMouseDown()
    {
        zero = GameObject.FindWithTag("Right_Top");
        Instantiate(
            Resources.Load("Prefabs/Right_clover"),
            new Vector3(0, 0, 0),
            Quaternion.identity);
        Destroy(zero);
        Destroy(gameObject);
    }

    void Update()
    {
    }
}
