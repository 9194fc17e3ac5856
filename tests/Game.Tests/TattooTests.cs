using System.Linq;
using Xunit;
using static Town;

/// <summary>The tattoo turntable (HxTattooGo), the tattoo bag (HxTatooPack) and shop (HxTattooExchange).</summary>
public class TattooTests
{
	[Fact]
	public void SpinningTheTurntableStopsOnTheTattooWon()
	{
		Fresh.Run(Spin);
	}

	static void Spin(Play play)
	{
		Seen seen = Turntable(play);
		// sh_roulettesample roulette:1: ws:101, ws:201, the double slot, ws:shanbiB1.
		object wheel = seen.Param("on_HxTattooTurnAccept", "TattooInit");
		var slots = (Array)Reflect.field(wheel, "Tattoo");
		Assert.Equal(new object[] { "ws:101", "ws:201", "shuangbei", "ws:shanbiB1" }, Ids(slots, "SampleId"));
		// Its kind, tips and copper cost (3000 and 100 for each 13 levels of the role, which is at level 1).
		Assert.Equal(new object[] { "PUTONG", "<s:0.045><c:ffffff>Roulette text 1", "<s:0.045><c:ffffff>" + HxTEXT.OneString(76) + "<s:0.045><c:ffffff>3000" + HxTEXT.OneString(78) }, new[] { Reflect.field(wheel, "Type"), Reflect.field(wheel, "RouletteTips"), Reflect.field(wheel, "Take") });
		// Tattoo_turn_Button_Down_RT's spin, once.
		Post("Tattoo", "UITattooTurn", "TurnTattoo", 1);
		play.Answered("10_1");
		play.Until(() => seen.Has("on_HxTattooTurnAccept", "TattooStart"), "the spin");
		// 10_1 wins one ws:101: the wheel stops on its slot; the points won show.
		object start = seen.Param("on_HxTattooTurnAccept", "TattooStart");
		Assert.Equal("One", Reflect.field(start, "Type"));
		Assert.Equal(0, Int(start, "Index"));
		Assert.EndsWith(HxTEXT.OneString(65) + "10", (string)Reflect.field(seen.Param("on_HxTattooTurnAccept", "RefreshOwns"), "Points"));
		Assert.Contains(play.Served, l => l.Contains("{ \"multip\":1,\"rou\":\"roulette:1\"}"));
	}

	[Fact]
	public void ATattooDraggedOntoTheHeroIsWornAndRaisesItsPower()
	{
		Fresh.Run(Wear);
	}

	static void Wear(Play play)
	{
		Seen seen = Turntable(play);
		// The turntable's "wear" button opens the bag (window 14 is the one it came from).
		Post("Tattoo", "UITattooTurn", "WearTattoo", 14);
		play.Answered("10_9");
		play.Until(() => seen.Has("on_HxTattooFrameAccept", "TattooAllInit"), "the bag's tattoos");
		var bag = (Array)Reflect.field(seen.Param("on_HxTattooFrameAccept", "TattooAllInit"), "Tattoos");
		Assert.Equal(new object[] { "ws:101", "ws:201", "ws:301" }, Ids(bag, "SampleId"));
		seen.Clear("top_info_main_role_info_come");
		// Common_frame_Button_Down_RT's drag of the first tattoo onto the hero.
		Post("TattooPack", "UITattooFrameRight", "Right_Drag", Obj("Id", "ws:101", "Index", 0));
		play.Answered("10_5");
		play.Until(() => seen.Has("top_info_main_role_info_come") && seen.Params("on_HxTattooFrameAccept", "TattooAllInit").Count > 2, "the worn tattoo");
		// ws:101 gives attack 5: the role's power goes from 95 to 99, and the bag keeps the other two.
		Assert.Equal(99, Int(seen.Params("top_info_main_role_info_come")[0], "Power"));
		bag = (Array)Reflect.field(seen.Param("on_HxTattooFrameAccept", "TattooAllInit"), "Tattoos");
		Assert.Equal(new object[] { "ws:201", "ws:301" }, Ids(bag, "SampleId"));
		Assert.Contains(play.Served, l => l.Contains("{ \"heroId\":\"h1\",\"ind\":{\"exp\":0,\"sampleId\":\"ws:101\"}}"));
	}

	[Fact]
	public void ActivatingATattooWithAnIngredientGivesItsWearableForm()
	{
		Fresh.Run(Activate);
	}

	static void Activate(Play play)
	{
		Seen seen = Turntable(play);
		Post("Tattoo", "UITattooTurn", "WearTattoo", 14);
		play.Until(() => seen.Has("on_HxTattooFrameAccept", "TattooAllInit"), "the bag's tattoos");
		// A click on ws:301 (to activate, with ws:101 or ws:201) opens the activate panel; ws:101 dragged in.
		Post("TattooPack", "UITattooFrameRight", "Right_Click", Obj("Id", "ws:301", "Index", 2));
		Post("TattooPack", "UITattooFrameRight", "Right_Drag", Obj("Id", "ws:101", "Index", 0));
		// Source, ingredient and result: the wearable "Tattoo 4" (ws:302), so the button is on.
		play.Until(() => seen.Params("on_HxTattooActivate", "Init").Exists(p => ((Array)Reflect.field(p, "Data")).length == 3), "the result");
		Assert.True((bool)Reflect.field(seen.Param("on_HxTattooActivate", "Init"), "BtnStatus"));
		// Tatoo_activate_click_event's "Activate".
		Post("TattooPack", "UITattooActivate", "Activate");
		play.Answered("10_10");
		// ws:301 and ws:101 are spent; ws:302 joins ws:201.
		play.Until(() => Ids((Array)Reflect.field(seen.Param("on_HxTattooFrameAccept", "TattooAllInit"), "Tattoos"), "SampleId").Length == 2, "the bag after the activation");
		Assert.Equal(new object[] { "ws:201", "ws:302" }, Ids((Array)Reflect.field(seen.Param("on_HxTattooFrameAccept", "TattooAllInit"), "Tattoos"), "SampleId").OrderBy(i => i));
		Assert.Contains(play.Served, l => l.Contains("{ \"raw\":{\"exp\":0,\"sampleId\":\"ws:101\"},\"source\":{\"exp\":0,\"sampleId\":\"ws:301\"}}"));
		Assert.Contains(seen.Tips, t => t.Contains(HxTEXT.OneString(36)));
	}

	[Fact]
	public void BuyingATattooInTheShopSpendsThePoints()
	{
		Fresh.Run(Buy);
	}

	static void Buy(Play play)
	{
		Seen seen = Turntable(play);
		Post("Tattoo", "UITattooTurn", "TattooShop");
		play.Until(() => seen.Has("on_HxTattooShop", "Init"), "the shop");
		// The gold tab: ts:1 sells ws:101 for 100 of the 100 gold points 10_3 gave.
		object shop = seen.Param("on_HxTattooShop", "Init");
		Assert.Equal(100, Int(shop, "Points"));
		Assert.Equal(new object[] { "ws:101" }, Ids((Array)Reflect.field(shop, "List"), "SampleId"));
		// TattooShop_Buy_Btn on the first item, then the confirm panel's sure (TattooShop_info_accept).
		Post("TattooShop", "UITattooShop", "Buy", 0);
		play.Until(() => seen.Has("on_HxTattooShopInfo", "Init"), "the confirm panel");
		Assert.Equal(1, Int(seen.Param("on_HxTattooShopInfo", "Init"), "Max"));
		Post("TattooShop", "UITattooShopInfo", "Sure", Obj("Shop_ID", "ws:101", "Shop_NUM", 1));
		play.Answered("10_11");
		play.Until(() => seen.Params("on_HxTattooShop", "Init").Count > 1, "the shop again");
		Assert.Equal(0, Int(seen.Param("on_HxTattooShop", "Init"), "Points"));
		Assert.Contains(seen.Tips, t => t.Contains(HxTEXT.OneString(71)));
	}

	[Fact]
	public void TattooLimitsAndSellingFollowTheRules()
	{
		Fresh.Run(Rules);
	}

	static void Rules(Play play)
	{
		Seen seen = Turntable(play);
		// A spin of 10 needs VIP 3: refused at VIP 0 with its notice, and the wheel is told (IsVIP).
		Post("Tattoo", "UITattooTurn", "TurnTattoo", 10);
		play.Until(() => seen.Tips.Exists(t => t.Contains("Vip3" + HxTEXT.OneString(79) + "10" + HxTEXT.OneString(80))), "the VIP notice");
		Assert.Single(seen.Params("on_HxTattooTurnAccept", "IsVIP"));
		// The copper tab's ws:201 costs 200 copper points, of which there are none: notice 739.
		Post("Tattoo", "UITattooTurn", "TattooShop");
		play.Until(() => seen.Has("on_HxTattooShop", "Init"), "the shop");
		Post("TattooShop", "UITattooShop", "Tag", HxTattooExchange.COPPER);
		Post("TattooShop", "UITattooShop", "Buy", 0);
		play.Until(() => seen.Tips.Exists(t => t.Contains(HxTEXT.OneString(739))), "the shop's notice");
		// In the bag: the sell mode, the second tattoo marked, sold; its exp (10) fills the pool.
		Post("Tattoo", "UITattooTurn", "WearTattoo", 14);
		play.Until(() => seen.Has("on_HxTattooFrameAccept", "TattooAllInit"), "the bag's tattoos");
		Post("TattooPack", "UITattooFrame", "ChangeExp");
		Post("TattooPack", "UITattooFrameRight", "Right_Click", Obj("Id", "ws:201", "Index", 1));
		Post("TattooPack", "UITattooFrame", "ChangeExp");
		play.Answered("10_7");
		play.Until(() => seen.Tips.Exists(t => t.Contains(HxTEXT.OneString(35).Replace("X", "10"))), "the sale's notice");
		Assert.Contains(play.Served, l => l.Contains("{\"inds\":[{ \"exp\":\"0\",\"sampleId\":\"ws:201\"}]}"));
		Assert.Equal(10, Int(seen.Param("on_HxTattooFrameAccept", "ExpPool")));
		// A refused wear (-5): its notice.
		Reply("10_5", "{\"code\":-5}");
		play.Until(() => seen.Tips.Exists(t => t.Contains(HxTEXT.OneString(18))), "the refused wear's notice");
	}

	/// <summary>Into the town and the turntable (the tattoo menu button), until its wheel is drawn.</summary>
	static Seen Turntable(Play play)
	{
		Seen seen = Enter(play, "on_HxTattooTurnAccept", "on_HxTattooFrameAccept", "on_HxTattooActivate", "on_HxTattooShop", "on_HxTattooShopInfo", "top_info_main_role_info_come", "system_tip_show_text");
		play.Click("Game/V/Game_menu_v_Tattoo");
		play.Answered("10_3");
		play.Until(() => seen.Has("on_HxTattooTurnAccept", "TattooInit"), "the wheel");
		return seen;
	}

	static object[] Ids(Array list, string field)
	{
		var ids = new object[list.length];
		for (int i = 0; i < list.length; i++)
			ids[i] = Reflect.field(list[i], field);
		return ids;
	}
}
