/*
 * Each test opens the servants' window in a fresh run, watches its notifications through Seen,
 * then feeds server replies (through play.Answered or inline with Reply) and checks what the
 * window's script posts. Next and Wait remove the matched notification and every one before it, so
 * a later Next, Has or Param only sees newer ones. The squeeze test also builds servant rows by
 * hand under the opened window.
 */
using UnityEngine;
using Xunit;
using static Town;

/// <summary>The servants' window, whose own script Grip_Data sends 46_x and reads the replies itself.</summary>
public class ServantTests
{
	[Fact]
	public void TheGripButtonOpensTheServantPanelWithItsCountsAndTheLogFromItsTable()
	{
		Fresh.Run(Grip);
	}

	static void Grip(Play play)
	{
		Seen seen = Open(play);
		play.Answered("46_1");
		object info = seen.Next(play, "on_HxGripInfo", "Init");
		Assert.Equal("CIVY", Reflect.field(info, "Identity"));
		Assert.Equal(HxRoleUser.getNickName(), Reflect.field(info, "NickName"));
		Assert.Equal(4, Reflect.field(info, "HuntRemains"));
		Assert.Contains("Log 1: " + HxRoleUser.getNickName() + " caught Player 2", (string)Reflect.field(info, "Status"));
		seen.Next(play, "on_HxGripShowClose", "Show");
	}

	[Fact]
	public void ASearchFindsThePlayerAndACoolDownShowsItsTime()
	{
		Fresh.Run(GripRules);
	}

	static void GripRules(Play play)
	{
		Seen seen = Open(play);
		seen.Next(play, "on_HxGripInfo", "Init");
		Send("send_Click_Event", Obj("EventType", "click", "EventNode", "Grip", "EventThingsName", "Search", "EventParam", "Player 2"));
		play.Answered("46_11");
		play.Until(() => seen.Has("on_SearchServants_Info"), "the player found");
		Assert.Equal("Player 2", Reflect.field(seen.Param("on_SearchServants_Info"), "name"));
		// Code -6 is the cool-down case; freeHuntTime 90000 is read as milliseconds, so the notice
		// ends with 00:01:30.
		Reply("46_3", "{\"code\":-6,\"content\":{\"slaveInfoVO\":{\"freeHuntTime\":90000}}}");
		play.Until(() => seen.Tips.Count > 0, "the cool-down notice");
		// Tips is only ever appended to, never cleared by Wait, so index 0 is the first notice
		// since Open.
		Assert.EndsWith("00:01:30", seen.Tips[0]);
	}

	[Fact]
	public void ALogThatTheTableLacksIsLeftOutOfTheStatusAndTheRestStillShows()
	{
		Fresh.Run(GripUnknownLog);
	}

	static void GripUnknownLog(Play play)
	{
		Seen seen = Open(play);
		seen.Next(play, "on_HxGripInfo", "Init");
		// slave:9 has an empty value and no table entry; only slave:1's log must reach Status.
		Reply("46_1", "{\"code\":0,\"content\":{\"slaveFenceVO\":{\"identity\":\"CIVY\",\"slaves\":[],\"master\":\"\",\"endTime\":0},\"slaveInfoVO\":{\"hunts\":1,\"saves\":0,\"helps\":0,\"huntRemains\":4,\"saveRemains\":5,\"helpRemains\":5,\"slaughterCount\":0,\"freeHuntTime\":0,\"freeResistTime\":0,\"items\":[{\"sampleId\":\"slave:9\",\"value\":{}},{\"sampleId\":\"slave:1\",\"value\":{\"name\":\"Player 3\",\"slaveName\":\"Player 2\"}}]}}}");
		// The Init from opening was removed by the Next above, so this one comes from the inline
		// reply.
		object info = seen.Next(play, "on_HxGripInfo", "Init");
		Assert.Contains("Log 1: Player 3 caught Player 2", (string)Reflect.field(info, "Status"));
	}

	[Fact]
	public void ASqueezeAfterOneOnAnotherRowShowsTheServantClicked()
	{
		Fresh.Run(SqueezeTwo);
	}

	static void SqueezeTwo(Play play)
	{
		Seen seen = Open(play);
		seen.Next(play, "on_HxGripInfo", "Init");
		// Two servant rows, each with its squeeze button (MyServant_Button, Index 0), as Grip's showMyServant makes them.
		MyServant_Button first = Row("Player 2"), second = Row("Player 3");
		second.on_release();
		seen.Wait(play, "on_MyServant_ExplainShowClose", Things("Show"), true);
		// That dialog cancelled, the first row's squeeze: the press count's reply reaches both buttons.
		first.on_release();
		// Has is enough here because the Wait above removed the second row's Show event.
		play.Until(() => seen.Has("on_MyServant_ExplainShowClose", "Show"), "the squeeze dialog");
		Assert.Equal("Player 2", Field(seen.Param("on_MyServant_ExplainShowClose", "Show"), "myServantObj", "name"));
	}

	static MyServant_Button Row(string name)
	{
		var row = new GameObject("MyServant");
		// Find returns null until the window exists, which is why Open waits for Grip(Clone).
		row.transform.parent = GameObject.Find("Grip(Clone)").transform;
		((MyServant)row.AddComponent(typeof(MyServant))).myServantObj = Obj("name", name, "playerId", name);
		var button = new GameObject("MyServant_Button1");
		button.transform.parent = row.transform;
		var script = (MyServant_Button)button.AddComponent(typeof(MyServant_Button));
		script.MyServant_Explain = new GameObject("MyServant_Explain").transform;
		return script;
	}

	/// <summary>Into the town and a click on the servants' button, which makes the window with its own script, Grip_Data.</summary>
	static Seen Open(Play play)
	{
		// Seen is made after the loading screen and before the click, so every event of the
		// window's opening is recorded.
		Seen seen = Enter(play, "on_HxGripInfo", "on_HxGripShowClose", "on_SearchServants_Info", "on_MyServant_ExplainShowClose", "system_tip_show_text");
		play.Click("Game/Up/Game_menu_up_Grip");
		play.Until(() => GameObject.Find("Grip(Clone)") != null, "the servants' window");
		return seen;
	}
}
