/*
 * These tests drive the main scene through a Play helper that Fresh.Run hands to each scenario. A
 * scenario enters the town and takes a Seen recorder for one event name. It then clicks, answers
 * numbered protocol codes and passes play.Until a condition with a label for what it awaits. Last,
 * it asserts on recorded events, sent messages or scene objects.
 */
using UnityEngine;
using Xunit;
using static Town;

/// <summary>The main scene, from the socket to the town and a menu module.</summary>
public class TownTests
{
	[Fact]
	public void TheStartLoadsTheConfigurationThePeopleAndTheBackgroundAndReachesGameInitOver()
	{
		Fresh.Run(Start);
	}

	static void Start(Play play)
	{
		play.EnterTown();
		// The recorder is made before the waits and answers, so the duplicate's on_event_out
		// raised during them is still kept for the check below.
		var seen = new Seen("on_event_out");
		play.Until(() => play.Served.Exists(l => l.Contains("tcp C" + SHUserInfo.UserId)), "the socket's login line");
		// The six codes are answered in this order, and only after the socket's login line for
		// this user appears.
		foreach (string code in new[] { "3_1", "2_4", "4_3", "15_1", "4_201", "11_1" })
			play.Answered(code);
		// The start's configuration (rr.db) is read before the role is asked for.
		Assert.Contains("{\"account\":\"" + SHUserInfo.UserName + "\"}", play.Sent("3_1"));
		// At least eight loads must have been counted in loadOk by this point.
		Assert.True(HxLaucher.instance().loadOk >= 8);
		play.Until(() => seen.Param("on_event_out", From("HxDuplicate", "add_people_to_scence_finish")) != null, "the duplicate's last person added");
		play.Shows("Scence/Content3D/npc1(Clone)/2d people info/Name/null: Point 1-1");
		// The background's asset bundle, from the address the settings give.
		play.Until(() => ResourceBox._bundle != null, "the background's bundle");
		Assert.StartsWith("http://127.0.0.1:", SHUserInfo.ASSET_LINK);
		Assert.Contains(play.Served, l => l.StartsWith("http GET /assets/" + ResourceBox.@ref().PackageName + ".unity3d"));
		play.Loaded();
		Assert.Equal(Game_Scence_Info.GameMainScenceNum, Game_Scence_Info.now_scence);
		Assert.False(HxLaucher.instance().GetGameInit());
	}

	[Fact]
	public void TheMoneyTreeButtonOpensItsModule()
	{
		Fresh.Run(MoneyTree);
	}

	static void MoneyTree(Play play)
	{
		Seen seen = Enter(play, "on_HxMoneyTreeInfo");
		play.Click("Game/Up/Game_menu_up_MoneyTree");
		play.Answered("41_1");
		// Any recorded event ends the wait, and only the first one's EventFrom is checked.
		play.Until(() => seen.All.Count > 0, "the money tree's event out of EventOut");
		Assert.Equal("HxMoneyTree", Reflect.field(seen.All[0].data, "EventFrom"));
	}

	[Fact]
	public void ALimitedActivityListThatComesAgainSendsTheMenuWithEachButtonOnce()
	{
		Fresh.Run(MenuAgain);
	}

	static void MenuAgain(Play play)
	{
		Seen seen = Enter(play, "on_event_out");
		play.Until(() => HxMainMenu.instance().mark >= 3, "the menu built");
		// Clearing drops the Init from the first menu build, so the Wait below returns the Init
		// sent after this second 20_1 reply.
		seen.Clear();
		Reply("20_1", "{\"code\":0,\"content\":[{\"activityTitle\":\"Limit 1\",\"activityName\":\"Limit 1\",\"activityIntro\":\"Limit text 1\",\"activityType\":\"ACTIVITY\",\"activity\":[]}]}");
		Array menu = (Array)Reflect.field(seen.Wait(play, "on_event_out", From("HxGameMenuAccept", "Init")), "EventParam");
		var ids = new System.Collections.Generic.HashSet<int>();
		// HashSet.Add returns false for an id already present, so a button sent twice fails with
		// that id in the message.
		for (int i = 0; i < menu.length; i++)
			Assert.True(ids.Add(Int(menu[i], "id")), "twice: " + Int(menu[i], "id"));
	}

	[Fact]
	public void TheTitlesEntryOfTheMenuListIsANamedButtonInItsPlaceThatOpensTheTitles()
	{
		Fresh.Run(Titles);
	}

	static void Titles(Play play)
	{
		Seen seen = Enter(play, "on_HxGameCreatePerfab");
		// HxMainMenu's list with the titles' menu (56, the window's id) ahead of the hero's (2).
		object titles = Obj("id", 56, "x", 0, "y", 0, "w", 128, "h", 128, "scalseX", 1.0, "scalseY", 1.0);
		object hero = Obj("id", 2, "x", 0, "y", 0, "w", 128, "h", 128, "scalseX", 1.0, "scalseY", 1.0);
		Send("on_HxGameMenuAccept", Obj("EventThingsName", "Init", "EventParam", new Array<object>(new[] { titles, hero })));
		// The row is sorted by slot: the hero (10) first, the titles (12) one place to its left.
		Assert.True(GameObject.Find("Game_menu_v_PeopleProperty").transform.position.x > GameObject.Find("Game_menu_v_Sobriquet").transform.position.x);
		// Clicking the named button must then lead to WIN_Sobriquet among the windows the recorder
		// saw.
		play.Click("Game/V/Game_menu_v_Sobriquet");
		play.Until(() => seen.Windows.Contains(HxWinIds.WIN_Sobriquet), "the titles' window");
	}
}
