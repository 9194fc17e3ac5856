/*
 * Tests the market through its menu button and posted window events. Open clicks the button and
 * waits for answer 1_2 and the Init notification. Each test then reads HxMarketInit's payloads by
 * EventThingsName. A buy goes out as request 1_1, and the server's answer decides between the
 * BuySuccess gold and a refusal notice.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static Town;

/// <summary>The market (HxStore), from the town menu's button to the market window's notifications.</summary>
public class MarketTests
{
	[Fact]
	public void TheMarketButtonShowsTheGoodsAndTheDrugsLevelsAndABuyChangesThePurse()
	{
		Fresh.Run(OpenAndBuy);
	}

	static void OpenAndBuy(Play play)
	{
		Seen seen = Open(play);
		object init = seen.Param("HxMarketInit", "Init");
		Assert.Equal(1000, Int(init, "OwnGolds"));
		object goods = Reflect.field(init, "GoodsList");
		Assert.Equal(6, HxArray.getLength(goods));
		Assert.Equal("it:1001", Reflect.field(HxArray.getChildByIndex(goods, 0), "ItemId"));
		Assert.Equal(new[] { 1, 2, 3, 0 }, new[] { 0, 1, 2, 3 }.Select(i => Int(HxArray.getChildByIndex(goods, i), "Level")));
		Assert.True(seen.Has("on_HxMarketShowClose", "Show"));

		Market("UIMarket", "MarketInfo", "it:1001");
		play.Until(() => seen.Has("on_HxMarketInfoShow", "Show"), "the details shown");
		// The price is read from the MarketInfo payload for it:1001, the item picked just above.
		Assert.Equal(90, Int(seen.Param("HxMarketInit", "MarketInfo"), "IteamPrice"));
		Market("UIMarketInfo", "Buy", 2);
		play.Answered("1_1");
		play.Until(() => seen.Has("HxMarketInit", "BuySuccess"), "the purchase's gold");
		// The 900 is the gold reported by the 1_1 answer, not a sum made here; the request log
		// still shows the count 2 that was sent.
		Assert.Equal(900, Int(seen.Param("HxMarketInit", "BuySuccess")));
		Assert.True(seen.Has("on_HxMarketInfoShow", "Hide"));
		Assert.Contains(play.Served, l => l.Contains("\"goodid\":\"it:1001\",\"count\":2"));
	}

	[Fact]
	public void TheTabsFilterTheGoods()
	{
		Fresh.Run(Tabs);
	}

	static void Tabs(Play play)
	{
		Seen seen = Open(play);
		Market("UIMarket", "Hots", null);
		Market("UIMarket", "StarStone", null);
		// Both tabs are posted before reading, and Param takes the last payload of each tab, with
		// its ids in list order.
		Assert.Equal(new object[] { "it:1001", "it:lvsesuodingfu" }, Ids(seen.Param("HxMarketInit", "Hots")));
		Assert.Equal(new object[] { "it:lvsexingjieshi" }, Ids(seen.Param("HxMarketInit", "StarStone")));
	}

	static IEnumerable<object> Ids(object goods)
	{
		// Lazy: each ItemId is read by index only when Assert.Equal walks the sequence.
		return Enumerable.Range(0, HxArray.getLength(goods)).Select(i => Reflect.field(HxArray.getChildByIndex(goods, i), "ItemId"));
	}

	[Fact]
	public void ARefusedBuyTellsWhyAndOnlyLackOfGoldOpensTheCharge()
	{
		Fresh.Run(Refused);
	}

	static void Refused(Play play)
	{
		Seen seen = Open(play);
		// Code -1 gives notice 135 and leaves the market open; code -3 gives 130 and switches to
		// the recharge window. The two are checked in that order, so each window check follows its
		// own reply.
		Reply("1_1", -1);
		play.Until(() => seen.Said(135), "the failure notice");
		Assert.Equal(HxWinIds.WIN_Market, HxCreate.getCurWinId());
		Reply("1_1", -3);
		play.Until(() => seen.Said(130), "the not-enough-gold notice");
		Assert.Equal(HxWinIds.WIN_Recharge, HxCreate.getCurWinId());
		Assert.False(seen.Has("HxMarketInit", "BuySuccess"));
	}

	static Seen Open(Play play)
	{
		Seen seen = Enter(play, "HxMarketInit", "on_HxMarketShowClose", "on_HxMarketInfoShow", "system_tip_show_text");
		play.Click("Game/Up/Game_menu_up_Market");
		play.Answered("1_2");
		play.Until(() => seen.Has("HxMarketInit", "Init"), "the goods list in the market window");
		return seen;
	}

	/// <summary>A market click as Market_Buy_Btn posts it.</summary>
	static void Market(string from, string thing, object param)
	{
		Post("Market", from, thing, param);
	}
}
