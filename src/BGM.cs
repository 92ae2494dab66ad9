/*
 * Starts background track 0 on the sound manager when the scene begins.
 */
using UnityEngine;

public class BGM : MonoBehaviour
{
    void Start()
    {
        //タイトル画面BGMを再生
        SoundManager.Instance.PlayBGM(0);
    }        
}
