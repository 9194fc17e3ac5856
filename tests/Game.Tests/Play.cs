using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Host;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A play of the game through the host, with the steps a player takes (clicks and typing) for the jobs.</summary>
public sealed class Play : IDisposable
{
	public readonly Game Game = new Game();
	readonly List<string> served;
	readonly string files = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));

	Play(int httpPort, List<string> serverLog)
	{
		served = serverLog;
		Settings settings = Settings.Load(Path.Combine(AppContext.BaseDirectory, "settings.json"));
		settings.Device["U3dGetMainUrl"] = "http://127.0.0.1:" + httpPort + "/?";
		settings.DataPath = Path.Combine(Root(), "Assets");
		settings.PersistentDataPath = files;
		Game.Boot(settings);
		Shows("scene 1 loaded");
		Loaded();
	}

	/// <summary>Inside a fresh copy (Fresh.Run): boots, runs the body, stops.</summary>
	public static void Run(string type, string body, int httpPort, List<string> serverLog)
	{
		using (var play = new Play(httpPort, serverLog))
			Fresh.Call(typeof(Play).Assembly.GetType(type).GetMethod(body, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic), play);
	}

	static string Root()
	{
		string dir = AppContext.BaseDirectory;
		while (!File.Exists(Path.Combine(dir, "Game.slnx")))
			dir = Path.GetDirectoryName(dir);
		return dir;
	}

	/// <summary>The requests the server answered, as its log has them.</summary>
	public List<string> Served
	{
		get { lock (served) return new List<string>(served); }
	}

	public void Until(Func<bool> condition, string what, double seconds = 30)
	{
		Assert.True(Game.RunUntil(condition, seconds), "never: " + what + "\n" + string.Join("\n", Game.Output));
	}

	/// <summary>Runs until the screen shows a line that contains the text.</summary>
	public void Shows(string text)
	{
		Until(() => Game.Output.Any(l => l.Contains(text)), "shown " + text);
	}

	/// <summary>Runs until the scene's loading screen is gone.</summary>
	public void Loaded()
	{
		Until(() => GameObject.Find("Logo") == null, "the loading screen destroyed");
	}

	/// <summary>The first request of that code that the socket sent, as the server's log has it.</summary>
	public string Sent(string code)
	{
		return Served.Find(l => l.Contains("\"Code\": \"" + code + "\""));
	}

	/// <summary>Runs until the server has answered a request of that code.</summary>
	public void Answered(string code)
	{
		Until(() => Served.Any(l => l.Contains("\"Code\":\"" + code + "\"") || l.Contains("\"Code\": \"" + code + "\"")), "answered " + code);
	}

	/// <summary>Clicks as soon as the button is there and takes clicks.</summary>
	public void Click(string path)
	{
		string failed = null;
		Until(() => (failed = Game.Click(path)) == null, "click " + path + " (" + failed + ")");
	}

	public void Type(string text)
	{
		Assert.True(Game.Type(text), "no keyboard open for " + text);
	}

	public void Enter(string box, string text)
	{
		Click(box);
		Type(text);
	}

	public void SignUp(string name, string password)
	{
		Click("GUI/Start");
		Enter("Login/Regist/Registration_box0", name);
		Enter("Login/Regist/Registration_box1", password);
		Click("Login/Regist/SignUp");
	}

	public void LogIn(string name, string password)
	{
		Click("GUI/Start");
		Enter("Login/Sign/sign_in_box1", name);
		Enter("Login/Sign/sign_in_box2", password);
		Click("Login/Sign/SignIn");
	}

	/// <summary>Device login, then into the town.</summary>
	public void EnterTown()
	{
		Click("GUI/Start");
		Click("Login/Sign/DeviceLogin");
		ToTown();
	}

	/// <summary>Once logged in: the server list, the first server, a role with the random name: into the town.</summary>
	public void ToTown()
	{
		Click("GUI/ChangeServer");
		Click("ServerList(Clone)/Slip/ServerBtn(Clone)/Btn");
		Shows("scene 2 loaded");
		Click("CreateRole/Enter");
		Shows("scene 3 loaded");
	}

	public void Dispose()
	{
		Game.Stop();
		Directory.Delete(files, true);
	}
}
