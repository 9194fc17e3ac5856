using System;
using System.Threading;

namespace Server
{
/// <summary>Stand-in for the game's servers: runs StandIn until Ctrl+C. Usage: server [--http N] [--tcp N].</summary>
public static class Program
{
	public static int Main(string[] args)
	{
		int http = 8080, tcp = 8081;
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			if (args[i] == "--http") http = int.Parse(args[i + 1]);
			else if (args[i] == "--tcp") tcp = int.Parse(args[i + 1]);
			else { Console.Error.WriteLine("usage: server [--http N] [--tcp N]"); return 2; }
		}
		StandIn server = new StandIn { Log = line => Console.WriteLine(line) };
		server.Start(http, tcp);
		Console.WriteLine("platform server: http://127.0.0.1:" + server.HttpPort + "/?");
		Console.WriteLine("account server:  http://127.0.0.1:" + server.HttpPort + "/");
		Console.WriteLine("area url:        " + server.AreaUrl);
		Console.WriteLine("game socket:     " + server.AreaHost);
		ManualResetEvent stop = new ManualResetEvent(false);
		Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
		stop.WaitOne();
		server.Stop();
		return 0;
	}
}
}
