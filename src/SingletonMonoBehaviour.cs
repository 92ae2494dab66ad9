using UnityEngine;

public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    // インスタンス
    private static T instance;

    // インスタンスの参照用プロパティ
    public static T Instance
    {
        get
        {
            // The lazy lookup lets Instance be read before any Awake; if none is found, it logs
            // and returns null.
            if (instance == null)
            {
                //シーン上からTを探してキャスト
                System.Type t = typeof(T);
                instance = (T)FindObjectOfType(t);
                //見つからなかったらエラー
                if (instance == null)
                {
                    Debug.LogError(typeof(T) + " is nothing");
                }
            }
            //インスタンスを返す
            return instance;
        }
    }

    protected void Awake()
    {
        //評価してインスタンスが入っていなかったら代入
        // instance is already this one when Instance was read before this Awake.
        if (instance == null || instance == this)
        {
            //this をTでキャストして代入
            instance = this as T;
            // The kept instance survives scene loads; a second copy arriving in a later scene
            // takes the else branch.
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            //すでにインスタンスが入っていたらすでにあった方を削除
            Destroy(gameObject);
        }
    }
}
