using System.Collections;
using UnityEngine;
using Xunit;
using static Town;

/// <summary>The guild panel, from the town's guild button and the Tong pages' events through HxGangPanel to TongPanel's notification.</summary>
public class GuildTests
{
	[Fact]
	public void TheGuildButtonShowsPageOneAndTheSalaryIsTaken()
	{
		Fresh.Run(PageOne);
	}

	static void PageOne(Play play)
	{
		Seen seen = Open(play);
		object info = Param(seen, "HxTongInfo", "TongInfo");
		Assert.Equal("Guild 1", Reflect.field(info, "Name"));
		Assert.Equal("2/30", Reflect.field(info, "Nums"));
		Assert.Equal(4, Reflect.field(info, "Level"));
		play.Until(() => Param(seen, "HxTongInfo", "PersonalInfo") != null, "the own line");
		Assert.Equal(true, Reflect.field(Param(seen, "HxTongInfo", "PersonalInfo"), "SalaryStatus"));

		// Tong_Page1_Get_Salary_Clicked posts a Hashtable.
		seen.Clear();
		Tong("UITongInfo", "GetSalary", string.Empty);
		play.Answered("26_22");
		play.Until(() => Param(seen, "HxTongInfo", "PersonalInfo") != null, "the own line again");
		Assert.Equal(false, Reflect.field(Param(seen, "HxTongInfo", "PersonalInfo"), "SalaryStatus"));
		Assert.Single(seen.Tips);

		// The town's renown and guild bonus buttons show their tips (Gang_Transform[Type + 1]); a touch on the tips
		// hides them and gives the town its clicks back.
		play.Answered("26_30");
		play.Click("Game/GangPrestige");
		play.Shows("Game/GangTips/Gang_info_tips/");
		play.Click("Game/GangTips");
		play.Click("Game/GangAddition");
		play.Shows("Game/GangAdditionTips/Gang_info_tips/");
		play.Click("Game/GangAdditionTips");
		Assert.Equal(-30f, GameObject.Find("Game/GangAdditionTips").transform.localPosition.y);
		play.Click("Game/V/Game_menu_v_Tong");
	}

	[Fact]
	public void TheDojoTabShowsTheDojoFromGuildLevelFourOnly()
	{
		Fresh.Run(Dojo);
	}

	static void Dojo(Play play)
	{
		Seen seen = Open(play);
		// Tong_Page_Tip_Btn_Clicked with PageNum 4.
		Tong("UIDoJo", "Show", null);
		play.Answered("50_1");
		play.Until(() => Param(seen, "HxDoJo", "Show") != null, "the dojo shown");
		Assert.NotNull(Param(seen, "HxDoJo", "MemberList"));
		Tong("UIDoJo", "Help", Obj("MemberId", 10002));
		Assert.Equal(-3, Int(Param(seen, "HxDoJo", "MemberList"), "MemberInfo", 0, "Status"));

		Reply("26_1", "{\"code\":0,\"content\":{\"gangId\":\"1001\",\"gangLevel\":3}}");
		Tong("UIDoJo", "Show", null);
		play.Until(() => seen.Tips.Count == 1, "the notice of a guild below level 4");
		Assert.Single(play.Served.FindAll(l => l.Contains("\"Code\":\"50_1\"")));
	}

	/// <summary>Into the town; the guild button of the menu opens the panel, which asks for page 1.</summary>
	static Seen Open(Play play)
	{
		Seen seen = Enter(play, "on_tong_page_message_come", "system_tip_show_text");
		play.Click("Game/V/Game_menu_v_Tong");
		play.Answered("26_1");
		play.Until(() => Param(seen, "HxTongInfo", "TongInfo") != null, "page 1's guild info");
		Assert.NotNull(Param(seen, "HxTongPanel", "Show"));
		return seen;
	}

	/// <summary>A Tong page's click, as its scripts post it: a Hashtable.</summary>
	static void Tong(string from, string thingsName, object param)
	{
		Send("main_on_event", new Hashtable { { "EventType", "click" }, { "EventNode", "TongPanel" }, { "EventFrom", from }, { "EventThingsName", thingsName }, { "EventParam", param } });
	}

	/// <summary>The EventParam of the last event of that page and name (the event itself when it has none).</summary>
	static object Param(Seen seen, string from, string thingsName)
	{
		return seen.Param("on_tong_page_message_come", From(from, thingsName));
	}
}
