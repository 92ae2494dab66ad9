using UnityEngine;

public class item01_ui_hera : MonoBehaviour
{
    public GameObject zero;

    /// <summary>
    /// Handles the hera item slot, shown only when flag 75 is set. Clicks follow the fish slot's
    /// pattern with flags 59 and 96 and the Item_Up_hera prefab. With flag 100 clear and 59 set, it
    /// clears 59, sets 96 and opens Item_Up_hera. Otherwise it places a Right_Button_active marker
    /// here and calls Active(59). Unlike the fish slot, no flag removes it at start.
    /// </summary>
    void Start()
    {
        GetComponent<Renderer>().enabled = false;
        if (FlagManager.Instance.flags[75])
        {
            GetComponent<Renderer>().enabled = true;
        }
    }

    void OnMouseDown()
    {
        if (FlagManager.Instance.flags[75])
        {
            if (!FlagManager.Instance.flags[100])
            {
                // Flag 59 decides between opening the close-up and marking this slot; the object
                // tagged Red is removed first in both cases.
                if (FlagManager.Instance.flags[59] == true)
                {
                    FlagManager.Instance.flags[59] = false;
                    FlagManager.Instance.flags[96] = true;
                    zero = GameObject.FindWithTag("Red");
                    Destroy(zero);
                    Instantiate(
                        Resources.Load("Prefabs/Item_Up_hera"),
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
                    FindObjectOfType<FlagManager>().Active(59);
                }
            }
            else if (FlagManager.Instance.flags[96] != true)
            {
                // Reached only when flag 100 is set; the click re-marks the slot with Active(59)
                // until flag 96 is set, after which it does nothing.
                zero = GameObject.FindWithTag("Red");
                Destroy(zero);
                Instantiate(
                    Resources.Load("Prefabs/Right_Button_active"),
                    transform.position,
                    Quaternion.identity);
                FindObjectOfType<FlagManager>().Active(59);
            }

        }
    }

    void Update()
    {

    }
}
