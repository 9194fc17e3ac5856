using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>Issues 12 and 13: strengthen, cool-down and deify of equipment; suit synthesis with a scroll.</summary>
public class EquipmentTests
{
	[Fact]
	public void StrengtheningAnEquipmentStartsACoolDownThatGoldClears()
	{
		Fresh.Run(Strengthen);
	}

	static void Strengthen(Play play)
	{
		Watcher seen = OpenStrengthen(play);
		object b3 = seen.Select("b3");
		Assert.Equal(100, N(b3, "Successrate"));
		Assert.Equal(false, Reflect.field(b3, "maxflag"));
		seen.Clear();
		Post("Strengthen", "UIStrengthenFrameRight", "Strengthen", P("Id", "b3", "Index", 0, "isDeify", false, "Gold", false, "Num", 1));
		play.Answered("5_302");
		Assert.Contains("{ \"equipid\":\"b3\",\"times\":1,\"goldmode\":false}", Sent(play, "5_302"));
		play.Until(() => seen.Param("PropInit") != null, "the strengthened equipment");
		Assert.Equal(1, N(seen.Param("PropInit"), "StrengthenLevel"));
		Assert.Equal("00:01:00", Reflect.field(seen.Param("PropInit"), "Time"));
		Post("Strengthen", "UIStrengthenFrameRight", "Coolingtime", true);
		play.Answered("5_303");
		play.Until(() => seen.Said(148), "the cleared cool-down's notice");
		Assert.Equal("00:00:00", seen.Param("CoolingTime"));
	}

	[Fact]
	public void AnEquipmentAtItsStrengthenCapIsDeifiedAfterTheTip()
	{
		Fresh.Run(Deify);
	}

	static void Deify(Play play)
	{
		Watcher seen = OpenStrengthen(play);
		Assert.Equal(true, Reflect.field(seen.Select("b10"), "maxflag"));
		Post("Strengthen", "UIStrengthenFrameRight", "DeifyTip", P("Id", "b10", "Index", 1, "isDeify", true, "Gold", false, "Num", 1));
		Assert.NotNull(seen.Find("on_HxDeify_Show_Hide", "Show"));
		Assert.DoesNotContain(play.Served, l => l.Contains("\"Code\": \"5_305\""));
		Post("Strengthen", "UIDeifyTip", "Sure", false);
		play.Answered("5_305");
		Assert.Contains("\"equipid\":\"b10\"", Sent(play, "5_305"));
		play.Until(() => seen.Param("RefineResult") != null, "the deify result");
	}

	[Fact]
	public void AScrollTurnsAnEquipmentIntoASuitPiece()
	{
		Fresh.Run(Suit);
	}

	static void Suit(Play play)
	{
		Watcher seen = Town(play);
		play.Click("Game/V/Game_menu_v_Bag");
		play.Until(() => seen.Find("on_HxBagFrameAccept", "GoodsInit") != null, "the bag");
		Post("DesInstruct", "UIDesInstruct", "Combine", P("Id", "b3", "Index", 1, "Side", "Right"));
		play.Until(() => seen.Find("on_HxBagReelAccept", "Show") != null, "the suit window");
		object panel = Reflect.field(seen.Find("on_HxBagReelAccept", "Init"), "EventParam");
		object equipSlot = ((Array)Reflect.field(panel, "Reel"))[0];
		Assert.Equal(3, N(equipSlot, "Index"));
		Assert.Equal(0, N(equipSlot, "Level"));
		Post("BagReel", "UIBag_Reel", "Combine", false);
		Assert.True(seen.Said(155));
		Post("BagReel", "UIBag_Reel", "SelectScroll", 0);
		Post("BagReel", "UIBag_Reel", "Combine", false);
		play.Answered("47_1");
		Assert.Contains("{ \"scrollId\":\"it:juanzhou1\", \"equiId\":\"b3\",\"hasGold\":false}", Sent(play, "47_1"));
		play.Until(() => seen.Said(156), "the synthesis notice");
		string goods = haxe.Json.stringify(seen.Find("on_HxBagFrameAccept", "GoodsInit"), default(haxe.lang.Null<object>));
		Assert.Contains("\"b11\"", goods);
		Assert.DoesNotContain("\"b3\"", goods);
	}

	static Watcher Town(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		return new Watcher();
	}

	/// <summary>The strengthen window on its bag tab.</summary>
	static Watcher OpenStrengthen(Play play)
	{
		Watcher seen = Town(play);
		play.Click("Game/V/Game_menu_v_Strengthen");
		play.Until(() => seen.Find("on_HxStrengthenFrameShowClose", "Show") != null, "the strengthen window");
		Post("Strengthen", "UIStrengthenFrameHead", "bag", null);
		return seen;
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

	/// <summary>Watches what the equipment windows' UI scripts observe.</summary>
	class Watcher
	{
		readonly List<Notification> seen = new List<Notification>();

		public Watcher()
		{
			foreach (MethodInfo m in typeof(Watcher).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				if (m.ReturnType == typeof(void))
					NotificationCenter.DefaultCenter().AddObserver(this, m.Name);
		}

		void on_HxStrengthenFrameShowClose(Notification e) { seen.Add(e); }
		void on_HxStrengthenAccept(Notification e) { seen.Add(e); }
		void on_HxDeify_Show_Hide(Notification e) { seen.Add(e); }
		void on_HxBagFrameAccept(Notification e) { seen.Add(e); }
		void on_HxBagReelAccept(Notification e) { seen.Add(e); }
		void system_tip_show_text(Notification e) { seen.Add(e); }

		public void Clear() { seen.Clear(); }

		public object Find(string name, string thing)
		{
			Notification n = seen.FindLast(e => e.name == name && Equals(Reflect.field(e.data, "EventThingsName"), thing));
			return n == null ? null : n.data;
		}

		/// <summary>The EventParam of the last strengthen window event of that name.</summary>
		public object Param(string thing)
		{
			return Reflect.field(Find("on_HxStrengthenAccept", thing), "EventParam");
		}

		public bool Said(int text)
		{
			return seen.Exists(e => e.name == "system_tip_show_text" && ((string)e.data).Contains(HxTEXT.OneString(text)));
		}

		/// <summary>Clicks the equipment of that id on the bag tab; its properties as the window shows them.</summary>
		public object Select(string id)
		{
			var equips = (Array)Reflect.field(Param("BagInit"), "Equips");
			for (int i = 0; i < equips.length; i++)
			{
				object identity = Reflect.field(equips[i], "Identity");
				if (Equals(Reflect.field(identity, "Id"), id))
					Post("Strengthen", "UIStrengthenFrameCenter", "Center_Click", identity);
			}
			return Param("PropInit");
		}
	}
}
