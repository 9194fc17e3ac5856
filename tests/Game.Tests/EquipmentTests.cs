using Xunit;
using static Town;

/// <summary>Strengthen, cool-down and deify of equipment; suit synthesis with a scroll.</summary>
public class EquipmentTests
{
	[Fact]
	public void StrengtheningAnEquipmentStartsACoolDownThatGoldClears()
	{
		Fresh.Run(Strengthen);
	}

	static void Strengthen(Play play)
	{
		Seen seen = OpenStrengthen(play);
		// b3 is below its cap, at a 100% success rate.
		object b3 = Select(seen, "b3");
		Assert.Equal(100, Int(b3, "Successrate"));
		Assert.Equal(false, Reflect.field(b3, "maxflag"));
		// Clearing drops the PropInit from Select, so the wait below only ends on the PropInit
		// that follows the strengthening.
		seen.Clear();
		Post("Strengthen", "UIStrengthenFrameRight", "Strengthen", Obj("Id", "b3", "Index", 0, "isDeify", false, "Gold", false, "Num", 1));
		play.Answered("5_302");
		// The request body must match exactly: one strengthening, without gold.
		Assert.Contains("{ \"equipid\":\"b3\",\"times\":1,\"goldmode\":false}", play.Sent("5_302"));
		play.Until(() => Param(seen, "PropInit") != null, "the strengthened equipment");
		Assert.Equal(1, Int(Param(seen, "PropInit"), "StrengthenLevel"));
		// After reaching level 1, the window shows a one-minute cool-down.
		Assert.Equal("00:01:00", Reflect.field(Param(seen, "PropInit"), "Time"));
		// Coolingtime with true asks 5_303 to clear the cool-down; notice 148 follows and the time
		// reads zero.
		Post("Strengthen", "UIStrengthenFrameRight", "Coolingtime", true);
		play.Answered("5_303");
		play.Until(() => seen.Said(148), "the cleared cool-down's notice");
		Assert.Equal("00:00:00", Param(seen, "CoolingTime"));
	}

	[Fact]
	public void AnEquipmentAtItsStrengthenCapIsDeifiedAfterTheTip()
	{
		Fresh.Run(Deify);
	}

	static void Deify(Play play)
	{
		Seen seen = OpenStrengthen(play);
		// b10 is at its strengthen cap, so maxflag is true.
		Assert.Equal(true, Reflect.field(Select(seen, "b10"), "maxflag"));
		Post("Strengthen", "UIStrengthenFrameRight", "DeifyTip", Obj("Id", "b10", "Index", 1, "isDeify", true, "Gold", false, "Num", 1));
		Assert.True(seen.Has("on_HxDeify_Show_Hide", "Show"));
		// DeifyTip only shows the tip; no 5_305 has been requested yet.
		Assert.DoesNotContain(play.Served, l => l.Contains("\"Code\": \"5_305\""));
		// Confirming the tip is what sends 5_305 for b10.
		Post("Strengthen", "UIDeifyTip", "Sure", false);
		play.Answered("5_305");
		Assert.Contains("\"equipid\":\"b10\"", play.Sent("5_305"));
		play.Until(() => Param(seen, "RefineResult") != null, "the deify result");
	}

	[Fact]
	public void AScrollTurnsAnEquipmentIntoASuitPiece()
	{
		Fresh.Run(Suit);
	}

	static void Suit(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/V/Game_menu_v_Bag");
		play.Until(() => seen.Has("on_HxBagFrameAccept", "GoodsInit"), "the bag");
		// A Combine on b3 from the item description opens the suit window.
		Post("DesInstruct", "UIDesInstruct", "Combine", Obj("Id", "b3", "Index", 1, "Side", "Right"));
		play.Until(() => seen.Has("on_HxBagReelAccept", "Show"), "the suit window");
		object panel = seen.Param("on_HxBagReelAccept", "Init");
		// The first Reel entry is the equipment's slot: index 3, level 0.
		object equipSlot = ((Array)Reflect.field(panel, "Reel"))[0];
		Assert.Equal(3, Int(equipSlot, "Index"));
		Assert.Equal(0, Int(equipSlot, "Level"));
		// Combine before any scroll is chosen gives notice 155.
		Post("BagReel", "UIBag_Reel", "Combine", false);
		Assert.True(seen.Said(155));
		// With scroll 0 chosen, Combine sends 47_1 with it:juanzhou1 and b3 and no gold.
		Post("BagReel", "UIBag_Reel", "SelectScroll", 0);
		Post("BagReel", "UIBag_Reel", "Combine", false);
		play.Answered("47_1");
		Assert.Contains("{ \"scrollId\":\"it:juanzhou1\", \"equiId\":\"b3\",\"hasGold\":false}", play.Sent("47_1"));
		play.Until(() => seen.Said(156), "the synthesis notice");
		// The bag's goods, as JSON, now hold b11 and no longer hold b3.
		string goods = haxe.Json.stringify(seen.Param("on_HxBagFrameAccept", "GoodsInit"), default(haxe.lang.Null<object>));
		Assert.Contains("\"b11\"", goods);
		Assert.DoesNotContain("\"b3\"", goods);
	}

	static Seen Town(Play play)
	{
		return Enter(play, "on_HxStrengthenFrameShowClose", "on_HxStrengthenAccept", "on_HxDeify_Show_Hide", "on_HxBagFrameAccept", "on_HxBagReelAccept", "system_tip_show_text");
	}

	/// <summary>The strengthen window on its bag tab.</summary>
	static Seen OpenStrengthen(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/V/Game_menu_v_Strengthen");
		play.Until(() => seen.Has("on_HxStrengthenFrameShowClose", "Show"), "the strengthen window");
		// Switches to the bag tab, whose BagInit is what Select reads.
		Post("Strengthen", "UIStrengthenFrameHead", "bag");
		return seen;
	}

	/// <summary>The EventParam of the last strengthen window event of that name.</summary>
	static object Param(Seen seen, string thing)
	{
		return seen.Param("on_HxStrengthenAccept", thing);
	}

	/// <summary>Clicks the equipment of that id on the bag tab; its properties as the window shows them.</summary>
	static object Select(Seen seen, string id)
	{
		// Every matching entry gets a click; if no Id matches, nothing is posted.
		var equips = (Array)Reflect.field(Param(seen, "BagInit"), "Equips");
		for (int i = 0; i < equips.length; i++)
		{
			object identity = Reflect.field(equips[i], "Identity");
			// Equals compares the field as an object against the id string.
			if (Equals(Reflect.field(identity, "Id"), id))
				Post("Strengthen", "UIStrengthenFrameCenter", "Center_Click", identity);
		}
		// There is no wait after the click, so this returns whatever PropInit is last recorded
		// when the method reaches here.
		return Param(seen, "PropInit");
	}
}
