using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;
using static Town;

/// <summary>The common paths the jobs rest on: the replies' error codes, the reconnect tip and the back key's quit page, the version check.</summary>
public class CoreTests
{
	[Fact]
	public void AReplysErrorCodeGivesItsNoticeAndStopsAndBadJsonIsReported()
	{
		Fresh.Run(Errors);
	}

	static void Errors(Play play)
	{
		Seen seen = Enter(play, "system_tip_show_text");
		// All four replies are queued before waiting, so the tips are expected in the same order
		// as the codes.
		foreach (string data in new[] { "{\"code\":-500,\"log_id\":7}", "{\"code\":-400}", "{\"code\":-200}", "{\"code\":-1}" })
			Reply("7_1", data);
		play.Until(() => seen.Tips.Count >= 4, "four notices");
		// The -500 text has the reply's log_id (7) appended; -400, -200 and -1 map to texts 596,
		// 594 and 301.
		string[] texts = { HxTEXT.OneString(595) + "7", HxTEXT.OneString(596), HxTEXT.OneString(594), HxTEXT.OneString(301) };
		for (int i = 0; i < texts.Length; i++)
			Assert.EndsWith(texts[i], seen.Tips[i]);
		// A php_return whose ServerData JSON is cut short; after 100_3 is answered, the fifth tip
		// ends with text 594, the same as for -200.
		In("php_return|{\"Code\":\"7_1\",\"ServerData\":{");
		play.Answered("100_3");
		Assert.EndsWith(HxTEXT.OneString(594), seen.Tips[4]);
	}

	[Fact]
	public void AForcedLogoutOrADroppedSocketShowsTheReconnectTip()
	{
		Fresh.Run(Logout);
		Fresh.Run(Dropped);
	}

	static void Logout(Play play)
	{
		Enter(play);
		// A 1001_-1 push forces the logout and sets SHUserInfo.DisconnectServer.
		Fresh.StandIn.Push("1001_-1", "{}");
		play.Until(() => GameObject.Find("Reconnect_Tip(Clone)") != null, "the reconnect tip");
		Assert.True(SHUserInfo.DisconnectServer);
		// Two back keys open and close the quit page over the tip; the tip's button goes back to the login.
		play.Game.Key("escape");
		Assert.NotNull(GameObject.Find("AndroidAskQuitPage(Clone)"));
		play.Game.Key("escape");
		Assert.Null(GameObject.Find("AndroidAskQuitPage(Clone)"));
		play.Click("Reconnect_Tip(Clone)/Button");
		play.Click("GUI/Start");
		play.Click("Login/Sign/DeviceLogin");
		// Two devicelogin requests: the first login and the one made after the tip's button.
		play.Until(() => play.Served.FindAll(l => l.Contains("/user/devicelogin/")).Count == 2, "logged in again");
	}

	static void Dropped(Play play)
	{
		Enter(play);
		Fresh.StandIn.Stop();
		play.Until(() => GameObject.Find("Reconnect_Tip(Clone)") != null, "the reconnect tip");
		play.Game.Key("escape");
		play.Click("AndroidAskQuitPage(Clone)/Quit");
		Assert.True(StandInHost.QuitRequested);
	}

	[Fact]
	public void AVersionRefusalKeepsTheLoginWaitingAndAnotherCodeShowsItsTip()
	{
		Fresh.Run(server => server.Replies["1002_7"] = JsonNode.Parse("{\"code\":-1003,\"content\":{\"url\":\"http://127.0.0.1/update\"}}"), Refused);
		Fresh.Run(server => server.Replies["1002_7"] = JsonNode.Parse("{\"code\":-1000,\"content\":{}}"), Failed);
	}

	static void Refused(Play play)
	{
		play.Answered("1002_7");
		// A condition that never holds gives the game time to react before checking that it is
		// still waiting at login with no tip.
		play.Game.RunUntil(() => false, 1);
		Assert.Equal(SignInOut_State_Machine.LOGIN_WAIT_STATE, SignInOut_State_Machine.STATE_MACHINE);
		Assert.Null(GameObject.Find("Reconnect_Tip(Clone)"));
		Assert.DoesNotContain(play.Game.Output, l => l.StartsWith("SysTip(Clone)"));
	}

	static void Failed(Play play)
	{
		play.Answered("1002_7");
		play.Until(() => GameObject.Find("Reconnect_Tip(Clone)") != null, "the reconnect tip");
		// The -1000 code shows SysTip with the text line that Shows checks.
		play.Shows("SysTip(Clone)/Text/null: ");
	}
}
