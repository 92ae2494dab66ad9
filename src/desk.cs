/*
 * Clicking sets the static desk01_flag to 1, spawns the Right_desk prefab at the origin, and
 * destroys the object tagged Right_Top and this one.
 */
using UnityEngine;

public class desk : MonoBehaviour
{

    public Sprite StandbySprite;
    SpriteRenderer MainSpriteRenderer;
    public Sprite HoldSprite;
    public GameObject zero;

    public static int desk01_flag = 0;

    void Start()
    {
    }

    void OnMouseDown()
    {
        zero = GameObject.FindWithTag("Right_Top");
        desk01_flag = 1;
        Instantiate(
            Resources.Load("Prefabs/Right_desk"),
            new Vector3(0, 0, 0),
            Quaternion.identity);
        Destroy(zero);
        Destroy(gameObject);
    }

    void Update()
    {
    }
}
