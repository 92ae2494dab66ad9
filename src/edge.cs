/*
 * Clicking sets the static edge01_flag to 1, spawns the Right_edge_trash prefab at the origin, and
 * destroys the object tagged Right_Top and this one.
 */
using UnityEngine;

public class edge : MonoBehaviour
{

    public Sprite StandbySprite;
    SpriteRenderer MainSpriteRenderer;
    public Sprite HoldSprite;
    public GameObject zero;
    /// <summary>
    /// A distinct static from edge_back.edge01_flag despite the shared name.
    /// </summary>
    public static int edge01_flag = 0;

    void Start()
    {
        MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
    }

    void OnMouseDown()
    {
        zero = GameObject.FindWithTag("Right_Top");

        edge01_flag = 1;
        Instantiate(
            Resources.Load("Prefabs/Right_edge_trash"),
            new Vector3(0, 0, 0),
            Quaternion.identity);
        Destroy(zero);
        Destroy(gameObject);
    }

    void Update()
    {
    }
}
