/*
 * Tests the bag screens by posting the game's UI messages and checking two things: the requests
 * the socket receives and the data the UI events carry. Each fact hands one scenario to Fresh.Run,
 * and each scenario begins with OpenBag. A scenario then posts with Post and waits with
 * play.Answered for the request code it expects. It then reads that request through play.Sent and
 * the later lists through Good, Index and Slot, which reach nested fields by reflection.
 */
using Xunit;
using static Town;

/// <summary>The bag (list, use, sell, combine, wear), the item description and the drug buffs.</summary>
public class BagTests
{
	[Fact]
	public void TheBagButtonListsTheGoodsOfTheServer()
	{
		Fresh.Run(List);
	}

	static void List(Play play)
	{
		Seen seen = OpenBag(play);
		Assert.Equal("9/30", Reflect.field(seen.Param("on_HxBagFrameAccept", "Status"), "BagContainer"));
		Assert.Equal(10, Int(Good(seen, "b2"), "Num"));
		Assert.Equal("it:eq101", Reflect.field(Good(seen, "b3"), "SampleId"));
	}

	[Fact]
	public void UsingAGoodSendsItAndTakesOneOff()
	{
		Fresh.Run(Use);
	}

	static void Use(Play play)
	{
		Seen seen = OpenBag(play);
		// The good's list index is read before posting, because the description's Use and the
		// bag's Use messages both carry it.
		int at = Index(seen, "b1");
		Post("DesInstruct", "UIDesInstruct", "Use", Obj("Id", "b1", "Index", at, "Side", "Right"));
		Assert.Equal("Use", seen.Param("on_HxBagPopFrameShowClose", "Show"));
		// Wait only asks whether a GoodsInit is present, so the one seen when the bag opened would
		// meet it at once unless cleared here.
		seen.Clear();
		Post("Bag", "UIUse", "Use", Obj("Id", "b1", "Nums", 1, "Index", at));
		play.Answered("5_101");
		// The match is on raw text, spacing included, so a change in how the game formats this
		// request fails the check even when the values are the same.
		Assert.Contains("{ \"id\":\"b1\",\"count\":\"1\"}", play.Sent("5_101"));
		Wait(play, seen, "GoodsInit");
		Assert.Equal(1, Int(Good(seen, "b1"), "Num"));
	}

	[Fact]
	public void SellingAMarkedGoodSendsItsIdAndPaysForIt()
	{
		Fresh.Run(Sell);
	}

	static void Sell(Play play)
	{
		Seen seen = OpenBag(play);
		// Sell_Click with true, then a right click on b4, then Sell_Click with false is the order
		// that gives SellNum 1 and then a 5_4 request naming b4.
		Post("Bag", "Sell", "Sell_Click", true);
		Post("Bag", "UIBagFrameRight", "Right_Click", Obj("Id", "b4", "Index", Index(seen, "b4")));
		Assert.Equal(1, Int(seen.Param("on_HxSell", "Select"), "SellNum"));
		seen.Clear();
		Post("Bag", "Sell", "Sell_Click", false);
		play.Answered("5_4");
		Assert.Contains("\"ids\":[\"b4\"]", play.Sent("5_4"));
		Wait(play, seen, "GoodsInit");
		Assert.Null(Good(seen, "b4"));
		Assert.Equal(10130, Int(seen.Param("on_HxBagFrameAccept", "Status"), "Cooper"));
	}

	[Fact]
	public void CombiningFragmentsMakesAStarStone()
	{
		Fresh.Run(Combine);
	}

	static void Combine(Play play)
	{
		Seen seen = OpenBag(play);
		int at = Index(seen, "b2");
		Post("DesInstruct", "UIDesInstruct", "Combine", Obj("Id", "b2", "Index", at, "Side", "Right"));
		object pop = seen.Param("on_HxBagPopFrameContentInit", "BagpopPropCombine");
		Assert.Equal(10, Int(pop, "NeedNums"));
		Assert.Equal(1, Int(pop, "ItemNameNumsAfter"));
		seen.Clear();
		Post("Bag", "UIBagCombine", "Combine", Obj("ItemId", "b2", "Nums", 1, "Index", at));
		play.Answered("5_7");
		Assert.Contains("\"id\":\"b2\"", play.Sent("5_7"));
		Wait(play, seen, "GoodsInit");
		Assert.Null(Good(seen, "b2"));
		Assert.Equal("it:lvsexingjieshi", Reflect.field(Good(seen, "b8"), "SampleId"));
	}

	[Fact]
	public void DraggingEquipmentOntoTheHeroWearsItAndBackTakesItOff()
	{
		Fresh.Run(Wear);
	}

	static void Wear(Play play)
	{
		Seen seen = OpenBag(play);
		int at = Index(seen, "b3");
		// Cleared before the drag so that the wear notice and the slot checked below come from
		// after it.
		seen.Clear();
		Post("Bag", "UIBagFrameRight", "Right_Drag", Obj("Id", "b3", "Index", at));
		play.Answered("5_201");
		play.Until(() => seen.Said(697), "the wear notice");
		Assert.Equal("b3", Reflect.field(Slot(seen, 1), "Id"));
		Assert.Null(Good(seen, "b3"));
		play.Game.Frame();
		seen.Clear();
		// Index here is the equipment slot number, the same 1 that Slot(seen, 1) reads, not b3's
		// index in the bag.
		Post("Bag", "UIBagFrameCenter", "Center_Drag", Obj("Id", "b3", "Index", 1));
		play.Answered("5_202");
		play.Until(() => seen.Said(695), "the take-off notice");
		Assert.Null(Reflect.field(Slot(seen, 1), "Id"));
		Assert.NotNull(Good(seen, "b3"));
	}

	[Fact]
	public void TheBagRefusesEmptySalesNoCombinationsAndWearingGoods()
	{
		Fresh.Run(Refusals);
	}

	static void Refusals(Play play)
	{
		Seen seen = OpenBag(play);
		Post("Bag", "Sell", "Sell_Click", true);
		// Sell_Click true then false with nothing marked; with the two refusals below, no request
		// of any kind is expected.
		Post("Bag", "Sell", "Sell_Click", false);
		Assert.True(seen.Said(467));
		Post("Bag", "UIBagCombine", "Combine", Obj("ItemId", "b2", "Nums", 0, "Index", Index(seen, "b2")));
		Assert.True(seen.Said(683));
		Post("Bag", "UIBagFrameRight", "Right_Drag", Obj("Id", "b1", "Index", Index(seen, "b1")));
		Assert.True(seen.Said(680));
		// The codes are looked for in the form "Code": "…" with a space after the colon, so this
		// check only sees requests whose served lines are written that way.
		Assert.DoesNotContain(play.Served, l => l.Contains("\"Code\": \"5_4\"") || l.Contains("\"Code\": \"5_7\"") || l.Contains("\"Code\": \"5_201\""));
	}

	[Fact]
	public void TheDescriptionOfAnEquipmentWearsIt()
	{
		Fresh.Run(Description);
	}

	static void Description(Play play)
	{
		Seen seen = OpenBag(play);
		int at = Index(seen, "b3");
		Post("Bag", "UIBagFrameRight", "Right_Click", Obj("Id", "b3", "Index", at));
		object tip = seen.Param("on_HxDesInstructAccept", "Operate");
		Assert.Equal("Equip", Reflect.field(tip, "Type"));
		Assert.Equal(true, Reflect.field(tip, "Wear"));
		Assert.Equal("b3", Reflect.field(Reflect.field(tip, "Identity"), "Id"));
		// Side is copied from the description's Operate data, where the Use and Combine posts give
		// "Right" as a fixed value.
		Post("DesInstruct", "UIDesInstruct", "Wear", Obj("Id", "b3", "Index", at, "Side", Reflect.field(tip, "Side")));
		play.Answered("5_201");
		Assert.Contains("\"equipid\":\"b3\"", play.Sent("5_201"));
	}

	[Fact]
	public void ADrugShowsItsBuffInTheTownUntilItRunsOut()
	{
		Fresh.Run(Drug);
	}

	static void Drug(Play play)
	{
		Seen seen = OpenBag(play);
		int at = Index(seen, "b9");
		Post("DesInstruct", "UIDesInstruct", "Use", Obj("Id", "b9", "Index", at, "Side", "Right"));
		Post("Bag", "UIUse", "Use", Obj("Id", "b9", "Nums", 1, "Index", at));
		play.Answered("48_1");
		Assert.Contains("\"sampleId\":\"b9\"", play.Sent("48_1"));
		// Array is the game's own type with a lowercase length; this wait needs exactly one buff
		// icon, and the later one needs none.
		play.Until(() => seen.Param("on_HxBuffDrug", "Show") is Array b && b.length == 1, "the buff's icon");
		play.Click("Game/Game_Drug_pc_0");
		// The buff's text, then the time it has left.
		Assert.Contains(seen.Tips, t => t.Contains(HxTEXT.OneString(587)));
		play.Answered("48_2");
		// The ending request names the sample it:1002, unlike 48_1, which named the bag id b9.
		Assert.Contains("\"sampleId\":\"it:1002\"", play.Sent("48_2"));
		play.Until(() => ((Array)seen.Param("on_HxBuffDrug", "Show")).length == 0, "the buff gone");
	}

	static Seen OpenBag(Play play)
	{
		// The watched event names are passed to Enter before the bag button is clicked, so the
		// events that follow the click can be seen.
		Seen seen = Enter(play, "on_HxBagFrameAccept", "on_HxBagPopFrameShowClose", "on_HxBagPopFrameContentInit", "on_HxSell", "on_HxDesInstructAccept", "on_HxBuffDrug", "system_tip_show_text");
		play.Click("Game/V/Game_menu_v_Bag");
		Wait(play, seen, "GoodsInit");
		return seen;
	}

	static void Wait(Play play, Seen seen, string thing)
	{
		// The field name doubles as the text the wait shows when it gives up.
		play.Until(() => seen.Has("on_HxBagFrameAccept", thing), thing);
	}

	/// <summary>The good of that id in the last bag list.</summary>
	static object Good(Seen seen, string id)
	{
		// Goods is read from the GoodsInit of the bag list seen last. A missing id returns null,
		// and Index hands that null to Int, so Index needs the id to be listed.
		var goods = (Array)Reflect.field(seen.Param("on_HxBagFrameAccept", "GoodsInit"), "Goods");
		for (int i = 0; i < goods.length; i++)
			if (Equals(Field(goods[i], "Identity", "Id"), id))
				return goods[i];
		return null;
	}

	static int Index(Seen seen, string id)
	{
		return Int(Good(seen, id), "Identity", "Index");
	}

	/// <summary>The hero's equipment slot in the last equipment panel.</summary>
	static object Slot(Seen seen, int i)
	{
		// Field takes the int i as an index into EquipInit's Equip.
		return Field(seen.Param("on_HxBagFrameAccept", "EquipInit"), "Equip", i);
	}
}
