/*
 * Clicking steps the shared MoveManager.Stage back by one, wrapping 0 to 3, then runs Move_L on
 * the tagged MoveManager.
 */
using UnityEngine;

public class L_move_gray : MonoBehaviour
{
    void OnMouseDown()
    {


        if (MoveManager.Stage == 0)
        {
            MoveManager.Stage = 4;
        }

        MoveManager.Stage--;



        MoveManager manager = GameObject.FindWithTag("MoveManager").GetComponent<MoveManager>();
        manager.StartCoroutine("Move_L");

    }
}
