using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>Issues 17, 18 and 19: gem inlay and sale, gem wash, destiny (TianMing).</summary>
public class GemTests
{
	[Fact]
	public void AGemIsInlaidIntoTheHerosEquipmentAndTakenOff()
	{
		Fresh.Run(Inlay);
	}

	static void Inlay(Play play)
	{
		Watcher seen = Town(play);
		play.Click("Game/V/Game_menu_v_Bag");
		play.Until(() => seen.Param("on_HxBagFrameAccept", "GoodsInit") != null, "the bag");
		Post("Bag", "UIBagFrameRight", "Right_Drag", P("Id", "b3", "Index", 1));
		play.Until(() => seen.Said(697), "the equipment worn");
		Post("Bag", "UIBagFrameHide", "Hide", null);
		OpenGems(play, seen);
		Post("GemPanel", "UIGemPanel", "HeroClick", 1);
		Post("GemPanel", "UIGemPanel", "Wear", P("Index", 0));
		Assert.True(seen.Said(466));
		Post("GemPanel", "UIGemPanel", "EquipClick", 1);
		Post("GemPanel", "UIGemPanel", "Wear", P("Index", 0));
		play.Answered("44_4");
		Assert.Contains("{ \"equipId\":\"b3\", \"gemId\":\"g1\"}", Sent(play, "44_4"));
		play.Until(() => seen.Said(469), "the inlay notice");
		Assert.Equal(1, seen.Gems("GemEquip"));
		Post("GemPanel", "UIGemPanel", "TakeOff", P("Index", 0));
		play.Answered("44_5");
		play.Until(() => seen.Said(470), "the take-off notice");
		Assert.Equal(0, seen.Gems("GemEquip"));
	}

	[Fact]
	public void SellingAMarkedGemSendsItsId()
	{
		Fresh.Run(Sell);
	}

	static void Sell(Play play)
	{
		Watcher seen = Town(play);
		OpenGems(play, seen);
		play.Until(() => seen.Gems("GemPack") == 1, "the gem bag");
		Post("GemPanel", "UIGemPanel", "SellBtn", null);
		Post("GemPanel", "UIGemPanel", "SellBtn", null);
		Assert.True(seen.Said(467));
		Post("GemPanel", "UIGemPanel", "SellBtn", null);
		Post("GemPanel", "UIGemPanel", "RightClick", P("Index", 0));
		Assert.Equal(1, N(seen.Param("On_HxGemSell", "SellSelect"), "SellNum"));
		Post("GemPanel", "UIGemPanel", "SellBtn", null);
		play.Answered("44_6");
		Assert.Contains("\"ids\":[\"g1\"]", Sent(play, "44_6"));
		play.Until(() => seen.Said(468), "the sale notice");
		Assert.Equal(0, seen.Gems("GemPack"));
	}

	[Fact]
	public void WashingAGemRerollsItsValuesAndALockRuneMustBeOwned()
	{
		Fresh.Run(Wash);
	}

	static void Wash(Play play)
	{
		Watcher seen = Town(play);
		OpenGems(play, seen);
		Post("GemPanel", "UIGemPanel", "Succinct", null);
		play.Until(() => seen.Param("On_HxGemWashInit", "Show") != null, "the gem wash window");
		Post("GemSuccinct", "UIGemSuccinct", "Succinct", P("useGold", false));
		Assert.True(seen.Said(481));
		Post("GemSuccinct", "UIGemSuccinct", "SelectGem", P("Index", 0));
		Post("GemSuccinct", "UIGemSuccinct", "SelectFu", P("Index", 2));
		Post("GemSuccinct", "UIGemSuccinct", "Succinct", P("useGold", false));
		Assert.True(seen.Said(482));
		Post("GemSuccinct", "UIGemSuccinct", "SelectFu", P("Index", 1));
		Post("GemSuccinct", "UIGemSuccinct", "Succinct", P("useGold", false));
		play.Answered("44_3");
		Assert.Single(play.Served, l => l.Contains("\"Code\": \"44_3\""));
		Assert.Contains("{ \"useGold\":false, \"gemId\":\"g1\", \"bindCount\":1}", Sent(play, "44_3"));
		play.Until(() => seen.Said(483), "the wash notice");
		Assert.Equal("[2,2,3,3,4,4]", haxe.Json.stringify(Reflect.field(seen.Param("On_HxGemWashInit", "ValueInit"), "Values"), default(haxe.lang.Null<object>)));
	}

	[Fact]
	public void TheDestinyWindowUpgradesByTheChosenCount()
	{
		Fresh.Run(Destiny);
	}

	static void Destiny(Play play)
	{
		Watcher seen = Town(play);
		Post("TianMing", "UITianMing", "Show", null);
		play.Answered("44_8");
		play.Until(() => seen.Param("on_HxTianMing_ShowClose", "Show") != null, "the destiny window");
		Assert.Equal(0, N(seen.Param("on_HxTianMing_Init", "Init"), "Level"));
		var upgrade = new Hashtable { { "EventType", "click" }, { "EventNode", "TianMing" }, { "EventFrom", "UITianMing" }, { "EventThingsName", "Upgrade" }, { "EventParam", new Hashtable { { "num", 1 } } } };
		NotificationCenter.DefaultCenter().PostNotification(null, "main_on_event", upgrade);
		play.Answered("44_7");
		Assert.Contains("{ \"count\":1}", Sent(play, "44_7"));
		play.Until(() => seen.Said(800), "the upgrade notice");
		Assert.Equal(1, N(seen.Param("on_HxTianMing_Init", "Init"), "Level"));
	}

	static Watcher Town(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		return new Watcher();
	}

	static void OpenGems(Play play, Watcher seen)
	{
		play.Click("Game/V/Game_menu_v_GemPanel");
		play.Until(() => seen.Param("On_HxGemInlaid", "Show") != null, "the gem window");
	}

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

	/// <summary>Watches what the gem windows' UI scripts observe.</summary>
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
		void On_HxGemInlaid(Notification e) { seen.Add(e); }
		void On_HxGemSell(Notification e) { seen.Add(e); }
		void On_HxGemWashInit(Notification e) { seen.Add(e); }
		void on_HxTianMing_Init(Notification e) { seen.Add(e); }
		void on_HxTianMing_ShowClose(Notification e) { seen.Add(e); }
		void system_tip_show_text(Notification e) { seen.Add(e); }

		/// <summary>The EventParam of the last such notification with that EventThingsName; the event itself when it has none.</summary>
		public object Param(string name, string thing)
		{
			Notification n = seen.FindLast(e => e.name == name && Equals(Reflect.field(e.data, "EventThingsName"), thing));
			return n == null ? null : Reflect.field(n.data, "EventParam") ?? n.data;
		}

		/// <summary>How many gems the gem window's last list of that kind shows (-1: none yet).</summary>
		public int Gems(string thing)
		{
			object list = Param("On_HxGemInlaid", thing);
			return list == null ? -1 : ((Array)Reflect.field(list, "Gems")).length;
		}

		public bool Said(int text)
		{
			return seen.Exists(e => e.name == "system_tip_show_text" && ((string)e.data).Contains(HxTEXT.OneString(text)));
		}
	}
}
