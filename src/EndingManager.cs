/*
 * After the ending runs for 16 seconds, clears the saved Rot and M values and resets the flags. It
 * then sets game-clear flag 120, saves both stores, and fades over 0.3 seconds into the configured
 * scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EndingManager : MonoBehaviour 
{

	private float timer;
    public GameObject fadeManager;
    public string NextSceneName = "";

    // Use this for initialization
    void Start () 
	{
        StartCoroutine(Back_Title());
    }
	
	public IEnumerator Back_Title()
	{
		yield return new WaitForSeconds(16.0f);              //中央の歯車が再び回る演出を終えてから

        PlayerPrefs.SetInt("Rot01", 0);
        PlayerPrefs.SetInt("Rot02", 0);
        PlayerPrefs.SetInt("Rot03", 0);
		PlayerPrefs.SetInt("M01", 0);
		PlayerPrefs.SetInt("M02", 0);
		PlayerPrefs.SetInt("M03", 0);
		PlayerPrefs.SetInt("M04", 0);
        PlayerPrefs.SetInt("M05", 0);

        //ゲームクリアのフラグを全て初期化する
        PlayerPrefs.Save();
        // The reset must come before flag 120 is set, or the reset would erase the clear record
        // before Save writes it.
        FlagManager.Instance.ResetFlags();
        FlagManager.Instance.flags[120] = true;     //ゲームクリアした

        FlagManager.Instance.Save();

        // FadeManagerがなかったら生成する
        if (FadeManager.Instance == null)
        {
          // Fadeマネージャーを呼び出す
          Instantiate(fadeManager);
        }

        // フェード付きシーン切り替え
        FadeManager.Instance.LoadLevel(NextSceneName, 0.3f);

	}
}
