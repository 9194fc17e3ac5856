using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>Job 25: the battle array (HxLineUp, HxLineupControl), opened from its menu button.</summary>
public class LineupTests
{
	[Fact]
	public void MovingTheRoleHeroAndClosingSavesTheNewLineup()
	{
		Fresh.Run(Move);
	}

	static void Move(Play play)
	{
		var seen = Town(play);
		play.Click("Game/V/Game_menu_v_BattleArray");
		play.Until(() => seen.Has("Init"), "the lineup's cells");
		// 4_103 puts h1 at site 4: the fifth of the nine cells.
		Assert.Equal(5, HeroCell((Array)Reflect.field(seen.Get("Init"), "HeroTableInfo")));
		// Battle_Array_Set_Hero_Page.left_to_right_send_equip_info: the hero dropped on cell index 6.
		Post("LeftToRight", Param("HeroToEquipId", "h1", "EquipPos", 6));
		play.Until(() => seen.Has("Update"), "the moved lineup");
		Assert.Equal(7, HeroCell((Array)seen.Get("Update")));
		Post("Change_Yell_Words", Param("YellWord", "go"));
		play.Answered("4_8");
		play.Until(() => seen.Tips.Exists(t => t.Contains(HxTEXT.OneString(578))), "the yell's notice");
		Post("Hide", null);
		play.Answered("4_105");
		Assert.Contains(play.Served, l => l.Contains("\"Code\": \"4_105\"") && l.Contains("{\"loc\":{\"h1\":6}}"));
	}

	[Fact]
	public void TheRoleHeroStaysInTheLineupAndAFullLineupIsRefused()
	{
		Fresh.Run(Refusals);
	}

	static void Refusals(Play play)
	{
		var seen = Town(play);
		play.Click("Game/V/Game_menu_v_BattleArray");
		play.Until(() => seen.Has("Init"), "the lineup's cells");
		// Taking the role hero out, or dropping another hero on its cell: notice 577, nothing changes.
		Post("RightToLeft", Param("DeleteHeroId", "h1"));
		Post("LeftToRight", Param("HeroToEquipId", "hero201", "EquipPos", 4));
		play.Until(() => seen.Tips.FindAll(t => t.Contains(HxTEXT.OneString(577))).Count == 2, "two notices 577");
		Assert.False(seen.Has("Update"));
		// The server's answer to a save with too many heroes (-15): notice 576.
		NotificationCenter.DefaultCenter().PostNotification(null, "onSocketIn", "php_return|{\"Code\":\"4_105\",\"ServerData\":{\"code\":-15}}");
		play.Until(() => seen.Tips.Exists(t => t.Contains(HxTEXT.OneString(576))), "the full lineup's notice");
	}

	static Watcher Town(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		var seen = new Watcher();
		foreach (string name in new[] { "battle_array_on_msg_come", "system_tip_show_text" })
			NotificationCenter.DefaultCenter().AddObserver(seen, name);
		return seen;
	}

	/// <summary>The cell (TableId, 1 to 9) that holds h1.</summary>
	static int HeroCell(Array cells)
	{
		for (int i = 0; i < cells.length; i++)
			if (Reflect.field(cells[i], "EquipHeroInfo") != null && Equals(Reflect.field(Reflect.field(cells[i], "EquipHeroInfo"), "HeroId"), "h1"))
				return Convert.ToInt32(Reflect.field(cells[i], "TableId"));
		return -1;
	}

	static object Param(params object[] pairs)
	{
		var p = new haxe.lang.DynamicObject();
		for (int i = 0; i < pairs.Length; i += 2)
			Reflect.setField(p, (string)pairs[i], pairs[i + 1]);
		return p;
	}

	/// <summary>The lineup page's event, as Battle_Array_Set_Hero_Page posts it.</summary>
	static void Post(string thing, object param)
	{
		var evt = new haxe.lang.DynamicObject();
		Reflect.setField(evt, "EventType", "click");
		Reflect.setField(evt, "EventNode", "Battle_Array");
		Reflect.setField(evt, "EventFrom", "UIBattle_Array");
		Reflect.setField(evt, "EventThingsName", thing);
		Reflect.setField(evt, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(null, "main_on_event", evt);
	}

	/// <summary>Watches the lineup page and the notices, as their UI scripts would.</summary>
	class Watcher
	{
		readonly Dictionary<string, object> page = new Dictionary<string, object>();
		public readonly List<string> Tips = new List<string>();

		public bool Has(string thing) { return page.ContainsKey(thing); }
		public object Get(string thing) { return page[thing]; }

		void battle_array_on_msg_come(Notification e) { page[(string)Reflect.field(e.data, "EventThingsName")] = Reflect.field(e.data, "EventParam"); }
		void system_tip_show_text(Notification e) { Tips.Add((string)e.data); }
	}
}
