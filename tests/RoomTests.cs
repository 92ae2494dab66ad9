using UnityEngine;
using Xunit;

/// <summary>Turning the room, close-ups and their back buttons, and the interstitials.</summary>
public class RoomTests : PlayTest
{
	/// <summary>
	/// Returns null when no object carries the tag, so Assert.Null below means that wall has been
	/// removed.
	/// </summary>
	private static string Wall(string tag)
	{
		return GameObject.FindWithTag(tag)?.name;
	}

	[Fact]
	public void TurningReplacesTheWallShownWithTheNextOne()
	{
		R_move.Stage = 10000;
		// The starting wall is a plain object, but every wall that comes in after a turn is
		// spawned, hence the "(Clone)" names.
		Run(Room + "\nadd Front tag=Front_Top\nadd R_move R_move\nadd L_move L_move\nadd R_move_gray R_move_gray\n"
			+ "add L_move_gray L_move_gray\ntap R_move_gray\nwait 0.2");
		Assert.Null(Wall("Front_Top"));
		Assert.Equal("Right_Top(Clone)", Wall("Right_Top"));

		Run("tap L_move_gray\nwait 0.2");
		Assert.Null(Wall("Right_Top"));
		Assert.Equal("Front_Top(Clone)", Wall("Front_Top"));

		// The coloured arrows finish within 0.1 s, while the gray ones are given 0.2 s.
		Run("tap R_move\nwait 0.1");
		Assert.Null(Wall("Front_Top"));
		Assert.NotNull(Wall("Right_Top"));

		Run("tap L_move\nwait 0.1");
		Assert.Null(Wall("Right_Top"));
		Assert.NotNull(Wall("Front_Top"));
	}

	[Fact]
	public void WallsTurnInOrderBothWaysAndTheBackWallIsOpenOnceFlag107IsSet()
	{
		Run(Room + "\nadd Front tag=Front_Top\nadd R_move_gray R_move_gray\nadd L_move_gray L_move_gray");
		string previous = "Front_Top";
		// Four right turns come back to the front, and turning left from the front goes to the
		// left wall, then the back wall.
		foreach ((string turn, string tag) in new[] { ("R", "Right_Top"), ("R", "Back_Top"), ("R", "Left_Top"), ("R", "Front_Top"), ("L", "Left_Top"), ("L", "Back_Top") })
		{
			Run("tap " + turn + "_move_gray\nwait 0.2");
			Assert.Equal(tag + "(Clone)", Wall(tag));
			Assert.Null(Wall(previous));
			previous = tag;
		}

		// The loop ends on the back wall, so a right then left turn respawns it with the flag set.
		Flags[107] = true;
		Run("tap R_move_gray\nwait 0.2\ntap L_move_gray\nwait 0.2");
		Assert.Equal("Back_Top_open(Clone)", Wall("Back_Top"));
	}

	[Fact]
	public void EachTriggerSwapsItsWallForTheCloseUpAndEachBackButtonReturns()
	{
		(string trigger, string wall, string closeUp, bool delayed)[] cases =
		{
			("bookshelf", "Right_Top", "Right_bookshelf", false), ("calender", "Front_Top", "Front_Top_calender", false),
			("chikyugi", "Back_Top", "Back_chikyugi", false), ("clover", "Right_Top", "Right_clover", false),
			("desk", "Right_Top", "Right_desk", false), ("desk_book", "Right_Top", "Right_desk_book", false),
			("desk_03", "Right_Top", "Right_desk_03", false), ("edge", "Right_Top", "Right_edge_trash", false),
			("hint", "Front_Top", "Front_Top_hint", false), ("hishigata", "Back_Top", "Back_hishigata", false),
			("nankinjyo", "Back_Top", "Back_nankinjyo", false), ("Rack", "Back_Top", "Back_Rack", false),
			("Rack_basket", "Back_Top", "Back_Rack_basket", false), ("Rack_fish", "Back_Top", "Back_Rack_fish", false),
			("Black_box", "Back_Top", "Back_Black_box", false), ("Back_old_radio_button", "Back_Top", "Back_old_radio02", false),
			("Black_back", "Back_Top", "Back_Top", true), ("bookshelf_back", "Right_Top", "Right_Top", true),
			("clock_back", "Left_Top", "Left_Top", true), ("desk_back", "Right_Top", "Right_Top", true),
			("desk_02_back", "Right_Top", "Right_desk", false), ("desk_03_back", "Right_Top", "Right_desk", false),
			("edge_back", "Right_Top", "Right_Top", true), ("Rack_back", "Back_Top", "Back_Top", true),
			("Right_edge_trash", "Right_Top", "Right_edge", false),
		};
		foreach ((string trigger, string wall, string closeUp, bool delayed) in cases)
		{
			// Each case starts clean, so a close-up left by the previous case cannot satisfy this
			// one.
			StartAfresh();
			Run(Room + "\nadd Wall tag=" + wall + "\nadd Trigger SpriteRenderer " + trigger + "\ntap Trigger\nwait 0.1");
			// Delayed triggers still show their wall after 0.1 s, and the others have already
			// swapped.
			Assert.True(delayed == (Find("Wall") != null), trigger);

			Run("wait 0.1");
			Assert.Null(Find("Wall"));
			Assert.Null(Find("Trigger"));
			Assert.NotNull(Find(closeUp + "(Clone)"));
		}
	}

	[Fact]
	public void TheNumberShelfSwapsTheShelfMaterialFirstAndOpensOnTheSecondTap()
	{
		// The static flag carries over between tests, so it is reset to the first-tap state.
		number_shelf.number_shelf_flag = 0;
		Run(Room + "\nadd Shelf tag=bookshelf SpriteRenderer\nadd Wall tag=Right_Top\nadd Numbers number_shelf\ntap Numbers");
		Assert.Equal("BG0010", Find("Shelf").GetComponent<Renderer>().material.name);
		Assert.NotNull(Find("Wall"));

		Run("tap Numbers");
		Assert.Null(Find("Wall"));
		Assert.NotNull(Find("Right_number_shelf(Clone)"));
	}

	[Fact]
	public void InterstitialsShowAboutOneTurnInTenAndEveryResume()
	{
		Run(Room + "\nadd Front tag=Front_Top\nadd R_move_gray R_move_gray");
		for (int i = 0; i < 200; i++)
		{
			Run("tap R_move_gray\nwait 0.12");
		}
		int shown = Count("interstitial ad shows: unit");
		// Roughly 20 shows are expected from 200 turns, and the wide range absorbs the randomness.
		Assert.InRange(shown, 3, 50);

		Run("pause");
		Assert.Equal(shown, Count("interstitial ad shows: unit"));
		// Pausing shows nothing, and each resume shows exactly one.
		Run("resume\nresume\nresume");
		Assert.Equal(shown + 3, Count("interstitial ad shows: unit"));
	}

	[Fact]
	public void AClosedInterstitialIsReplacedSoTheNextShowWorks()
	{
		Run("add AdMob AdMobManager\nset AdMob AdMobManager.Android_Interstitial unit");
		for (int i = 0; i < 3; i++)
		{
			Run("call AdMob AdMobManager.displayInterstitial02");
		}
		Assert.Equal(3, Count("interstitial ad shows: unit"));
	}
}
