using UnityEngine;

/// <summary>
/// Waits 1.5 seconds, then fades into NextSceneName once.
/// </summary>
public class Ending : MonoBehaviour {

	private bool pushEnable;// クリック可能かどうか
	private bool nextScened;// シーン遷移済みかどうか
	private float timer;// 時間

	public GameObject gwk;
	public GameObject fadeManager_ending;// フェート管理
	public string NextSceneName = string.Empty;// 遷移先のシーン名
	public string ButtonText = string.Empty;

	// 初期化
	void Awake()
	{
	}

	// Use this for initialization
	void Start () {

		SoundManager.Instance.StopBGM ();

		pushEnable = false;
		nextScened = false;
		timer = 1.5f;
	}
	
	// Update is called once per frame
	void Update () {

		// シーン遷移済みならば何もしない. もしくはクリック可能ならば何もしない.
		if (nextScened || pushEnable) {
			return;
		}

		// タイマーの更新. 表示時間を越えなかったら何もしない.
		timer -= Time.deltaTime;
		if (timer > 0)
		{
			return;
		}

		// At exactly zero neither branch runs; the next frame makes timer negative.
		if (timer < 0) {
			if (SingletonMonoBehaviour<FadeManager_Ending>.Instance == null) {
				Instantiate (fadeManager_ending);
			}
			FadeManager_Ending.Instance.LoadLevel (NextSceneName, 1.5f);
			// Set so that later frames return early and the load is never started a second time.
			nextScened = true;
		}
	}
}
