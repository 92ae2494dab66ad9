using UnityEngine;

/// <summary>
/// Plays the music and the sound effects, at the volumes and mute that the title's settings choose.
/// </summary>
public class SoundManager : SingletonMonoBehaviour<SoundManager>
{
	// 音量とミュート（シーンをまたいで保持）
	public static float V_BGM = 1;
	public static float V_SE = 1;
	public static bool Mute;
	public static int sceneflag;

	// BGMとSEのクリップ
	public AudioClip[] BGM;
	public AudioClip[] SE;

	private AudioSource bgmSource;
	private AudioSource seSource;

	new void Awake()
	{
		base.Awake();
		// Added here, since other scripts play sounds from their Start.
		bgmSource = gameObject.AddComponent<AudioSource>();
		bgmSource.loop = true;
		seSource = gameObject.AddComponent<AudioSource>();
	}

	// The sources take the settings every frame, so a change acts at once, on music already playing too.
	void Update()
	{
		bgmSource.volume = V_BGM;
		seSource.volume = V_SE;
		bgmSource.mute = Mute;
		seSource.mute = Mute;
	}

	public void PlayBGM(int index)
	{
		bgmSource.clip = BGM[index];
		bgmSource.Play();
	}

	public void StopBGM()
	{
		bgmSource.Stop();
	}

	public void PlaySE(int index)
	{
		seSource.PlayOneShot(SE[index]);
	}
}
