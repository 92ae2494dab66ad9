using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The title, credits and ending scenes.</summary>
public class TitleTests : PlayTest
{
	[Fact]
	public void StartFadesOutLoadsTheNextSceneAndFadesBackIn()
	{
		Run(Managers + "\nprefab FadeManager FadeManager\nadd StartButton StartButton\n"
			+ "set StartButton StartButton.NextSceneName Room\nset StartButton StartButton.fadeManager FadeManager\n"
			+ "call StartButton StartButton.OnClick\nwait 1");

		Assert.Contains("sound se19 at volume 1", Printed);
		// After 1 s the fade is still mostly opaque and the scene has not loaded yet.
		Assert.True(GUI.color.a > 0.5f);
		Assert.DoesNotContain("Scene Room loaded", Printed);

		Run("wait 1.1");
		Assert.Contains("Scene Room loaded", Printed);
		Assert.Null(Find("StartButton"));
		// The fade manager survives the scene load, so it can fade the new scene back in.
		Assert.NotNull(Find("FadeManager(Clone)"));

		Run("wait 2.1");
		// By about 4.1 s in total, the fade-in has fully cleared.
		Assert.True(GUI.color.a < 0.01f);
	}

	[Fact]
	public void MusicPlaysAndTheSettingsSetVolumeAndMute()
	{
		Run(Managers + "\nadd BGM BGM\nadd BGM_toggle Toggle BGM_toggle\nadd SE_toggle Toggle SE_toggle\n"
			+ "add Mute_on Image Sound_Mute_on\nadd Mute_off Image Sound_Mute_off\n"
			+ "set Mute_on Sound_Mute_on.zero Mute_off\nset Mute_off Sound_Mute_off.zero Mute_on\n"
			+ "add Key book_number_01\nwait 0.02");
		Assert.Contains("music bgm0 at volume 1", Printed);

		// Switching a toggle off sets the volume to 0 rather than muting.
		Run("set BGM_toggle Toggle.isOn false\ncall BGM_toggle BGM_toggle.ChangeToggle");
		Assert.Contains("music bgm0 at volume 0", Printed);
		Run("set SE_toggle Toggle.isOn false\ncall SE_toggle SE_toggle.ChangeToggle\ntap Key");
		Assert.Contains("sound se7 at volume 0", Printed);

		Run("call Mute_off Sound_Mute_off.ButtonPush\ntap Key");
		Assert.Contains("sound se7 muted", Printed);
		Assert.Contains("music bgm0 muted", Printed);
		Assert.Equal(new Color(0, 0, 0, 1), Find("Mute_on").GetComponent<Image>().color);

		Run("call Mute_on Sound_Mute_on.ButtonPush\ntap Key");
		// Unmuting goes back to volume 0, because the sound toggle is still off.
		Assert.Equal(2, Count("sound se7 at volume 0"));
		Assert.Equal(new Color(0, 0, 0, 1), Find("Mute_off").GetComponent<Image>().color);

		// The next scene's toggle keeps the choice.
		Run("add BGM_toggle_2 Toggle BGM_toggle\nwait 0.02");
		Assert.False(Find("BGM_toggle_2").GetComponent<Toggle>().isOn);
	}

	[Fact]
	public void CreditsAndTheirBackButtonFadeToTheirScenesAndReturnTitleDoesOnTap()
	{
		Run(Managers + "\nprefab FadeManager FadeManager\nadd Credit Credit\nset Credit Credit.NextSceneName Credits\n"
			+ "set Credit Credit.fadeManager FadeManager\ncall Credit Credit.OnClick\nwait 1.1");
		Assert.Contains("sound se19 at volume 1", Printed);
		Assert.Contains("Scene Credits loaded", Printed);

		Run("add Back Credit_back\nset Back Credit_back.NextSceneName Title\ncall Back Credit_back.OnClick\nwait 1.1");
		Assert.Contains("Scene Title loaded", Printed);

		Run("add Return Return_title\nset Return Return_title.NextSceneName Credits\ntap Return\nwait 2.1");
		Assert.Equal(2, Count("Scene Credits loaded"));
	}

	[Fact]
	public void AfterAClearTheCanvasShowsCreditAndOtherGame()
	{
		Run("add FlagManager FlagManager\nwait 0.02");
		// The flag is set before the canvas is added, so the canvas reads it when it starts.
		Flags[120] = true;
		Run("add Canvas Canvas MyCanvas\nadd Credit parent=Canvas inactive\nadd \"Other Game\" parent=Canvas inactive\n"
			+ "add Sound parent=Canvas inactive\nwait 0.02");

		Assert.NotNull(Find("Credit"));
		Assert.NotNull(Find("Other Game"));
		// Only Credit and Other Game are switched on, and Sound stays hidden.
		Assert.Null(Find("Sound"));
	}

	[Fact]
	public void OtherGamesAsksTheWallAdObjectAndDoesNothingWithoutIt()
	{
		Run("add Other Other\ncall Other Other.OnClick");
		// Without the wall ad object, tapping prints nothing and does not fail.
		Assert.DoesNotContain("wall ad", Printed);

		Run("add AdfurikunUtility AdfurikunUtility\ncall Other Other.OnClick");
		Assert.Contains("wall ad shows for Other", Printed);
	}

	[Fact]
	public void EndingStopsTheMusicFadesWhiteThenTheStaffRollClearsProgress()
	{
		Run(Managers + "\nadd BGM BGM\nwait 0.02\nprefab FadeManager_Ending FadeManager_Ending\nadd Ending Ending\n"
			+ "set Ending Ending.NextSceneName Staff\nset Ending Ending.fadeManager_ending FadeManager_Ending\nadd SE SE\nwait 1.6");
		Assert.Contains("music stopped: bgm0", Printed);
		Assert.Contains("sound se17 at volume 1", Printed);
		Assert.NotNull(Find("FadeManager_Ending(Clone)"));
		// A red channel above 1 together with some opacity shows the white fade has begun.
		Assert.True(GUI.color.r > 1 && GUI.color.a > 0);
		// se18 must not play until the move to the staff scene.
		Assert.DoesNotContain("sound se18", Printed);

		Run("wait 2.5");
		Assert.Contains("sound se18 at volume 1", Printed);
		Assert.Contains("Scene Staff loaded", Printed);

		// Progress is set up first, so the clearing at the end of the staff roll can be seen.
		Flags[2] = true;
		PlayerPrefs.SetInt("Rot01", 4);
		Run("prefab FadeManager FadeManager\nadd EndingManager EndingManager\nset EndingManager EndingManager.NextSceneName Title\n"
			+ "set EndingManager EndingManager.fadeManager FadeManager\nwait 15.9");
		// At 15.9 s, progress is still intact.
		Assert.True(Flags[2]);

		Run("wait 0.2");
		Assert.False(Flags[2]);
		Assert.True(Flags[120]);
		// Rot01 is reset to 0, and the clear is saved as Flag120 = 1.
		Assert.Equal(0, PlayerPrefs.GetInt("Rot01", -1));
		Assert.Equal(1, PlayerPrefs.GetInt("Flag120", 0));
		// The title loads only after the progress has been cleared.
		Run("wait 0.5");
		Assert.Contains("Scene Title loaded", Printed);
	}
}
