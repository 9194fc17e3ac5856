using System.Collections;
using System.Collections.Generic;
using haxe.lang;
using UnityEngine;
using Xunit;

/// <summary>Issue 10: the guild panel, from the town's guild button and the Tong pages' events through HxGangPanel to TongPanel's notification.</summary>
public class GuildTests
{
	[Fact]
	public void TheGuildButtonShowsPageOneAndTheSalaryIsTaken()
	{
		Fresh.Run(PageOne);
	}

	static void PageOne(Play play)
	{
		var seen = Open(play);
		object info = Param(seen, "HxTongInfo", "TongInfo");
		Assert.Equal("Guild 1", Reflect.field(info, "Name"));
		Assert.Equal("2/30", Reflect.field(info, "Nums"));
		Assert.Equal(4, Reflect.field(info, "Level"));
		play.Until(() => Param(seen, "HxTongInfo", "PersonalInfo") != null, "the own line");
		Assert.Equal(true, Reflect.field(Param(seen, "HxTongInfo", "PersonalInfo"), "SalaryStatus"));

		// Tong_Page1_Get_Salary_Clicked posts a Hashtable.
		seen.Events.Clear();
		Post("UITongInfo", "GetSalary", string.Empty);
		play.Answered("26_22");
		play.Until(() => Param(seen, "HxTongInfo", "PersonalInfo") != null, "the own line again");
		Assert.Equal(false, Reflect.field(Param(seen, "HxTongInfo", "PersonalInfo"), "SalaryStatus"));
		Assert.Single(seen.Notices);
	}

	[Fact]
	public void TheDojoTabShowsTheDojoFromGuildLevelFourOnly()
	{
		Fresh.Run(Dojo);
	}

	static void Dojo(Play play)
	{
		var seen = Open(play);
		// Tong_Page_Tip_Btn_Clicked with PageNum 4.
		Post("UIDoJo", "Show", null);
		play.Answered("50_1");
		play.Until(() => Param(seen, "HxDoJo", "Show") != null, "the dojo shown");
		Assert.NotNull(Param(seen, "HxDoJo", "MemberList"));

		NotificationCenter.DefaultCenter().PostNotification(null, "onSocketIn", "php_return|{\"Code\":\"26_1\",\"ServerData\":{\"code\":0,\"content\":{\"gangId\":\"1001\",\"gangLevel\":3}}}");
		Post("UIDoJo", "Show", null);
		play.Until(() => seen.Notices.Count == 1, "the notice of a guild below level 4");
		Assert.Single(play.Served.FindAll(l => l.Contains("\"Code\":\"50_1\"")));
	}

	/// <summary>Into the town; the guild button of the menu opens the panel, which asks for page 1.</summary>
	static Watcher Open(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		var seen = new Watcher();
		NotificationCenter.DefaultCenter().AddObserver(seen, "on_tong_page_message_come");
		NotificationCenter.DefaultCenter().AddObserver(seen, "system_tip_show_text");
		play.Click("Game/V/Game_menu_v_Tong");
		play.Answered("26_1");
		play.Until(() => Param(seen, "HxTongInfo", "TongInfo") != null, "page 1's guild info");
		Assert.NotNull(Param(seen, "HxTongPanel", "Show"));
		return seen;
	}

	static void Post(string from, string thingsName, object param)
	{
		var e = new Hashtable { { "EventType", "click" }, { "EventNode", "TongPanel" }, { "EventFrom", from }, { "EventThingsName", thingsName }, { "EventParam", param } };
		NotificationCenter.DefaultCenter().PostNotification(null, "main_on_event", e);
	}

	/// <summary>The EventParam of the last event of that page and name (the event itself when it has none).</summary>
	static object Param(Watcher seen, string from, string thingsName)
	{
		Notification n = seen.Events.FindLast(e => from.Equals(Reflect.field(e.data, "EventFrom")) && thingsName.Equals(Reflect.field(e.data, "EventThingsName")));
		return n == null ? null : Reflect.field(n.data, "EventParam") ?? n.data;
	}

	class Watcher
	{
		public readonly List<Notification> Events = new List<Notification>();
		public readonly List<string> Notices = new List<string>();

		void on_tong_page_message_come(Notification e) { Events.Add(e); }
		void system_tip_show_text(Notification e) { Notices.Add((string)e.data); }
	}
}
