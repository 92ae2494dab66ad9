using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityPlayer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the player as the program does, with an empty scene and empty PlayerPrefs, and
/// drives it with the console's commands; what the game prints is captured.
/// </summary>
public abstract class PlayTest : IDisposable
{
	private static readonly string prefsFile = Path.Combine(Path.GetTempPath(), "room-game-test-prefs.txt");
	private readonly TextWriter console = Console.Out;
	private readonly StringWriter output = new StringWriter();
	private PlayerConsole player;

	// The managers that every scene of the game has, with the clips the inspector gives the sound.
	protected const string Managers = "add FlagManager FlagManager\nadd SoundManager SoundManager\n"
		+ "set SoundManager SoundManager.BGM bgm0,bgm1\n"
		+ "set SoundManager SoundManager.SE se0,se1,se2,se3,se4,se5,se6,se7,se8,se9,se10,se11,se12,se13,se14,se15,se16,se17,se18,se19,se20,se21,se22";

	// A room: the ads, the turning, the four walls and the selection highlight as prefabs.
	protected const string Room = Managers + "\nadd AdMob tag=admob AdMobManager\nset AdMob AdMobManager.Android_Interstitial unit\n"
		+ "add MoveManager tag=MoveManager MoveManager\nprefab Front_Top tag=Front_Top\nprefab Right_Top tag=Right_Top\n"
		+ "prefab Back_Top tag=Back_Top\nprefab Back_Top_open tag=Back_Top\nprefab Left_Top tag=Left_Top\n"
		+ "prefab Right_Button_active tag=Red SpriteRenderer";

	protected PlayTest()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS", prefsFile);
		Console.SetOut(output);
		SoundManager.V_BGM = SoundManager.V_SE = 1;
		SoundManager.Mute = false;
		StartAfresh();
	}

	/// <summary>Starts the program with nothing saved.</summary>
	protected void StartAfresh()
	{
		File.Delete(prefsFile);
		Restart();
	}

	/// <summary>Starts the program again: the scene is empty, and the saved PlayerPrefs come back.</summary>
	protected void Restart()
	{
		player = new PlayerConsole();
	}

	protected void Run(string script)
	{
		foreach (string line in script.Split('\n'))
		{
			player.Run(line);
		}
	}

	protected string Printed
	{
		get { return output.ToString(); }
	}

	protected int Count(string line)
	{
		return Printed.Split('\n').Count(l => l.Trim() == line);
	}

	protected static bool[] Flags
	{
		get { return FlagManager.Instance.flags; }
	}

	protected static GameObject Find(string name)
	{
		return GameObject.Find(name);
	}

	protected static bool Shown(string name)
	{
		return Find(name).GetComponent<Renderer>().enabled;
	}

	protected static string SpriteOf(GameObject go)
	{
		return go.GetComponent<SpriteRenderer>().sprite?.name;
	}

	public void Dispose()
	{
		Console.SetOut(console);
	}
}
