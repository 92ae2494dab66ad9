using UnityEngine;

/// <summary>
/// Third dial; its target is position 3.
/// </summary>
public class Button_Rot_03 : MonoBehaviour {

	public static int n03 = 0;

	// Use this for initialization
	void Start () {

		n03 = PlayerPrefs.GetInt("Rot03", 0);
		// Brings back the saved position, at 45 degrees for each step.
		transform.eulerAngles = new Vector3 (0, 0, n03 * (-45));

	}

	void OnMouseDown(){

		if (FlagManager.Instance.flags [24] == false) {

		
		// Resets once the count is past 7, so the count runs 1 to 8, a full turn, before it wraps.
		if (n03 > 7) {
            n03 = 0;
        }

		n03++;
		transform.eulerAngles = new Vector3 (0, 0, n03 * (-45));

			PlayerPrefs.SetInt ("Rot03", n03);
			PlayerPrefs.Save ();


		// Any other position clears flag 23, so moving off the target undoes it.
		if (n03 == 3) {
            FlagManager.Instance.flags [23] = true;
       	   print ("Rot03_success");
			FindObjectOfType<FlagManager>().Save();
        } else {
            FlagManager.Instance.flags [23] = false;
            print ("Rot03_false");
		FindObjectOfType<FlagManager>().Save();
        }

		// Any dial can finish the puzzle; once flag 24 is set, all three dials ignore taps.
		if (FlagManager.Instance.flags [21] == true && FlagManager.Instance.flags [22] == true && FlagManager.Instance.flags [23] == true) {
			FlagManager.Instance.flags [24] = true;
			FindObjectOfType<FlagManager>().Save();
			SoundManager.Instance.PlaySE(10);
        }
        
		}
	}
	// Update is called once per frame
	void Update () {
	
	}

}
