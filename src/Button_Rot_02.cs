using UnityEngine;

/// <summary>
/// Second dial; its target is position 2.
/// </summary>
public class Button_Rot_02 : MonoBehaviour {

	public static int n02 = 0;

	// Use this for initialization
	void Start () {

		n02 = PlayerPrefs.GetInt("Rot02", 0);
		// Brings back the saved position, at 45 degrees for each step.
		transform.eulerAngles = new Vector3 (0, 0, n02 * (-45));

	}

	void OnMouseDown(){

		if (FlagManager.Instance.flags [24] == false) {

			// Resets once the count is past 7, so the count runs 1 to 8, a full turn, before it wraps.
			if (n02 > 7) {
				n02 = 0;
			}

			n02++;
			transform.eulerAngles = new Vector3 (0, 0, n02 * (-45));

			PlayerPrefs.SetInt ("Rot02", n02);
			PlayerPrefs.Save ();

			// Any other position clears flag 22, so moving off the target undoes it.
			if (n02 == 2) {
				FlagManager.Instance.flags [22] = true;
				print ("Rot02_success");
               FindObjectOfType<FlagManager>().Save();
        	} else {
            	FlagManager.Instance.flags [22] = false;
            	print ("Rot02_false");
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
