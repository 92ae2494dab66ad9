using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class L_move : MonoBehaviour
{

    public Sprite StandbySprite;
    SpriteRenderer MainSpriteRenderer;

    public Sprite HoldSprite;
    public GameObject zero;
    public GameObject one;
    public GameObject two;
    public GameObject three;

    int mflag=1;
   

    // Start is called before the first frame update
    void Start()
    {
        zero = GameObject.FindWithTag("Front_Top");
        one = GameObject.FindWithTag("Right_Top");
        two = GameObject.FindWithTag("Back_Top");
        three = GameObject.FindWithTag("Left_Top");
        
    }

    void OnMouseDown()
    {

        // Wrap 0 up to 4 before the decrement so Stage stays in 0..3; turning left from 0 gives 3.
        if (R_move.Stage == 0)
        {
            R_move.Stage = 4;
           
        }

        R_move.Stage--;
       
            StartCoroutine("Move");

        if (mflag == 1) { mflag = 0; }
        else { mflag = 1; }
        

    }

    // Update is called once per frame
    void Update()
    {

        
       
    }

    IEnumerator Move()
    {
        float delay = 0.05f;
        // This turn's stage is kept now, and the walls are looked up after the delay, so a second
        // click during the wait turns on from the wall this one shows.
        int stage = R_move.Stage % 4;
        yield return new WaitForSeconds(delay);

        // Tags are looked up again on each move, so the fields point at whatever copies exist now.
        zero = GameObject.FindWithTag("Back_Top");
        one = GameObject.FindWithTag("Left_Top");
        two = GameObject.FindWithTag("Front_Top");
        three = GameObject.FindWithTag("Right_Top");

        R_move.Stage = R_move.Stage % 4;
        // The new Stage s spawns side s (Front, Right, Back, Left) and destroys the side after it,
        // which was the front before the turn. For example, stage 1 removes Back_Top and loads
        // Right_Top.
        switch (stage)
        {
            case 0:
                Destroy(three);
                Instantiate(Resources.Load("Prefabs/Front_Top"), new Vector3(0, 0, 0), Quaternion.identity);
                break;

            case 1:
                Destroy(zero);
                Instantiate(Resources.Load("Prefabs/Right_Top"), new Vector3(0, 0, 0), Quaternion.identity);
                break;

            case 2:
                Destroy(one);
                Instantiate(Resources.Load("Prefabs/Back_Top"), new Vector3(0, 0, 0), Quaternion.identity);
                break;

            case 3:
                Destroy(two);
                Instantiate(Resources.Load("Prefabs/Left_Top"), new Vector3(0, 0, 0), Quaternion.identity);
                break;
        }








    }
}
