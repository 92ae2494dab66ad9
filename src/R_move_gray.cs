/*
 * A tap raises MoveManager's static Stage and starts Move on the MoveManager-tagged object, so the
 * turn runs there.
 */
using UnityEngine;

public class R_move_gray : MonoBehaviour
{
    //マウスを押した時
    void OnMouseDown()
    { 
		    MoveManager.Stage=MoveManager.Stage+1;//左に回転
	GameObject.FindWithTag("MoveManager").GetComponent<MoveManager>().StartCoroutine("Move");
   
    }
}
