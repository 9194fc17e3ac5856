using System.Collections.Generic;
using System.Linq;
using haxe.lang;
using UnityEngine;
using Xunit;

/// <summary>
/// Jobs 50, 53-58 and 67: suppress, the quiz, the activities, the open-server packs, the online reward, the sign-in
/// calendar, the limited-time activity and the town's asset bundle, from the town's buttons and the windows' events
/// to the notifications the windows observe.
/// </summary>
public class ActivityTests
{
	[Fact]
	public void SuppressOpensFromItsButtonAndAChallengePlaysTheReportToItsEnd()
	{
		Fresh.Run(Suppress);
	}

	static void Suppress(Play play)
	{
		Watcher seen = OpenSuppress(play);
		Assert.Equal(1, Runtime.toInt(Reflect.field(seen.Param("On_HxSuppressInfo", "Init"), "CurrentLayer")));
		Post("Suppress", "UISuppress", "Challenge", 0);
		play.Answered("45_2");
		play.Until(() => seen.Tip(97), "the run's end");
		object init = seen.Param("On_HxSuppressInfo", "Init");
		Assert.Equal(2, Runtime.toInt(Reflect.field(init, "CurrentLayer")));
		Assert.Contains("Suppress point 2", (string)Reflect.field(init, "RewardInfo"));
	}

	[Fact]
	public void SuppressResetsFreeThenForGoldThenNoMoreAndAFailedLoadHidesTheWindow()
	{
		Fresh.Run(SuppressRules);
	}

	static void SuppressRules(Play play)
	{
		Watcher seen = OpenSuppress(play);
		Post("Suppress", "UISuppress", "Reset");
		Assert.EndsWith(HxTEXT.OneString(89) + "0", (string)seen.Param("On_HxSuppressTipShowClose", "Show"));
		Post("Suppress", "UISuppressTip", "Sure");
		play.Answered("45_3");
		play.Until(() => seen.Tip(91), "the reset's notice");
		Assert.Equal(990, HxRoleUser.instance().getgold());
		SuppressState(2);
		Post("Suppress", "UISuppress", "Reset");
		Assert.EndsWith(HxTEXT.OneString(89) + "200", (string)seen.Param("On_HxSuppressTipShowClose", "Show"));
		SuppressState(3);
		Post("Suppress", "UISuppress", "Reset");
		Assert.True(seen.Tip(90));
		SocketIn("php_return|{\"Code\":\"45_1\",\"ServerData\":{\"code\":-2}}");
		Assert.True(seen.Tip(100) && seen.Has("On_HxSuppressInfo", "Hide"));
	}

	static Watcher OpenSuppress(Play play)
	{
		Watcher seen = Town(play);
		play.Click("Game/Up/Game_menu_up_Putdown");
		play.Answered("45_1");
		play.Until(() => seen.Has("On_HxSuppressInfo", "Show"), "the suppress window");
		return seen;
	}

	/// <summary>A state reply (45_1) with that many resets used.</summary>
	static void SuppressState(int resets)
	{
		SocketIn("php_return|{\"Code\":\"45_1\",\"ServerData\":{\"code\":0,\"content\":{\"refreshTime\":" + resets + ",\"capacity\":1,\"maxCapacity\":10,\"passNumber\":0,\"buff\":{\"ARMOR\":0,\"ATTACK\":0},\"nowPoint\":{\"stageAreaId\":1,\"progress\":1,\"stageId\":\"zy:1\"}}}}");
	}

	[Fact]
	public void ThePveTokenIsClaimedFromTheActivityWindowOnce()
	{
		Fresh.Run(Activity);
	}

	static void Activity(Play play)
	{
		Watcher seen = OpenActivities(play);
		int token = HxRoleUser.instance().getpvpToken();
		Post("Activity", "UIActivity", "Join", HxActivity.instance().GET_PVETOKEN);
		play.Answered("42_2");
		play.Until(() => seen.Tip(261), "the token's notice");
		Assert.Equal(token + 10, HxRoleUser.instance().getpvpToken());
		Assert.Equal(HxActivity.STATUS_END, Status(seen, HxActivity.instance().GET_PVETOKEN));
	}

	[Fact]
	public void APushOpensTheTokenClaimAndARefusedClaimGivesItsNotice()
	{
		Fresh.Run(ActivityRules);
	}

	static void ActivityRules(Play play)
	{
		Watcher seen = OpenActivities(play);
		Assert.Equal(HxActivity.STATUS_TIMEOUT, Status(seen, "huodong:2"));
		SocketIn("recal_form_server|{\"Code\":\"42_-1\",\"ServerData\":{\"2\":0}}");
		Post("Activity", "UIActivity", "Hide");
		play.Click("Game/Up/Game_menu_up_Activity");
		play.Until(() => Status(seen, "huodong:2") == HxActivity.STATUS_OPEN, "the token open in the list");
		foreach (int code in new[] { -2, -1 })
			SocketIn("php_return|{\"Code\":\"42_2\",\"ServerData\":{\"code\":" + code + "}}");
		Assert.True(seen.Tip(262) && seen.Tip(263));
	}

	[Fact]
	public void TheQuizOpensFromTheActivityWindowAndTheShownAnswerIsSentByItsSlot()
	{
		Fresh.Run(Quiz);
	}

	static void Quiz(Play play)
	{
		Watcher seen = OpenActivities(play);
		Post("Activity", "UIActivity", "Join", HxActivity.GUESS_ACTIVITY);
		play.Answered("49_1");
		play.Until(() => seen.Has("on_HxAnswerInfo", "Show"), "the quiz window");
		object quiz = seen.Param("on_HxAnswerInfo", "Init");
		Assert.Equal("Question 1", Reflect.field(quiz, "Question"));
		string first = (string)Rows(Reflect.field(quiz, "Answers")).First();
		Post("Answer", "UIAnswer", "SelectSure", 1);
		play.Answered("49_2");
		play.Until(() => seen.Tip(475), "the right answer's notice");
		Assert.Contains(play.Served, l => l.Contains("\"answer\":" + first.Substring(first.Length - 1) + "}"));
		Post("Activity", "UIActivity", "Join", HxActivity.GUESS_ACTIVITY);
		Assert.True(seen.Tip(472));
	}

	[Fact]
	public void APushThatEndsTheQuizKeepsItShutAndAWrongSlotGivesItsNotice()
	{
		Fresh.Run(QuizRules);
	}

	static void QuizRules(Play play)
	{
		Watcher seen = OpenActivities(play);
		SocketIn("recal_form_server|{\"Code\":\"49_-1\",\"ServerData\":{\"start\":false,\"answered\":false}}");
		Post("Activity", "UIActivity", "Join", HxActivity.GUESS_ACTIVITY);
		Assert.True(seen.Tip(473));
		Assert.NotEqual(HxWinIds.WIN_Answer, HxCreate.getCurWinId());
		SocketIn("php_return|{\"Code\":\"49_2\",\"ServerData\":{\"code\":-2}}");
		Assert.True(seen.Tip(477) && seen.Has("on_HxAnswerInfo", "Hide"));
	}

	static Watcher OpenActivities(Play play)
	{
		Watcher seen = Town(play);
		play.Click("Game/Up/Game_menu_up_Activity");
		play.Answered("42_3");
		play.Until(() => seen.Has("on_HxActivity_Init", "Init"), "the activity list");
		return seen;
	}

	static int Status(Watcher seen, string id)
	{
		return Runtime.toInt(Reflect.field(Rows(seen.Param("on_HxActivity_Init", "Init")).First(a => id.Equals(Reflect.field(a, "Id"))), "Status"));
	}

	[Fact]
	public void TheOpenServerPacksListTheGiftsAndAClaimAndACardAreRewarded()
	{
		Fresh.Run(ServicePacks);
	}

	static void ServicePacks(Play play)
	{
		Watcher seen = Town(play);
		Assert.NotNull(GameObject.Find("GameMenuFlash17"));
		play.Click("Game/Down/Game_menu_down_ServicePacks");
		play.Until(() => seen.Has("on_HxServicePacksInfo", "Show"), "the packs window");
		Assert.Equal(new[] { "gather", "card" }, Types(seen.Param("on_HxServicePacksInfo", "CelebrateOpen")));
		Post("ServicePacks", "UIServicePacks", "GainReward", "as:15");
		play.Answered("19_2");
		play.Until(() => seen.Tip(239), "the claim's notice");
		Assert.Equal(new[] { "card" }, Types(seen.Param("on_HxServicePacksInfo", "CelebrateOpen")));
		Assert.Null(GameObject.Find("GameMenuFlash17"));
		Post("ServicePacks", "UIServicePacks", "GainCardReward", "");
		Assert.True(seen.Tip(260));
		Post("ServicePacks", "UIServicePacks", "GainCardReward", "ABCD");
		play.Answered("16_1");
		play.Until(() => seen.Tip(232), "the card's notice");
		SocketIn("php_return|{\"Code\":\"19_2\",\"ServerData\":{\"code\":-5}}");
		Assert.True(seen.Tip(240));
	}

	static string[] Types(object list)
	{
		return Rows(list).Select(r => (string)Reflect.field(r, "Type")).ToArray();
	}

	static IEnumerable<object> Rows(object list)
	{
		for (int i = 0; i < HxArray.getLength(list); i++)
			yield return HxArray.getChildByIndex(list, i);
	}

	[Fact]
	public void TheOnlineRewardCountsDownIsClaimedAndFollowsThePush()
	{
		Fresh.Run(OnlineReward);
	}

	static void OnlineReward(Play play)
	{
		Watcher seen = Town(play);
		play.Click("Game/Down/Game_menu_down_OnLinePackage");
		play.Answered("19_4");
		play.Until(() => seen.Has("on_HxOnlineRewardInfo", "refreshTime"), "the countdown");
		Assert.Equal("00:10:00" + HxTEXT.OneString(259), seen.First("on_HxOnlineRewardInfo", "refreshTime"));
		Post("OnlineReward", "UIOnlineReward", "GainReward", "as:2");
		play.Answered("19_2");
		play.Until(() => seen.Tip(239), "the claim's notice");
		Assert.Equal(0, HxArray.getLength(Reflect.field(seen.Param("on_HxOnlineRewardInfo", "Init"), "OnlineGift")));
		SocketIn("recal_form_server|{\"Code\":\"19_3\",\"ServerData\":[{\"configId\":\"as:3\",\"state\":\"COMPLETED\"}]}");
		object first = Rows(Reflect.field(seen.Param("on_HxOnlineRewardInfo", "Init"), "FirstOnlineGift")).First();
		Assert.Equal("COMPLETED", Reflect.field(first, "State"));
	}

	[Fact]
	public void TheSignInCalendarLoadsAndSigns()
	{
		Fresh.Run(SignIn);
	}

	static void SignIn(Play play)
	{
		Watcher seen = Town(play);
		play.Click("Game/Down/Game_menu_down_SignActivity");
		Assert.Equal(HxWinIds.WIN_SignActivity, HxCreate.getCurWinId());
		// The window's own data script (its prefab is blank here) asks for the calendar itself.
		new GameObject("SignActivity").AddComponent(typeof(SignActivity_Data));
		play.Answered("55_1");
		play.Until(() => seen.Has("on_HxSignActivityInfo", "Init"), "the calendar");
		Assert.Equal(3, Runtime.toInt(Reflect.field(seen.Param("on_HxSignActivityInfo", "Init"), "signins")));
		var sign = new DynamicObject();
		Reflect.setField(sign, "EventType", "click");
		Reflect.setField(sign, "EventThingsName", "Sign");
		NotificationCenter.DefaultCenter().PostNotification(null, "send_Sign_Event", sign);
		play.Answered("55_2");
		play.Until(() => seen.Has("on_HxSignActivityInfo", "Sign"), "the signed calendar");
		Assert.Equal(4, Runtime.toInt(Reflect.field(seen.Param("on_HxSignActivityInfo", "Sign"), "signins")));
		SocketIn("php_return|{\"Code\":\"55_2\",\"ServerData\":{\"code\":-1,\"content\":{}}}");
		SocketIn("php_return|{\"Code\":\"55_3\",\"ServerData\":{\"code\":-2,\"content\":{}}}");
		Assert.Equal(2, seen.Tips.Count(t => t.Contains("签到过") || t.EndsWith("积分不足")));
	}

	[Fact]
	public void TheLimitedTimeRewardIsReceivedAndItsGroupAndFlashGo()
	{
		Fresh.Run(Limit);
	}

	static void Limit(Play play)
	{
		Watcher seen = Town(play);
		Assert.NotNull(GameObject.Find("GameMenuFlash52"));
		play.Click("Game/Down/Game_menu_down_LimitActivity");
		play.Answered("20_1");
		play.Until(() => seen.Has("On_HxLimitActivityInit", "show"), "the limited-time window");
		Assert.Equal(1, HxArray.getLength(seen.Param("On_HxLimitActivityInit", "init")));
		SocketIn("php_return|{\"Code\":\"20_2\",\"ServerData\":{\"code\":-2}}");
		Assert.True(seen.Tip(681));
		Post("LimitActivity", "UILimitActivity", "Receive", "la:1");
		play.Answered("20_2");
		play.Until(() => seen.Tip(628), "the reward's notice");
		Assert.True(seen.Has("On_HxLimitActivityInit", "hide"));
		Assert.Null(GameObject.Find("GameMenuFlash52"));
	}

	[Fact]
	public void TheTownsBackgroundBundleComesFromTheSettingsAddress()
	{
		Fresh.Run(SceneAssets);
	}

	static void SceneAssets(Play play)
	{
		play.EnterTown();
		play.Until(() => ResourceBox._bundle != null, "the background's bundle");
		Assert.StartsWith("http://127.0.0.1:", SHUserInfo.ASSET_LINK);
		Assert.Contains(play.Served, l => l.StartsWith("http GET /assets/" + ResourceBox.@ref().PackageName + ".unity3d"));
	}

	static Watcher Town(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		var seen = new Watcher();
		foreach (string name in new[] { "On_HxSuppressInfo", "On_HxSuppressTipShowClose", "on_HxAnswerInfo", "on_HxActivity_Init", "on_HxServicePacksInfo", "on_HxOnlineRewardInfo", "on_HxSignActivityInfo", "On_HxLimitActivityInit", "system_tip_show_text" })
			NotificationCenter.DefaultCenter().AddObserver(seen, name);
		return seen;
	}

	/// <summary>Posts a click as the windows' buttons do (Insurgency_Click_Event, Activity_Button, ServicePacks_Gain_Reward_Click ...).</summary>
	static void Post(string node, string from, string thing, object param = null)
	{
		var e = new DynamicObject();
		Reflect.setField(e, "EventType", "click");
		Reflect.setField(e, "EventNode", node);
		Reflect.setField(e, "EventFrom", from);
		Reflect.setField(e, "EventThingsName", thing);
		Reflect.setField(e, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(null, "main_on_event", e);
	}

	/// <summary>A line as the socket hands it in (SocketClient's onSocketIn).</summary>
	static void SocketIn(string line)
	{
		NotificationCenter.DefaultCenter().PostNotification(null, "onSocketIn", line);
	}

	/// <summary>Watches the windows' notifications as their UI scripts would.</summary>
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

		public object First(string name, string thing)
		{
			return Reflect.field(events.Find(e => e.name == name && Equals(Reflect.field(e.data, "EventThingsName"), thing)).data, "EventParam");
		}

		/// <summary>Whether a notice showed HxTEXT text n.</summary>
		public bool Tip(int n)
		{
			return Tips.Exists(t => t.EndsWith(HxTEXT.OneString(n)));
		}

		Notification Find(string name, string thing)
		{
			return events.FindLast(e => e.name == name && Equals(Reflect.field(e.data, "EventThingsName"), thing));
		}

		void On_HxSuppressInfo(Notification e) { events.Add(e); }
		void On_HxSuppressTipShowClose(Notification e) { events.Add(e); }
		void on_HxAnswerInfo(Notification e) { events.Add(e); }
		void on_HxActivity_Init(Notification e) { events.Add(e); }
		void on_HxServicePacksInfo(Notification e) { events.Add(e); }
		void on_HxOnlineRewardInfo(Notification e) { events.Add(e); }
		void on_HxSignActivityInfo(Notification e) { events.Add(e); }
		void On_HxLimitActivityInit(Notification e) { events.Add(e); }
		void system_tip_show_text(Notification e) { Tips.Add((string)e.data); }
	}
}
