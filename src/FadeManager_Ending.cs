/*
 * Singleton for a slower transition. It loads the scene in the background with activation held,
 * fades in a full-screen quad, waits 1.7 seconds, activates the scene, then fades out.
 */
using UnityEngine;
using System.Collections;

public class FadeManager_Ending : SingletonMonoBehaviour<FadeManager_Ending>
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
			blackTexture = new Texture2D(1, 1, TextureFormat.RGB24, false);
			blackTexture.ReadPixels (new Rect (0.0f, 0.0f, 32.0f, 32.0f), 0, 0);
			blackTexture.SetPixel (0, 0, Color.white);
			blackTexture.Apply ();
		}
		GUI.color = new Color(100.0f, 100.0f, 100.0f, fadeAlpha);
		GUI.DrawTexture(new Rect (0.0f, 0.0f, Screen.width, Screen.height), blackTexture);
	}

	public void LoadLevel(string scene, float interval)
	{
		StartCoroutine(TransScene(scene, interval));
	}

	private IEnumerator TransScene(string scene, float interval)
	{
		
		AsyncOperation ao = Application.LoadLevelAsync(scene);
		ao.allowSceneActivation = false;

		// A load with activation held stops at progress 0.9 once it is ready, so this waits for
		// that point.
		while (ao.progress < 0.9f)
			yield return new WaitForEndOfFrame();

		isFading = true;
		float time = 0.0f;
		while (time <= interval)
		{
			fadeAlpha = Mathf.Lerp(0.0f, 1f, time / interval);
			// At double rate, interval 1.5 gives a fade-in of about 0.75 seconds; the 0.7 rate
			// below stretches the fade-out to about 2.1.
			time += 2.0f * Time.deltaTime;
			yield return 0;

		}
		yield return new WaitForSeconds (1.7f);

		ao.allowSceneActivation = true;

		yield return null;

		time = 0.0f;
		while (time <= interval) 
		{
			fadeAlpha = Mathf.Lerp(1f, 0.0f, time / interval);

			time += 0.7f * Time.deltaTime;
			yield return 0;

		}
		isFading = false;
	}
}
