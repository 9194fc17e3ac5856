using UnityEngine;
using Xunit;
using static Town;

/// <summary>The settings page (HxSystemConfigure) and its own scripts: player detail, account page, change account, leave server, bug report, music.</summary>
public class SettingsTests
{
	const string Page = "on_setting_page_message_come";
	const string Window = "SettingPage(Clone)/";

	[Fact]
	public void TheSettingsPageShowsThePlayersDetailAndItsButtonsWork()
	{
		Fresh.Run(Detail);
	}

	static void Detail(Play play)
	{
		Seen seen = Town(play);
		Assert.Equal(HxWinIds.WIN_Setting, seen.Windows[0]);
		Assert.NotNull(Param(seen, "HxSettingPage", "Show"));
		object detail = Param(seen, "HxPersonInfo", "Init");
		Assert.Equal(SHUserInfo.UserName, Reflect.field(detail, "Name"));
		Assert.Equal(1000, Int(detail, "Gold"));
		Assert.Equal("Female", Reflect.field(detail, "HeroSex"));
		Assert.Equal(HxTEXT.OneString(39), Reflect.field(detail, "VipTip"));
		play.Click(Window + "Vip");
		Assert.Equal(HxWinIds.WIN_Vip, seen.Windows[1]);
		play.Click(Window + "Close");
		Assert.NotNull(Param(seen, "HxSettingPage", "Hide"));
		Assert.Null(GameObject.Find("SettingPage(Clone)"));
	}

	[Fact]
	public void TheMusicPlaysInTownAndKeepsItsVolumeWhenTheAccountChangesBackToTheLogin()
	{
		Fresh.Run(ChangeAccount);
	}

	static void ChangeAccount(Play play)
	{
		Town(play);
		string name = SHUserInfo.UserName;
		var music = (AudioSource)GameObject.Find("Sound/Source").GetComponent(typeof(AudioSource));
		play.Until(() => music.isPlaying, "the town's music");
		// The volume slider's notification (Setting_Page_Sound_Volumn_Control1.set_volumn).
		Send("on_audio_volume", 0.25f);
		Assert.Equal(0.25f, music.volume);
		play.Click(Window + "ChangeAccount");
		play.Until(() => Game_Scence_Info.now_scence == Game_Scence_Info.ServerSelectScenceNum && GameObject.Find("GUI/Start") != null, "the server select scene");
		Assert.Null(GameObject.Find("Socket"));
		Assert.Equal("", SHUserInfo.NowPlatformAccountId);
		play.Until(() => GameObject.Find("GUI/Sound/Source") != null && GameObject.Find("Logo") == null, "the server select scene's music");
		Assert.Equal(0.25f, ((AudioSource)GameObject.Find("GUI/Sound/Source").GetComponent(typeof(AudioSource))).volume);
		play.Click("GUI/Start");
		play.Click("Login/Sign/DeviceLogin");
		play.Click("GUI/ChangeServer");
		play.Shows("ServerList(Clone)/RoleInfo1/User_Account_Center_User_Name: " + name);
	}

	[Fact]
	public void TheAccountPageListsTheServerWithTheRoleAndLeavingItMakesANewRoleThenSwitchesBack()
	{
		Fresh.Run(LeaveServer);
	}

	static void LeaveServer(Play play)
	{
		Seen seen = Town(play);
		int first = SHUserInfo.UserId;
		object server = AccountPage(play, seen);
		Assert.Equal("1", Reflect.field(server, "Id"));
		Assert.Equal("Local 1", Reflect.field(server, "Name"));
		object role = Field(server, "Roles", 0);
		Assert.Equal(first, Reflect.field(role, "UserId"));
		Assert.Equal(SHUserInfo.UserName, Reflect.field(role, "NickName"));
		// The head cell by sex, as the server select page picks it: 1 for a female role.
		Assert.Equal(1, Field(role, "HeadBmp", "X"));
		// The empty slot's plus button: confirmed, back through the loading scene to creating a role on the server.
		Confirm(play, "RoleInfo2/User_Account_Center_Add_Role_Btn");
		play.Until(() => Game_Scence_Info.now_scence == Game_Scence_Info.CreateRoleScenceNum && GameObject.Find("CreateRole/Enter") != null, "the create role scene");
		play.Click("CreateRole/Male");
		play.Click("CreateRole/Enter");
		play.Until(() => SHUserInfo.UserId != first && GameObject.Find("Core") != null && GameObject.Find("Logo") == null, "the town as the new role");
		seen = new Seen(Page, "system_tip_show_text", "on_HxGameCreatePerfab");
		play.Click("Game/Setting");
		server = AccountPage(play, seen);
		Array roles = (Array)Reflect.field(server, "Roles");
		Assert.Equal(2, roles.length);
		// The slot of the role that plays asks nothing; the other role's slot switches to it.
		play.Click(Window + "Account/RoleInfo2/User_Account_Center_Head_Bmp");
		Assert.NotEqual(2, ClickLayer.NowClickLayer);
		Confirm(play, "RoleInfo1/User_Account_Center_Head_Bmp");
		play.Until(() => SHUserInfo.UserId == first && GameObject.Find("Core") != null && GameObject.Find("Logo") == null, "the town as the first role");
		play.Until(() => play.Served.Exists(l => l == "tcp C" + first), "the first role's socket login");
	}

	[Fact]
	public void TheBugReportIsSentAndTheReportsListedWithTheirReplies()
	{
		Fresh.Run(BugReport);
	}

	static void BugReport(Play play)
	{
		Seen seen = Town(play);
		play.Enter(Window + "Question", "The map stays dark");
		play.Click(Window + "Commit");
		play.Until(() => Param(seen, "HxBugCommit", "Commit") != null, "the report's answer");
		Assert.Contains(play.Served, l => l.Contains("\"Code\": \"100_1\"") && l.Contains("{\"type\":1,\"content\":\"The map stays dark\"}"));
		Assert.Equal(true, Param(seen, "HxBugCommit", "Commit"));
		Assert.Contains(HxTEXT.OneString(292), seen.Tips[0]);
		// The sent report's text is cleared. The list's tab (then shown chosen) asks for the reports; its two rows show
		// them (one frame joins their texts), an unanswered one with text 294.
		Assert.Equal("", ((TextMesh)GameObject.Find(Window + "Question/Text").GetComponent(typeof(TextMesh))).text);
		play.Click(Window + "BugList");
		string row = Window + "BugListPage/Back/BugListText(Clone)/My_Question_";
		play.Shows(row + "Ask_Text: Report 1Report 2");
		play.Shows(row + "Answer_Text: Reply 1" + HxTEXT.OneString(294));
		Assert.False(GameObject.Find(Window + "BugList").renderer.enabled);
		// A refused report: its notice, and the page keeps the text.
		Reply("100_1", "{\"code\":-1}");
		Assert.Equal(false, Param(seen, "HxBugCommit", "Commit"));
		Assert.Contains(HxTEXT.OneString(293), seen.Tips[1]);
	}

	/// <summary>Into the town, then its settings button (Menu_Menu_Frame_SH "Setting").</summary>
	static Seen Town(Play play)
	{
		Seen seen = Enter(play, Page, "system_tip_show_text", "on_HxGameCreatePerfab");
		play.Click("Game/Setting");
		return seen;
	}

	/// <summary>The EventParam of the settings page's last event from that sender and of that name (the event itself when it has none).</summary>
	static object Param(Seen seen, string from, string thing)
	{
		return seen.Param(Page, From(from, thing));
	}

	/// <summary>The account page's tab (page 2) asks for the server list (LinkAsk 1002_3); its first server.</summary>
	static object AccountPage(Play play, Seen seen)
	{
		play.Click(Window + "AccountTab");
		play.Until(() => Param(seen, "HxAccountCenter", "Init") != null, "the account page's servers");
		return ((Array)Reflect.field(Param(seen, "HxAccountCenter", "Init"), "ServerInfo"))[0];
	}

	/// <summary>Clicks a role slot of the account page and says yes to its dialog.</summary>
	static void Confirm(Play play, string slot)
	{
		play.Click(Window + "Account/" + slot);
		Assert.Equal(2, ClickLayer.NowClickLayer);
		play.Click(Window + "Account/SmallAskPage/Yes");
	}
}
