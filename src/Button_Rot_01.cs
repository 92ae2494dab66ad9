using UnityEngine;

/// <summary>
/// One of three dials; flag 24 is set once all of them are turned to their target positions.
/// </summary>
public class Button_Rot_01 : MonoBehaviour {

	public static int n01 = 0;

	// Use this for initialization
	void Start () {

		Resources.UnloadUnusedAssets ();

		n01 = PlayerPrefs.GetInt ("Rot01", 0);
		// Each step turns the dial 45 degrees clockwise; for example, 3 steps give -135 degrees.
		transform.eulerAngles = new Vector3 (0, 0, n01 * (-45));

	}

	void OnMouseDown(){

		if (FlagManager.Instance.flags [24] == false) {

			// Resets once the count is past 7, so the count runs 1 to 8, a full turn, before it wraps.
			if (n01 > 7) {
            	n01 = 0;
			}

			n01++;
			transform.eulerAngles = new Vector3 (0, 0, n01 * (-45));

			PlayerPrefs.SetInt ("Rot01", n01);
			PlayerPrefs.Save ();

			// Position 7, which is -315 degrees, is this dial's target.
			if (n01 == 7) {
				FlagManager.Instance.flags [21] = true;
        	    print ("Rot01_success");
                FindObjectOfType<FlagManager>().Save();
        	} else {
            	FlagManager.Instance.flags [21] = false;
            	print ("Rot01_false");
                FindObjectOfType<FlagManager>().Save();
			}

			// Any dial can finish the puzzle, so all three check the shared flags; once flag 24 is
			// set, every dial locks.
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
