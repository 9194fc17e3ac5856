using System;
using System.Collections.Generic;
using haxe.lang;
using UnityEngine;
using Xunit;

/// <summary>Job 65: the settings page (HxSystemConfigure) and its own scripts: player detail, account page, change account, leave server, bug report, music.</summary>
public class SettingsTests
{
	[Fact]
	public void TheSettingsPageShowsThePlayersDetailAndItsButtonsWork()
	{
		Fresh.Run(Detail);
	}

	static void Detail(Play play)
	{
		var seen = Town(play);
		// The settings button of the town (Menu_Menu_Frame_SH "Setting").
		Post("Menu", "UISettingPage", "Show", null);
		Assert.Equal(HxWinIds.WIN_Setting, seen.Windows[0]);
		Assert.NotNull(seen.Param("HxSettingPage", "Show"));
		object detail = seen.Param("HxPersonInfo", "Init");
		Assert.Equal(SHUserInfo.UserName, Reflect.field(detail, "Name"));
		Assert.Equal(1000, Runtime.toInt(Reflect.field(detail, "Gold")));
		Assert.Equal("Female", Reflect.field(detail, "HeroSex"));
		Assert.Equal(HxTEXT.OneString(39), Reflect.field(detail, "VipTip"));
		Release(typeof(Setting_Page_Vip_Recharge));
		Assert.Equal(HxWinIds.WIN_Vip, seen.Windows[1]);
		Release(typeof(Setting_Page_Close_Send_Message));
		Assert.NotNull(seen.Param("HxSettingPage", "Hide"));
	}

	[Fact]
	public void TheAccountPageListsTheServerWithTheRole()
	{
		Fresh.Run(Account);
	}

	static void Account(Play play)
	{
		var seen = Town(play);
		object server = AccountPage(play, seen);
		Assert.Equal("1", Reflect.field(server, "Id"));
		Assert.Equal("Local 1", Reflect.field(server, "Name"));
		object role = ((Array)Reflect.field(server, "Roles"))[0];
		Assert.Equal(SHUserInfo.UserId, Reflect.field(role, "UserId"));
		Assert.Equal(SHUserInfo.UserName, Reflect.field(role, "NickName"));
		// The head cell by sex, as the server select page picks it: 1 for a female role.
		Assert.Equal(1, Reflect.field(Reflect.field(role, "HeadBmp"), "X"));
	}

	[Fact]
	public void ChangingTheAccountGoesBackToTheLogin()
	{
		Fresh.Run(ChangeAccount);
	}

	static void ChangeAccount(Play play)
	{
		Town(play);
		string name = SHUserInfo.UserName;
		Release(typeof(Setting_Page_Change_Account_Btn));
		play.Until(() => Game_Scence_Info.now_scence == Game_Scence_Info.ServerSelectScenceNum && GameObject.Find("GUI/Start") != null, "the server select scene");
		Assert.Null(GameObject.Find("Socket"));
		Assert.Equal("", SHUserInfo.NowPlatformAccountId);
		play.Click("GUI/Start");
		play.Click("Login/Sign/DeviceLogin");
		play.Click("GUI/ChangeServer");
		play.Shows("ServerList(Clone)/RoleInfo1/User_Account_Center_User_Name: " + name);
	}

	[Fact]
	public void LeavingTheServerMakesANewRoleThenSwitchesBackToTheFirst()
	{
		Fresh.Run(LeaveServer);
	}

	static void LeaveServer(Play play)
	{
		var seen = Town(play);
		int first = SHUserInfo.UserId;
		// The empty slot: confirmed, back through the loading scene to creating a role on the server.
		Confirm(Slot(AccountPage(play, seen), null));
		play.Until(() => Game_Scence_Info.now_scence == Game_Scence_Info.CreateRoleScenceNum && GameObject.Find("CreateRole/Enter") != null, "the create role scene");
		play.Click("CreateRole/Male");
		play.Click("CreateRole/Enter");
		play.Until(() => SHUserInfo.UserId != first && GameObject.Find("Core") != null && GameObject.Find("Logo") == null, "the town as the new role");
		seen = Watch();
		object server = AccountPage(play, seen);
		Array roles = (Array)Reflect.field(server, "Roles");
		Assert.Equal(2, roles.length);
		// The slot of the role that plays asks nothing; the other role's slot switches to it.
		Slot(server, roles[1]).on_release();
		Assert.NotEqual(2, ClickLayer.NowClickLayer);
		Confirm(Slot(server, roles[0]));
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
		var seen = Town(play);
		var report = new DynamicObject();
		Reflect.setField(report, "Type", 1);
		Reflect.setField(report, "Detail", "The map stays dark");
		// As Question_Commit_Page_Commit_Button_Clicked posts it.
		Post("SettingPage", "UIBugCommit", "Commit", report);
		play.Until(() => seen.Param("HxBugCommit", "Commit") != null, "the report's answer");
		Assert.Contains(play.Served, l => l.Contains("\"Code\": \"100_1\"") && l.Contains("{\"type\":1,\"content\":\"The map stays dark\"}"));
		Assert.Equal(true, seen.Param("HxBugCommit", "Commit"));
		Assert.Contains(HxTEXT.OneString(292), seen.Tips[0]);
		// The list's tab (Question_Commit_Page_Tip_Button_Clicked) asks for the reports; an unanswered one shows text 294.
		var tab = (Question_Commit_Page_Tip_Button_Clicked)new GameObject("ListTab").AddComponent(typeof(Question_Commit_Page_Tip_Button_Clicked));
		tab.TipNum = 2;
		NotificationCenter.DefaultCenter().PostNotification(null, "on_tip_type_btn_clicked2", 2);
		play.Answered("100_2");
		play.Until(() => seen.Param("HxBugCommit", "BugList") != null, "the reports");
		Array list = (Array)seen.Param("HxBugCommit", "BugList");
		Assert.Equal("Reply 1", Reflect.field(list[0], "Answer"));
		Assert.Equal(HxTEXT.OneString(294), Reflect.field(list[1], "Answer"));
		// A refused report: its notice, and the page keeps the text.
		NotificationCenter.DefaultCenter().PostNotification(null, "onSocketIn", "php_return|{\"Code\":\"100_1\",\"ServerData\":{\"code\":-1}}");
		Assert.Equal(false, seen.Param("HxBugCommit", "Commit"));
		Assert.Contains(HxTEXT.OneString(293), seen.Tips[1]);
	}

	[Fact]
	public void TheMusicPlaysInTownAndKeepsTheVolumeSetAcrossScenes()
	{
		Fresh.Run(Music);
	}

	static void Music(Play play)
	{
		Town(play);
		var music = (AudioSource)GameObject.Find("Sound/Source").GetComponent(typeof(AudioSource));
		play.Until(() => music.isPlaying, "the town's music");
		// The volume slider's notification (Setting_Page_Sound_Volumn_Control1.set_volumn).
		NotificationCenter.DefaultCenter().PostNotification(null, "on_audio_volume", 0.25f);
		Assert.Equal(0.25f, music.volume);
		Release(typeof(Setting_Page_Change_Account_Btn));
		play.Until(() => GameObject.Find("GUI/Sound/Source") != null && GameObject.Find("Logo") == null, "the server select scene");
		Assert.Equal(0.25f, ((AudioSource)GameObject.Find("GUI/Sound/Source").GetComponent(typeof(AudioSource))).volume);
	}

	static Watcher Town(Play play)
	{
		play.EnterTown();
		play.Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
		return Watch();
	}

	static Watcher Watch()
	{
		var seen = new Watcher();
		foreach (string name in new[] { "on_setting_page_message_come", "system_tip_show_text", "on_HxGameCreatePerfab" })
			NotificationCenter.DefaultCenter().AddObserver(seen, name);
		return seen;
	}

	/// <summary>The account page's tab (Setting_Page_Tip_Button_Clicked, page 2) asks for the server list (LinkAsk 1002_3); its first server.</summary>
	static object AccountPage(Play play, Watcher seen)
	{
		var tab = (Setting_Page_Tip_Button_Clicked)new GameObject("AccountTab").AddComponent(typeof(Setting_Page_Tip_Button_Clicked));
		tab.PageNum = 2;
		tab.Btn_Send_Msg = true;
		tab.BtnPage = tab.BtnPageShowPos = tab.gameObject;
		tab.on_release();
		play.Until(() => seen.Param("HxAccountCenter", "Init") != null, "the account page's servers");
		return ((Array)Reflect.field(seen.Param("HxAccountCenter", "Init"), "ServerInfo"))[0];
	}

	/// <summary>A role slot of the account page with its confirm dialog (the window's prefab is blank here), set as Setting_Page_On_Message_Come2 sets it.</summary>
	static Setting_Page_Leave_Server_Btn_Clicked Slot(object server, object role)
	{
		var ask = new GameObject("SmallAskPage");
		var page = (Small_Ask_Page)ask.AddComponent(typeof(Small_Ask_Page));
		page.PageShowPos = ask;
		page.PageTitle = new GameObject("Title");
		page.PageTitle.AddComponent(typeof(TextMesh));
		page.PageText = new GameObject("Text");
		page.PageText.AddComponent(typeof(Renderer));
		var text = (TextWarp)page.PageText.AddComponent(typeof(TextWarp));
		text.or_text = "";
		text.text_obj = (TextMesh)page.PageText.AddComponent(typeof(TextMesh));
		page.PageBtnYes = new GameObject("Yes");
		((Small_Ask_Page_Btn_Yes)page.PageBtnYes.AddComponent(typeof(Small_Ask_Page_Btn_Yes))).WindowObj = ask;
		var head = new GameObject("Head");
		head.AddComponent(typeof(Renderer));
		var slot = (Setting_Page_Leave_Server_Btn_Clicked)head.AddComponent(typeof(Setting_Page_Leave_Server_Btn_Clicked));
		slot.SmallAskPage = ask;
		slot.BtnMsgName = role == null ? "Add" : "Role" + Reflect.field(role, "UserId");
		slot.set_server_info((DynamicObject)server, (DynamicObject)role);
		return slot;
	}

	/// <summary>Releases the slot and says yes to its dialog.</summary>
	static void Confirm(Setting_Page_Leave_Server_Btn_Clicked slot)
	{
		slot.on_release();
		Assert.Equal(2, ClickLayer.NowClickLayer);
		slot.SmallAskPage.GetComponent<Small_Ask_Page>().PageBtnYes.SendMessage("on_release", null);
	}

	/// <summary>A button of the settings page (its prefab is blank here) released.</summary>
	static void Release(Type script)
	{
		new GameObject(script.Name).AddComponent(script).SendMessage("on_release", null);
	}

	static void Post(string node, string from, string thing, object param)
	{
		var e = new DynamicObject();
		Reflect.setField(e, "EventType", "click");
		Reflect.setField(e, "EventNode", node);
		Reflect.setField(e, "EventFrom", from);
		Reflect.setField(e, "EventThingsName", thing);
		Reflect.setField(e, "EventParam", param);
		NotificationCenter.DefaultCenter().PostNotification(null, "main_on_event", e);
	}

	/// <summary>Watches the settings page's notification, the notices and the windows made, as their UI scripts would.</summary>
	class Watcher
	{
		public readonly List<Notification> Page = new List<Notification>();
		public readonly List<string> Tips = new List<string>();
		public readonly List<int> Windows = new List<int>();

		void on_setting_page_message_come(Notification e) { Page.Add(e); }
		void system_tip_show_text(Notification e) { Tips.Add((string)e.data); }
		void on_HxGameCreatePerfab(Notification e) { Windows.Add(Runtime.toInt(Reflect.field(Reflect.field(e.data, "EventParam"), "WinId"))); }

		/// <summary>The EventParam of the last event from that sender and of that name (the event itself when it has none).</summary>
		public object Param(string from, string thing)
		{
			Notification n = Page.FindLast(e => from.Equals(Reflect.field(e.data, "EventFrom")) && thing.Equals(Reflect.field(e.data, "EventThingsName")));
			return n == null ? null : Reflect.field(n.data, "EventParam") ?? n.data;
		}
	}
}
