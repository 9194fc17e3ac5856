using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static Town;

/// <summary>
/// Suppress, the quiz, the activities, the open-server packs, the online reward, the sign-in
/// calendar, the limited-time activity, from the town's buttons and the windows' events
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
		Seen seen = OpenSuppress(play);
		Assert.Equal(1, Int(seen.Param("On_HxSuppressInfo", "Init"), "CurrentLayer"));
		// The challenge sends 45_2; waiting for notice 97 before reading Init again makes the
		// second read see the state after the run, with CurrentLayer moved from 1 to 2.
		Post("Suppress", "UISuppress", "Challenge", 0);
		play.Answered("45_2");
		play.Until(() => seen.Said(97), "the run's end");
		object init = seen.Param("On_HxSuppressInfo", "Init");
		Assert.Equal(2, Int(init, "CurrentLayer"));
		Assert.Contains("Suppress point 2", (string)Reflect.field(init, "RewardInfo"));
	}

	[Fact]
	public void SuppressOpensAgainOnTheLastPlayedEntryAfterAHiddenRunStopsOnAnError()
	{
		Fresh.Run(SuppressReopen);
	}

	static void SuppressReopen(Play play)
	{
		Seen seen = OpenSuppress(play);
		Post("Suppress", "UISuppress", "Hide");
		// The reply's res holds one step and then an entry with code -15, so the hidden run stops
		// with notice 107. The stopped point's name, Suppress point 2, must then reappear when the
		// window opens again.
		Reply("45_2", "{\"code\":0,\"content\":{\"isAuto\":0,\"res\":[{\"capacity\":1,\"maxCapacity\":10,\"passNumber\":1,\"buff\":{\"ARMOR\":0,\"ATTACK\":0},\"nowPoint\":{\"stageAreaId\":1,\"progress\":2,\"stageId\":\"zy:1\"},\"remainHp\":1000,\"cause\":1,\"hasEnd\":false,\"blockPointName\":\"Suppress point 2\"},{\"code\":-15}]}}");
		play.Until(() => seen.Said(107), "the stopped run's notice");
		// Dropping the first opening's events means the Has check below can only pass on a Show
		// that the second click caused.
		seen.Clear("On_HxSuppressInfo");
		play.Click("Game/Up/Game_menu_up_Putdown");
		play.Until(() => seen.Has("On_HxSuppressInfo", "Show"), "the suppress window again");
		Assert.Contains("Suppress point 2", (string)Reflect.field(seen.Param("On_HxSuppressInfo", "Init"), "RewardInfo"));
	}

	[Fact]
	public void SuppressResetsFreeThenForGoldThenNoMoreAndAFailedLoadHidesTheWindow()
	{
		Fresh.Run(SuppressRules);
	}

	static void SuppressRules(Play play)
	{
		Seen seen = OpenSuppress(play);
		Post("Suppress", "UISuppress", "Reset");
		// With no reset used, the confirmation ends with text 89 and a cost of 0. After two resets
		// it ends with 200, and after three no confirmation is shown, only notice 90.
		Assert.EndsWith(HxTEXT.OneString(89) + "0", (string)seen.Param("On_HxSuppressTipShowClose", "Show"));
		Post("Suppress", "UISuppressTip", "Sure");
		play.Answered("45_3");
		play.Until(() => seen.Said(91), "the reset's notice");
		Assert.Equal(990, HxRoleUser.instance().getgold());
		SuppressState(2);
		Post("Suppress", "UISuppress", "Reset");
		Assert.EndsWith(HxTEXT.OneString(89) + "200", (string)seen.Param("On_HxSuppressTipShowClose", "Show"));
		SuppressState(3);
		Post("Suppress", "UISuppress", "Reset");
		Assert.True(seen.Said(90));
		// A failed state reload (code -2) both gives notice 100 and hides the window.
		Reply("45_1", "{\"code\":-2}");
		Assert.True(seen.Said(100) && seen.Has("On_HxSuppressInfo", "Hide"));
	}

	static Seen OpenSuppress(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/Up/Game_menu_up_Putdown");
		play.Answered("45_1");
		play.Until(() => seen.Has("On_HxSuppressInfo", "Show"), "the suppress window");
		return seen;
	}

	/// <summary>A state reply (45_1) with that many resets used.</summary>
	static void SuppressState(int resets)
	{
		// refreshTime carries the number of resets used; the reply is fed in as if it answered
		// 45_1, with no request made.
		Reply("45_1", "{\"code\":0,\"content\":{\"refreshTime\":" + resets + ",\"capacity\":1,\"maxCapacity\":10,\"passNumber\":0,\"buff\":{\"ARMOR\":0,\"ATTACK\":0},\"nowPoint\":{\"stageAreaId\":1,\"progress\":1,\"stageId\":\"zy:1\"}}}");
	}

	[Fact]
	public void ThePveTokenIsClaimedFromTheActivityWindowOnce()
	{
		Fresh.Run(Activity);
	}

	static void Activity(Play play)
	{
		Seen seen = OpenActivities(play);
		// The token count is read before the claim so the assertion can expect exactly 10 more
		// afterwards.
		int token = HxRoleUser.instance().getpvpToken();
		Post("Activity", "UIActivity", "Join", HxActivity.instance().GET_PVETOKEN);
		play.Answered("42_2");
		play.Until(() => seen.Said(261), "the token's notice");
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
		Seen seen = OpenActivities(play);
		// huodong:2 starts timed out. The push marks it open, and only a reopened list (hide, then
		// the button) shows the new status.
		Assert.Equal(HxActivity.STATUS_TIMEOUT, Status(seen, "huodong:2"));
		Push("42_-1", "{\"2\":0}");
		Post("Activity", "UIActivity", "Hide");
		play.Click("Game/Up/Game_menu_up_Activity");
		play.Until(() => Status(seen, "huodong:2") == HxActivity.STATUS_OPEN, "the token open in the list");
		// Two refused claims, codes -2 and -1; each gives its own notice, 262 and 263.
		foreach (int code in new[] { -2, -1 })
			Reply("42_2", "{\"code\":" + code + "}");
		Assert.True(seen.Said(262) && seen.Said(263));
	}

	[Fact]
	public void TheQuizOpensFromTheActivityWindowAndTheShownAnswerIsSentByItsSlot()
	{
		Fresh.Run(Quiz);
	}

	static void Quiz(Play play)
	{
		Seen seen = OpenActivities(play);
		Post("Activity", "UIActivity", "Join", HxActivity.GUESS_ACTIVITY);
		play.Answered("49_1");
		play.Until(() => seen.Has("on_HxAnswerInfo", "Show"), "the quiz window");
		object quiz = seen.Param("on_HxAnswerInfo", "Init");
		Assert.Equal("Question 1", Reflect.field(quiz, "Question"));
		// The shown answer's last character is what goes out as the answer for slot 1. For
		// example, a first row ending in 1 must appear as "answer":1} in a served request.
		string first = (string)Rows(Reflect.field(quiz, "Answers")).First();
		Post("Answer", "UIAnswer", "SelectSure", 1);
		play.Answered("49_2");
		play.Until(() => seen.Said(475), "the right answer's notice");
		Assert.Contains(play.Served, l => l.Contains("\"answer\":" + first.Substring(first.Length - 1) + "}"));
		// After the quiz was answered, joining again only gives notice 472.
		Post("Activity", "UIActivity", "Join", HxActivity.GUESS_ACTIVITY);
		Assert.True(seen.Said(472));
	}

	[Fact]
	public void APushThatEndsTheQuizKeepsItShutAndAWrongSlotGivesItsNotice()
	{
		Fresh.Run(QuizRules);
	}

	static void QuizRules(Play play)
	{
		Seen seen = OpenActivities(play);
		// A push with start false ends the quiz, so joining gives notice 473 and the quiz window
		// never becomes the current one.
		Push("49_-1", "{\"start\":false,\"answered\":false}");
		Post("Activity", "UIActivity", "Join", HxActivity.GUESS_ACTIVITY);
		Assert.True(seen.Said(473));
		Assert.NotEqual(HxWinIds.WIN_Answer, HxCreate.getCurWinId());
		// A refused answer (code -2) gives notice 477 and hides the window.
		Reply("49_2", "{\"code\":-2}");
		Assert.True(seen.Said(477) && seen.Has("on_HxAnswerInfo", "Hide"));
	}

	[Fact]
	public void TheQuizCountdownRunsFromItsQuestionAndAHideDoesNotStartItAgain()
	{
		Fresh.Run(QuizCountdown);
	}

	static void QuizCountdown(Play play)
	{
		Town(play);
		// A bare Answer window is built by hand: the hook, six TextMesh children (the sixth with a
		// TextWarp) and Answer_Init, with the texts passed in through textTransform.
		var window = new GameObject("Answer");
		var part = new GameObject("AnswerPart_Text");
		part.transform.parent = window.transform;
		new GameObject("AnswerPart_hook").transform.parent = part.transform;
		var texts = new Transform[6];
		for (int i = 0; i < texts.Length; i++)
		{
			var text = new GameObject("Text" + i);
			text.AddComponent(typeof(MeshRenderer));
			text.AddComponent(typeof(TextMesh));
			text.transform.parent = window.transform;
			texts[i] = text.transform;
		}
		var warp = (TextWarp)texts[5].gameObject.AddComponent(typeof(TextWarp));
		warp.text_obj = (TextMesh)texts[5].GetComponent(typeof(TextMesh));
		((Answer_Init)window.AddComponent(typeof(Answer_Init))).textTransform = texts;
		// The clock starts just before the Init that starts the countdown, so elapsed time here is
		// the countdown's own.
		var clock = System.Diagnostics.Stopwatch.StartNew();
		Send("on_HxAnswerInfo", Obj("EventThingsName", "Init", "EventParam", Obj("Question", "Question 1", "Time", 60000, "Answers", new Array<object>(new object[] { "1", "2", "3", "4" }))));
		// The Hide comes 2.5 s into the countdown and the text is read at 3.6 s. A countdown still
		// running from the Init is below 00:00:58 by then, while one restarted by the Hide would
		// not yet be.
		play.Until(() => clock.Elapsed.TotalSeconds > 2.5, "two seconds and a half of the countdown");
		Send("on_HxAnswerInfo", Obj("EventThingsName", "Hide"));
		play.Until(() => clock.Elapsed.TotalSeconds > 3.6, "the countdown's next tick");
		string left = ((TextMesh)texts[0].GetComponent(typeof(TextMesh))).text;
		Assert.True(string.CompareOrdinal(left, "00:00:58") < 0, left);
	}

	static Seen OpenActivities(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/Up/Game_menu_up_Activity");
		play.Answered("42_3");
		play.Until(() => seen.Has("on_HxActivity_Init", "Init"), "the activity list");
		return seen;
	}

	static int Status(Seen seen, string id)
	{
		// Finds the row whose Id equals id in the last Init list; First throws if no row has it.
		return Int(Rows(seen.Param("on_HxActivity_Init", "Init")).First(a => id.Equals(Reflect.field(a, "Id"))), "Status");
	}

	[Fact]
	public void TheOpenServerPacksListTheGiftsAndAClaimAndACardAreRewarded()
	{
		Fresh.Run(ServicePacks);
	}

	static void ServicePacks(Play play)
	{
		Seen seen = Town(play);
		// The packs button's flash is there before the claim and gone after it.
		Assert.NotNull(GameObject.Find("GameMenuFlash17"));
		play.Click("Game/Down/Game_menu_down_ServicePacks");
		play.Until(() => seen.Has("on_HxServicePacksInfo", "Show"), "the packs window");
		// Claiming as:15 takes gather off the CelebrateOpen list, leaving card.
		Assert.Equal(new[] { "gather", "card" }, Types(seen.Param("on_HxServicePacksInfo", "CelebrateOpen")));
		Post("ServicePacks", "UIServicePacks", "GainReward", "as:15");
		play.Answered("19_2");
		play.Until(() => seen.Said(239), "the claim's notice");
		Assert.Equal(new[] { "card" }, Types(seen.Param("on_HxServicePacksInfo", "CelebrateOpen")));
		Assert.Null(GameObject.Find("GameMenuFlash17"));
		// An empty card code gives notice 260 and no request; ABCD goes out as 16_1.
		Post("ServicePacks", "UIServicePacks", "GainCardReward", "");
		Assert.True(seen.Said(260));
		Post("ServicePacks", "UIServicePacks", "GainCardReward", "ABCD");
		play.Answered("16_1");
		play.Until(() => seen.Said(232), "the card's notice");
		// A refused claim (code -5) gives notice 240.
		Reply("19_2", "{\"code\":-5}");
		Assert.True(seen.Said(240));
	}

	static string[] Types(object list)
	{
		return Rows(list).Select(r => (string)Reflect.field(r, "Type")).ToArray();
	}

	static IEnumerable<object> Rows(object list)
	{
		// The length is read again on each step, and rows are fetched only as the caller
		// enumerates.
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
		Seen seen = Town(play);
		play.Click("Game/Down/Game_menu_down_OnLinePackage");
		play.Answered("19_4");
		play.Until(() => seen.Has("on_HxOnlineRewardInfo", "refreshTime"), "the countdown");
		// The countdown's first param is 00:10:00 followed by text 259.
		Assert.Equal("00:10:00" + HxTEXT.OneString(259), seen.Params("on_HxOnlineRewardInfo", "refreshTime")[0]);
		Post("OnlineReward", "UIOnlineReward", "GainReward", "as:2");
		play.Answered("19_2");
		play.Until(() => seen.Said(239), "the claim's notice");
		Assert.Equal(0, HxArray.getLength(Reflect.field(seen.Param("on_HxOnlineRewardInfo", "Init"), "OnlineGift")));
		// The push marks as:3 COMPLETED, and the first row of FirstOnlineGift follows it without
		// any request.
		Push("19_3", "[{\"configId\":\"as:3\",\"state\":\"COMPLETED\"}]");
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
		Seen seen = Town(play);
		play.Click("Game/Down/Game_menu_down_SignActivity");
		// The window id is set by the click itself, before the calendar's reply arrives.
		Assert.Equal(HxWinIds.WIN_SignActivity, HxCreate.getCurWinId());
		play.Answered("55_1");
		play.Until(() => seen.Has("on_HxSignActivityInfo", "Init"), "the calendar");
		Assert.Equal(3, Int(seen.Param("on_HxSignActivityInfo", "Init"), "signins"));
		Assert.Equal(1, ClickLayer.NowClickLayer);
		Send("send_Sign_Event", Obj("EventType", "click", "EventThingsName", "Sign"));
		play.Answered("55_2");
		play.Until(() => seen.Has("on_HxSignActivityInfo", "Sign"), "the signed calendar");
		Assert.Equal(4, Int(seen.Param("on_HxSignActivityInfo", "Sign"), "signins"));
		// Two refusals fed in, for signing (-1) and for 55_3 (-2); each gives one matching tip.
		Reply("55_2", -1);
		Reply("55_3", -2);
		Assert.Equal(2, seen.Tips.Count(t => t.Contains("签到过") || t.EndsWith("积分不足")));
		play.Click("SignActivity(Clone)/Window/Close");
		play.Until(() => GameObject.Find("SignActivity(Clone)") == null, "the window gone");
		Assert.Equal(0, ClickLayer.NowClickLayer);
		// Console.Error is captured while the limited-time window opens, so the final check can
		// demand that nothing was written. The finally restores the old writer even if the wait
		// throws.
		var log = new System.IO.StringWriter();
		System.IO.TextWriter was = System.Console.Error;
		System.Console.SetError(log);
		try
		{
			play.Click("Game/Down/Game_menu_down_LimitActivity");
			play.Until(() => seen.Has("On_HxLimitActivityInit", "show"), "the limited-time window");
		}
		finally
		{
			System.Console.SetError(was);
		}
		Assert.Equal("", log.ToString());
	}

	[Fact]
	public void TheLimitedTimeRewardIsReceivedAndItsGroupAndFlashGo()
	{
		Fresh.Run(Limit);
	}

	static void Limit(Play play)
	{
		Seen seen = Town(play);
		Assert.NotNull(GameObject.Find("GameMenuFlash52"));
		play.Click("Game/Down/Game_menu_down_LimitActivity");
		play.Answered("20_1");
		play.Until(() => seen.Has("On_HxLimitActivityInit", "show"), "the limited-time window");
		Assert.Equal(1, HxArray.getLength(seen.Param("On_HxLimitActivityInit", "init")));
		// A refused receive (-2) fed in before any claim gives notice 681.
		Reply("20_2", "{\"code\":-2}");
		Assert.True(seen.Said(681));
		Post("LimitActivity", "UILimitActivity", "Receive", "la:1");
		play.Answered("20_2");
		play.Until(() => seen.Said(628), "the reward's notice");
		// A received reward hides the window and removes the button's flash.
		Assert.True(seen.Has("On_HxLimitActivityInit", "hide"));
		Assert.Null(GameObject.Find("GameMenuFlash52"));
	}

	static Seen Town(Play play)
	{
		// Enters the town, passing the names of every notification that these tests read back
		// through the returned Seen.
		return Enter(play, "On_HxSuppressInfo", "On_HxSuppressTipShowClose", "on_HxAnswerInfo", "on_HxActivity_Init", "on_HxServicePacksInfo", "on_HxOnlineRewardInfo", "on_HxSignActivityInfo", "On_HxLimitActivityInit", "system_tip_show_text");
	}
}
