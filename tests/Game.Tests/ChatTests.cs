using System;
using System.Collections.Generic;
using haxe.lang;
using UnityEngine;
using Xunit;

/// <summary>Issue 9: the chat, from the chat page's events through HxChat to the page's and the ticker's notifications.</summary>
public class ChatTests
{
	[Fact]
	public void AWorldLineSentComesBackToThePageAndAPushReachesTheTicker()
	{
		Run(WorldLine);
	}

	static void WorldLine(Play play)
	{
		var seen = Open(play);
		Post("Send_Chat_Content", "hello");
		play.Answered("7_1");
		play.Until(() => Content(seen, "Get_Chat_Content").Contains("hello"), "the sent line on the page");
		var page = Last(seen, "Get_Chat_Content");
		Assert.Equal(1, Reflect.field(page, "Channel"));
		Assert.Contains("Player7", (string)Reflect.field(page, "Content"));

		var server = (Server.StandIn)AppContext.GetData(typeof(Server.StandIn).FullName);
		server.Push("7_-1", "{\"code\":0,\"content\":{\"channel\":1,\"sender\":\"Player8\",\"receiver\":\"\",\"content\":\"hi all\"}}");
		play.Until(() => Content(seen, "Refresh_Single_Chat_Words").Contains("hi all"), "the pushed line in the ticker");
		Assert.Equal(false, Reflect.field(Last(seen, "Refresh_Single_Chat_Words"), "Prior"));
		server.Push("7_-3", "{\"code\":0,\"content\":{\"content\":\"notice 1\"}}");
		play.Until(() => Content(seen, "Refresh_Single_Chat_Words").Contains("notice 1"), "the server's notice in the ticker");
		Assert.Equal(true, Reflect.field(Last(seen, "Refresh_Single_Chat_Words"), "Prior"));
	}

	[Fact]
	public void EachErrorOfASentLineAndAPrivateChatWithOneselfGiveTheirNotices()
	{
		Fresh.Run(Errors);
	}

	static void Errors(Play play)
	{
		var seen = Open(play);
		NotificationCenter.DefaultCenter().AddObserver(seen, "system_tip_show_text");
		foreach (int code in new[] { -1, -2, -3 })
		{
			SocketIn("php_return|{\"Code\":\"7_1\",\"ServerData\":{\"code\":" + code + "}}");
			play.Until(() => seen.Notices.Count == -code, "the notice of " + code);
		}
		Assert.Equal(3, new HashSet<string>(seen.Notices).Count);
		foreach (string name in new[] { HxRoleUser.instance().nickName, "Player8" })
		{
			seen.Events.Clear();
			Post("Get_Private_Chat_Player", name);
			play.Until(() => Last(seen, "Get_Private_Chat_Player") != null, "the answer for " + name);
			Assert.Equal(name == "Player8", Reflect.field(Last(seen, "Get_Private_Chat_Player"), "Result"));
		}
		Assert.Equal(4, seen.Notices.Count);
	}

	/// <summary>Into the town, and the ticker's click (Chat_Page_On_Message_Come.on_release) opens the page.</summary>
	static Watcher Open(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		var seen = new Watcher();
		NotificationCenter.DefaultCenter().AddObserver(seen, "chat_page_on_message_come");
		Post("Show", null);
		play.Until(() => Last(seen, "Get_Chat_Content") != null, "the page's lines");
		Assert.NotNull(Last(seen, "Show"));
		return seen;
	}

	static void Post(string thingsName, object param)
	{
		var e = new DynamicObject();
		Reflect.setField(e, "EventType", "click");
		Reflect.setField(e, "EventNode", "Chat_Page");
		Reflect.setField(e, "EventFrom", "UIChat_Page");
		Reflect.setField(e, "EventThingsName", thingsName);
		Reflect.setField(e, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(null, "main_on_event", e);
	}

	/// <summary>A line as the socket hands it in (SocketClient's onSocketIn).</summary>
	static void SocketIn(string line)
	{
		NotificationCenter.DefaultCenter().PostNotification(null, "onSocketIn", line);
	}

	/// <summary>The EventParam of the last such event (the event itself when it has none).</summary>
	static object Last(Watcher seen, string thingsName)
	{
		Notification n = seen.Events.FindLast(e => thingsName.Equals(Reflect.field(e.data, "EventThingsName")));
		return n == null ? null : Reflect.field(n.data, "EventParam") ?? n.data;
	}

	static string Content(Watcher seen, string thingsName)
	{
		return (string)Reflect.field(Last(seen, thingsName), "Content") ?? "";
	}

	/// <summary>Fresh.Run, with the server stand-in where the play can push from it.</summary>
	static void Run(Action<Play> body)
	{
		var server = new Server.StandIn();
		var log = new List<string>();
		server.Log = line => { lock (log) log.Add(line); };
		server.Start(0, 0);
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
		public readonly List<Notification> Events = new List<Notification>();

		void chat_page_on_message_come(Notification e)
		{
			Events.Add(e);
		}

		public readonly List<string> Notices = new List<string>();

		void system_tip_show_text(Notification e)
		{
			Notices.Add((string)e.data);
		}
	}
}
