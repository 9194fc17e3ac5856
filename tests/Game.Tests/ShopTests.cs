/*
 * Drives the black shop and discount store windows from the town's menu buttons, then checks the
 * notifications they send back and the requests the server received. Each test hands its steps to
 * Fresh.Run. The local Town helper enters the town watching the five notification names these
 * tests read, so seen.Next can return the next event of each. The rule tests post UI events
 * straight to the window scripts with Post, and fake failing server replies with Reply to reach
 * the notice paths.
 */
using Xunit;
using static Town;

/// <summary>The black shop and the discount stores: from the town's menu buttons to the windows' notifications.</summary>
public class ShopTests
{
	[Fact]
	public void TheBlackShopButtonShowsTheFiveStalls()
	{
		Fresh.Run(BlackShop);
	}

	static void BlackShop(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/V/Game_menu_v_BlackShop");
		play.Answered("6_607");
		// The stalls come from the data field of the onBlackShopIndustry event, which is read only
		// after the 6_607 answer has arrived.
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
		Seen seen = Town(play);
		play.Click("Game/V/Game_menu_v_BlackShop");
		seen.Next(play, "on_HxBlackShopIndustry", "onBlackShopIndustry");
		// Opening stall 2 is posted straight to UIBlackShopIndustry, and it must end in notice 650
		// instead of a stall page.
		Post("BlackShop", "UIBlackShopIndustry", "Open", 2);
		Assert.EndsWith(HxTEXT.OneString(650), seen.Notice(play));
		Post("BlackShop", "UIBlackShopIndustry", "ManageShow", 1);
		object plot = ((Array)Reflect.field(seen.Next(play, "on_HxBlackShopIndustry", "ManageShow"), "data"))[0];
		// The choice reuses the gold of the first plot that ManageShow listed, so the paid-job
		// confirmation (GoldSalesShow) opens before anything is sent.
		Post("BlackShop", "UIManage", "Choose", Obj("location", 1, "locInd", 0, "gold", Reflect.field(plot, "gold")));
		seen.Next(play, "on_HxGoldSalesShowClose", "Show");
		// Sure with false goes on to the 6_603 request, after which the chosen stall must report
		// state 2 and a time of 600000.0.
		Post("BlackShop", "UIGoldSales", "SureManage", false);
		play.Answered("6_603");
		object stall = seen.Next(play, "on_HxManagementChoosed", "Choose");
		Assert.Equal(2, Reflect.field(stall, "state"));
		Assert.Equal(600000.0, Reflect.field(stall, "time"));
		// A 6_610 reply with code -7 is faked to reach notice 660.
		Reply("6_610", "{\"code\":-7}");
		Assert.EndsWith(HxTEXT.OneString(660), seen.Notice(play));
	}

	[Fact]
	public void TheDiscountButtonListsTheGoods()
	{
		Fresh.Run(Discount);
	}

	static void Discount(Play play)
	{
		Seen seen = Town(play);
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
		Seen seen = Town(play);
		play.Click("Game/Down/Game_menu_down_DiscountStores");
		seen.Next(play, "On_HxDiscountShopInit", "init");
		// buyPage asks for the details of it:1001, and its IteamPrice must be 10.
		Post("DiscountShop", "UIDiscountShop", "buyPage", "it:1001");
		Assert.Equal(10, Reflect.field(seen.Next(play, "On_HxDiscountShopInit", "discountInfo"), "IteamPrice"));
		Post("DiscountShop", "UIDiscountInfo", "buy", 2);
		// Buying two is checked in the request that was sent, where goodid and count appear
		// together.
		play.Until(() => play.Served.Exists(l => l.Contains("\"goodid\":\"it:1001\",\"count\":2")), "the buy of two");
		Assert.EndsWith(HxTEXT.OneString(121), seen.Notice(play));
		seen.Next(play, "On_HxDiscountShopInit", "refresh");
		// A 1_4 reply with code -3 must give notice 130.
		Reply("1_4", "{\"code\":-3}");
		Assert.EndsWith(HxTEXT.OneString(130), seen.Notice(play));
	}

	static Seen Town(Play play)
	{
		// Lists the notification names that the tests of this class wait on.
		return Enter(play, "on_HxBlackShopIndustry", "on_HxGoldSalesShowClose", "on_HxManagementChoosed", "On_HxDiscountShopInit", "system_tip_show_text");
	}
}
