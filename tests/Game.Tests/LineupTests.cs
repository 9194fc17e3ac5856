using Xunit;
using static Town;

/// <summary>The battle array (HxLineUp, HxLineupControl), opened from its menu button.</summary>
public class LineupTests
{
	const string Page = "battle_array_on_msg_come";

	[Fact]
	public void MovingTheRoleHeroAndClosingSavesTheNewLineup()
	{
		Fresh.Run(Move);
	}

	static void Move(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/V/Game_menu_v_BattleArray");
		play.Until(() => seen.Has(Page, "Init"), "the lineup's cells");
		// 4_103 puts h1 at site 4: the fifth of the nine cells.
		Assert.Equal(5, HeroCell((Array)Reflect.field(seen.Param(Page, "Init"), "HeroTableInfo")));
		// Battle_Array_Set_Hero_Page.left_to_right_send_equip_info: the hero dropped on cell index 6.
		Lineup("LeftToRight", Obj("HeroToEquipId", "h1", "EquipPos", 6));
		play.Until(() => seen.Has(Page, "Update"), "the moved lineup");
		Assert.Equal(7, HeroCell((Array)seen.Param(Page, "Update")));
		Lineup("Change_Yell_Words", Obj("YellWord", "go"));
		play.Answered("4_8");
		play.Until(() => seen.Said(578), "the yell's notice");
		Lineup("Hide", null);
		play.Answered("4_105");
		Assert.Contains(play.Served, l => l.Contains("\"Code\": \"4_105\"") && l.Contains("{\"loc\":{\"h1\":6}}"));
	}

	[Fact]
	public void AYellWithQuotesAndABackslashReachesTheServerAsTyped()
	{
		Fresh.Run(Yell);
	}

	static void Yell(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/V/Game_menu_v_BattleArray");
		play.Until(() => seen.Has(Page, "Init"), "the lineup's cells");
		// Battle_Array_Set_Hero_Page.change_yell_words: the typed text as it is.
		Lineup("Change_Yell_Words", Obj("YellWord", "say \"go\" \\o/"));
		play.Until(() => seen.Said(578), "the yell's notice");
		// 4_8 gives back the yell that the server read from the request.
		Assert.Equal("say \"go\" \\o/", HxRoleUser.instance().sign);
	}

	[Fact]
	public void TheRoleHeroStaysInTheLineupAndAFullLineupIsRefused()
	{
		Fresh.Run(Refusals);
	}

	static void Refusals(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/V/Game_menu_v_BattleArray");
		play.Until(() => seen.Has(Page, "Init"), "the lineup's cells");
		// Taking the role hero out, or dropping another hero on its cell: notice 577, nothing changes.
		Lineup("RightToLeft", Obj("DeleteHeroId", "h1"));
		Lineup("LeftToRight", Obj("HeroToEquipId", "hero201", "EquipPos", 4));
		play.Until(() => seen.Tips.FindAll(t => t.Contains(HxTEXT.OneString(577))).Count == 2, "two notices 577");
		Assert.False(seen.Has(Page, "Update"));
		// The server's answer to a save with too many heroes (-15): notice 576.
		Reply("4_105", "{\"code\":-15}");
		play.Until(() => seen.Said(576), "the full lineup's notice");
	}

	static Seen Town(Play play)
	{
		return Enter(play, Page, "system_tip_show_text");
	}

	/// <summary>The cell (TableId, 1 to 9) that holds h1.</summary>
	static int HeroCell(Array cells)
	{
		for (int i = 0; i < cells.length; i++)
			if (Reflect.field(cells[i], "EquipHeroInfo") != null && Equals(Reflect.field(Reflect.field(cells[i], "EquipHeroInfo"), "HeroId"), "h1"))
				return Int(cells[i], "TableId");
		return -1;
	}

	/// <summary>The lineup page's event, as Battle_Array_Set_Hero_Page posts it.</summary>
	static void Lineup(string thing, object param)
	{
		Post("Battle_Array", "UIBattle_Array", thing, param);
	}
}
