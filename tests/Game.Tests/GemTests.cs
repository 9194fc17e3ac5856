/*
 * Tests the gem window, gem wash and destiny window through posted window events and their server
 * requests. Town enters the town and returns a Seen over the gem notifications. OpenGems then
 * opens the gem window, and each test checks both the sent request text and the notification that
 * follows. DestinyCount builds the destiny panel's parts by hand, so that its click scripts can be
 * run without the window's own setup.
 */
using System.Collections;
using UnityEngine;
using Xunit;
using static Town;

/// <summary>Gem inlay and sale, gem wash, destiny (TianMing).</summary>
public class GemTests
{
	[Fact]
	public void AGemIsInlaidIntoTheHerosEquipmentAndTakenOff()
	{
		Fresh.Run(Inlay);
	}

	static void Inlay(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/V/Game_menu_v_Bag");
		play.Until(() => seen.Has("on_HxBagFrameAccept", "GoodsInit"), "the bag");
		// Dragging bag item b3 to index 1 wears it, giving notice 697, so the hero has an
		// equipment for the inlay.
		Post("Bag", "UIBagFrameRight", "Right_Drag", Obj("Id", "b3", "Index", 1));
		play.Until(() => seen.Said(697), "the equipment worn");
		Post("Bag", "UIBagFrameHide", "Hide");
		OpenGems(play, seen);
		// With only the hero chosen, Wear gives notice 466 and no request. Choosing equipment 1
		// first makes the same Wear send 44_4 for b3 and g1.
		Post("GemPanel", "UIGemPanel", "HeroClick", 1);
		Post("GemPanel", "UIGemPanel", "Wear", Obj("Index", 0));
		Assert.True(seen.Said(466));
		Post("GemPanel", "UIGemPanel", "EquipClick", 1);
		Post("GemPanel", "UIGemPanel", "Wear", Obj("Index", 0));
		play.Answered("44_4");
		Assert.Contains("{ \"equipId\":\"b3\", \"gemId\":\"g1\"}", play.Sent("44_4"));
		play.Until(() => seen.Said(469), "the inlay notice");
		Assert.Equal(1, Gems(seen, "GemEquip"));
		// baoshi:101 is a BAIYU gem: the first trough.
		Assert.Equal(0, Int(seen.Param("On_HxGemInlaid", "GemEquip"), "Gems", 0, "Loc"));
		Post("GemPanel", "UIGemPanel", "TakeOff", Obj("Index", 0));
		play.Answered("44_5");
		play.Until(() => seen.Said(470), "the take-off notice");
		Assert.Equal(0, Gems(seen, "GemEquip"));
	}

	[Fact]
	public void SellingAMarkedGemSendsItsId()
	{
		Fresh.Run(Sell);
	}

	static void Sell(Play play)
	{
		Seen seen = Town(play);
		OpenGems(play, seen);
		play.Until(() => Gems(seen, "GemPack") == 1, "the gem bag");
		// Two presses of the sell button with no gem marked give notice 467. After another press,
		// a right click on slot 0 marks one gem (SellNum 1), and the next press sends its id.
		Post("GemPanel", "UIGemPanel", "SellBtn");
		Post("GemPanel", "UIGemPanel", "SellBtn");
		Assert.True(seen.Said(467));
		Post("GemPanel", "UIGemPanel", "SellBtn");
		Post("GemPanel", "UIGemPanel", "RightClick", Obj("Index", 0));
		Assert.Equal(1, Int(seen.Param("On_HxGemSell", "SellSelect"), "SellNum"));
		Post("GemPanel", "UIGemPanel", "SellBtn");
		play.Answered("44_6");
		Assert.Contains("\"ids\":[\"g1\"]", play.Sent("44_6"));
		play.Until(() => seen.Said(468), "the sale notice");
		Assert.Equal(0, Gems(seen, "GemPack"));
	}

	[Fact]
	public void WashingAGemRerollsItsValuesAndALockRuneMustBeOwned()
	{
		Fresh.Run(Wash);
	}

	static void Wash(Play play)
	{
		Seen seen = Town(play);
		OpenGems(play, seen);
		// Washing with no gem chosen gives notice 481, and with rune slot 2 chosen it gives notice
		// 482. Slot 1 then sends the one request, with bindCount 1, which is why only one 44_3 may
		// be served.
		Post("GemPanel", "UIGemPanel", "Succinct");
		play.Until(() => seen.Has("On_HxGemWashInit", "Show"), "the gem wash window");
		Post("GemSuccinct", "UIGemSuccinct", "Succinct", Obj("useGold", false));
		Assert.True(seen.Said(481));
		Post("GemSuccinct", "UIGemSuccinct", "SelectGem", Obj("Index", 0));
		Post("GemSuccinct", "UIGemSuccinct", "SelectFu", Obj("Index", 2));
		Post("GemSuccinct", "UIGemSuccinct", "Succinct", Obj("useGold", false));
		Assert.True(seen.Said(482));
		Post("GemSuccinct", "UIGemSuccinct", "SelectFu", Obj("Index", 1));
		Post("GemSuccinct", "UIGemSuccinct", "Succinct", Obj("useGold", false));
		play.Answered("44_3");
		Assert.Single(play.Served, l => l.Contains("\"Code\": \"44_3\""));
		Assert.Contains("{ \"useGold\":false, \"gemId\":\"g1\", \"bindCount\":1}", play.Sent("44_3"));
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
		Seen seen = Town(play);
		Post("TianMing", "UITianMing", "Show");
		play.Answered("44_8");
		play.Until(() => seen.Has("on_HxTianMing_ShowClose", "Show"), "the destiny window");
		Assert.Equal(0, Int(seen.Param("on_HxTianMing_Init", "Init"), "Level"));
		// The upgrade goes out as a Hashtable with num 1, and the request carries count 1.
		var upgrade = new Hashtable { { "EventType", "click" }, { "EventNode", "TianMing" }, { "EventFrom", "UITianMing" }, { "EventThingsName", "Upgrade" }, { "EventParam", new Hashtable { { "num", 1 } } } };
		Send("main_on_event", upgrade);
		play.Answered("44_7");
		Assert.Contains("{ \"count\":1}", play.Sent("44_7"));
		play.Until(() => seen.Said(800), "the upgrade notice");
		Assert.Equal(1, Int(seen.Param("on_HxTianMing_Init", "Init"), "Level"));
	}

	[Fact]
	public void TheDestinyUpgradeSendsTheCountThatMinusLeft()
	{
		Fresh.Run(DestinyCount);
	}

	static void DestinyCount(Play play)
	{
		Seen seen = Town(play);
		Post("TianMing", "UITianMing", "Show");
		play.Until(() => seen.Has("on_HxTianMing_ShowClose", "Show"), "the destiny window");
		// What TianMing_OnClick reads of the panel, as TianMingMain fills it for a CurTM of 3: the count, the total and TianMing_Num.
		var panel = new GameObject("TianMing");
		((TianMing_Num)panel.AddComponent(typeof(TianMing_Num))).num = 3;
		GameObject count = Child(panel, "TianMing_Cost_Value", typeof(TextMesh));
		((TextMesh)Child(panel, "TianMing_Cur_Value", typeof(TextMesh)).GetComponent(typeof(TextMesh))).text = "3";
		((TextMesh)count.GetComponent(typeof(TextMesh))).text = "3";
		// Minus runs first and lowers the shown count from 3 to 2; Upgrade then reads that text,
		// so the request carries count 2.
		foreach (string button in new[] { "Minus", "Upgrade" })
		{
			var click = (TianMing_OnClick)Child(panel, button, typeof(TianMing_OnClick)).GetComponent(typeof(TianMing_OnClick));
			click.ButtonName = button;
			click.ShowText = count;
			click.on_release();
		}
		play.Answered("44_7");
		Assert.Contains("{ \"count\":2}", play.Sent("44_7"));
	}

	static GameObject Child(GameObject parent, string name, System.Type component)
	{
		// Makes a named child of parent carrying one added component, so the click scripts find
		// their parts by name.
		var child = new GameObject(name);
		child.transform.parent = parent.transform;
		child.AddComponent(component);
		return child;
	}

	static Seen Town(Play play)
	{
		return Enter(play, "on_HxBagFrameAccept", "On_HxGemInlaid", "On_HxGemSell", "On_HxGemWashInit", "on_HxTianMing_Init", "on_HxTianMing_ShowClose", "system_tip_show_text");
	}

	static void OpenGems(Play play, Seen seen)
	{
		play.Click("Game/V/Game_menu_v_GemPanel");
		play.Until(() => seen.Has("On_HxGemInlaid", "Show"), "the gem window");
	}

	/// <summary>How many gems the gem window's last list of that kind shows (-1: none yet).</summary>
	static int Gems(Seen seen, string thing)
	{
		object list = seen.Param("On_HxGemInlaid", thing);
		// The list's Gems field is a Haxe Array, so its length is the count shown.
		return list == null ? -1 : ((Array)Reflect.field(list, "Gems")).length;
	}
}
