using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>Jobs 23, 24, 42, 61, 62: gathering heroes, group buy, viewing another player, titles and the soul window.</summary>
public class HeroJobsTests
{
	[Fact]
	public void BuyingAChapterHeroOnTheGatherPageMakesItOwned()
	{
		Fresh.Run(Gather);
	}

	static void Gather(Play play)
	{
		var seen = Town(play);
		play.Click("Game/V/Game_menu_v_GatherHero");
		play.Until(() => seen.All("on_GatherHero_info", "Init").Count == 1, "the chapter's heroes");
		// hero201 (gatherPoint chapter 1) is in 2_4's list, not bought: for sale (-1).
		object hero = ((Array)Reflect.field(seen.Last("on_GatherHero_info", "Init"), "HeroInfo"))[0];
		Assert.Equal("hero201", Reflect.field(hero, "SampleId"));
		Assert.Equal(-1, Convert.ToInt32(Reflect.field(hero, "HeroStatus")));
		// GatherHero_Button_HeroStatus, then the buy window's GatherBuyHero_Button_Comfirm.
		Post("GatherHero", "UIGatherHero", "Buy", Param("SampleId", "hero201", "CurrentPage", "1"));
		Post("GatherHero", "UIBuyWindow", "BuyWindow", Param("SampleId", "hero201", "UseGold", false));
		play.Answered("13_1");
		play.Until(() => seen.All("on_GatherHero_info", "Init").Count == 2, "the chapter again");
		hero = ((Array)Reflect.field(seen.Last("on_GatherHero_info", "Init"), "HeroInfo"))[0];
		Assert.Equal(0, Convert.ToInt32(Reflect.field(hero, "HeroStatus")));
	}

	[Fact]
	public void BuyingAGroupBuyHeroTakesTheGoldAndListsTheOffersAgain()
	{
		Fresh.Run(GroupBuy);
	}

	static void GroupBuy(Play play)
	{
		var seen = Town(play);
		play.Click("Game/Up/Game_menu_up_Grouppurchase");
		play.Until(() => seen.All("on_HxGroupBuyInit", "HeroInit").Count == 1, "the offered heroes");
		// 88_5: hero201, wanted by one player of the three it needs.
		object offer = ((Array)Reflect.field(seen.Last("on_HxGroupBuyInit", "HeroInit"), "HeroList"))[0];
		Assert.Equal("hero201", Reflect.field(offer, "SampleId"));
		Assert.Equal("1/3", Reflect.field(offer, "Progress"));
		// GroupBuyHero_Button's buy.
		Post("GroupBuy", "UIGroupBuy", "Buy", Param("SampleId", "hero201", "CurPage", 1));
		play.Answered("88_1");
		play.Until(() => seen.All("on_HxGroupBuyInit", "HeroInit").Count == 2, "the offers again");
		Assert.Contains(seen.Tips, t => t.Contains(HxTEXT.OneString(121)));
		Assert.Equal(990, Convert.ToInt32(Reflect.field(seen.Top[seen.Top.Count - 1], "Gold")));
	}

	[Fact]
	public void ViewingAnotherPlayerShowsTheHeroesTheServerSends()
	{
		Fresh.Run(View);
	}

	static void View(Play play)
	{
		var seen = Town(play);
		// Game_Container_Down's "view equipment" on the popup of a player from the ranking (window 18).
		Post("GameContainer", "UIGameContainer", "ViewEquip", Param("Name", "Player 2", "WindId", 18));
		play.Answered("4_6");
		play.Until(() => seen.All("on_HxCheckEquipAceept", "PropertyInit").Count > 0, "the other player's hero");
		object hero = seen.Last("on_HxCheckEquipAceept", "PropertyInit");
		Assert.Equal("Player 2", Reflect.field(hero, "NickName"));
		Assert.Equal(new[] { 30, 20, 300, 120 }, Ints(hero, "Attack", "Armor", "Health", "Strength"));
		Assert.Contains(play.Served, l => l.Contains("\"Code\": \"4_6\"") && l.Contains("\"name\":\"Player 2\""));
	}

	[Fact]
	public void ActivatingATitleMakesItCurrentAndAddsItsBonus()
	{
		Fresh.Run(Title);
	}

	static void Title(Play play)
	{
		var seen = Town(play);
		// The hero window's title list button (People_property_Title_List_Click_Event) for titles.
		Post("Menu", "UIMenuNickName", "Show", null);
		play.Answered("56_2");
		play.Until(() => seen.All("on_HxSobriquet_Init", "Init").Count > 0, "the titles");
		// kn:1 is open with 500 exp (level 2 from 400); kn:2 is closed, its level 20 still to reach.
		var titles = (Array)seen.Last("on_HxSobriquet_Init", "Init");
		Assert.Equal(new[] { 1, 2 }, Ints(titles[0], "State", "Level"));
		Assert.Equal(new[] { 0, 1 }, Ints(titles[1], "State", "Level"));
		Assert.Contains("【1/20】", (string)Reflect.field(titles[1], "Conditions"));
		// Sobriquet_Button's "Active" for the chosen title.
		seen.Top.Clear();
		Post("Sobriquet", "UISobriquet", "Active", "kn:1");
		play.Answered("56_1");
		play.Until(() => seen.Top.Count > 0, "the top bar with the title's bonus");
		Assert.Equal(2, Convert.ToInt32(Reflect.field(((Array)seen.Last("on_HxSobriquet_Init", "Init"))[0], "State")));
		// Level 2 of kn:1 gives health 2: the role's 216 becomes 218.
		Assert.Equal(218, Convert.ToInt32(Reflect.field(seen.Top[0], "MaxHp")));
	}

	[Fact]
	public void ASoulWithUnmetConditionsShowsTheProgressAndNoSwitch()
	{
		Fresh.Run(Soul);
	}

	static void Soul(Play play)
	{
		var seen = Town(play);
		Post("Menu", "UISoul", "Show", null);
		play.Until(() => seen.All("On_HxSoulChangeInit", "Init").Count > 0, "the soul window");
		Assert.Equal(0, Convert.ToInt32(Reflect.field(seen.Last("On_HxSoulChangeInit", "Init"), "Index")));
		// The server's answer to a look at ZHUQUE that the role does not meet: level 1 of 20, quality 2 of 2.
		Reply("54_1", "{\"code\":-1,\"content\":{\"souldId\":\"ZHUQUE\",\"souls\":{\"LEVEL\":1,\"ROLE_QUALITY\":2}}}");
		play.Until(() => seen.All("On_HxSoulChangeInit", "Init").Count > 1, "the soul window again");
		object soul = seen.Last("On_HxSoulChangeInit", "Init");
		Assert.Equal(2, Convert.ToInt32(Reflect.field(soul, "Index")));
		Assert.False((bool)Reflect.field(soul, "BtnShow"));
		string condition = (string)Reflect.field(soul, "Condition");
		Assert.Contains(HxChat.GRAY + HxTEXT.OneString(787).Replace("X", "20") + "(1/20)", condition);
		Assert.Contains(HxChat.GREEN + HxTEXT.OneString(768).Replace("X", "2") + HxTEXT.OneString(789), condition);
	}

	[Fact]
	public void FailedHeroRepliesGiveTheirNotices()
	{
		Fresh.Run(Failures);
	}

	static void Failures(Play play)
	{
		var seen = Town(play);
		// Group buy: not enough gold (-2); a strengthening fight refused (-6); titles: activation refused
		// (-1), upgrade without exp (-4).
		Reply("88_1", "{\"code\":-2}");
		Reply("13_3", "{\"code\":-6}");
		Reply("56_1", "{\"code\":-1}");
		Reply("56_4", "{\"code\":-4}");
		play.Until(() => seen.Tips.Count >= 4, "four notices");
		foreach (int text in new[] { 295, 513, 773, 812 })
			Assert.Contains(seen.Tips, t => t.Contains(HxTEXT.OneString(text)));
	}

	static Watcher Town(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		var seen = new Watcher();
		foreach (string name in new[] { "on_HxGroupBuyInit", "on_HxCheckEquipAceept", "on_HxSobriquet_Init", "On_HxSoulChangeInit", "on_GatherHero_info", "top_info_main_role_info_come", "system_tip_show_text" })
			NotificationCenter.DefaultCenter().AddObserver(seen, name);
		return seen;
	}

	static int[] Ints(object o, params string[] fields)
	{
		return System.Array.ConvertAll(fields, f => Convert.ToInt32(Reflect.field(o, f)));
	}

	static object Param(params object[] pairs)
	{
		var p = new haxe.lang.DynamicObject();
		for (int i = 0; i < pairs.Length; i += 2)
			Reflect.setField(p, (string)pairs[i], pairs[i + 1]);
		return p;
	}

	static void Post(string node, string from, string thing, object param)
	{
		var evt = new haxe.lang.DynamicObject();
		Reflect.setField(evt, "EventType", "click");
		Reflect.setField(evt, "EventNode", node);
		Reflect.setField(evt, "EventFrom", from);
		Reflect.setField(evt, "EventThingsName", thing);
		Reflect.setField(evt, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(null, "main_on_event", evt);
	}

	/// <summary>A server reply, handed in as the socket hands in a line.</summary>
	static void Reply(string code, string serverData)
	{
		NotificationCenter.DefaultCenter().PostNotification(null, "onSocketIn", "php_return|{\"Code\":\"" + code + "\",\"ServerData\":" + serverData + "}");
	}

	/// <summary>Watches the windows' notifications, the top bar and the notices, as their UI scripts would.</summary>
	class Watcher
	{
		readonly List<KeyValuePair<string, object>> events = new List<KeyValuePair<string, object>>();
		public readonly List<object> Top = new List<object>();
		public readonly List<string> Tips = new List<string>();

		/// <summary>The EventParams that a notification carried under that EventThingsName.</summary>
		public List<object> All(string name, string thing)
		{
			var all = new List<object>();
			foreach (KeyValuePair<string, object> e in events)
				if (e.Key == name && Equals(Reflect.field(e.Value, "EventThingsName"), thing))
					all.Add(Reflect.field(e.Value, "EventParam"));
			return all;
		}

		public object Last(string name, string thing)
		{
			List<object> all = All(name, thing);
			return all[all.Count - 1];
		}

		void Add(Notification e) { events.Add(new KeyValuePair<string, object>(e.name, e.data)); }
		void on_HxGroupBuyInit(Notification e) { Add(e); }
		void on_HxCheckEquipAceept(Notification e) { Add(e); }
		void on_HxSobriquet_Init(Notification e) { Add(e); }
		void On_HxSoulChangeInit(Notification e) { Add(e); }
		void on_GatherHero_info(Notification e) { Add(e); }
		void top_info_main_role_info_come(Notification e) { Top.Add(e.data); }
		void system_tip_show_text(Notification e) { Tips.Add((string)e.data); }
	}
}
