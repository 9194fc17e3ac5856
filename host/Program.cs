using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Threading;
using UnityEngine;

namespace Host
{
/// <summary>
/// The start: boots scene 0 and runs the player loop in real time, reading typed commands:
/// "click &lt;object path&gt;", "type &lt;text&gt;", "key &lt;key name&gt;" and "quit". Usage: host [settings.json].
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		string file = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "settings.json");
		var game = new Game { Print = line => Console.WriteLine(line) };
		game.Boot(Settings.Load(file));
		var commands = new BlockingCollection<string>();
		// The reader is a background thread, so a blocked ReadLine does not keep the process alive
		// after the loop ends.
		var reader = new Thread(() =>
		{
			string line;
			while ((line = Console.ReadLine()) != null)
				commands.Add(line.Trim());
		});
		reader.IsBackground = true;
		reader.Start();
		Stopwatch clock = Stopwatch.StartNew();
		double due = 0;
		while (!StandInHost.QuitRequested)
		{
			string command;
			while (commands.TryTake(out command))
				if (!Run(game, command))
				{
					game.Stop();
					return 0;
				}
			game.Frame();
			// due adds up the frame times. When frames run late, wait is zero or less, so frames
			// run back to back until they catch up.
			due += game.FrameTime;
			int wait = (int)((due - clock.Elapsed.TotalSeconds) * 1000);
			if (wait > 0)
				Thread.Sleep(wait);
		}
		game.Stop();
		return 0;
	}

	/// <summary>False on quit.</summary>
	static bool Run(Game game, string command)
	{
		// The verb is split off at the first space; a blank line does nothing.
		int space = command.IndexOf(' ');
		string verb = space < 0 ? command : command.Substring(0, space);
		string rest = space < 0 ? string.Empty : command.Substring(space + 1).Trim();
		if (verb == "quit")
			return false;
		if (verb == "click")
		{
			string failed = game.Click(rest);
			if (failed != null)
				Console.WriteLine("click: " + failed);
		}
		else if (verb == "type")
		{
			if (!game.Type(rest))
				Console.WriteLine("type: no keyboard is open");
		}
		else if (verb == "key")
			game.Key(rest);
		else if (verb.Length > 0)
			Console.WriteLine("commands: click <object path>, type <text>, key <key name>, quit");
		return true;
	}
}
}
