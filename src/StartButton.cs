using UnityEngine;

/**
 * 指定したシーンに遷移するボタンの雛型スクリプト.
 */
public class StartButton : MonoBehaviour
{
	// 遷移するシーン名
	public string NextSceneName = string.Empty;

	// ボタンに表示する文字列
	public string ButtonText = string.Empty;

	// ボタンが反応する状態かどうかのフラグ
	private bool pushEnable;

	// シーン遷移後、連打による多重遷移を防止するためのフラグ
	private bool nextScened;

	// 一定時間を計測するタイマー（入力が開始されてから経過した時間を保持している）
	private float timer;

	// Use this for initialization
	void Awake()
	{
	}

	void Start()
	{
		pushEnable = false;
		nextScened = false;

		timer = 0.5f;// フォントが表示されるまでの時間
	}

	// Update is called once per frame
	void Update()
	{
		// Once the 0.5 s delay has passed, a key press only sets pushEnable and stops polling. It
		// does not start a scene change.
		if (nextScened || pushEnable) { return; }

		timer -= Time.deltaTime;
		if (timer > 0f) { return; }

		if (Input.GetKeyDown(KeyCode.Space) ||
			Input.GetButtonDown("Fire1") || Input.GetButtonDown("Jump"))
		{
			pushEnable = true;
		}
	}

	// ボタンが押されたら呼ばれる
	public void OnClick()
	{
		if (nextScened) { return; }
		SoundManager.Instance.PlaySE(19);

		SoundManager.sceneflag = 0;
		// FadeManagerが無ければ生成する
		if (SingletonMonoBehaviour<FadeManager>.Instance == null) {
			// If the lookup finds nothing, the prefab is spawned so that the next Instance read
			// can find it.
			Instantiate (fadeManager);
		}
		SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel (NextSceneName, 2f);
		// Stops Update's input polling and later clicks once the transition has begun.
		nextScened = true;
	}
	public GameObject fadeManager;


}
