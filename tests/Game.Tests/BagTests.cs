using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>Issues 10, 11 and 64: the bag (list, use, sell, combine, wear), the item description and the drug buffs.</summary>
public class BagTests
{
	[Fact]
	public void TheBagButtonListsTheGoodsOfTheServer()
	{
		Fresh.Run(List);
	}

	static void List(Play play)
	{
		Watcher seen = OpenBag(play);
		Assert.Equal("9/30", Reflect.field(seen.Param("on_HxBagFrameAccept", "Status"), "BagContainer"));
		Assert.Equal(10, N(seen.Good("b2"), "Num"));
		Assert.Equal("it:eq101", Reflect.field(seen.Good("b3"), "SampleId"));
	}

	[Fact]
	public void UsingAGoodSendsItAndTakesOneOff()
	{
		Fresh.Run(Use);
	}

	static void Use(Play play)
	{
		Watcher seen = OpenBag(play);
		int at = seen.Index("b1");
		Post("DesInstruct", "UIDesInstruct", "Use", P("Id", "b1", "Index", at, "Side", "Right"));
		Assert.Equal("Use", seen.Param("on_HxBagPopFrameShowClose", "Show"));
		seen.Clear();
		Post("Bag", "UIUse", "Use", P("Id", "b1", "Nums", 1, "Index", at));
		play.Answered("5_101");
		Assert.Contains("{ \"id\":\"b1\",\"count\":\"1\"}", Sent(play, "5_101"));
		seen.Wait(play, "GoodsInit");
		Assert.Equal(1, N(seen.Good("b1"), "Num"));
	}

	[Fact]
	public void SellingAMarkedGoodSendsItsIdAndPaysForIt()
	{
		Fresh.Run(Sell);
	}

	static void Sell(Play play)
	{
		Watcher seen = OpenBag(play);
		Post("Bag", "Sell", "Sell_Click", true);
		Post("Bag", "UIBagFrameRight", "Right_Click", P("Id", "b4", "Index", seen.Index("b4")));
		Assert.Equal(1, N(seen.Param("on_HxSell", "Select"), "SellNum"));
		seen.Clear();
		Post("Bag", "Sell", "Sell_Click", false);
		play.Answered("5_4");
		Assert.Contains("\"ids\":[\"b4\"]", Sent(play, "5_4"));
		seen.Wait(play, "GoodsInit");
		Assert.Null(seen.Good("b4"));
		Assert.Equal(10130, N(seen.Param("on_HxBagFrameAccept", "Status"), "Cooper"));
	}

	[Fact]
	public void CombiningFragmentsMakesAStarStone()
	{
		Fresh.Run(Combine);
	}

	static void Combine(Play play)
	{
		Watcher seen = OpenBag(play);
		int at = seen.Index("b2");
		Post("DesInstruct", "UIDesInstruct", "Combine", P("Id", "b2", "Index", at, "Side", "Right"));
		object pop = seen.Param("on_HxBagPopFrameContentInit", "BagpopPropCombine");
		Assert.Equal(10, N(pop, "NeedNums"));
		Assert.Equal(1, N(pop, "ItemNameNumsAfter"));
		seen.Clear();
		Post("Bag", "UIBagCombine", "Combine", P("ItemId", "b2", "Nums", 1, "Index", at));
		play.Answered("5_7");
		Assert.Contains("\"id\":\"b2\"", Sent(play, "5_7"));
		seen.Wait(play, "GoodsInit");
		Assert.Null(seen.Good("b2"));
		Assert.Equal("it:lvsexingjieshi", Reflect.field(seen.Good("b8"), "SampleId"));
	}

	[Fact]
	public void DraggingEquipmentOntoTheHeroWearsItAndBackTakesItOff()
	{
		Fresh.Run(Wear);
	}

	static void Wear(Play play)
	{
		Watcher seen = OpenBag(play);
		int at = seen.Index("b3");
		seen.Clear();
		Post("Bag", "UIBagFrameRight", "Right_Drag", P("Id", "b3", "Index", at));
		play.Answered("5_201");
		play.Until(() => seen.Said(697), "the wear notice");
		Assert.Equal("b3", Reflect.field(seen.Slot(1), "Id"));
		Assert.Null(seen.Good("b3"));
		play.Game.Frame();
		seen.Clear();
		Post("Bag", "UIBagFrameCenter", "Center_Drag", P("Id", "b3", "Index", 1));
		play.Answered("5_202");
		play.Until(() => seen.Said(695), "the take-off notice");
		Assert.Null(Reflect.field(seen.Slot(1), "Id"));
		Assert.NotNull(seen.Good("b3"));
	}

	[Fact]
	public void TheBagRefusesEmptySalesNoCombinationsAndWearingGoods()
	{
		Fresh.Run(Refusals);
	}

	static void Refusals(Play play)
	{
		Watcher seen = OpenBag(play);
		Post("Bag", "Sell", "Sell_Click", true);
		Post("Bag", "Sell", "Sell_Click", false);
		Assert.True(seen.Said(467));
		Post("Bag", "UIBagCombine", "Combine", P("ItemId", "b2", "Nums", 0, "Index", seen.Index("b2")));
		Assert.True(seen.Said(683));
		Post("Bag", "UIBagFrameRight", "Right_Drag", P("Id", "b1", "Index", seen.Index("b1")));
		Assert.True(seen.Said(680));
		Assert.DoesNotContain(play.Served, l => l.Contains("\"Code\": \"5_4\"") || l.Contains("\"Code\": \"5_7\"") || l.Contains("\"Code\": \"5_201\""));
	}

	[Fact]
	public void TheDescriptionOfAnEquipmentWearsIt()
	{
		Fresh.Run(Description);
	}

	static void Description(Play play)
	{
		Watcher seen = OpenBag(play);
		int at = seen.Index("b3");
		Post("Bag", "UIBagFrameRight", "Right_Click", P("Id", "b3", "Index", at));
		object tip = seen.Param("on_HxDesInstructAccept", "Operate");
		Assert.Equal("Equip", Reflect.field(tip, "Type"));
		Assert.Equal(true, Reflect.field(tip, "Wear"));
		Assert.Equal("b3", Reflect.field(Reflect.field(tip, "Identity"), "Id"));
		Post("DesInstruct", "UIDesInstruct", "Wear", P("Id", "b3", "Index", at, "Side", Reflect.field(tip, "Side")));
		play.Answered("5_201");
		Assert.Contains("\"equipid\":\"b3\"", Sent(play, "5_201"));
	}

	[Fact]
	public void ADrugShowsItsBuffInTheTownUntilItRunsOut()
	{
		Fresh.Run(Drug);
	}

	static void Drug(Play play)
	{
		Watcher seen = OpenBag(play);
		int at = seen.Index("b9");
		Post("DesInstruct", "UIDesInstruct", "Use", P("Id", "b9", "Index", at, "Side", "Right"));
		Post("Bag", "UIUse", "Use", P("Id", "b9", "Nums", 1, "Index", at));
		play.Answered("48_1");
		Assert.Contains("\"sampleId\":\"b9\"", Sent(play, "48_1"));
		play.Until(() => seen.Param("on_HxBuffDrug", "Show") is Array b && b.length == 1, "the buff's icon");
		play.Click("Game/Game_Drug_pc_0");
		Assert.True(seen.Said(587));
		play.Answered("48_2");
		Assert.Contains("\"sampleId\":\"it:1002\"", Sent(play, "48_2"));
		play.Until(() => ((Array)seen.Param("on_HxBuffDrug", "Show")).length == 0, "the buff gone");
	}

	static Watcher OpenBag(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		var seen = new Watcher();
		play.Click("Game/V/Game_menu_v_Bag");
		seen.Wait(play, "GoodsInit");
		return seen;
	}

	/// <summary>Posts the event a UI script of the bag posts.</summary>
	static void Post(string node, string from, string thing, object param)
	{
		NotificationCenter.DefaultCenter().PostNotification(null, "main_on_event", P("EventType", "click", "EventNode", node, "EventFrom", from, "EventThingsName", thing, "EventParam", param));
	}

	static object P(params object[] fields)
	{
		var o = new haxe.lang.DynamicObject();
		for (int i = 0; i < fields.Length; i += 2)
			Reflect.setField(o, (string)fields[i], fields[i + 1]);
		return o;
	}

	static int N(object o, string field)
	{
		return haxe.lang.Runtime.toInt(Reflect.field(o, field));
	}

	static string Sent(Play play, string code)
	{
		return play.Served.Find(l => l.Contains("\"Code\": \"" + code + "\""));
	}

	/// <summary>Watches what the bag's UI scripts observe.</summary>
	class Watcher
	{
		readonly List<Notification> seen = new List<Notification>();

		public Watcher()
		{
			foreach (MethodInfo m in typeof(Watcher).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				if (m.ReturnType == typeof(void))
					NotificationCenter.DefaultCenter().AddObserver(this, m.Name);
		}

		void on_HxBagFrameAccept(Notification e) { seen.Add(e); }
		void on_HxBagPopFrameShowClose(Notification e) { seen.Add(e); }
		void on_HxBagPopFrameContentInit(Notification e) { seen.Add(e); }
		void on_HxSell(Notification e) { seen.Add(e); }
		void on_HxDesInstructAccept(Notification e) { seen.Add(e); }
		void on_HxBuffDrug(Notification e) { seen.Add(e); }
		void system_tip_show_text(Notification e) { seen.Add(e); }

		public void Clear() { seen.Clear(); }

		/// <summary>The EventParam of the last such notification with that EventThingsName.</summary>
		public object Param(string name, string thing)
		{
			Notification n = seen.FindLast(e => e.name == name && Equals(Reflect.field(e.data, "EventThingsName"), thing));
			return n == null ? null : Reflect.field(n.data, "EventParam");
		}

		public void Wait(Play play, string thing)
		{
			play.Until(() => Param("on_HxBagFrameAccept", thing) != null, thing);
		}

		public bool Said(int text)
		{
			return seen.Exists(e => e.name == "system_tip_show_text" && ((string)e.data).Contains(HxTEXT.OneString(text)));
		}

		/// <summary>The good of that id in the last bag list.</summary>
		public object Good(string id)
		{
			var goods = (Array)Reflect.field(Param("on_HxBagFrameAccept", "GoodsInit"), "Goods");
			for (int i = 0; i < goods.length; i++)
				if (Equals(Reflect.field(Reflect.field(goods[i], "Identity"), "Id"), id))
					return goods[i];
			return null;
		}

		public int Index(string id)
		{
			return N(Reflect.field(Good(id), "Identity"), "Index");
		}

		/// <summary>The hero's equipment slot in the last equipment panel.</summary>
		public object Slot(int i)
		{
			return ((Array)Reflect.field(Param("on_HxBagFrameAccept", "EquipInit"), "Equip"))[i];
		}
	}
}
