/*
 * A clickable inventory slot that is drawn only if flag 108 is set at Start. Its clicks read and
 * write flags on the shared FlagManager instance. Depending on flags 100, 51 and 102, a click
 * removes the object tagged "Red" and then either spawns Item_Up_key and sets 102, or spawns
 * Right_Button_active at this slot and calls Active(51).
 */
using UnityEngine;

public class item01_ui_key : MonoBehaviour
{
    public GameObject zero;

    void Start()
    {
        // Hidden until flag 108 is set.
        GetComponent<Renderer>().enabled = false;
        // Visibility is decided only once here, because Update is empty.
        if (FlagManager.Instance.flags[108])
        {
            GetComponent<Renderer>().enabled = true;
        }
    }

    void OnMouseDown()
    {
        // A hidden renderer does not block mouse clicks, so this check is what ignores taps while
        // 108 is clear.
        if (FlagManager.Instance.flags[108])
        {
            if (!FlagManager.Instance.flags[100])
            {
                // With flag 100 clear, a tap while 51 is active clears 51, sets 102 and shows
                // Item_Up_key; otherwise it activates this slot.
                if (FlagManager.Instance.flags[51] == true)
                {
                    // For example, with 100 clear, a tap while 51 is clear takes the else branch
                    // and calls Active(51). A later tap with 51 set comes here.
                    FlagManager.Instance.flags[51] = false;
                    FlagManager.Instance.flags[102] = true;
                    zero = GameObject.FindWithTag("Red");
                    Destroy(zero);
                    Instantiate(
                        Resources.Load("Prefabs/Item_Up_key"),
                        new Vector3(0, 0, -2),
                        Quaternion.Euler(0, 0, 0));
                }
                else
                {
                    zero = GameObject.FindWithTag("Red");
                    Destroy(zero);
                    Instantiate(
                        Resources.Load("Prefabs/Right_Button_active"),
                        transform.position,
                        Quaternion.identity);
                    FindObjectOfType<FlagManager>().Active(51);
                }
            }
            else if (FlagManager.Instance.flags[102] != true)
            {
                // With flag 100 set, activation is allowed unless flag 102 is already set.
                zero = GameObject.FindWithTag("Red");
                Destroy(zero);
                Instantiate(
                    Resources.Load("Prefabs/Right_Button_active"),
                transform.position,
                    Quaternion.identity);
                // These are the same activation steps as the branch above where flag 100 is clear.
                FindObjectOfType<FlagManager>().Active(51);
            }
        }
    }

    void Update()
    {

    }
}
