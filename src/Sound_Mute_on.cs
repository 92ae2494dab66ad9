/*
 * Unmute button paired with the mute one. Pressing it clears SoundManager.Mute and swaps the two
 * images' colours. Start shows it black while sound is muted.
 */
using UnityEngine;
using UnityEngine.UI;


public class Sound_Mute_on: MonoBehaviour
{
	[SerializeField]
	private GameObject zero;

	void Start () {
		if (SoundManager.Mute) {
			GetComponent<Image> ().color = new Color (0, 0, 0, 1);
		}
	}

    // ボタンが押された時のハンドル
    public void ButtonPush()
    {
        GetComponent<Image>().color = new Color(255, 255, 255, 1);
		zero.GetComponent<Image>().color = new Color(0, 0, 0, 1);
        SoundManager.Mute = false;
    }
}
