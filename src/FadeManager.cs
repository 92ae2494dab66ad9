/*
 * Singleton that fades to black, loads a scene synchronously, then fades back. LoadLevel starts
 * TransScene, which sets fadeAlpha each frame, while OnGUI draws a black-tinted full-screen quad
 * at that alpha only while isFading is set.
 */
using UnityEngine;
using System.Collections;

public class FadeManager : SingletonMonoBehaviour<FadeManager>
{
	//画面を覆う黒テクスチャ
	private Texture2D blackTexture;

	//フェードのアルファ値
	private float fadeAlpha = 0.0f;

	//フェード中かどうか
	private bool isFading = false;


	public void OnGUI()
	{
		if (!isFading) 
		{
			return;
		}
		if (blackTexture == null)
        {
			blackTexture = new Texture2D(32, 32, TextureFormat.RGB24, false);
			blackTexture.ReadPixels (new Rect (0.0f, 0.0f, 32.0f, 32.0f), 0, 0);
			blackTexture.SetPixel (0, 0, Color.white);
			blackTexture.Apply ();
		}
		GUI.color = new Color(0.0f, 0.0f, 0.0f, fadeAlpha);
		GUI.DrawTexture(new Rect (0.0f, 0.0f, Screen.width, Screen.height), blackTexture);
	}

	public void LoadLevel(string scene, float interval)
	{
		StartCoroutine(TransScene(scene, interval));
	}

	private IEnumerator TransScene(string scene, float interval)
	{
		isFading = true;
		float time = 0.0f;
		while (time <= interval)
		{
			// With interval 1, the alpha is 0.8 half a second in and 1.6 at the end.
			fadeAlpha = Mathf.Lerp(0.0f, 1.6f, time / interval);
			time += Time.deltaTime;
			yield return 0;
		}

		Application.LoadLevel(scene);

		time = 0.0f;
		while (time <= interval) 
		{
			fadeAlpha = Mathf.Lerp(1.6f, 0.0f, time / interval);

			time += Time.deltaTime;
			yield return 0;
		}
		isFading = false;
	}
}
