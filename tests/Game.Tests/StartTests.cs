/*
 * Runs the start-up flow against the test server: signing up, logging in with a wrong and a right
 * password, the notice board, picking a server and creating a role. Fresh.Run gets the steps in
 * the order sign-up, wrong log-in, right log-in, and both log-ins use the account signed up first.
 * Success is read from the server's served lines and from the game's output lines through Shows.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>From the first scene to the main scene's door, against the server stand-in.</summary>
public class StartTests
{
	[Fact]
	public void SignUpThenAWrongPasswordShowsTheCodesMessageAndTheRightOneLogsIn()
	{
		Fresh.Run(SignUpAlice, LogInAliceWrongly, LogInAlice);
	}

	internal static void SignUpAlice(Play play)
	{
		play.SignUp("alice01", "secret01");
		play.Answered("1002_7");
		// The sign-up counts only once a /user/signup/ reply with code 0 has been served.
		play.Until(() => play.Served.Any(l => l.Contains("/user/signup/") && l.Contains("\"code\":0")), "signed up");
	}

	static void LogInAlice(Play play)
	{
		play.LogIn("alice01", "secret01");
		play.Until(() => play.Served.Any(l => l.Contains("/user/login/") && l.Contains("\"code\":0")), "logged in");
		play.Click("GUI/ChangeServer");
		play.Shows("ServerList(Clone)/Account: alice01");
	}

	static void LogInAliceWrongly(Play play)
	{
		play.LogIn("alice01", "wrong001");
		// The wrong password must end in the system tip's text line rather than a login reply with
		// code 0.
		play.Shows("SysTip(Clone)/Text/null: 输入的密码错误");
	}

	[Fact]
	public void TheNoticesShowALineEachAndTheServerPickedCreatesARoleWithTheRandomName()
	{
		Fresh.Run(CreateRole);
	}

	static void CreateRole(Play play)
	{
		// The notice board: replies.json's 1002_8 holds two notices, a text mesh each (the second after a new line).
		play.Answered("1002_8");
		play.Shows("GUI/Notice/Text/null: Local test server");
		var lines = (TextMesh[])GameObject.Find("GUI/Notice/Text").GetComponentsInChildren(typeof(TextMesh));
		Assert.Equal(new[] { "Local test server", "Open all day" }, lines.Select(t => t.text));
		play.Click("GUI/Start");
		play.Click("Login/Sign/DeviceLogin");
		play.Click("GUI/ChangeServer");
		play.Answered("1002_3");
		play.Shows("ServerList(Clone)/Slip/ServerBtn(Clone)/Btn/Name/null: Local 1");
		play.Click("ServerList(Clone)/Slip/ServerBtn(Clone)/Btn");
		play.Shows("scene 2 loaded");
		play.Shows("CreateRole/Name: ");
		// The random name is read from the last CreateRole/Name output line. 17 is the length of
		// the "CreateRole/Name: " prefix.
		string name = play.Game.Output.Last(l => l.StartsWith("CreateRole/Name: ")).Substring(17);
		play.Click("CreateRole/Male");
		play.Click("CreateRole/Enter");
		// The 1002_1 request must carry that same name, with sex 1 for the Male choice.
		play.Until(() => play.Served.Any(l => l.Contains("1002_1") && l.Contains("\"nickname\":\"" + name + "\"") && l.Contains("\"sex\":1")), "role " + name + " created");
		play.Answered("1002_4");
		play.Shows("scene 3 loaded");
	}
}
