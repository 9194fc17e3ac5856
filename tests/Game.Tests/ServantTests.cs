using System.Collections.Generic;
using System.Reflection;
using haxe.lang;
using UnityEngine;
using Xunit;

/// <summary>Job 39: the servants' window, whose own script Grip_Data sends 46_x and reads the replies itself.</summary>
public class ServantTests
{
	[Fact]
	public void TheGripButtonOpensTheServantPanelWithItsCounts()
	{
		Fresh.Run(Grip);
	}

	static void Grip(Play play)
	{
		Watcher seen = Open(play);
		play.Answered("46_1");
		object info = seen.Next(play, "on_HxGripInfo", "Init");
		Assert.Equal("CIVY", Reflect.field(info, "Identity"));
		Assert.Equal(HxRoleUser.getNickName(), Reflect.field(info, "NickName"));
		Assert.Equal(4, Reflect.field(info, "HuntRemains"));
		seen.Next(play, "on_HxGripShowClose", "Show");
	}

	[Fact]
	public void TheLogComesFromItsTableASearchFindsThePlayerAndACoolDownShowsItsTime()
	{
		Fresh.Run(GripRules);
	}

	static void GripRules(Play play)
	{
		Watcher seen = Open(play);
		object info = seen.Next(play, "on_HxGripInfo", "Init");
		Assert.Contains("Log 1: " + HxRoleUser.getNickName() + " caught Player 2", (string)Reflect.field(info, "Status"));
		var search = new DynamicObject();
		Reflect.setField(search, "EventType", "click");
		Reflect.setField(search, "EventNode", "Grip");
		Reflect.setField(search, "EventThingsName", "Search");
		Reflect.setField(search, "EventParam", "Player 2");
		NotificationCenter.DefaultCenter().PostNotification(null, "send_Click_Event", search);
		play.Answered("46_11");
		play.Until(() => seen.Found != null, "the player found");
		Assert.Equal("Player 2", Reflect.field(seen.Found, "name"));
		NotificationCenter.DefaultCenter().PostNotification(null, "onSocketIn", "php_return|{\"Code\":\"46_3\",\"ServerData\":{\"code\":-6,\"content\":{\"slaveInfoVO\":{\"freeHuntTime\":90000}}}}");
		play.Until(() => seen.Notices.Count > 0, "the cool-down notice");
		Assert.EndsWith("00:01:30", seen.Notices[0]);
	}

	/// <summary>
	/// Into the town and a click on the servants' button. Its window prefab is a blank placeholder, so the window's own
	/// script, Grip_Data, is put on the window made for it, as the prefab holds it.
	/// </summary>
	static Watcher Open(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		var seen = new Watcher();
		play.Click("Game/Up/Game_menu_up_Grip");
		play.Until(() => GameObject.Find("Blank(Clone)") != null, "the servants' window");
		GameObject.Find("Blank(Clone)").AddComponent(typeof(Grip_Data));
		return seen;
	}

	/// <summary>Watches what Grip_Data posts to the window's scripts and the notices.</summary>
	class Watcher
	{
		readonly List<Notification> events = new List<Notification>();
		public readonly List<string> Notices = new List<string>();
		public object Found;

		public Watcher()
		{
			foreach (MethodInfo m in GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				if (m.ReturnType == typeof(void))
					NotificationCenter.DefaultCenter().AddObserver(this, m.Name);
		}

		/// <summary>The EventParam of the next notification of that name and EventThingsName.</summary>
		public object Next(Play play, string name, string thing)
		{
			Notification found = null;
			play.Until(() => (found = events.Find(e => e.name == name && Equals(Reflect.field(e.data, "EventThingsName"), thing))) != null, name + " " + thing);
			events.RemoveRange(0, events.IndexOf(found) + 1);
			return Reflect.field(found.data, "EventParam") ?? found.data;
		}

		void on_HxGripInfo(Notification e) { events.Add(e); }
		void on_HxGripShowClose(Notification e) { events.Add(e); }
		void on_SearchServants_Info(Notification e) { Found = e.data; }
		void system_tip_show_text(Notification e) { Notices.Add((string)e.data); }
	}
}
