/*
 * A tap clears the flags through the scene's FlagManager, writes 0 to the three Rot and five M
 * PlayerPrefs keys, and finally calls Save.
 */
using UnityEngine;

public class Reset : MonoBehaviour {

	void Start()
	{
	}

	void OnMouseDown()
	{
		GameObject.FindObjectOfType<FlagManager>().ResetFlags();
		PlayerPrefs.SetInt("Rot01", 0);
		PlayerPrefs.SetInt("Rot02", 0);
		PlayerPrefs.SetInt("Rot03", 0);
		PlayerPrefs.SetInt("M01", 0);
		PlayerPrefs.SetInt("M02", 0);
		PlayerPrefs.SetInt("M03", 0);
		PlayerPrefs.SetInt("M04", 0);
		PlayerPrefs.SetInt("M05", 0);
		Debug.Log("Reset");
		GameObject.FindObjectOfType<FlagManager>().Save();
    }

	void Update()
	{
	}
}
