using System.Collections.Generic;
using System.Linq;
using haxe.lang;
using UnityEngine;
using Xunit;

/// <summary>Issue 12: the market (HxStore), from the town menu's button to the market window's notifications.</summary>
public class MarketTests
{
	[Fact]
	public void TheMarketButtonShowsTheGoodsAndABuyChangesThePurse()
	{
		Fresh.Run(OpenAndBuy);
	}

	static void OpenAndBuy(Play play)
	{
		Watcher seen = Open(play);
		object init = seen.Param("HxMarketInit", "Init");
		Assert.Equal(1000, Runtime.toInt(Reflect.field(init, "OwnGolds")));
		object goods = Reflect.field(init, "GoodsList");
		Assert.Equal(6, HxArray.getLength(goods));
		Assert.Equal("it:1001", Reflect.field(HxArray.getChildByIndex(goods, 0), "ItemId"));
		Assert.True(seen.Has("on_HxMarketShowClose", "Show"));

		Post("UIMarket", "MarketInfo", "it:1001");
		play.Until(() => seen.Has("on_HxMarketInfoShow", "Show"), "the details shown");
		Assert.Equal(90, Runtime.toInt(Reflect.field(seen.Param("HxMarketInit", "MarketInfo"), "IteamPrice")));
		Post("UIMarketInfo", "Buy", 2);
		play.Answered("1_1");
		play.Until(() => seen.Has("HxMarketInit", "BuySuccess"), "the purchase's gold");
		Assert.Equal(900, Runtime.toInt(seen.Param("HxMarketInit", "BuySuccess")));
		Assert.True(seen.Has("on_HxMarketInfoShow", "Hide"));
		Assert.Contains(play.Served, l => l.Contains("\"goodid\":\"it:1001\",\"count\":2"));
	}

	[Fact]
	public void TheTabsFilterTheGoodsAndDrugsShowTheirLevel()
	{
		Fresh.Run(Tabs);
	}

	static void Tabs(Play play)
	{
		Watcher seen = Open(play);
		object all = Reflect.field(seen.Param("HxMarketInit", "Init"), "GoodsList");
		Assert.Equal(new[] { 1, 2, 3, 0 }, new[] { 0, 1, 2, 3 }.Select(i => Runtime.toInt(Reflect.field(HxArray.getChildByIndex(all, i), "Level"))));
		Post("UIMarket", "Hots", null);
		Post("UIMarket", "StarStone", null);
		Assert.Equal(new object[] { "it:1001", "it:lvsesuodingfu" }, Ids(seen.Param("HxMarketInit", "Hots")));
		Assert.Equal(new object[] { "it:lvsexingjieshi" }, Ids(seen.Param("HxMarketInit", "StarStone")));
	}

	static IEnumerable<object> Ids(object goods)
	{
		return Enumerable.Range(0, HxArray.getLength(goods)).Select(i => Reflect.field(HxArray.getChildByIndex(goods, i), "ItemId"));
	}

	[Fact]
	public void ARefusedBuyTellsWhyAndOnlyLackOfGoldOpensTheCharge()
	{
		Fresh.Run(Refused);
	}

	static void Refused(Play play)
	{
		Watcher seen = Open(play);
		Reply("1_1", -1);
		play.Until(() => seen.Tips.Exists(t => t.EndsWith(HxTEXT.OneString(135))), "the failure notice");
		Assert.Equal(HxWinIds.WIN_Market, HxCreate.getCurWinId());
		Reply("1_1", -3);
		play.Until(() => seen.Tips.Exists(t => t.EndsWith(HxTEXT.OneString(130))), "the not-enough-gold notice");
		Assert.Equal(HxWinIds.WIN_Recharge, HxCreate.getCurWinId());
		Assert.False(seen.Has("HxMarketInit", "BuySuccess"));
	}

	/// <summary>Hands in a reply of that code with that error code, as the socket hands in a line.</summary>
	static void Reply(string code, int error)
	{
		NotificationCenter.DefaultCenter().PostNotification(GameObject.Find("Socket").GetComponent("SocketClient"), "onSocketIn", "php_return|{\"Code\":\"" + code + "\",\"ServerData\":{\"code\":" + error + "}}");
	}

	static Watcher Open(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		var seen = new Watcher();
		foreach (string name in new[] { "HxMarketInit", "on_HxMarketShowClose", "on_HxMarketInfoShow", "system_tip_show_text" })
			NotificationCenter.DefaultCenter().AddObserver(seen, name);
		play.Click("Game/Up/Game_menu_up_Market");
		play.Answered("1_2");
		play.Until(() => seen.Has("HxMarketInit", "Init"), "the goods list in the market window");
		return seen;
	}

	/// <summary>Posts a market click as Market_Buy_Btn does.</summary>
	static void Post(string from, string thing, object param)
	{
		var e = new DynamicObject();
		Reflect.setField(e, "EventType", "click");
		Reflect.setField(e, "EventNode", "Market");
		Reflect.setField(e, "EventFrom", from);
		Reflect.setField(e, "EventThingsName", thing);
		Reflect.setField(e, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(GameObject.Find("Core").GetComponent("CoreMain"), "main_on_event", e);
	}

	/// <summary>Watches the market's notifications as its UI scripts would.</summary>
	class Watcher
	{
		readonly List<Notification> events = new List<Notification>();
		public readonly List<string> Tips = new List<string>();

		public bool Has(string name, string thing)
		{
			return Find(name, thing) != null;
		}

		public object Param(string name, string thing)
		{
			return Reflect.field(Find(name, thing).data, "EventParam");
		}

		Notification Find(string name, string thing)
		{
			return events.FindLast(e => e.name == name && Equals(Reflect.field(e.data, "EventThingsName"), thing));
		}

		void HxMarketInit(Notification e) { events.Add(e); }
		void on_HxMarketShowClose(Notification e) { events.Add(e); }
		void on_HxMarketInfoShow(Notification e) { events.Add(e); }
		void system_tip_show_text(Notification e) { Tips.Add((string)e.data); }
	}
}
