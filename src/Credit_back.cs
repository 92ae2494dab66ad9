/*
 * Button handler that creates the fade manager from its prefab when none exists, then fades over
 * 0.5 seconds into the configured scene without playing a sound.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Credit_back : MonoBehaviour
{
    public GameObject fadeManager;
    public string NextSceneName = "";

    // Use this for initialization
    void Start()
    {

    }

    public void OnClick()

    {
        Debug.Log("Credit_back");
        // FadeManagerがなかったら生成する
        if (FadeManager.Instance == null)
        {
            // Fadeマネージャーを呼び出す
            Instantiate(fadeManager);
        }

        // フェード付きシーン切り替え
        FadeManager.Instance.LoadLevel(NextSceneName, 0.5f);
    }
}
