/*
 * Links a UI Toggle to sound-effect volume. ChangeToggle sets SoundManager.V_SE to 0 or 1 from the
 * toggle's state. The static SE_check keeps that choice, so Start can turn the toggle back off
 * when the object is created again.
 */
using UnityEngine;
using UnityEngine.UI;

public class SE_toggle : MonoBehaviour {
	Toggle toggleSE;

	public GameObject zero;
	public static bool SE_check=true;

	// Use this for initialization
	void Start () {
		toggleSE = GetComponent<Toggle> ();

		if(!SE_check){
			toggleSE.isOn = false;
		}

	}

	  public void ChangeToggle()
    {
        if (!toggleSE.isOn)
        {
			SE_check=false;
            SoundManager.V_SE = 0f;
        }
        else
        {
			SE_check=true;
            SoundManager.V_SE = 1f;
        }
    }
}
