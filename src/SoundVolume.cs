/// <summary>
/// 音量クラス.
/// </summary>
public class SoundVolume
{
	/// <summary> ミュート. </summary>
	public bool Mute;
	/// <summary> BGM. </summary>
	public float BGM = 1;
	/// <summary> Voice. </summary>
	public float Voice = 1;
	/// <summary> SE. </summary>
	public float SE = 1;

	/// <summary>
	/// 初期化.
	/// </summary>
	public void Init()
	{
		// Restores every level to the field default of 1 and clears mute.
		BGM = 1;
		Voice = 1;
		SE = 1;
		Mute = false;
	}
}
