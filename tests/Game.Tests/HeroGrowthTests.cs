using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>Issues 15, 16 and 63: the role hero's quality upgrade and star up, the loyalty (drug heart) and dan soul windows.</summary>
public class HeroGrowthTests
{
	[Fact]
	public void TheQualityUpgradeRaisesTheHerosGrowth()
	{
		Fresh.Run(Quality);
	}

	static void Quality(Play play)
	{
		Watcher seen = OpenProperty(play);
		Post("PeopleProperty", "UIPeoplePropertyCenter", "QualityUpClick", "h1");
		play.Until(() => seen.Param("on_page_info_in", "GetAllInfo") != null, "the quality window's data");
		Assert.Equal("100%", Reflect.field(seen.Param("on_page_info_in", "GetAllInfo"), "SuccessRate"));
		Post("PersonQualityLvUp", "UIPersonQualityLvUp", "QualityLvUp", P("Qualification", false, "Protection", true));
		play.Until(() => seen.Param("on_HxQualityUpgradeTip", "Msg") != null, "the hint: no protection item");
		Post("PersonQualityLvUp", "UIPersonQualityLvUp", "QualityLvUp", P("Qualification", false, "Protection", false));
		play.Answered("2_1");
		Assert.Single(play.Served, l => l.Contains("\"Code\": \"2_1\""));
		play.Until(() => seen.Param("on_page_info_in", "QualityLvUp") != null, "the upgrade's result");
		object result = seen.Param("on_page_info_in", "QualityLvUp");
		Assert.Equal(true, Reflect.field(Reflect.field(result, "LvUpResult"), "Result"));
		Assert.Equal(2, N(Reflect.field(result, "UserInfo"), "Quality"));
	}

	[Fact]
	public void StarStonesRaiseTheHerosStarUntilTheyRunShort()
	{
		Fresh.Run(Star);
	}

	static void Star(Play play)
	{
		Watcher seen = OpenProperty(play);
		Post("PeopleProperty", "UIPeoplePropertyRight", "StarUpClick", "h1");
		play.Until(() => seen.Param("on_UpgradeStar_info", "StarUpInit") != null, "the star window's data");
		Assert.Equal(false, Reflect.field(seen.Param("on_UpgradeStar_info", "StarUpInit"), "ShowBtn"));
		Post("HeroStarUp", "UIStarUp", "StarUpClick", P("useGold", false, "heroId", "h1"));
		play.Answered("2_2");
		Assert.Contains("{ \"heroId\":\"h1\",\"useGold\":false}", Sent(play, "2_2"));
		play.Until(() => N(seen.Param("on_setPeople_Property_right", "Initial"), "StarLevel") == 2, "the hero at star 2");
		seen.Clear();
		Post("PeopleProperty", "UIPeoplePropertyRight", "StarUpClick", "h1");
		play.Until(() => seen.Param("on_UpgradeStar_info", "StarUpInit") != null, "the star window again");
		object init = seen.Param("on_UpgradeStar_info", "StarUpInit");
		Assert.Equal(1, N(init, "CurNum"));
		Assert.Equal(150, N(init, "Gold"));
		Post("HeroStarUp", "UIStarUp", "StarUpClick", P("useGold", false, "heroId", "h1"));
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
		Watcher seen = Town(play);
		Post("Menu", "UIMenuLoyalty", "Show", null);
		play.Answered("48_5");
		play.Until(() => seen.Param("on_HxLoyaltyShowClose", "Show") != null, "the loyalty window");
		Assert.Equal(100, N(seen.Param("on_HxLoyalty_Init", "Init"), "MaxDXExp"));
		seen.Clear();
		Post("Loyalty", "UILoyalty", "Upgrade", 1);
		play.Answered("48_6");
		Assert.Contains("{\"count\":1}", Sent(play, "48_6"));
		play.Until(() => seen.Param("on_HxLoyalty_Init", "Init") != null, "the upgraded drug heart");
		Assert.Equal(10, N(seen.Param("on_HxLoyalty_Init", "Init"), "CurDXExp"));
		Post("Menu", "UIMenuDanSoul", "Show", null);
		play.Until(() => seen.Param("on_HxDanSoulShowClose", "Show") != null, "the dan soul window");
		Post("DanSoul", "UIDanSoul", "View", 2);
		Assert.Contains(HxTEXT.OneString(868), (string)seen.Param("on_HxDanSoulShowTip", "ShowTips"));
	}

	static Watcher Town(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		return new Watcher();
	}

	static Watcher OpenProperty(Play play)
	{
		Watcher seen = Town(play);
		play.Click("Game/V/Game_menu_v_PeopleProperty");
		play.Until(() => seen.Param("on_HxPeoplePropertyShowClose", "Show") != null, "the hero's property window");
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

	/// <summary>Watches what the hero growth windows' UI scripts observe.</summary>
	class Watcher
	{
		readonly List<Notification> seen = new List<Notification>();

		public Watcher()
		{
			foreach (MethodInfo m in typeof(Watcher).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				if (m.ReturnType == typeof(void))
					NotificationCenter.DefaultCenter().AddObserver(this, m.Name);
		}

		void on_HxPeoplePropertyShowClose(Notification e) { seen.Add(e); }
		void on_setPeople_Property_right(Notification e) { seen.Add(e); }
		void on_page_info_in(Notification e) { seen.Add(e); }
		void on_HxQualityUpgradeTip(Notification e) { seen.Add(e); }
		void on_UpgradeStar_info(Notification e) { seen.Add(e); }
		void on_HxLoyalty_Init(Notification e) { seen.Add(e); }
		void on_HxLoyaltyShowClose(Notification e) { seen.Add(e); }
		void on_HxDanSoulShowClose(Notification e) { seen.Add(e); }
		void on_HxDanSoulShowTip(Notification e) { seen.Add(e); }
		void system_tip_show_text(Notification e) { seen.Add(e); }

		public void Clear() { seen.Clear(); }

		/// <summary>The EventParam of the last such notification with that EventThingsName; the event itself when it has none.</summary>
		public object Param(string name, string thing)
		{
			Notification n = seen.FindLast(e => e.name == name && Equals(Reflect.field(e.data, "EventThingsName"), thing));
			return n == null ? null : Reflect.field(n.data, "EventParam") ?? n.data;
		}

		public bool Said(int text)
		{
			return seen.Exists(e => e.name == "system_tip_show_text" && ((string)e.data).Contains(HxTEXT.OneString(text)));
		}
	}
}
