using Xunit;
using static Town;

/// <summary>The role hero (Hx_Hero_HeroModel) as the hero property window, the bag and the top bar show it.</summary>
public class HeroTests
{
	const string Center = "on_HxShow_People_Property_Center", Top = "top_info_main_role_info_come";

	[Fact]
	public void ThePropertyWindowShowsTheHeroAndTheWeaponItWears()
	{
		Fresh.Run(PropertyAndWear);
	}

	static void PropertyAndWear(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/V/Game_menu_v_PeopleProperty");
		play.Until(() => seen.Has(Center), "the property window's attributes");
		// 2_4's role hero h1 (hero102, the female role, growth 1, star 1): sh_growvalue level 1 x the grown multiplier 18 / 10.
		object hero = seen.Params(Center)[0];
		Assert.Equal("h1", Reflect.field(hero, "Id"));
		Assert.Equal(new[] { 21, 18, 216, 19 }, Ints(hero, "Attack", "Armor", "Health", "Speed"));
		Assert.Equal("Green", Reflect.field(hero, "Color"));
		Assert.Equal(1, Int(seen.Params("on_setPeople_Property_right")[0], "StarLevel"));
		// The line-up (4_103 puts h1 at a site) holds the hero first: its head, then empty slots.
		var heads = (Array)Reflect.field(seen.Params("on_HxPeoplePropertyPeople")[0], "ImagePoint");
		Assert.Equal(128, Int(heads[0], "X"));
		Assert.Same(Hx_Hero_HeroModel.EmptyUV, heads[1]);
		Post("PeopleProperty", "UIPeoplePropertyHide", "Hide");

		play.Click("Game/V/Game_menu_v_Bag");
		play.Until(() => seen.Has("on_HxBagFrameAccept", "GoodsInit"), "the bag's goods");
		// The weapon b3 (it:eq101, attack 10) dragged onto the hero, as its bag slot posts it.
		object slot = null;
		var goods = (Array)Reflect.field(seen.Param("on_HxBagFrameAccept", "GoodsInit"), "Goods");
		for (int i = 0; i < goods.length; i++)
			if (Equals(Field(goods[i], "Identity", "Id"), "b3"))
				slot = Reflect.field(goods[i], "Identity");
		seen.Clear(Top);
		Post("Bag", "UIBagFrameRight", "Right_Drag", slot);
		play.Answered("5_201");
		play.Until(() => seen.Has(Top), "the top bar after the wear");
		Post("Bag", "UIBagFrameHide", "Hide");
		seen.Clear(Center);
		play.Click("Game/V/Game_menu_v_PeopleProperty");
		play.Until(() => seen.Has(Center), "the property window again");
		Assert.Equal(new[] { 31, 18, 216, 19 }, Ints(seen.Params(Center)[0], "Attack", "Armor", "Health", "Speed"));
		Assert.Equal(Reflect.field(seen.Params(Top)[0], "Power"), Reflect.field(seen.Params(Center)[0], "Strength"));
		Assert.True(Int(seen.Params(Center)[0], "Strength") > Int(hero, "Strength"));
	}

	[Fact]
	public void ASoulTakenOnAddsItsAttributesToTheTopBar()
	{
		Fresh.Run(Soul);
	}

	static void Soul(Play play)
	{
		Seen seen = Town(play);
		Post("Menu", "UISoul", "Show");
		// The soul window's second head (XUANWU: health 5 in sh_soulsample), then its change button.
		Post("SoulChange", "UISoulChange", "HeroChange", 1);
		play.Answered("54_1");
		seen.Clear(Top);
		Post("SoulChange", "UISoulChange", "SoulChange", "null");
		play.Answered("54_2");
		play.Until(() => seen.Has(Top), "the top bar after the soul change");
		Assert.Equal(216 + 5, Int(seen.Params(Top)[0], "MaxHp"));
	}

	static Seen Town(Play play)
	{
		return Enter(play, Center, "on_setPeople_Property_right", "on_HxPeoplePropertyPeople", "on_HxBagFrameAccept", Top);
	}
}
