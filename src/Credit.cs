/*
 * Button handler that plays sound effect 19, creates the fade manager from its prefab if none
 * exists, and then fades over 0.5 seconds into the scene named in the inspector.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Credit : MonoBehaviour
{
    public GameObject fadeManager;
    public string NextSceneName = "";

    // Use this for initialization
    void Start()
    {

    }

    public void OnClick()
    {
        SoundManager.Instance.PlaySE(19);
        Debug.Log("Credit");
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
