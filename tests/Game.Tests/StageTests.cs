/*
 * Walks the campaign from the town's menu buttons: the chapter map and gate select, a point's
 * story dialogue, the pre-battle preparation and fight, the rewards list, the sweep and its
 * cool-down, and the error notices of stage replies. EnterStage, PassStory and ToFight are
 * internal, so other test classes can use them. ToFight chains EnterStage and PassStory, so each
 * step expects the scene that the previous one left. Open comes first in every test, because the
 * Seen it returns watches the listed notification names from then on. Assertions read event
 * payloads by field path, and also the requests the server received.
 */
using System.Linq;
using Xunit;
using static Town;

/// <summary>The campaign map, a stage's story and battle, its rewards, the sweep.</summary>
public class StageTests
{
	/// <summary>The map of chapter 1, the select window of its first gate, then the stage at EASY.</summary>
	internal static void EnterStage(Play play, Seen seen)
	{
		play.Click("Game/H/Game_menu_h_GameLevels");
		// Waits for the map's Init, whose EventParam must show chapter 1 with guanqia:1 as its
		// first gate.
		object map = seen.Wait(play, "on_HxGameLevel_Init", Things("Init"));
		Assert.Equal(1, Int(map, "EventParam", "CurrentChapter"));
		Assert.Equal("guanqia:1", Field(map, "EventParam", "TotalGate", 0, "GateId"));
		Post("GameLevels", "UIGameLevels", "ShowSelectWin", "guanqia:1");
		object gate = seen.Wait(play, "on_HxGameLevelsSelect_Init", Things("Init"));
		// HeroInfo entry 1 must be unlocked and entry 2 locked for the gate select payload to
		// match.
		Assert.Equal(true, Field(gate, "EventParam", "HeroInfo", 1, "Unlock"));
		Assert.Equal(false, Field(gate, "EventParam", "HeroInfo", 2, "Unlock"));
		Post("GameLevels", "UIGameLevelsSelect", "EnterScene", "EASY");
		// Entering is checked only through the 4_10 request that saves guanqia:1 at EASY, and
		// nothing here waits for the scene itself.
		play.Until(() => play.Served.Any(l => l.Contains("\"4_10\"") && l.Contains("{\"loc\":\"guanqia:1\",\"difficultyLevel\":\"EASY\"}")), "4_10 saves the stage");
	}

	[Fact]
	public void AStagePointTellsItsStoryAndSavesIt()
	{
		Fresh.Run(Story);
	}

	static void Story(Play play)
	{
		Seen seen = Open(play);
		EnterStage(play, seen);
		play.Click("Scence/Content3D/npc1(Clone)/2d people info/VB");
		object line = seen.Wait(play, "on_HxSenceDialogueAccept", Things("Init"));
		// The line embeds the role's name between brackets, so the expected text is built from
		// SHUserInfo.UserName.
		Assert.Equal("Line 1 for 【" + SHUserInfo.UserName + "】", Field(line, "EventParam", "Des"));
		PassStory(play, seen);
		// A 4_7 request carrying story:3 shows that the story was saved after PassStory's Done.
		play.Until(() => play.Served.Any(l => l.Contains("\"4_7\"") && l.Contains("story:3")), "4_7 saves the story");
	}

	/// <summary>The dialogue skipped line by line to its end and closed, as its panel's buttons post it.</summary>
	internal static void PassStory(Play play, Seen seen)
	{
		Post("SenceDialogue", "UISkip", "Skip");
		Assert.Equal("Line 2 for 【" + SHUserInfo.UserName + "】", Field(seen.Wait(play, "on_HxSenceDialogueAccept", Things("Init")), "EventParam", "Des"));
		Post("SenceDialogue", "UISkip", "Skip");
		seen.Wait(play, "on_HxSenceDialogueAccept", Things("Hide"));
		// Done is posted only after the Hide. ToFight then waits for the preparation page.
		Post("SenceDialogue", "UISenceDialogue", "Done");
	}

	/// <summary>A point of the stage: its story, the preparation with the first passer (11_7), the fight (11_2).</summary>
	internal static void ToFight(Play play, Seen seen)
	{
		EnterStage(play, seen);
		play.Click("Scence/Content3D/npc1(Clone)/2d people info/VB");
		seen.Wait(play, "on_HxSenceDialogueAccept", Things("Init"));
		PassStory(play, seen);
		object prepare = seen.Wait(play, "before_battle_prepare_on_msg_come", Things("Before_Battle_Prepare_PageInfoInit"));
		// FirstPassPlayer must be player2, taken from the 11_7 preparation data.
		Assert.Equal("player2", Field(prepare, "EventParam", "ChapterInfo", "FirstPassPlayer"));
		Post("Battle_Array_Before_Battle_Prepare", "UIBattle_Array_Before_Battle_Prepare", "DuplicateFight");
		// DuplicateFight sends 11_2. The fight counts as ready once on_event_out reports
		// data_ready and the main role's top info shows health 48.
		play.Answered("11_2");
		seen.Wait(play, "on_event_out", Things("data_ready"));
		seen.Wait(play, "top_info_main_role_info_come", d => Int(d, "Health") == 48);
	}

	[Fact]
	public void TheRewardsButtonClaimsTheClearedStagesReward()
	{
		Fresh.Run(Rewards);
	}

	static void Rewards(Play play)
	{
		Seen seen = Open(play);
		play.Click("Game/Down/Game_menu_down_GameLevelsReward");
		object rows = seen.Wait(play, "on_HxGameLevelsRewardt_Init", Things("Init"));
		// Row 0 must have Receive 1 before its claim is posted with index 0.
		Assert.Equal(1, Int(rows, "EventParam", 0, "Receive"));
		Post("GameLevels", "UIGameLevelsReward", "Receive", 0);
		// ReciveReward carries true on success, and the 11_4 request must name guanqia:1 at EASY.
		Assert.Equal(true, Field(seen.Wait(play, "on_HxGameLevelsRewardt_Init", Things("ReciveReward")), "EventParam"));
		Assert.Contains(play.Served, l => l.Contains("\"11_4\"") && l.Contains("{\"stage\":\"guanqia:1\",\"difficulty\":\"EASY\"}"));
	}

	[Fact]
	public void TheSweepButtonSweepsAClearedPointAndClearsItsCoolDown()
	{
		Fresh.Run(Sweep);
	}

	static void Sweep(Play play)
	{
		Seen seen = Open(play);
		play.Click("Game/H/Game_menu_h_Sweep");
		object item = Field(seen.Wait(play, "on_HxSweepInfo", Things("Init")), "EventParam", "SweepList", 0);
		// The sweep request copies difficulty, node and manual count from the first SweepList
		// entry, and its ResultInit must then report manual 48.
		Post("Sweep", "UISweep", "Sweep", Obj("difficulty", Reflect.field(item, "difficulty"), "node", Reflect.field(item, "node"), "manual", Reflect.field(item, "manualNums")));
		Assert.Equal(48, Int(seen.Wait(play, "on_HxSweepInfo", Things("ResultInit")), "EventParam", "manual"));
		Post("Sweep", "UISweep", "SweepCool");
		seen.Wait(play, "on_HxSystemTipShow", Things("Show"));
		// SweepCool first asks through a system tip. Sure with false sends 11_6, and then the tip
		// reports SweepCool.
		Post("Sweep", "UISystemTip", "Sure", false);
		play.Answered("11_6");
		seen.Wait(play, "on_HxSystemTipShow", Things("SweepCool"));
	}

	[Fact]
	public void TheMapRefusesADifficultyNotReachedAndAPagePastTheLast()
	{
		Fresh.Run(Refusals);
	}

	static void Refusals(Play play)
	{
		Seen seen = Open(play);
		play.Click("Game/H/Game_menu_h_GameLevels");
		seen.Wait(play, "on_HxGameLevel_Init", Things("Show"));
		// NextPages 1 must give notice 0 instead of a new page.
		Post("GameLevels", "UIGameLevels", "NextPages", 1);
		seen.Wait(play, "system_tip_show_text", Notice(HxTEXT.OneString(0)));
		Post("GameLevels", "UIGameLevels", "ShowSelectWin", "guanqia:1");
		// HARD gives notice 1. Neither this refusal nor the refused page may have sent a 4_10.
		Post("GameLevels", "UIGameLevelsSelect", "EnterScene", "HARD");
		seen.Wait(play, "system_tip_show_text", Notice(HxTEXT.OneString(1)));
		Assert.DoesNotContain(play.Served, l => l.Contains("\"4_10\""));
	}

	[Fact]
	public void StageRepliesWithErrorCodesShowTheirNotices()
	{
		Fresh.Run(Errors);
	}

	static void Errors(Play play)
	{
		Seen seen = Open(play);
		// Each faked reply carries only an error code: 11_2 -4 maps to notice 345, 11_3 -1 to 171,
		// and 11_4 -1 to 84.
		Reply("11_2", -4);
		seen.Wait(play, "system_tip_show_text", Notice(HxTEXT.OneString(345)));
		Reply("11_3", -1);
		seen.Wait(play, "system_tip_show_text", Notice(HxTEXT.OneString(171)));
		Reply("11_4", -1);
		// A failing 11_4 also sends ReciveReward with false before its notice appears.
		Assert.Equal(false, Field(seen.Wait(play, "on_HxGameLevelsRewardt_Init", Things("ReciveReward")), "EventParam"));
		seen.Wait(play, "system_tip_show_text", Notice(HxTEXT.OneString(84)));
	}

	/// <summary>Into the town, watching the stage jobs' notifications from then on.</summary>
	internal static Seen Open(Play play)
	{
		// The names cover each event the stage tests wait on, including both tip channels:
		// on_HxSystemTipShow for confirm dialogs and system_tip_show_text for notices.
		return Enter(play, "on_HxGameLevel_Init", "on_HxGameLevelsSelect_Init", "on_HxGameLevelsRewardt_Init", "on_HxSenceDialogueAccept", "before_battle_prepare_on_msg_come", "on_event_out", "top_info_main_role_info_come", "on_HxSweepInfo", "on_HxSystemTipShow", "system_tip_show_text");
	}
}
