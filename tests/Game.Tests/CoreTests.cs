using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;

/// <summary>The common paths the jobs rest on: the town's people, the replies' error codes, the reconnect tip, the version check.</summary>
public class CoreTests
{
	[Fact]
	public void TheTownsPeopleAreAddedAndTheDuplicateEndsTheStart()
	{
		Fresh.Run(People);
	}

	static void People(Play play)
	{
		play.EnterTown();
		var seen = new Watcher();
		NotificationCenter.DefaultCenter().AddObserver(seen, "on_event_out");
		play.Until(() => seen.Out.Contains("HxDuplicate add_people_to_scence_finish"), "the duplicate's last person added");
		play.Shows("Scence/Content3D/npc1(Clone)/2d people info/Name/null: Point 1-1");
		Assert.False(HxLaucher.instance().GetGameInit());
	}

	[Fact]
	public void AReplysErrorCodeGivesItsNoticeAndStopsAndBadJsonIsReported()
	{
		Fresh.Run(Errors);
	}

	static void Errors(Play play)
	{
		var seen = Town(play);
		foreach (string data in new[] { "{\"code\":-500,\"log_id\":7}", "{\"code\":-400}", "{\"code\":-200}", "{\"code\":-1}" })
			SocketIn("php_return|{\"Code\":\"7_1\",\"ServerData\":" + data + "}");
		play.Until(() => seen.Notices.Count >= 4, "four notices");
		string[] texts = { HxTEXT.OneString(595) + "7", HxTEXT.OneString(596), HxTEXT.OneString(594), HxTEXT.OneString(301) };
		for (int i = 0; i < texts.Length; i++)
			Assert.EndsWith(texts[i], seen.Notices[i]);
		SocketIn("php_return|{\"Code\":\"7_1\",\"ServerData\":{");
		play.Answered("100_3");
		Assert.EndsWith(HxTEXT.OneString(594), seen.Notices[4]);
	}

	[Fact]
	public void AForcedLogoutOrADroppedSocketShowsTheReconnectTip()
	{
		Run(null, Logout);
		Run(null, Dropped);
	}

	static void Logout(Play play)
	{
		Town(play);
		Server().Push("1001_-1", "{}");
		play.Until(() => GameObject.Find("Reconnect_Tip(Clone)") != null, "the reconnect tip");
		Assert.True(SHUserInfo.DisconnectServer);
	}

	static void Dropped(Play play)
	{
		Town(play);
		Server().Stop();
		play.Until(() => GameObject.Find("Reconnect_Tip(Clone)") != null, "the reconnect tip");
	}

	[Fact]
	public void AVersionRefusalKeepsTheLoginWaitingAndAnotherCodeShowsItsTip()
	{
		Run(server => server.Replies["1002_7"] = JsonNode.Parse("{\"code\":-1003,\"content\":{\"url\":\"http://127.0.0.1/update\"}}"), Refused);
		Run(server => server.Replies["1002_7"] = JsonNode.Parse("{\"code\":-1000,\"content\":{}}"), Failed);
	}

	static void Refused(Play play)
	{
		play.Answered("1002_7");
		play.Game.RunUntil(() => false, 1);
		Assert.Equal(SignInOut_State_Machine.LOGIN_WAIT_STATE, SignInOut_State_Machine.STATE_MACHINE);
		Assert.Null(GameObject.Find("Reconnect_Tip(Clone)"));
		Assert.DoesNotContain(play.Game.Output, l => l.StartsWith("SysTip(Clone)"));
	}

	static void Failed(Play play)
	{
		play.Answered("1002_7");
		play.Until(() => GameObject.Find("Reconnect_Tip(Clone)") != null, "the reconnect tip");
		play.Shows("SysTip(Clone)/Text/null: ");
	}

	static Watcher Town(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		var seen = new Watcher();
		NotificationCenter.DefaultCenter().AddObserver(seen, "system_tip_show_text");
		return seen;
	}

	/// <summary>A line as the socket hands it in (SocketClient's onSocketIn).</summary>
	static void SocketIn(string line)
	{
		NotificationCenter.DefaultCenter().PostNotification(null, "onSocketIn", line);
	}

	static Server.StandIn Server()
	{
		return (Server.StandIn)AppContext.GetData(typeof(Server.StandIn).FullName);
	}

	/// <summary>Fresh.Run, with the server stand-in set up first and where the play can reach it.</summary>
	static void Run(Action<Server.StandIn> setUp, Action<Play> body)
	{
		var server = new Server.StandIn();
		var log = new List<string>();
		server.Log = line => { lock (log) log.Add(line); };
		server.Start(0, 0);
		setUp?.Invoke(server);
		AppContext.SetData(typeof(Server.StandIn).FullName, server);
		try
		{
			Type play = new Fresh().LoadFromAssemblyPath(typeof(Play).Assembly.Location).GetType(typeof(Play).FullName);
			Fresh.Call(play.GetMethod("Run"), body.Method.DeclaringType.FullName, body.Method.Name, server.HttpPort, log);
		}
		finally
		{
			server.Stop();
		}
	}

	class Watcher
	{
		public readonly List<string> Out = new List<string>();
		public readonly List<string> Notices = new List<string>();

		void on_event_out(Notification e)
		{
			Out.Add(Reflect.field(e.data, "EventFrom") + " " + Reflect.field(e.data, "EventThingsName"));
		}

		void system_tip_show_text(Notification e)
		{
			Notices.Add((string)e.data);
		}
	}
}
