using System.Collections.Generic;
using haxe.lang;
using UnityEngine;
using Xunit;

/// <summary>Issue 14: the maze (HxMaze), from the menu's event to the maze window's notifications.</summary>
public class MazeTests
{
	[Fact]
	public void TheMazeOpensAndARollMovesTheHero()
	{
		Fresh.Run(OpenAndRoll);
	}

	static void OpenAndRoll(Play play)
	{
		Watcher seen = Open(play);
		object init = seen.Param("On_MazeInit", "Init");
		Assert.Equal(0, Runtime.toInt(Reflect.field(init, "current")));
		Assert.Equal(10, Runtime.toInt(Reflect.field(init, "actionCount")));
		Assert.Equal(30, HxArray.getLength(Reflect.field(init, "mapData")));
		Assert.True(seen.Has("On_HxMazeShowClose", "Show"));

		Post("Maze", "UIMaze", "Dice");
		play.Answered("63_2");
		play.Until(() => seen.Has("On_MazeInit", "PlayStart"), "the roll's walk");
		Assert.Equal(3, Runtime.toInt(Reflect.field(seen.Param("On_MazeInit", "PlayStart"), "move")));
		Assert.Equal(9, Runtime.toInt(Reflect.field(seen.Param("On_MazeInit", "RefreshCount"), "actionCount")));
		Post("Maze", "UIMaze", "PlayEnd");
		Assert.Equal(3, Runtime.toInt(Reflect.field(seen.Param("On_MazeInit", "RewardRefresh"), "current")));
		Assert.True(seen.Has("On_HxBreakMazeShowClose", "Show"));
	}

	[Fact]
	public void ARefusedKeyBuyClosesItsTipAndOnlyLackOfGoldOpensTheCharge()
	{
		Fresh.Run(Refused);
	}

	static void Refused(Play play)
	{
		Watcher seen = Open(play);
		Reply("63_12", -1);
		play.Until(() => seen.Tips.Exists(t => t.EndsWith(HxTEXT.OneString(783))), "the failure notice");
		Assert.True(seen.Has("On_MazeInit", "BuyItemCountTipsHide"));
		Assert.Equal(HxWinIds.WIN_Maze, HxCreate.getCurWinId());
		Reply("63_12", -2);
		play.Until(() => seen.Tips.Exists(t => t.EndsWith(HxTEXT.OneString(130))), "the not-enough-gold notice");
		Assert.Equal(HxWinIds.WIN_Recharge, HxCreate.getCurWinId());
		Assert.False(seen.Has("On_MazeInit", "RefreshCount"));
	}

	/// <summary>Hands in a reply of that code with that error code, as the socket hands in a line.</summary>
	static void Reply(string code, int error)
	{
		NotificationCenter.DefaultCenter().PostNotification(GameObject.Find("Socket").GetComponent("SocketClient"), "onSocketIn", "php_return|{\"Code\":\"" + code + "\",\"ServerData\":{\"code\":" + error + "}}");
	}

	static Watcher Open(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		var seen = new Watcher();
		foreach (string name in new[] { "On_MazeInit", "On_HxMazeShowClose", "On_HxBreakMazeShowClose", "system_tip_show_text" })
			NotificationCenter.DefaultCenter().AddObserver(seen, name);
		Post("Menu", "UIMaze", "Show");
		play.Answered("63_1");
		play.Until(() => seen.Has("On_MazeInit", "Init"), "the board in the maze window");
		return seen;
	}

	/// <summary>Posts a click as Menu_Menu_Frame_SH and Maze_Click_Event do.</summary>
	static void Post(string node, string from, string thing, object param = null)
	{
		var e = new DynamicObject();
		Reflect.setField(e, "EventType", "click");
		Reflect.setField(e, "EventNode", node);
		Reflect.setField(e, "EventFrom", from);
		Reflect.setField(e, "EventThingsName", thing);
		Reflect.setField(e, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(GameObject.Find("Core").GetComponent("CoreMain"), "main_on_event", e);
	}

	/// <summary>Watches the maze's notifications as its UI scripts would.</summary>
	class Watcher
	{
		readonly List<Notification> events = new List<Notification>();
		public readonly List<string> Tips = new List<string>();

		public bool Has(string name, string thing)
		{
			return Find(name, thing) != null;
		}

		public object Param(string name, string thing)
		{
			return Reflect.field(Find(name, thing).data, "EventParam");
		}

		Notification Find(string name, string thing)
		{
			return events.FindLast(e => e.name == name && Equals(Reflect.field(e.data, "EventThingsName"), thing));
		}

		void On_MazeInit(Notification e) { events.Add(e); }
		void On_HxMazeShowClose(Notification e) { events.Add(e); }
		void On_HxBreakMazeShowClose(Notification e) { events.Add(e); }
		void system_tip_show_text(Notification e) { Tips.Add((string)e.data); }
	}
}
