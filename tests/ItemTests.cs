using UnityEngine;
using Xunit;

/// <summary>Picking up items, their inventory slots, selecting them and using them.</summary>
public class ItemTests : PlayTest
{
	// Each pickup, the tag of its slot, the slot's script and the flag it sets.
	private static readonly (string pickup, string tag, string slot, int flag)[] pickups =
	{
		("item03", "key_silver", "item01_ui_key_silver", 2), ("item_maze", "Maze", "item01_ui_maze", 6),
		("item_paper", "paper", "item01_ui_paper", 1), ("item_pen", "pen", "item01_ui_pen", 7),
		("hera", "hera", "item01_ui_hera", 75), ("basket", "totte01", "item01_ui_totte01", 5),
		("desk_scop", "desk_scop", "item01_ui_scop", 109), ("chikyugi_open_key", "key_chikyugi", "item01_ui_key_chikyugi", 111),
	};

	[Fact]
	public void PickingUpSetsTheFlagShowsTheSlotAndSaves()
	{
		Run(Managers + "\nwait 0.02");
		Flags[0] = true;
		foreach ((string pickup, string tag, string slot, int flag) in pickups)
		{
			Run("add " + slot + " tag=" + tag + " SpriteRenderer " + slot + "\nadd " + pickup + " SpriteRenderer " + pickup + "\nwait 0");
			Assert.False(Shown(slot));

			Run("tap " + pickup);
			Assert.True(Flags[flag], pickup);
			Assert.Equal(1, PlayerPrefs.GetInt("Flag" + flag, 0));
			Assert.True(Shown(slot), slot);
		}
		Assert.Equal(8, Count("sound se6 at volume 1"));
		// The globe key takes the place of the scoop's slot.
		Assert.Null(Find("item01_ui_scop"));

		Run("add Book SpriteRenderer desk_book_open\ntap Book");
		Assert.True(Flags[112]);
		Assert.Equal(1, PlayerPrefs.GetInt("Flag112", 0));
	}

	[Fact]
	public void SlotsShowOrGoOnLoadAsTheirFlagsSay()
	{
		Run("add FlagManager FlagManager\nwait 0.02");
		foreach (int flag in new[] { 2, 6, 70, 7, 80, 10, 71, 74, 14, 75 })
		{
			Flags[flag] = true;
		}
		Run("add Silver SpriteRenderer item01_ui_key_silver\nadd Maze SpriteRenderer item01_ui_maze\n"
			+ "add Pen SpriteRenderer item01_ui_pen\nadd Totte02 SpriteRenderer item01_ui_totte02\n"
			+ "add Fish SpriteRenderer item01_ui_fish\nadd Hera SpriteRenderer item01_ui_hera\n"
			+ "add Key SpriteRenderer item01_ui_key\nwait 0.02");

		Assert.True(Shown("Silver"));
		Assert.True(Shown("Hera"));
		Assert.False(Shown("Key"));
		foreach (string used in new[] { "Maze", "Pen", "Totte02", "Fish" })
		{
			Assert.Null(Find(used));
		}
	}

	[Fact]
	public void ATapSelectsTheSlotAndASecondOpensTheEnlargedView()
	{
		Run(Room + "\nwait 0.02");
		Flags[2] = Flags[6] = true;
		Run("add Silver SpriteRenderer item01_ui_key_silver\nadd Maze SpriteRenderer item01_ui_maze\ntap Silver");
		Assert.True(Flags[57]);
		GameObject highlight = Find("Right_Button_active(Clone)");
		Assert.NotNull(highlight);

		// One highlight and one selection at a time.
		Run("tap Maze");
		Assert.True(Flags[52]);
		Assert.False(Flags[57]);
		Assert.True(highlight == null);
		Assert.NotNull(Find("Right_Button_active(Clone)"));

		Run("tap Maze");
		Assert.False(Flags[52]);
		Assert.True(Flags[103]);
		Assert.Null(Find("Right_Button_active(Clone)"));
		Assert.NotNull(Find("Item_Up_maze(Clone)"));
	}

	[Fact]
	public void UsingTheSelectedItemActsAndWithoutItNothingHappens()
	{
		(string script, int[] flags, string wall, string made, int result)[] cases =
		{
			("door_open", new[] { 51 }, "Left_Top", "Left_Top_open", -1), ("Right_edge_open", new[] { 53 }, "Right_Top", "Right_edge_open", 80),
			("desk_01", new[] { 57 }, null, null, 11), ("desk_02", new[] { 11 }, "Right_Top", "Right_desk_02", 12),
			("nankinjyo_open", new[] { 56 }, null, null, 107), ("chikyugi_open", new[] { 112, 110 }, "Back_Top", "Back_chikyugi_open", -1),
			("item_paper_maze", new[] { 52 }, null, null, 70), ("item_totte_gousei01", new[] { 55 }, null, null, 71),
			("item_totte_gousei02", new[] { 54 }, null, null, 71), ("Black_box02", new[] { 71, 54 }, "Back_Top", "Back_Black_box02", 72),
			("Black_box03", new[] { 72 }, "Back_Top", "Back_Black_box03", -1),
		};
		foreach ((string script, int[] flags, string wall, string made, int result) in cases)
		{
			StartAfresh();
			Run(Managers + "\nadd Wall tag=" + (wall ?? "Untagged") + "\nadd Totte tag=totte01 SpriteRenderer\nadd Maze tag=Maze\n"
				+ "add Item SpriteRenderer " + script + (script == "desk_02" ? "\nset Item desk_02.zero Item" : "") + "\ntap Item");
			Assert.True(Find("Wall") != null, script);
			Assert.False(result >= 0 && Flags[result], script);

			foreach (int flag in flags)
			{
				Flags[flag] = true;
			}
			Run("tap Item");
			Assert.True(result < 0 || Flags[result], script);
			Assert.True(made == null || (Find(made + "(Clone)") != null && Find("Wall") == null), script);
		}
	}

	[Fact]
	public void WithFlag100SetATapOnlyTogglesTheSelection()
	{
		Run(Room + "\nwait 0.02");
		Flags[2] = Flags[108] = Flags[100] = true;
		Run("add Silver SpriteRenderer item01_ui_key_silver\nadd Key SpriteRenderer item01_ui_key\ntap Silver");
		Assert.True(Flags[57]);
		Assert.NotNull(Find("Right_Button_active(Clone)"));

		Run("tap Silver");
		Assert.False(Flags[57]);
		Assert.False(Flags[95]);
		Assert.Null(Find("Right_Button_active(Clone)"));
		Assert.Null(Find("Item_Up_key_silver(Clone)"));

		// A tap on the other slot moves the one selection and its highlight there.
		Run("tap Silver");
		GameObject highlight = Find("Right_Button_active(Clone)");
		Run("tap Key");
		Assert.True(Flags[51]);
		Assert.False(Flags[57]);
		Assert.True(highlight == null);
		highlight = Find("Right_Button_active(Clone)");
		Run("tap Silver");
		Assert.True(Flags[57]);
		Assert.False(Flags[51]);
		Assert.True(highlight == null);
		Assert.NotNull(Find("Right_Button_active(Clone)"));

		Flags[95] = true;
		Run("tap Silver\ntap Silver");
		Assert.True(Flags[57]);
	}
}
