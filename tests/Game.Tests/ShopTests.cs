using System.Collections.Generic;
using System.Reflection;
using haxe.lang;
using UnityEngine;
using Xunit;

/// <summary>Jobs 36 (black shop) and 38 (discount stores): from the town's menu buttons to the windows' notifications.</summary>
public class ShopTests
{
	[Fact]
	public void TheBlackShopButtonShowsTheFiveStalls()
	{
		Fresh.Run(BlackShop);
	}

	static void BlackShop(Play play)
	{
		Watcher seen = Town(play);
		play.Click("Game/V/Game_menu_v_BlackShop");
		play.Answered("6_607");
		Array stalls = (Array)Reflect.field(seen.Next(play, "on_HxBlackShopIndustry", "onBlackShopIndustry"), "data");
		Assert.Equal(5, stalls.length);
		Assert.Equal(1, Reflect.field(stalls[0], "state"));
		Assert.Equal(true, Reflect.field(stalls[1], "isGray"));
	}

	[Fact]
	public void AStallAboveTheLevelIsRefusedAPaidJobAsksFirstAndRunsOnTheServerClock()
	{
		Fresh.Run(BlackShopRules);
	}

	static void BlackShopRules(Play play)
	{
		Watcher seen = Town(play);
		play.Click("Game/V/Game_menu_v_BlackShop");
		seen.Next(play, "on_HxBlackShopIndustry", "onBlackShopIndustry");
		Post("BlackShop", "UIBlackShopIndustry", "Open", 2);
		Assert.EndsWith(HxTEXT.OneString(650), seen.Notice(play));
		Post("BlackShop", "UIBlackShopIndustry", "ManageShow", 1);
		object plot = ((Array)Reflect.field(seen.Next(play, "on_HxBlackShopIndustry", "ManageShow"), "data"))[0];
		Post("BlackShop", "UIManage", "Choose", Obj("location", 1, "locInd", 0, "gold", Reflect.field(plot, "gold")));
		seen.Next(play, "on_HxGoldSalesShowClose", "Show");
		Post("BlackShop", "UIGoldSales", "SureManage", false);
		play.Answered("6_603");
		object stall = seen.Next(play, "on_HxManagementChoosed", "Choose");
		Assert.Equal(2, Reflect.field(stall, "state"));
		Assert.Equal(600000.0, Reflect.field(stall, "time"));
		Line("6_610", "{\"code\":-7}");
		Assert.EndsWith(HxTEXT.OneString(660), seen.Notice(play));
	}

	[Fact]
	public void TheDiscountButtonListsTheGoods()
	{
		Fresh.Run(Discount);
	}

	static void Discount(Play play)
	{
		Watcher seen = Town(play);
		play.Click("Game/Down/Game_menu_down_DiscountStores");
		object good = ((Array)Reflect.field(seen.Next(play, "On_HxDiscountShopInit", "init"), "GoodList"))[0];
		Assert.Equal("it:1001", Reflect.field(good, "id"));
		Assert.Equal("Item 9", Reflect.field(good, "name"));
	}

	[Fact]
	public void ADiscountGoodIsSoldAtItsNewPriceAndAShortPurseGivesItsNotice()
	{
		Fresh.Run(DiscountRules);
	}

	static void DiscountRules(Play play)
	{
		Watcher seen = Town(play);
		play.Click("Game/Down/Game_menu_down_DiscountStores");
		seen.Next(play, "On_HxDiscountShopInit", "init");
		Post("DiscountShop", "UIDiscountShop", "buyPage", "it:1001");
		Assert.Equal(10, Reflect.field(seen.Next(play, "On_HxDiscountShopInit", "discountInfo"), "IteamPrice"));
		Post("DiscountShop", "UIDiscountInfo", "buy", 2);
		play.Until(() => play.Served.Exists(l => l.Contains("\"goodid\":\"it:1001\",\"count\":2")), "the buy of two");
		Assert.EndsWith(HxTEXT.OneString(121), seen.Notice(play));
		seen.Next(play, "On_HxDiscountShopInit", "refresh");
		Line("1_4", "{\"code\":-3}");
		Assert.EndsWith(HxTEXT.OneString(130), seen.Notice(play));
	}

	static Watcher Town(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		return new Watcher();
	}

	static DynamicObject Obj(params object[] pairs)
	{
		var o = new DynamicObject();
		for (int i = 0; i < pairs.Length; i += 2)
			Reflect.setField(o, (string)pairs[i], pairs[i + 1]);
		return o;
	}

	/// <summary>The click event the window's button posts.</summary>
	static void Post(string node, string from, string thing, object param)
	{
		NotificationCenter.DefaultCenter().PostNotification(null, "main_on_event", Obj("EventType", "click", "EventNode", node, "EventFrom", from, "EventThingsName", thing, "EventParam", param));
	}

	/// <summary>A reply line as the socket component hands it on (for the replies the server stand-in never gives).</summary>
	static void Line(string code, string serverData)
	{
		NotificationCenter.DefaultCenter().PostNotification(null, "onSocketIn", "php_return|{\"Code\":\"" + code + "\",\"ServerData\":" + serverData + "}");
	}

	/// <summary>Watches the windows' notifications as their UI scripts would.</summary>
	class Watcher
	{
		readonly List<Notification> events = new List<Notification>();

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
			return Reflect.field(found.data, "EventParam");
		}

		public string Notice(Play play)
		{
			Notification found = null;
			play.Until(() => (found = events.Find(e => e.name == "system_tip_show_text")) != null, "a notice");
			events.RemoveRange(0, events.IndexOf(found) + 1);
			return (string)found.data;
		}

		void on_HxBlackShopIndustry(Notification e) { events.Add(e); }
		void on_HxGoldSalesShowClose(Notification e) { events.Add(e); }
		void on_HxManagementChoosed(Notification e) { events.Add(e); }
		void On_HxDiscountShopInit(Notification e) { events.Add(e); }
		void system_tip_show_text(Notification e) { events.Add(e); }
	}
}
