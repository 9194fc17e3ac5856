using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Account management against the account server stand-in: the login page's forgotten password and the settings page's binding and new password.</summary>
public class AccountTests
{
	const string Page = "User_Account_Management_Page_";
	const string Window = "SettingPage(Clone)/";

	[Fact]
	public void TheSettingsPageBindsAnEmailAndChangesThePassword()
	{
		Fresh.Run(StartTests.SignUpAlice, BindAndChange, LogInWithTheNewPassword);
	}

	static void BindAndChange(Play play)
	{
		var seen = Bind(play);
		play.Click(Window + "Account/Setting_Page_Management_Account_Btn");
		play.Click(Window + "Management/Password");
		ChangePassword(play, "secret01", "secret02", "secret02");
		play.Until(() => Tips(seen).Contains("修改密码成功！"), "the password changed");
	}

	static void LogInWithTheNewPassword(Play play)
	{
		play.LogIn("alice01", "secret02");
		play.Until(() => play.Served.Any(l => l.Contains("/user/login/") && l.Contains("\"code\":0")), "logged in");
	}

	[Fact]
	public void AForgottenPasswordIsResetWithTheMailedCode()
	{
		Fresh.Run(StartTests.SignUpAlice, BindOnly, Reset, LogInWithTheNewPassword);
	}

	static void BindOnly(Play play)
	{
		Bind(play);
	}

	static void Reset(Play play)
	{
		var seen = new Seen("system_tip_show_text");
		play.Click("GUI/Start");
		play.Enter("Login/Sign/sign_in_box1", "alice01");
		play.Click("Login/Sign/FindPassward");
		play.Until(() => ShownPage() == "BingdingMail", "the mail's page for the bound account");
		play.Enter("Login/BingdingMail/BingdingMail_mail_bg", "alice@mail.test");
		play.Click("Login/BingdingMail/GetCodes");
		play.Until(() => Tips(seen).Any(t => t.StartsWith("验证码已发邮箱")), "the code mailed");
		string code = play.Served.Last(l => l.StartsWith("mail to alice@mail.test")).Split(' ').Last();
		play.Enter("Login/BingdingMail/BingdingMail_code_bg", code);
		play.Click("Login/BingdingMail/InputCodes");
		play.Until(() => ShownPage() == "SetPassward", "the new password's page");
		play.Shows("Login/SetPassward/SetPassward_username_txt: 你好，【alice01】");
		play.Enter("Login/SetPassward/SetPassward_newPassward_bg", "secret02");
		play.Enter("Login/SetPassward/SetPassward_sure_passward_bg", "secret02");
		play.Click("Login/SetPassward/SetNewPassward");
		play.Until(() => Tips(seen).Contains("修改密码成功！请用新密码重新登陆！") && ShownPage() == "Sign", "the password reset and the sign-in page back");
	}

	[Fact]
	public void TheAccountServersRefusalsShowTheCodesOwnMessages()
	{
		Fresh.Run(StartTests.SignUpAlice, Refusals);
	}

	static void Refusals(Play play)
	{
		var seen = new Seen("system_tip_show_text");
		play.Click("GUI/Start");
		// A name of the wrong length is refused before any request; an unknown one by the server (-1018).
		foreach (string name in new[] { "bob", "nobody01" })
		{
			play.Enter("Login/Sign/sign_in_box1", name);
			play.Click("Login/Sign/FindPassward");
		}
		play.Until(() => seen.Tips.Count == 2, "two refusals");
		Assert.Equal(new[] { "用户名位数不对", "用户名不存在" }, Tips(seen));
		Assert.Single(play.Served.FindAll(l => l.Contains("/user/checktype/")));
		// An account without a binding gets the page that says so; a mail bound to no account gets no code (-1059).
		play.Enter("Login/Sign/sign_in_box1", "alice01");
		play.Click("Login/Sign/FindPassward");
		play.Until(() => ShownPage() == "NoBinding", "the page of an account without a binding");
		play.Enter("Login/BingdingMail/BingdingMail_mail_bg", "alice@mail.test");
		play.Click("Login/BingdingMail/GetCodes");
		play.Until(() => seen.Tips.Count == 3, "the unbound mail's refusal");
		Assert.Equal("邮箱未绑定", Tips(seen)[2]);
	}

	[Fact]
	public void TheSettingsPageRefusesAWrongOldPasswordAndABadNewOne()
	{
		Fresh.Run(StartTests.SignUpAlice, BadChanges);
	}

	static void BadChanges(Play play)
	{
		var seen = Town(play);
		play.Click(Window + "Account/Setting_Page_Management_Account_Btn");
		play.Click(Window + "Management/Password");
		// Too short, then two that differ: refused before any request; then a wrong old password (-1015).
		foreach (string[] words in new[] { new[] { "secret01", "abc", "abc" }, new[] { "secret01", "secret02", "secret03" }, new[] { "wrong001", "secret02", "secret02" } })
			ChangePassword(play, words);
		play.Until(() => seen.Tips.Count == 4, "four refusals");
		Assert.Equal(new[] { "新密码位数不对", "输入的两次密码不一致！", "修改密码失败！", "输入的密码错误" }, Tips(seen));
		Assert.Single(play.Served.FindAll(l => l.Contains("/user/modify/")));
		// Its close, the management page's, then the window's: back to the town.
		foreach (string close in new[] { "SetPassward/Close", "Management/Close", "Close" })
			play.Click(Window + close);
		Assert.Equal(0, ClickLayer.NowClickLayer);
		Assert.Null(GameObject.Find("SettingPage(Clone)"));
	}

	[Fact]
	public void ASignInThatRemembersTheAccountLeavesItsFileReadableByItsOwnerOnly()
	{
		Fresh.Run(StartTests.SignUpAlice, LogInAsRemembered);
	}

	/// <summary>The remembered account's file, left readable by all, then a sign-in with what it holds.</summary>
	static void LogInAsRemembered(Play play)
	{
		string file = Path.Combine(Application.persistentDataPath, "people.txt");
		File.WriteAllText(file, "alice01\nsecret01\n");
		File.SetUnixFileMode(file, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.GroupRead | UnixFileMode.OtherRead);
		play.Click("GUI/Start");
		play.Click("Login/Sign/SignIn");
		play.Click("GUI/ChangeServer");
		play.Shows("ServerList(Clone)/Account: alice01");
		Assert.Equal(UnixFileMode.UserRead | UnixFileMode.UserWrite, File.GetUnixFileMode(file));
	}

	/// <summary>Logs in as alice01, into the town, and binds her mail on the settings page's account management.</summary>
	static Seen Bind(Play play)
	{
		var seen = Town(play);
		play.Click(Window + "Account/Setting_Page_Management_Account_Btn");
		play.Shows(Window + "Management/" + Page + "First_Text: 你好，【alice01】");
		play.Click(Window + "Management/Email");
		play.Enter(Window + "BindingMail/" + Page + "Binding_Mail_bg", "alice@mail.test");
		play.Enter(Window + "BindingMail/" + Page + "Bingding_password_bg", "secret01");
		play.Click(Window + "BindingMail/Bingding");
		play.Until(() => Tips(seen).Contains("绑定成功!"), "the mail bound");
		return seen;
	}

	static Seen Town(Play play)
	{
		play.LogIn("alice01", "secret01");
		play.ToTown();
		play.Loaded();
		play.Click("Game/Setting");
		return new Seen("system_tip_show_text");
	}

	/// <summary>The settings page's new password: the old one, the new one twice, then its button.</summary>
	static void ChangePassword(Play play, params string[] words)
	{
		play.Enter(Window + "SetPassward/" + Page + "ChangePassward_OlePassward_bg", words[0]);
		play.Enter(Window + "SetPassward/" + Page + "ChangePassward_NewPassward_bg", words[1]);
		play.Enter(Window + "SetPassward/" + Page + "ChangePassward_SurePassward_bg", words[2]);
		play.Click(Window + "SetPassward/SetPassward");
	}

	/// <summary>The login window's one page that Login_sign_Account_Management shows (it moves the others aside).</summary>
	static string ShownPage()
	{
		var pages = ((Login_sign_Account_Management)GameObject.Find("Login").GetComponent(typeof(Login_sign_Account_Management))).skipTrans;
		Transform[] shown = pages.Where(t => t.localPosition.x == 0).ToArray();
		return shown.Length == 1 ? shown[0].name : null;
	}

	/// <summary>The notices' texts without the notice's size and colour.</summary>
	static List<string> Tips(Seen seen)
	{
		return seen.Tips.ConvertAll(t => t.Replace("<s:0.042><c:ffff00>", ""));
	}
}
