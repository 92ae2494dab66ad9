/*
 * Each frame moves the object 0.05 up on y while flag 0 is set and 0.05 down otherwise, keeping x
 * and z at zero.
 */
using UnityEngine;

public class SampleMoveObject : MonoBehaviour {

    private float y;
	
	// Update is called once per frame
	void Update () {
        if(FlagManager.Instance.flags[0])
        {
            y = y + 0.05f;
        }
        else
        {
            y = y - 0.05f;
        }
	transform.position = new Vector3(0,y,0);	

    }
}
