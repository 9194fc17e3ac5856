/*
 * Drives the town's PvP features through Play. Each [Fact] hands a static body to Fresh.Run, and
 * every body starts with Town, whose list of message names is what the returned Seen is given. The
 * body then clicks menu buttons, posts UI events, or feeds server answers with Reply and server
 * pushes with Push. It asserts on the parameters that seen.Next yields and on the text that
 * seen.Notice yields. The guild war, camp war and world boss bodies first go through Join, which
 * opens the activity window before posting the join.
 */
using Xunit;
using static Town;

/// <summary>Fire fighting, the ranking, the guild war, the camp war and the world boss, from the town.</summary>
public class PvpTests
{
	[Fact]
	public void TheFireFightingButtonShowsTheLadderWithThePlayersOwnRowAndItsGesteTimes()
	{
		Fresh.Run(FireFighting);
	}

	static void FireFighting(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/V/Game_menu_v_FireFighting");
		play.Answered("12_1");
		// Waiting for 12_1 to be answered first means the ladder read here comes from that answer:
		// two rows, the first shown yellow.
		Array ladder = (Array)seen.Next(play, "on_FightInit_info", "FightInit");
		Assert.Equal(2, ladder.length);
		Assert.Equal("Yellow", Reflect.field(ladder[0], "ShowColor"));
		object player = seen.Next(play, "on_PlayerInit_info", "PlayerInit");
		Assert.Equal("5", Reflect.field(player, "CurrentRank"));
		// GesteTimes is compared as the double 1.6, so a field of another numeric type would fail
		// Equal.
		Assert.Equal(1.6, Reflect.field(player, "GesteTimes"));
		seen.Next(play, "on_HxFireFightingShowClose", "Show");
	}

	[Fact]
	public void APushedReportShowsItsTextAndARefusedChallengeItsNotice()
	{
		Fresh.Run(FireFightingRules);
	}

	static void FireFightingRules(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/V/Game_menu_v_FireFighting");
		// Only PlayerInit is awaited here, as the sign that the window is up before the report
		// button is posted.
		seen.Next(play, "on_PlayerInit_info", "PlayerInit");
		Post("FireFighting", "UIFireFighting", "FightReport");
		// Before any push the report list is empty, so the single entry read next can only come
		// from the push.
		Assert.Equal(0, ((Array)seen.Next(play, "on_ReportInit_info", "ReportInit")).length);
		// A 12_-1 push is sent without a request; a Defend report with result SUCCESS must come
		// out as text 373.
		Push("12_-1", "{\"id\":2,\"playerId\":\"1002\",\"name\":\"player2\",\"time\":0,\"result\":\"SUCCESS\",\"type\":\"Defend\",\"copper\":100}");
		object report = ((Array)seen.Next(play, "on_ReportInit_info", "ReportInit"))[0];
		Assert.Equal(HxTEXT.OneString(373), Reflect.field(report, "Report"));
		// A -2 answer to the challenge request 12_2 must end the next notice with text 380.
		Reply("12_2", "{\"code\":-2}");
		Assert.EndsWith(HxTEXT.OneString(380), seen.Notice(play));
	}

	[Fact]
	public void TheRankingButtonShowsTheLevelListAndThePlayersPlace()
	{
		Fresh.Run(Ranking);
	}

	static void Ranking(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/V/Game_menu_v_Ranking");
		play.Answered("25_1");
		object list = seen.Next(play, "on_HxRankingAccept", "Init");
		Assert.Equal("Level", Reflect.field(list, "Select"));
		// RankingArray is an array of rows; row 1, column 1 holds the second player's name.
		Assert.Equal("Player 2", ((Array)((Array)Reflect.field(list, "RankingArray"))[1])[1]);
		Assert.Equal(2, Reflect.field(list, "Rank"));
		seen.Next(play, "on_HxRankingAccept", "Show");
	}

	[Fact]
	public void TheGuildTabCountsMembersAndTheSearchGivesAPageOrItsNotice()
	{
		Fresh.Run(RankingRules);
	}

	static void RankingRules(Play play)
	{
		Seen seen = Town(play);
		play.Click("Game/V/Game_menu_v_Ranking");
		seen.Next(play, "on_HxRankingAccept", "Show");
		Post("Ranking", "UIRankingAceept", "Thegang");
		play.Answered("25_6");
		object list = seen.Next(play, "on_HxRankingAccept", "Init");
		// On the guild tab, column 4 of row 1 holds members over capacity, here "2/30".
		Assert.Equal("2/30", ((Array)((Array)Reflect.field(list, "RankingArray"))[1])[4]);
		Post("Ranking", "UIRankingSearch", "Search", "Guild 1");
		// A search for an existing guild gives page 1; a name that matches nothing gives notice
		// 182 instead.
		Assert.Equal(1, seen.Next(play, "on_HxRankingAccept", "Search"));
		Post("Ranking", "UIRankingSearch", "Search", "Nobody");
		Assert.EndsWith(HxTEXT.OneString(182), seen.Notice(play));
	}

	[Fact]
	public void JoiningTheGuildWarShowsTheOuterWall()
	{
		Fresh.Run(GuildWar);
	}

	static void GuildWar(Play play)
	{
		Seen seen = Town(play);
		Join(play, seen, "huodong:11");
		play.Answered("51_1");
		object wall = seen.Next(play, "on_event_out", "refreshWallHp");
		Assert.Equal("out", Reflect.field(wall, "CurrentWall"));
		Assert.Equal("800", Reflect.field(wall, "NowHp"));
	}

	[Fact]
	public void AFallenOuterWallShowsTheInnerOneTheWallListsFoesAndARefusedAttackGivesItsNotice()
	{
		Fresh.Run(GuildWarRules);
	}

	static void GuildWarRules(Play play)
	{
		Seen seen = Town(play);
		Join(play, seen, "huodong:11");
		seen.Next(play, "on_event_out", "refreshWallHp");
		// With outerState true and innerState false the wall shown turns to the inner one; the
		// expected "700" is innerMaxHp 1000 less innerHp 300.
		Push("51_-2", "{\"innerState\":false,\"outerState\":true,\"innerMaxHp\":1000,\"outerMaxHp\":1000,\"innerHp\":300,\"outerHp\":1000,\"state\":4,\"remainTime\":600000}");
		object wall = seen.Next(play, "on_event_out", "refreshWallHp");
		Assert.Equal("inner", Reflect.field(wall, "CurrentWall"));
		Assert.Equal("700", Reflect.field(wall, "NowHp"));
		Post("GangFight", "UIGangFight", "clickWall");
		play.Answered("51_3");
		// After the wall click is answered by 51_3, the fight list holds exactly one foe.
		Assert.Equal(1, ((Array)seen.Next(play, "on_event_out", "refreshFightList")).length);
		// A -4 answer to the attack request 51_5 ends the next notice with text 494.
		Reply("51_5", "{\"code\":-4}");
		Assert.EndsWith(HxTEXT.OneString(494), seen.Notice(play));
	}

	[Fact]
	public void JoiningTheCampWarShowsBothCampsPowers()
	{
		Fresh.Run(CampWar);
	}

	static void CampWar(Play play)
	{
		Seen seen = Town(play);
		Join(play, seen, "huodong:10");
		play.Answered("14_2");
		object state = Reflect.field(seen.Next(play, "on_HxWarCampInfo", "Init"), "State");
		Assert.Equal(1000, Reflect.field(state, "HeroicPower"));
		Assert.Equal(800, Reflect.field(state, "JusticePower"));
		seen.Next(play, "on_HxWarCampInfo", "Show");
	}

	[Fact]
	public void AJoinReplyWithoutOneCampsListOnAFieldStillShowsTheCampWar()
	{
		Fresh.Run(CampWarWithoutAList);
	}

	static void CampWarWithoutAList(Play play)
	{
		Seen seen = Town(play);
		Join(play, seen, "huodong:10");
		seen.Next(play, "on_HxWarCampInfo", "Show");
		// The second battlefield has no list for camp 2.
		Reply("14_2", "{\"code\":0,\"content\":{\"players\":{\"campBattlefield1\":{\"1\":[\"Player 2\"],\"2\":[\"Player 3\"]},\"campBattlefield2\":{\"1\":[]}},\"campPoints\":{\"1\":10,\"2\":5},\"campStrengths\":{\"1\":1000,\"2\":800},\"continuousWin\":0,\"currentWin\":0,\"buffCount\":0,\"remainTime\":600000,\"startTime\":0,\"roundLogs\":[],\"privateLog\":{},\"ranks\":{\"1\":[],\"2\":[]}}}");
		object init = seen.Next(play, "on_HxWarCampInfo", "Init");
		Assert.Contains("Player 2", (string)Reflect.field(init, "HeroicLowLv"));
		// The missing camp 2 list on the second field gives an empty string rather than stopping
		// the window, as the following Show shows.
		Assert.Equal("", Reflect.field(init, "JusticeHighLv"));
		seen.Next(play, "on_HxWarCampInfo", "Show");
	}

	[Fact]
	public void AChosenCampIsToldABuffRaisesItsPriceAndAttackAndARefusedJoinGivesItsNotice()
	{
		Fresh.Run(CampWarRules);
	}

	static void CampWarRules(Play play)
	{
		Seen seen = Town(play);
		Join(play, seen, "huodong:10");
		seen.Next(play, "on_HxWarCampInfo", "Show");
		// The buff request must be answered by 14_3, whose WarInfo carries the raised price "10"
		// and attack "20%" as strings.
		Post("WarCamp", "UIWarCamp", "AttAdd");
		play.Answered("14_3");
		object info = seen.Next(play, "on_HxWarCampInfo", "WarInfo");
		Assert.Equal("10", Reflect.field(info, "Gold"));
		Assert.Equal("20%", Reflect.field(info, "AttAdd"));
		// A -7 answer to the join request 14_2 ends the next notice with text 315.
		Reply("14_2", "{\"code\":-7}");
		Assert.EndsWith(HxTEXT.OneString(315), seen.Notice(play));
		// Choosing camp 2 must be answered by 14_1, give notice 627 and set the role's side to 2.
		Post("SelectWarCamp", "UISelectWarCamp", "Choose", 2);
		play.Answered("14_1");
		Assert.EndsWith(HxTEXT.OneString(627), seen.Notice(play));
		Assert.Equal(2, HxRoleUser.instance().side);
	}

	[Fact]
	public void JoiningTheWorldBossShowsTheOpenBoss()
	{
		Fresh.Run(Boss);
	}

	static void Boss(Play play)
	{
		Seen seen = Town(play);
		Join(play, seen, "huodong:9");
		// The match is on the exact request text, spacing included, so any change in how the
		// request is written breaks this wait.
		play.Until(() => play.Served.Exists(l => l.Contains("\"Code\": \"38_1\",\"HasResult\": false,\"Compress\": false,\"ServerData\": {\"id\":\"huodong:9\"}")), "the boss asked for");
		object boss = seen.Next(play, "on_HxBossBattleInfo", "Init");
		Assert.Equal("Boss 1", Reflect.field(boss, "BossName"));
		Assert.Equal("00:10:00", Reflect.field(boss, "OverTime"));
		seen.Next(play, "on_HxBossBattleInfo", "Show");
	}

	[Fact]
	public void RefusedAttacksAndCoolDownsGiveTheirNoticesAndTheBossesEndClosesThePanel()
	{
		Fresh.Run(BossRules);
	}

	static void BossRules(Play play)
	{
		Seen seen = Town(play);
		Join(play, seen, "huodong:9");
		seen.Next(play, "on_HxBossBattleInfo", "Show");
		// Answers -1 to 38_2 and -5 to 38_3 end the next notices with texts 730 and 523, in that
		// order.
		Reply("38_2", "{\"code\":-1}");
		Assert.EndsWith(HxTEXT.OneString(730), seen.Notice(play));
		Reply("38_3", "{\"code\":-5}");
		Assert.EndsWith(HxTEXT.OneString(523), seen.Notice(play));
		// The 38_-2 push must lead to a Hide of the boss panel.
		Push("38_-2", "{\"code\":0}");
		seen.Next(play, "on_HxBossBattleInfo", "Hide");
	}

	[Fact]
	public void ASpeedUpClickedWhileNoCoolDownRunsLeavesTheNextSpeedUpFreeToAsk()
	{
		Fresh.Run(BossSpeedUp);
	}

	static void BossSpeedUp(Play play)
	{
		Seen seen = Town(play);
		Join(play, seen, "huodong:9");
		seen.Next(play, "on_HxBossBattleInfo", "Show");
		// The first speed-up is posted before any cool-down has been set.
		Post("BossBattle", "UIBossBattle", "SpeedUp", false);
		// This answer then sets a cool-down of 60000 ms at a cost of 10.
		Reply("38_1", "{\"code\":0,\"content\":{\"sampleId\":\"huodong:9\",\"name\":\"Boss 1\",\"totalHp\":100000,\"leftHp\":90000,\"hitHp\":0,\"rank\":0,\"cooldownCost\":10,\"coolingTime\":60000,\"leftTime\":600000,\"rankVo\":[]}}");
		seen.Next(play, "on_HxBossBattleInfo", "Init");
		Post("BossBattle", "UIBossBattle", "SpeedUp", false);
		// The second speed-up must still reach the server as 38_3, so the first click has left
		// nothing that blocks it.
		play.Answered("38_3");
	}

	static Seen Town(Play play)
	{
		// Gives Enter the message names that this class's bodies wait on, including the tip text
		// that seen.Notice reads.
		return Enter(play, "on_FightInit_info", "on_PlayerInit_info", "on_ReportInit_info", "on_HxFireFightingShowClose", "on_HxRankingAccept", "on_HxActivity_Init", "on_HxWarCampInfo", "on_HxBossBattleInfo", "on_event_out", "system_tip_show_text");
	}

	/// <summary>The activities' menu button, then the join button of one activity in its window (Activity_Button).</summary>
	static void Join(Play play, Seen seen, string activity)
	{
		// Waiting for the activity window's Show before posting Join ensures the window is open
		// when the join event arrives.
		play.Click("Game/Up/Game_menu_up_Activity");
		seen.Next(play, "on_HxActivity_Init", "Show");
		Post("Activity", "UIActivity", "Join", activity);
	}
}
