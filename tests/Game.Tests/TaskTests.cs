/*
 * Covers the town's left info box, the tutorial's finger tips on the map, the daily list, the
 * mission list, the hang-up window and the error notices of task and hang-up replies. Names lists
 * every notification these tests read, and most tests pass it to Enter. LeftBox instead calls
 * play.EnterTown and builds its Seen itself. Push fakes a server message and Reply fakes a reply
 * carrying an error code. Results are checked through event payloads, tip texts and the requests
 * that were served.
 */
using Xunit;
using static Town;

/// <summary>The left info box, the tutorial, the tasks and the hang-up.</summary>
public class TaskTests
{
	static readonly string[] Names = { "On_HxGuideShowHide", "on_HxDailyInfo", "on_mission_list_info_come", "left_info_box_init", "on_HxGameCreatePerfab", "on_HxHangUpInfo", "on_HxHangUpTipShowClose", "system_tip_show_text" };

	[Fact]
	public void TheLeftInfoBoxShowsTheServantRankAndOpensTheServants()
	{
		Fresh.Run(LeftBox);
	}

	static void LeftBox(Play play)
	{
		play.EnterTown();
		Seen seen = new Seen(Names);
		object box = seen.Wait(play, "left_info_box_init");
		// The expected ShowString is the tag prefix followed by texts 616 and 626.
		Assert.Equal("<s:0.043><c:00ff00>" + HxTEXT.OneString(616) + HxTEXT.OneString(626), Field(box, "Slave", "ShowString"));
		Post("Main_Scence_Init", "UILeft_Info_Box", "SlaveClick");
		// SlaveClick must open the window whose id is WIN_Grip, seen through
		// on_HxGameCreatePerfab.
		seen.Wait(play, "on_HxGameCreatePerfab", d => Int(d, "EventParam", "WinId") == HxWinIds.WIN_Grip);
	}

	[Fact]
	public void TheTutorialPointsTheWayThroughTheMap()
	{
		Fresh.Run(Tutorial);
	}

	static void Tutorial(Play play)
	{
		Seen seen = Enter(play, Names);
		play.Click("Game/H/Game_menu_h_GameLevels");
		// Each map step is checked by its guide text: opening the map gives Guide 1, and the gate
		// select gives Guide 2.
		Assert.Equal("Guide 1", Field(seen.Wait(play, "On_HxGuideShowHide", Things("FingerTips")), "EventParam", "Content"));
		Post("GameLevels", "UIGameLevels", "ShowSelectWin", "guanqia:1");
		Assert.Equal("Guide 2", Field(seen.Wait(play, "On_HxGuideShowHide", Things("FingerTips")), "EventParam", "Content"));
	}

	[Fact]
	public void TheDailyButtonListsTheDailyTasks()
	{
		Fresh.Run(Daily);
	}

	static void Daily(Play play)
	{
		Seen seen = Enter(play, Names);
		play.Click("Game/Up/Game_menu_up_Daily");
		object list = Field(seen.Wait(play, "on_HxDailyInfo", Things("Init")), "EventParam", 0);
		Assert.Equal("taskdaily:1", Field(list, "id"));
		// The first daily task's contents must end with its progress, (3/3).
		Assert.EndsWith("(3/3)", (string)Field(list, "contents"));
	}

	[Fact]
	public void ACompletedTaskIsClaimedWithItsTipAndTheNextIsListed()
	{
		Fresh.Run(Missions);
	}

	static void Missions(Play play)
	{
		Seen seen = Enter(play, Names);
		// A pushed 9_-1 message marks task 10 COMPLETE. Claiming index "0" must then give tip
		// Prompt 1 and a new list headed by tasktrunk:20.
		Push("9_-1", "[{\"id\":10,\"state\":\"COMPLETE\",\"content\":{\"COUNT\":2}}]");
		Assert.Equal("COMPLETE", Field(seen.Wait(play, "on_mission_list_info_come"), 0, "State"));
		Post("Mission", "UIMission", "Mission_Get_Praise", "0");
		seen.Wait(play, "system_tip_show_text", Notice("Prompt 1"));
		Assert.Equal("tasktrunk:20", Field(seen.Wait(play, "on_mission_list_info_come"), 0, "TaskId"));
		// The claim request names taskbranch:1, not the pushed id 10.
		Assert.Contains(play.Served, l => l.Contains("\"9_3\"") && l.Contains("{\"taskId\":\"taskbranch:1\"}"));
	}

	[Fact]
	public void TheHangUpButtonShowsTheExperienceGainsItAndSpeedsItUp()
	{
		Fresh.Run(HangUp);
	}

	static void HangUp(Play play)
	{
		Seen seen = Enter(play, Names);
		play.Click("Game/V/Game_menu_v_HangUp");
		Assert.Equal(1000, Int(seen.Wait(play, "on_HxHangUpInfo", Things("Init")), "EventParam", "MaxExp"));
		Post("HangUp", "UIHangUp", "GainExp");
		// GainExp's notice is text 567 followed by the 100 experience gained.
		seen.Wait(play, "system_tip_show_text", Notice(HxTEXT.OneString(567) + "100"));
		Post("HangUp", "UIHangUp", "UpSpeed");
		seen.Wait(play, "on_HxHangUpTipShowClose", Things("Show"));
		Post("HangUp", "UIHangUpTip", "Sure", true);
		object faster = seen.Wait(play, "on_HxHangUpInfo", Things("UpSpeed"));
		// After Sure true on the speed-up tip, the UpSpeed payload must report speed 2 and
		// efficiency 20.
		Assert.Equal(new[] { 2, 20 }, new[] { Int(faster, "EventParam", "SpeedNum"), Int(faster, "EventParam", "Efficiency") });
	}

	[Fact]
	public void TaskAndHangUpRepliesWithErrorCodesShowTheirNotices()
	{
		Fresh.Run(Errors);
	}

	static void Errors(Play play)
	{
		Seen seen = Enter(play, Names);
		foreach (int code in new[] { -1, -2, -3 })
		{
			Reply("9_3", code);
			// The notices for the 9_3 codes are consecutive texts: -1, -2 and -3 give 37, 38 and
			// 39 as 36 - code.
			seen.Wait(play, "system_tip_show_text", Notice(HxTEXT.OneString(36 - code)));
		}
		// A 40_3 reply with code -4 maps to notice 564.
		Reply("40_3", -4);
		seen.Wait(play, "system_tip_show_text", Notice(HxTEXT.OneString(564)));
	}
}
