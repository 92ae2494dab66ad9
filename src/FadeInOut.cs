using UnityEngine;

/// <summary>
/// Full-screen fade-in that runs on every OnGUI call and not on a timer.
/// </summary>
public class FadeInOut : MonoBehaviour {

//--------------
//フェード用
public Texture2D Tex;
	/// <summary>
	/// OnGUI can run several times a frame, so the fade speed depends on the event count rather
	/// than on time.
	/// </summary>
	public float Spd = 0.3f;//フェード速度
public float Alpha = 1f;//透明度
public float FadeDir = -1f;//フェードの方向

	// Use this for initialization
	void Start () {
		Alpha = 1;
		FadeIn();
	}
	
	// Update is called once per frame
	void Update () {
	}
//--------------
	//フェード制御
	void OnGUI() {

		//フェード操作
		Alpha += FadeDir * Spd;
		// Clamped so Alpha stays within 0..1 however long the fade keeps running.
		Alpha = Mathf.Clamp01(Alpha);
		//フェード用のテクスチャ
		GUI.color = new Color(0, 0, 0, Alpha);
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),Tex);

	}
//-----------------
	//フェードイン開始メソッド
	public void FadeIn() {
		FadeDir = -1f;
	}
	//フェードアウト開始メソッド
	public void FadeOut() {
		FadeDir = 1f;
	}
}
