/*
 * Keeps a UI Toggle and a static on/off flag in step, and mirrors the choice into
 * SoundManager.V_BGM: 1 when on, 0 when off.
 */
using UnityEngine;
using UnityEngine.UI;

public class BGM_toggle : MonoBehaviour  {

	public GameObject zero;

	static public bool BGM_check = true;

	private Toggle toggleBGM;

	// Use this for initialization
	void Start () {

		toggleBGM = GetComponent <Toggle>();

		if (!BGM_check) {
			toggleBGM.isOn = false;
		}
	}

	public void ChangeToggle(){
		
		if (!toggleBGM.isOn) {
			BGM_check = false;
			SoundManager.V_BGM = 0f;
		} else {
			BGM_check = true;
			SoundManager.V_BGM = 1f;
		}
	}
}
