/*
 * Mute button. Pressing it sets SoundManager.Mute, turns its own image white and the paired button
 * in zero black. Start shows it black while sound is not muted.
 */
using UnityEngine;
using UnityEngine.UI;

public class Sound_Mute_off: MonoBehaviour
{
	// Use this for initialization
	void Start () {
		if (!SoundManager.Mute) {
			GetComponent<Image> ().color = new Color (0, 0, 0, 1);
		}
	}

	  [SerializeField]
    private GameObject zero;

    // ボタンが押された時のハンドル
    public void ButtonPush()
    {
        GetComponent<Image>().color = new Color(255,255, 255, 1);
		zero.GetComponent<Image>().color = new Color(0,0,0, 1);
        SoundManager.Mute = true;
    }
}
