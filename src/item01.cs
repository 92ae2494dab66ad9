/*
 * Clicking sets the static item01_flag to 1, spawns the item_Button01 prefab at (3.554977, -2,
 * -2), and destroys this object.
 */
using UnityEngine;

public class item01 : MonoBehaviour
{

    public Sprite StandbySprite;
    SpriteRenderer MainSpriteRenderer;
    public Sprite HoldSprite;

    private int mflag = 1;

    public static int item01_flag = 0;

    void Start()
    {
        MainSpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
    }

    void OnMouseDown()
    {
        item01_flag = 1;
        Instantiate(
            Resources.Load("Prefabs/item_Button01"),
            new Vector3(3.554977f, -2, -2),
            Quaternion.identity);
        Destroy(gameObject);
        // Flips mflag between 1 and 0; it starts at 1, so the first click leaves it at 0.
        if (mflag == 1)
        {
            mflag = 0;
        }
        else
        {
            mflag = 1;
        }
    }

    void Update()
    {
    }
}
