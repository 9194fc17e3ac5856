using System;
using System.Collections.Generic;
using System.Linq;
using haxe.lang;
using UnityEngine;
using Xunit;

/// <summary>Jobs 26, 27, 29, 30, 31: the campaign map, a stage's story and battle, its rewards, the sweep.</summary>
public class StageTests
{
	[Fact]
	public void TheLevelsButtonOpensTheMapAndAGateEntersItsStage()
	{
		Fresh.Run(Map);
	}

	static void Map(Play play)
	{
		EnterStage(play, Town(play));
	}

	/// <summary>The map of chapter 1, the select window of its first gate, then the stage at EASY.</summary>
	internal static void EnterStage(Play play, Seen seen)
	{
		play.Click("Game/H/Game_menu_h_GameLevels");
		object map = seen.Wait(play, "on_HxGameLevel_Init", Things("Init"));
		Assert.Equal(1, Runtime.toInt(Field(map, "EventParam", "CurrentChapter")));
		Assert.Equal("guanqia:1", Field(map, "EventParam", "TotalGate", 0, "GateId"));
		Post("GameLevels", "UIGameLevels", "ShowSelectWin", "guanqia:1");
		object gate = seen.Wait(play, "on_HxGameLevelsSelect_Init", Things("Init"));
		Assert.Equal(true, Field(gate, "EventParam", "HeroInfo", 1, "Unlock"));
		Assert.Equal(false, Field(gate, "EventParam", "HeroInfo", 2, "Unlock"));
		Post("GameLevels", "UIGameLevelsSelect", "EnterScene", "EASY");
		play.Until(() => play.Served.Any(l => l.Contains("\"4_10\"") && l.Contains("{\"loc\":\"guanqia:1\",\"difficultyLevel\":\"EASY\"}")), "4_10 saves the stage");
	}

	[Fact]
	public void AStagePointTellsItsStoryAndSavesIt()
	{
		Fresh.Run(Story);
	}

	static void Story(Play play)
	{
		Seen seen = Town(play);
		EnterStage(play, seen);
		Post("MainTaskScence", "UIDuplicate", "people", "jiedian:101");
		object line = seen.Wait(play, "on_HxSenceDialogueAccept", Things("Init"));
		Assert.Equal("Line 1 for 【" + SHUserInfo.UserName + "】", Field(line, "EventParam", "Des"));
		PassStory(play, seen);
		play.Until(() => play.Served.Any(l => l.Contains("\"4_7\"") && l.Contains("story:2")), "4_7 saves the story");
	}

	/// <summary>The dialogue skipped to its end and closed, as its panel's buttons post it.</summary>
	internal static void PassStory(Play play, Seen seen)
	{
		Post("SenceDialogue", "UISkip", "Skip");
		seen.Wait(play, "on_HxSenceDialogueAccept", Things("Hide"));
		Post("SenceDialogue", "UISenceDialogue", "Done");
	}

	[Fact]
	public void AStagePointIsFoughtFromItsPreparation()
	{
		Fresh.Run(Fight);
	}

	static void Fight(Play play)
	{
		ToFight(play, Town(play));
	}

	/// <summary>A point of the stage: its story, the preparation with the first passer (11_7), the fight (11_2).</summary>
	internal static void ToFight(Play play, Seen seen)
	{
		EnterStage(play, seen);
		Post("MainTaskScence", "UIDuplicate", "people", "jiedian:101");
		PassStory(play, seen);
		object prepare = seen.Wait(play, "before_battle_prepare_on_msg_come", Things("Before_Battle_Prepare_PageInfoInit"));
		Assert.Equal("player2", Field(prepare, "EventParam", "ChapterInfo", "FirstPassPlayer"));
		Post("Battle_Array_Before_Battle_Prepare", "UIBattle_Array_Before_Battle_Prepare", "DuplicateFight");
		play.Answered("11_2");
		seen.Wait(play, "on_event_out", Things("data_ready"));
		seen.Wait(play, "top_info_main_role_info_come", d => Runtime.toInt(Field(d, "Health")) == 48);
	}

	[Fact]
	public void TheRewardsButtonClaimsTheClearedStagesReward()
	{
		Fresh.Run(Rewards);
	}

	static void Rewards(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/Down/Game_menu_down_GameLevelsReward");
		object rows = seen.Wait(play, "on_HxGameLevelsRewardt_Init", Things("Init"));
		Assert.Equal(1, Runtime.toInt(Field(rows, "EventParam", 0, "Receive")));
		Post("GameLevels", "UIGameLevelsReward", "Receive", 0);
		Assert.Equal(true, Field(seen.Wait(play, "on_HxGameLevelsRewardt_Init", Things("ReciveReward")), "EventParam"));
		Assert.Contains(play.Served, l => l.Contains("\"11_4\"") && l.Contains("{\"stage\":\"guanqia:1\",\"difficulty\":\"EASY\"}"));
	}

	[Fact]
	public void TheSweepButtonSweepsAClearedPointAndClearsItsCoolDown()
	{
		Fresh.Run(Sweep);
	}

	static void Sweep(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/H/Game_menu_h_Sweep");
		object item = Field(seen.Wait(play, "on_HxSweepInfo", Things("Init")), "EventParam", "SweepList", 0);
		var sweep = new DynamicObject();
		foreach (string f in new[] { "difficulty", "node" })
			Reflect.setField(sweep, f, Reflect.field(item, f));
		Reflect.setField(sweep, "manual", Reflect.field(item, "manualNums"));
		Post("Sweep", "UISweep", "Sweep", sweep);
		Assert.Equal(48, Runtime.toInt(Field(seen.Wait(play, "on_HxSweepInfo", Things("ResultInit")), "EventParam", "manual")));
		Post("Sweep", "UISweep", "SweepCool");
		seen.Wait(play, "on_HxSystemTipShow", Things("Show"));
		Post("Sweep", "UISystemTip", "Sure", false);
		play.Answered("11_6");
		seen.Wait(play, "on_HxSystemTipShow", Things("SweepCool"));
	}

	[Fact]
	public void TheMapRefusesADifficultyNotReachedAndAPagePastTheLast()
	{
		Fresh.Run(Refusals);
	}

	static void Refusals(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/H/Game_menu_h_GameLevels");
		seen.Wait(play, "on_HxGameLevel_Init", Things("Show"));
		Post("GameLevels", "UIGameLevels", "NextPages", 1);
		seen.Wait(play, "system_tip_show_text", Notice(HxTEXT.OneString(0)));
		Post("GameLevels", "UIGameLevels", "ShowSelectWin", "guanqia:1");
		Post("GameLevels", "UIGameLevelsSelect", "EnterScene", "HARD");
		seen.Wait(play, "system_tip_show_text", Notice(HxTEXT.OneString(1)));
		Assert.DoesNotContain(play.Served, l => l.Contains("\"4_10\""));
	}

	[Fact]
	public void StageRepliesWithErrorCodesShowTheirNotices()
	{
		Fresh.Run(Errors);
	}

	static void Errors(Play play)
	{
		Seen seen = Town(play);
		Reply("11_2", -4);
		seen.Wait(play, "system_tip_show_text", Notice(HxTEXT.OneString(345)));
		Reply("11_3", -1);
		seen.Wait(play, "system_tip_show_text", Notice(HxTEXT.OneString(171)));
		Reply("11_4", -1);
		Assert.Equal(false, Field(seen.Wait(play, "on_HxGameLevelsRewardt_Init", Things("ReciveReward")), "EventParam"));
		seen.Wait(play, "system_tip_show_text", Notice(HxTEXT.OneString(84)));
	}

	/// <summary>Into the town, watching the jobs' notifications from then on.</summary>
	internal static Seen Town(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		return new Seen();
	}

	/// <summary>The event a UI script posts into the logic.</summary>
	internal static void Post(string node, string from, string things, object param = null)
	{
		var e = new DynamicObject();
		Reflect.setField(e, "EventType", "click");
		Reflect.setField(e, "EventNode", node);
		Reflect.setField(e, "EventFrom", from);
		Reflect.setField(e, "EventThingsName", things);
		Reflect.setField(e, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(null, "main_on_event", e);
	}

	/// <summary>A reply of that code that carries an error code.</summary>
	internal static void Reply(string code, int error)
	{
		In("php_return|{\"Code\":\"" + code + "\",\"ServerData\":{\"code\":" + error + ",\"content\":{}}}");
	}

	/// <summary>A line (a reply or a push) as the socket component posts it when it arrives.</summary>
	internal static void In(string line)
	{
		NotificationCenter.DefaultCenter().PostNotification(null, "onSocketIn", line);
	}

	internal static Func<object, bool> Things(string name)
	{
		return d => Equals(Reflect.field(d, "EventThingsName"), name);
	}

	internal static Func<object, bool> Notice(string text)
	{
		return d => d is string s && s.EndsWith(text);
	}

	/// <summary>A field down a path of names and indexes, as the UI reads it.</summary>
	internal static object Field(object o, params object[] path)
	{
		foreach (object p in path)
			o = p is int i ? ((Array)o)[i] : Reflect.field(o, (string)p);
		return o;
	}

	/// <summary>Watches the notifications the jobs' UI scripts observe.</summary>
	internal class Seen
	{
		readonly List<Notification> all = new List<Notification>();

		public Seen()
		{
			foreach (var m in GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
				if (m.Name.Contains('_') && m.GetParameters().Length == 1)
					NotificationCenter.DefaultCenter().AddObserver(this, m.Name);
		}

		/// <summary>Runs until a notification of that name (matching, when given) has come; its data. It and the earlier ones of that name are dropped.</summary>
		public object Wait(Play play, string name, Func<object, bool> match = null)
		{
			int at = -1;
			play.Until(() => (at = all.FindIndex(e => e.name == name && (match == null || match(e.data)))) >= 0, name);
			object data = all[at].data;
			for (; at >= 0; at--)
				if (all[at].name == name)
					all.RemoveAt(at);
			return data;
		}

		void Add(Notification e) { all.Add(e); }
		void on_HxGameLevel_Init(Notification e) { Add(e); }
		void on_HxGameLevelsSelect_Init(Notification e) { Add(e); }
		void on_HxGameLevelsRewardt_Init(Notification e) { Add(e); }
		void on_HxSenceDialogueAccept(Notification e) { Add(e); }
		void before_battle_prepare_on_msg_come(Notification e) { Add(e); }
		void on_event_out(Notification e) { Add(e); }
		void top_info_main_role_info_come(Notification e) { Add(e); }
		void on_HxSweepInfo(Notification e) { Add(e); }
		void on_HxSystemTipShow(Notification e) { Add(e); }
		void system_tip_show_text(Notification e) { Add(e); }
		void On_HxGuideShowHide(Notification e) { Add(e); }
		void on_HxDailyInfo(Notification e) { Add(e); }
		void on_mission_list_info_come(Notification e) { Add(e); }
		void left_info_box_init(Notification e) { Add(e); }
		void on_HxGameCreatePerfab(Notification e) { Add(e); }
		void on_HxHangUpInfo(Notification e) { Add(e); }
		void on_HxHangUpTipShowClose(Notification e) { Add(e); }
	}
}
