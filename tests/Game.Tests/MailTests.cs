using System.Collections.Generic;
using haxe.lang;
using UnityEngine;
using Xunit;

/// <summary>Issue 11: the mail, from the menu and the mail windows' events through HxMailPanel to their notifications.</summary>
public class MailTests
{
	[Fact]
	public void TheMenuOpensTheInboxAMailIsReadAndItsGoodsTaken()
	{
		Fresh.Run(ReadAndTake);
	}

	static void ReadAndTake(Play play)
	{
		var seen = Open(play);
		object list = Param(seen, "on_HxMailAccept", "Init");
		Assert.Equal("All", Reflect.field(list, "Type"));
		object first = ((Array)Reflect.field(list, "Mails"))[0];
		Assert.Equal("Mail 1", Reflect.field(first, "Theme"));
		Assert.Equal(true, Reflect.field(first, "MailStatus"));

		Post("UIMailMessage", "Look", Reflect.field(first, "Index"));
		play.Answered("21_2103");
		play.Until(() => Param(seen, "on_HxMailGetAccept", "Init") != null, "the read window's fields");
		object mail = Param(seen, "on_HxMailGetAccept", "Init");
		object rewards = Reflect.field(mail, "Rewards");
		Assert.Equal(1000, Reflect.field(Reflect.field(rewards, "Status"), "Copper"));
		Assert.Equal(2, ((Array)Reflect.field(rewards, "GoodS")).length);
		Assert.Equal("Gray", Reflect.field(Param(seen, "on_HxMailAccept", "Reset"), "Read"));

		seen.Events.Clear();
		Post("UIMailGet", "Get", Reflect.field(mail, "Id"));
		play.Answered("21_2106");
		play.Until(() => Param(seen, "on_HxMailGetAccept", "Init") != null, "the read window again");
		Assert.Null(Reflect.field(Param(seen, "on_HxMailGetAccept", "Init"), "Rewards"));
		Assert.Equal(false, Reflect.field(Param(seen, "on_HxMailAccept", "Reset"), "Reward"));
	}

	[Fact]
	public void AMailWithoutReceiverOrTextOrToOneselfOrAnUnknownOneIsNotSent()
	{
		Fresh.Run(SendChecks);
	}

	static void SendChecks(Play play)
	{
		var seen = Open(play);
		string me = HxRoleUser.instance().nickName;
		foreach (string[] m in new[] { new[] { "", "text" }, new[] { "Player8", "" }, new[] { me, "text" }, new[] { "Player8", "text" } })
		{
			var p = new DynamicObject();
			Reflect.setField(p, "GetPeople", m[0]);
			Reflect.setField(p, "Theme", "Hi");
			Reflect.setField(p, "Contain", m[1]);
			Post("UIMailWrite", "Send", p);
		}
		play.Answered("21_2104");
		play.Until(() => Param(seen, "on_HxMailWriteAccept", "Hide") != null, "the sent mail's window closed");
		Assert.Single(play.Served.FindAll(l => l.Contains("21_2104")));
		// A receiver the server does not know.
		NotificationCenter.DefaultCenter().PostNotification(null, "onSocketIn", "php_return|{\"Code\":\"21_2104\",\"ServerData\":{\"code\":-1}}");
		play.Until(() => seen.Notices.Count == 5, "the unknown receiver's notice");
		Assert.Equal(5, new HashSet<string>(seen.Notices).Count);
	}

	/// <summary>Into the town; the menu's mail button (Menu_Menu_Frame_SH "Mail") opens the inbox.</summary>
	static Watcher Open(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		var seen = new Watcher();
		foreach (string n in new[] { "on_HxMailAccept", "on_HxMailGetAccept", "on_HxMailWriteAccept", "system_tip_show_text" })
			NotificationCenter.DefaultCenter().AddObserver(seen, n);
		var e = new DynamicObject();
		Reflect.setField(e, "EventType", "click");
		Reflect.setField(e, "EventNode", "Menu");
		Reflect.setField(e, "EventFrom", "UIMenuMail");
		Reflect.setField(e, "EventThingsName", "Show");
		Reflect.setField(e, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(null, "main_on_event", e);
		play.Answered("21_2102");
		play.Until(() => Param(seen, "on_HxMailAccept", "Show") != null, "the inbox shown");
		return seen;
	}

	static void Post(string from, string thingsName, object param)
	{
		var e = new DynamicObject();
		Reflect.setField(e, "EventType", "click");
		Reflect.setField(e, "EventNode", "Mail");
		Reflect.setField(e, "EventFrom", from);
		Reflect.setField(e, "EventThingsName", thingsName);
		Reflect.setField(e, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(null, "main_on_event", e);
	}

	/// <summary>The EventParam of the last such event (the event itself when it has none).</summary>
	static object Param(Watcher seen, string name, string thingsName)
	{
		Notification n = seen.Events.FindLast(e => e.name == name && thingsName.Equals(Reflect.field(e.data, "EventThingsName")));
		return n == null ? null : Reflect.field(n.data, "EventParam") ?? n.data;
	}

	class Watcher
	{
		public readonly List<Notification> Events = new List<Notification>();
		public readonly List<string> Notices = new List<string>();

		void on_HxMailAccept(Notification e) { Events.Add(e); }
		void on_HxMailGetAccept(Notification e) { Events.Add(e); }
		void on_HxMailWriteAccept(Notification e) { Events.Add(e); }
		void system_tip_show_text(Notification e) { Notices.Add((string)e.data); }
	}
}
