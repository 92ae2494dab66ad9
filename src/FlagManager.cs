using UnityEngine;

/// <summary>
/// Keeps the game's progress flags across scenes; they are read back from PlayerPrefs on Awake and
/// written there by Save.
/// </summary>
public class FlagManager : SingletonMonoBehaviour<FlagManager>
{
	// 0から120までのフラグ
	public bool[] flags = new bool[121];

	// The selection flags of the inventory items, one of which Active leaves set.
	private static readonly int[] selections = { 50, 51, 52, 53, 54, 55, 56, 57, 58, 59, 110 };

	new void Awake()
	{
		base.Awake();
		// Loaded here, so every other script's Start already sees the saved flags.
		for (int i = 0; i < flags.Length; i++)
		{
			flags[i] = PlayerPrefs.GetInt("Flag" + i, 0) == 1;
		}
	}

	public void Save()
	{
		for (int i = 0; i < flags.Length; i++)
		{
			PlayerPrefs.SetInt("Flag" + i, flags[i] ? 1 : 0);
		}
		PlayerPrefs.Save();
	}

	// Clears every flag without saving; the callers save afterwards.
	public void ResetFlags()
	{
		for (int i = 0; i < flags.Length; i++)
		{
			flags[i] = false;
		}
	}

	// Makes item n the one selected item.
	public void Active(int n)
	{
		foreach (int selection in selections)
		{
			flags[selection] = false;
		}
		flags[n] = true;
	}
}
