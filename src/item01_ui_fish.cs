/*
 * Handles the fish item slot, driven entirely by flags. It starts hidden, becomes visible if flag
 * 74 is set, and is removed if flag 14 is set. Clicks act only with flag 74 set. They either spawn
 * Item_Up_fish, when flag 58 is set and 100 is clear, or place a Right_Button_active marker here
 * and call Active(58). Every acting branch removes the object tagged Red.
 */
using UnityEngine;

public class item01_ui_fish : MonoBehaviour
{
    public GameObject zero;

    void Start()
    {
        GetComponent<Renderer>().enabled = false;
        if (FlagManager.Instance.flags[74])
        {
            GetComponent<Renderer>().enabled = true;
        }
        // Checked after the visibility step, so with both flags 74 and 14 set the slot is still
        // removed.
        if (FlagManager.Instance.flags[14])
        {
            Destroy(gameObject);
        }
    }

    void OnMouseDown()
    {
        if (FlagManager.Instance.flags[74])
        {
            if(!FlagManager.Instance.flags[100])
            {

                // With flag 58 set, the click clears 58, sets 97 and opens Item_Up_fish at (0, 0,
                // -2) instead of marking the slot again.
                if (FlagManager.Instance.flags[58] == true)
                {
                    FlagManager.Instance.flags[58] = false;
                    FlagManager.Instance.flags[97] = true;
                    zero = GameObject.FindWithTag("Red");
                    Instantiate(
                        Resources.Load("Prefabs/Item_Up_fish"),
                        new Vector3(0, 0, -2),
                        Quaternion.Euler(0, 0, 0));
                    Destroy(zero);
                }
                else
                {
                    zero = GameObject.FindWithTag("Red");
                    Destroy(zero);
                    Instantiate(
                        Resources.Load("Prefabs/Right_Button_active"),
                        transform.position,
                        Quaternion.identity);
                    FindObjectOfType<FlagManager>().Active(58);
                }
            }

            else if(FlagManager.Instance.flags[97] != true)
            {
                // Reached only when flag 100 is set; the Item_Up_fish branch is skipped, and once
                // flag 97 is set the click does nothing.
                zero = GameObject.FindWithTag("Red");
                Destroy(zero);
                Instantiate(
                    Resources.Load("Prefabs/Right_Button_active"),
                    transform.position,
                    Quaternion.identity);
                FindObjectOfType<FlagManager>().Active(58);
            }
        }
    }


    void Update()
    {

    }

}
