using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>Issue 8: the role hero (Hx_Hero_HeroModel) as the hero property window, the bag and the top bar show it.</summary>
public class HeroTests
{
	[Fact]
	public void ThePropertyWindowShowsTheHeroAndTheWeaponItWears()
	{
		Fresh.Run(PropertyAndWear);
	}

	static void PropertyAndWear(Play play)
	{
		var seen = Town(play);
		play.Click("Game/V/Game_menu_v_PeopleProperty");
		play.Until(() => seen.Center.Count > 0, "the property window's attributes");
		// 2_4's role hero h1 (hero102, the female role, growth 1, star 1): sh_growvalue level 1 x the grown multiplier 18 / 10.
		object hero = seen.Center[0];
		Assert.Equal("h1", Reflect.field(hero, "Id"));
		Assert.Equal(new[] { 21, 18, 216, 19 }, Ints(hero, "Attack", "Armor", "Health", "Speed"));
		Assert.Equal("Green", Reflect.field(hero, "Color"));
		Assert.Equal(1, Convert.ToInt32(Reflect.field(seen.Right[0], "StarLevel")));
		// The line-up (4_103 puts h1 at a site) holds the hero first: its head, then empty slots.
		var heads = (Array)Reflect.field(seen.People[0], "ImagePoint");
		Assert.Equal(128, Convert.ToInt32(Reflect.field(heads[0], "X")));
		Assert.Same(Hx_Hero_HeroModel.EmptyUV, heads[1]);
		Post("PeopleProperty", "UIPeoplePropertyHide", "Hide", null);

		play.Click("Game/V/Game_menu_v_Bag");
		play.Until(() => seen.Goods != null, "the bag's goods");
		// The weapon b3 (it:eq101, attack 10) dragged onto the hero, as its bag slot posts it.
		object slot = null;
		var goods = (Array)Reflect.field(seen.Goods, "Goods");
		for (int i = 0; i < goods.length; i++)
			if (Equals(Reflect.field(Reflect.field(goods[i], "Identity"), "Id"), "b3"))
				slot = Reflect.field(goods[i], "Identity");
		seen.Top.Clear();
		Post("Bag", "UIBagFrameRight", "Right_Drag", slot);
		play.Answered("5_201");
		play.Until(() => seen.Top.Count > 0, "the top bar after the wear");
		Post("Bag", "UIBagFrameHide", "Hide", null);
		seen.Center.Clear();
		play.Click("Game/V/Game_menu_v_PeopleProperty");
		play.Until(() => seen.Center.Count > 0, "the property window again");
		Assert.Equal(new[] { 31, 18, 216, 19 }, Ints(seen.Center[0], "Attack", "Armor", "Health", "Speed"));
		Assert.Equal(Reflect.field(seen.Top[0], "Power"), Reflect.field(seen.Center[0], "Strength"));
		Assert.True(Convert.ToInt32(Reflect.field(seen.Center[0], "Strength")) > Convert.ToInt32(Reflect.field(hero, "Strength")));
	}

	[Fact]
	public void ASoulTakenOnAddsItsAttributesToTheTopBar()
	{
		Fresh.Run(Soul);
	}

	static void Soul(Play play)
	{
		var seen = Town(play);
		Post("Menu", "UISoul", "Show", null);
		// The soul window's second head (XUANWU: health 5 in sh_soulsample), then its change button.
		Post("SoulChange", "UISoulChange", "HeroChange", 1);
		play.Answered("54_1");
		seen.Top.Clear();
		Post("SoulChange", "UISoulChange", "SoulChange", "null");
		play.Answered("54_2");
		play.Until(() => seen.Top.Count > 0, "the top bar after the soul change");
		Assert.Equal(216 + 5, Convert.ToInt32(Reflect.field(seen.Top[0], "MaxHp")));
	}

	static Watcher Town(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		var seen = new Watcher();
		foreach (string name in new[] { "on_HxShow_People_Property_Center", "on_setPeople_Property_right", "on_HxPeoplePropertyPeople", "on_HxBagFrameAccept", "top_info_main_role_info_come" })
			NotificationCenter.DefaultCenter().AddObserver(seen, name);
		return seen;
	}

	static int[] Ints(object o, params string[] fields)
	{
		return System.Array.ConvertAll(fields, f => Convert.ToInt32(Reflect.field(o, f)));
	}

	static void Post(string node, string from, string thing, object param)
	{
		var evt = new haxe.lang.DynamicObject();
		Reflect.setField(evt, "EventType", "click");
		Reflect.setField(evt, "EventNode", node);
		Reflect.setField(evt, "EventFrom", from);
		Reflect.setField(evt, "EventThingsName", thing);
		Reflect.setField(evt, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(null, "main_on_event", evt);
	}

	/// <summary>Watches what the property window, the bag and the top bar get, as their UI scripts would.</summary>
	class Watcher
	{
		public readonly List<object> Center = new List<object>(), Right = new List<object>(), People = new List<object>(), Top = new List<object>();
		public object Goods;

		void on_HxShow_People_Property_Center(Notification e) { Center.Add(Reflect.field(e.data, "EventParam")); }
		void on_setPeople_Property_right(Notification e) { Right.Add(Reflect.field(e.data, "EventParam")); }
		void on_HxPeoplePropertyPeople(Notification e) { People.Add(Reflect.field(e.data, "EventParam")); }
		void top_info_main_role_info_come(Notification e) { Top.Add(e.data); }

		void on_HxBagFrameAccept(Notification e)
		{
			if (Equals(Reflect.field(e.data, "EventThingsName"), "GoodsInit"))
				Goods = Reflect.field(e.data, "EventParam");
		}
	}
}
