using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Jobs 20, 21, 22: the tattoo turntable (HxTattooGo), the tattoo bag (HxTatooPack) and shop (HxTattooExchange).</summary>
public class TattooTests
{
	[Fact]
	public void SpinningTheTurntableStopsOnTheTattooWon()
	{
		Fresh.Run(Spin);
	}

	static void Spin(Play play)
	{
		var seen = Turntable(play);
		// sh_roulettesample roulette:1: ws:101, ws:201, the double slot, ws:shanbiB1.
		var slots = (Array)Reflect.field(seen.Last("on_HxTattooTurnAccept", "TattooInit"), "Tattoo");
		Assert.Equal(new object[] { "ws:101", "ws:201", "shuangbei", "ws:shanbiB1" }, Ids(slots, "SampleId"));
		// Tattoo_turn_Button_Down_RT's spin, once.
		Post("Tattoo", "UITattooTurn", "TurnTattoo", 1);
		play.Answered("10_1");
		play.Until(() => seen.All("on_HxTattooTurnAccept", "TattooStart").Count > 0, "the spin");
		// 10_1 wins one ws:101: the wheel stops on its slot; the points won show.
		object start = seen.Last("on_HxTattooTurnAccept", "TattooStart");
		Assert.Equal("One", Reflect.field(start, "Type"));
		Assert.Equal(0, Convert.ToInt32(Reflect.field(start, "Index")));
		Assert.EndsWith(HxTEXT.OneString(65) + "10", (string)Reflect.field(seen.Last("on_HxTattooTurnAccept", "RefreshOwns"), "Points"));
		Assert.Contains(play.Served, l => l.Contains("{ \"multip\":1,\"rou\":\"roulette:1\"}"));
	}

	[Fact]
	public void ATattooDraggedOntoTheHeroIsWornAndRaisesItsPower()
	{
		Fresh.Run(Wear);
	}

	static void Wear(Play play)
	{
		var seen = Turntable(play);
		// The turntable's "wear" button opens the bag (window 14 is the one it came from).
		Post("Tattoo", "UITattooTurn", "WearTattoo", 14);
		play.Answered("10_9");
		play.Until(() => seen.All("on_HxTattooFrameAccept", "TattooAllInit").Count > 0, "the bag's tattoos");
		var bag = (Array)Reflect.field(seen.Last("on_HxTattooFrameAccept", "TattooAllInit"), "Tattoos");
		Assert.Equal(new object[] { "ws:101", "ws:201", "ws:301" }, Ids(bag, "SampleId"));
		seen.Top.Clear();
		// Common_frame_Button_Down_RT's drag of the first tattoo onto the hero.
		Post("TattooPack", "UITattooFrameRight", "Right_Drag", Param("Id", "ws:101", "Index", 0));
		play.Answered("10_5");
		play.Until(() => seen.Top.Count > 0 && seen.All("on_HxTattooFrameAccept", "TattooAllInit").Count > 2, "the worn tattoo");
		// ws:101 gives attack 5: the role's power goes from 95 to 99, and the bag keeps the other two.
		Assert.Equal(99, Convert.ToInt32(Reflect.field(seen.Top[0], "Power")));
		bag = (Array)Reflect.field(seen.Last("on_HxTattooFrameAccept", "TattooAllInit"), "Tattoos");
		Assert.Equal(new object[] { "ws:201", "ws:301" }, Ids(bag, "SampleId"));
		Assert.Contains(play.Served, l => l.Contains("{ \"heroId\":\"h1\",\"ind\":{\"exp\":0,\"sampleId\":\"ws:101\"}}"));
	}

	[Fact]
	public void ActivatingATattooWithAnIngredientGivesItsWearableForm()
	{
		Fresh.Run(Activate);
	}

	static void Activate(Play play)
	{
		var seen = Turntable(play);
		Post("Tattoo", "UITattooTurn", "WearTattoo", 14);
		play.Until(() => seen.All("on_HxTattooFrameAccept", "TattooAllInit").Count > 0, "the bag's tattoos");
		// A click on ws:301 (to activate, with ws:101 or ws:201) opens the activate panel; ws:101 dragged in.
		Post("TattooPack", "UITattooFrameRight", "Right_Click", Param("Id", "ws:301", "Index", 2));
		Post("TattooPack", "UITattooFrameRight", "Right_Drag", Param("Id", "ws:101", "Index", 0));
		// Source, ingredient and result: the wearable "Tattoo 4" (ws:302), so the button is on.
		play.Until(() => seen.All("on_HxTattooActivate", "Init").Exists(p => ((Array)Reflect.field(p, "Data")).length == 3), "the result");
		Assert.True((bool)Reflect.field(seen.Last("on_HxTattooActivate", "Init"), "BtnStatus"));
		// Tatoo_activate_click_event's "Activate".
		Post("TattooPack", "UITattooActivate", "Activate", null);
		play.Answered("10_10");
		// ws:301 and ws:101 are spent; ws:302 joins ws:201.
		play.Until(() => Ids((Array)Reflect.field(seen.Last("on_HxTattooFrameAccept", "TattooAllInit"), "Tattoos"), "SampleId").Length == 2, "the bag after the activation");
		Assert.Equal(new object[] { "ws:201", "ws:302" }, Ids((Array)Reflect.field(seen.Last("on_HxTattooFrameAccept", "TattooAllInit"), "Tattoos"), "SampleId").OrderBy(i => i));
		Assert.Contains(play.Served, l => l.Contains("{ \"raw\":{\"exp\":0,\"sampleId\":\"ws:101\"},\"source\":{\"exp\":0,\"sampleId\":\"ws:301\"}}"));
		Assert.Contains(seen.Tips, t => t.Contains(HxTEXT.OneString(36)));
	}

	[Fact]
	public void BuyingATattooInTheShopSpendsThePoints()
	{
		Fresh.Run(Buy);
	}

	static void Buy(Play play)
	{
		var seen = Turntable(play);
		Post("Tattoo", "UITattooTurn", "TattooShop", null);
		play.Until(() => seen.All("on_HxTattooShop", "Init").Count > 0, "the shop");
		// The gold tab: ts:1 sells ws:101 for 100 of the 100 gold points 10_3 gave.
		object shop = seen.Last("on_HxTattooShop", "Init");
		Assert.Equal(100, Convert.ToInt32(Reflect.field(shop, "Points")));
		Assert.Equal(new object[] { "ws:101" }, Ids((Array)Reflect.field(shop, "List"), "SampleId"));
		// TattooShop_Buy_Btn on the first item, then the confirm panel's sure (TattooShop_info_accept).
		Post("TattooShop", "UITattooShop", "Buy", 0);
		play.Until(() => seen.All("on_HxTattooShopInfo", "Init").Count > 0, "the confirm panel");
		Assert.Equal(1, Convert.ToInt32(Reflect.field(seen.Last("on_HxTattooShopInfo", "Init"), "Max")));
		Post("TattooShop", "UITattooShopInfo", "Sure", Param("Shop_ID", "ws:101", "Shop_NUM", 1));
		play.Answered("10_11");
		play.Until(() => seen.All("on_HxTattooShop", "Init").Count > 1, "the shop again");
		Assert.Equal(0, Convert.ToInt32(Reflect.field(seen.Last("on_HxTattooShop", "Init"), "Points")));
		Assert.Contains(seen.Tips, t => t.Contains(HxTEXT.OneString(71)));
	}

	[Fact]
	public void TattooLimitsAndSellingFollowTheRules()
	{
		Fresh.Run(Rules);
	}

	static void Rules(Play play)
	{
		var seen = Turntable(play);
		// A spin of 10 needs VIP 3: refused at VIP 0 with its notice, and the wheel is told (IsVIP).
		Post("Tattoo", "UITattooTurn", "TurnTattoo", 10);
		play.Until(() => seen.Tips.Exists(t => t.Contains("Vip3" + HxTEXT.OneString(79) + "10" + HxTEXT.OneString(80))), "the VIP notice");
		Assert.Single(seen.All("on_HxTattooTurnAccept", "IsVIP"));
		// The copper tab's ws:201 costs 200 copper points, of which there are none: notice 739.
		Post("Tattoo", "UITattooTurn", "TattooShop", null);
		play.Until(() => seen.All("on_HxTattooShop", "Init").Count > 0, "the shop");
		Post("TattooShop", "UITattooShop", "Tag", HxTattooExchange.COPPER);
		Post("TattooShop", "UITattooShop", "Buy", 0);
		play.Until(() => seen.Tips.Exists(t => t.Contains(HxTEXT.OneString(739))), "the shop's notice");
		// In the bag: the sell mode, the second tattoo marked, sold; its exp (10) fills the pool.
		Post("Tattoo", "UITattooTurn", "WearTattoo", 14);
		play.Until(() => seen.All("on_HxTattooFrameAccept", "TattooAllInit").Count > 0, "the bag's tattoos");
		Post("TattooPack", "UITattooFrame", "ChangeExp", null);
		Post("TattooPack", "UITattooFrameRight", "Right_Click", Param("Id", "ws:201", "Index", 1));
		Post("TattooPack", "UITattooFrame", "ChangeExp", null);
		play.Answered("10_7");
		play.Until(() => seen.Tips.Exists(t => t.Contains(HxTEXT.OneString(35).Replace("X", "10"))), "the sale's notice");
		Assert.Contains(play.Served, l => l.Contains("{\"inds\":[{ \"exp\":\"0\",\"sampleId\":\"ws:201\"}]}"));
		Assert.Equal(10, Convert.ToInt32(seen.Last("on_HxTattooFrameAccept", "ExpPool")));
		// A refused wear (-5): its notice.
		NotificationCenter.DefaultCenter().PostNotification(null, "onSocketIn", "php_return|{\"Code\":\"10_5\",\"ServerData\":{\"code\":-5}}");
		play.Until(() => seen.Tips.Exists(t => t.Contains(HxTEXT.OneString(18))), "the refused wear's notice");
	}

	/// <summary>Into the town and the turntable (the tattoo menu button), until its wheel is drawn.</summary>
	static Watcher Turntable(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		var seen = new Watcher();
		foreach (string name in new[] { "on_HxTattooTurnAccept", "on_HxTattooFrameAccept", "on_HxTattooActivate", "on_HxTattooShop", "on_HxTattooShopInfo", "top_info_main_role_info_come", "system_tip_show_text" })
			NotificationCenter.DefaultCenter().AddObserver(seen, name);
		play.Click("Game/V/Game_menu_v_Tattoo");
		play.Answered("10_3");
		play.Until(() => seen.All("on_HxTattooTurnAccept", "TattooInit").Count > 0, "the wheel");
		return seen;
	}

	static object[] Ids(Array list, string field)
	{
		var ids = new object[list.length];
		for (int i = 0; i < list.length; i++)
			ids[i] = Reflect.field(list[i], field);
		return ids;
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

	/// <summary>Watches the tattoo windows' notifications, the top bar and the notices, as their UI scripts would.</summary>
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
		void on_HxTattooTurnAccept(Notification e) { Add(e); }
		void on_HxTattooFrameAccept(Notification e) { Add(e); }
		void on_HxTattooActivate(Notification e) { Add(e); }
		void on_HxTattooShop(Notification e) { Add(e); }
		void on_HxTattooShopInfo(Notification e) { Add(e); }
		void top_info_main_role_info_come(Notification e) { Top.Add(e.data); }
		void system_tip_show_text(Notification e) { Tips.Add((string)e.data); }
	}
}
