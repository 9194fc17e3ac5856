using System.Linq;
using Xunit;

/// <summary>Issue 16: from the first scene to the main scene's door, against the server stand-in.</summary>
public class StartTests
{
	[Fact]
	public void SignUpThenLogInWithTheAccount()
	{
		Fresh.Run(SignUpAlice, LogInAlice);
	}

	static void SignUpAlice(Play play)
	{
		play.SignUp("alice01", "secret01");
		play.Answered("1002_7");
		play.Until(() => play.Served.Any(l => l.Contains("/user/signup/") && l.Contains("\"code\":0")), "signed up");
	}

	static void LogInAlice(Play play)
	{
		play.LogIn("alice01", "secret01");
		play.Until(() => play.Served.Any(l => l.Contains("/user/login/") && l.Contains("\"code\":0")), "logged in");
		play.Click("GUI/ChangeServer");
		play.Shows("ServerList(Clone)/Account: alice01");
	}

	[Fact]
	public void AWrongPasswordShowsTheCodesMessage()
	{
		Fresh.Run(SignUpAlice, LogInAliceWrongly);
	}

	static void LogInAliceWrongly(Play play)
	{
		play.LogIn("alice01", "wrong001");
		play.Shows("SysTip(Clone)/Text/null: 输入的密码错误");
	}

	[Fact]
	public void ServerSelectListsTheServerAndPicksIt()
	{
		Fresh.Run(PickTheServer);
	}

	static void PickTheServer(Play play)
	{
		play.Click("GUI/Start");
		play.Click("Login/Sign/DeviceLogin");
		play.Click("GUI/ChangeServer");
		play.Answered("1002_3");
		play.Shows("ServerList(Clone)/Slip/ServerBtn(Clone)/Btn/Name/null: Local 1");
		play.Click("ServerList(Clone)/Slip/ServerBtn(Clone)/Btn");
		play.Shows("scene 2 loaded");
	}

	[Fact]
	public void CreateRoleWithTheRandomNameEntersTheMainScene()
	{
		Fresh.Run(CreateRole);
	}

	static void CreateRole(Play play)
	{
		PickTheServer(play);
		play.Shows("CreateRole/Name: ");
		string name = play.Game.Output.Last(l => l.StartsWith("CreateRole/Name: ")).Substring(17);
		play.Click("CreateRole/Male");
		play.Click("CreateRole/Enter");
		play.Until(() => play.Served.Any(l => l.Contains("1002_1") && l.Contains("\"nickname\":\"" + name + "\"") && l.Contains("\"sex\":1")), "role " + name + " created");
		play.Answered("1002_4");
		play.Shows("scene 3 loaded");
	}
}
