using Xunit;
using static Town;

/// <summary>The role hero's quality upgrade and star up, the loyalty (drug heart) and dan soul windows.</summary>
public class HeroGrowthTests
{
	[Fact]
	public void TheQualityUpgradeRaisesTheHerosGrowth()
	{
		Fresh.Run(Quality);
	}

	static void Quality(Play play)
	{
		Seen seen = OpenProperty(play);
		Post("PeopleProperty", "UIPeoplePropertyCenter", "QualityUpClick", "h1");
		play.Until(() => seen.Has("on_page_info_in", "GetAllInfo"), "the quality window's data");
		// Before any upgrade, the quality window shows a 100% success rate.
		Assert.Equal("100%", Reflect.field(seen.Param("on_page_info_in", "GetAllInfo"), "SuccessRate"));
		// Asking for protection without the protection item only gives the hint.
		Post("PersonQualityLvUp", "UIPersonQualityLvUp", "QualityLvUp", Obj("Qualification", false, "Protection", true));
		play.Until(() => seen.Has("on_HxQualityUpgradeTip", "Msg"), "the hint: no protection item");
		// One green stone (growth 1's band, 1 + 20) and one blue.
		Reply("5_1", "{\"code\":0,\"content\":[{\"id\":\"b6\",\"sampleId\":\"it:lvsezizhidan\",\"count\":1},{\"id\":\"b11\",\"sampleId\":\"it:lansezizhidan\",\"count\":1}]}");
		Post("PersonQualityLvUp", "UIPersonQualityLvUp", "QualityLvUp", Obj("Qualification", false, "Protection", false));
		play.Answered("2_1");
		// Exactly one 2_1 was sent, so the protected attempt sent nothing.
		Assert.Single(play.Served, l => l.Contains("\"Code\": \"2_1\""));
		play.Until(() => seen.Has("on_page_info_in", "QualityLvUp"), "the upgrade's result");
		object result = seen.Param("on_page_info_in", "QualityLvUp");
		Assert.Equal(true, Reflect.field(Reflect.field(result, "LvUpResult"), "Result"));
		// After the upgrade, the hero's quality reads 10.
		Assert.Equal(10, Int(Reflect.field(result, "UserInfo"), "Quality"));
		// Growth 10 is the blue band (10 + 20): the stone used is the blue one shown.
		// At growth 21 (blue again) and VIP 0 the next chance is the base rate alone: 0.98^(21 - 20), shown as 98%.
		Reply("2_1", "{\"code\":0,\"content\":{\"useDan\":true,\"useGuard\":false,\"update\":1,\"qualityLevel\":21,\"purse\":{\"gold\":\"980\",\"gift\":0,\"inter\":0,\"copper\":9800,\"geste\":0}}}");
		// A count above one tells the result that follows the preset 2_1 reply apart from the
		// first result.
		play.Until(() => seen.Params("on_page_info_in", "QualityLvUp").Count > 1, "the second upgrade's result");
		Assert.Equal("98%", Reflect.field(seen.Param("on_page_info_in", "QualityLvUp"), "SuccessRate"));
		// The only blue stone is used up, so the item shown at growth 21 has a count of 0.
		Assert.Equal(0, Int(seen.Param("on_page_info_in", "QualityLvUp"), "QualityLvUpItem", "Num"));
	}

	[Fact]
	public void StarStonesRaiseTheHerosStarUntilTheyRunShort()
	{
		Fresh.Run(Star);
	}

	static void Star(Play play)
	{
		Seen seen = OpenProperty(play);
		Post("PeopleProperty", "UIPeoplePropertyRight", "StarUpClick", "h1");
		play.Until(() => seen.Has("on_UpgradeStar_info", "StarUpInit"), "the star window's data");
		// When the star window first opens, ShowBtn is false.
		Assert.Equal(false, Reflect.field(seen.Param("on_UpgradeStar_info", "StarUpInit"), "ShowBtn"));
		Post("HeroStarUp", "UIStarUp", "StarUpClick", Obj("useGold", false, "heroId", "h1"));
		play.Answered("2_2");
		// The request body names the hero and no gold.
		Assert.Contains("{ \"heroId\":\"h1\",\"useGold\":false}", play.Sent("2_2"));
		// The property window's right side shows star level 2 after 2_2.
		play.Until(() => Int(seen.Param("on_setPeople_Property_right", "Initial"), "StarLevel") == 2, "the hero at star 2");
		// Clearing makes the next wait see only the reopened window's StarUpInit.
		seen.Clear();
		Post("PeopleProperty", "UIPeoplePropertyRight", "StarUpClick", "h1");
		play.Until(() => seen.Has("on_UpgradeStar_info", "StarUpInit"), "the star window again");
		object init = seen.Param("on_UpgradeStar_info", "StarUpInit");
		// After the first star up, the window's data has CurNum 1 and Gold 150.
		Assert.Equal(1, Int(init, "CurNum"));
		Assert.Equal(150, Int(init, "Gold"));
		Post("HeroStarUp", "UIStarUp", "StarUpClick", Obj("useGold", false, "heroId", "h1"));
		// The second try gives notice 220, and the single 2_2 below shows that it sent no request.
		Assert.True(seen.Said(220));
		Assert.Single(play.Served, l => l.Contains("\"Code\": \"2_2\""));
	}

	[Fact]
	public void TheLoyaltyWindowUpgradesTheDrugHeartAndTheDanSoulWindowShowsItsSouls()
	{
		Fresh.Run(DrugHeart);
	}

	static void DrugHeart(Play play)
	{
		Seen seen = Town(play);
		Post("Menu", "UIMenuLoyalty", "Show");
		play.Answered("48_5");
		play.Until(() => seen.Has("on_HxLoyaltyShowClose", "Show"), "the loyalty window");
		// The loyalty window, opened through 48_5, reports a MaxDXExp of 100.
		Assert.Equal(100, Int(seen.Param("on_HxLoyalty_Init", "Init"), "MaxDXExp"));
		seen.Clear();
		Post("Loyalty", "UILoyalty", "Upgrade", 1);
		play.Answered("48_6");
		// Upgrade with 1 sends a count of 1 in 48_6; the next Init then shows a CurDXExp of 10.
		Assert.Contains("{\"count\":1}", play.Sent("48_6"));
		play.Until(() => seen.Has("on_HxLoyalty_Init", "Init"), "the upgraded drug heart");
		Assert.Equal(10, Int(seen.Param("on_HxLoyalty_Init", "Init"), "CurDXExp"));
		Post("Menu", "UIMenuDanSoul", "Show");
		play.Until(() => seen.Has("on_HxDanSoulShowClose", "Show"), "the dan soul window");
		Post("DanSoul", "UIDanSoul", "View", 2);
		// Viewing soul 2 gives a tip with text 868 and a tab-led line of text 51 followed by " +".
		Assert.Contains(HxTEXT.OneString(868), (string)seen.Param("on_HxDanSoulShowTip", "ShowTips"));
		Assert.Contains("\t" + HxTEXT.OneString(51) + " +", (string)seen.Param("on_HxDanSoulShowTip", "ShowTips"));
	}

	static Seen Town(Play play)
	{
		// Every notification any test in this class reads has to be registered here, before
		// entering the town.
		return Enter(play, "on_HxPeoplePropertyShowClose", "on_setPeople_Property_right", "on_page_info_in", "on_HxQualityUpgradeTip", "on_UpgradeStar_info", "on_HxLoyalty_Init", "on_HxLoyaltyShowClose", "on_HxDanSoulShowClose", "on_HxDanSoulShowTip", "system_tip_show_text");
	}

	static Seen OpenProperty(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/V/Game_menu_v_PeopleProperty");
		play.Until(() => seen.Has("on_HxPeoplePropertyShowClose", "Show"), "the hero's property window");
		return seen;
	}
}
