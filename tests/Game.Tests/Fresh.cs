using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Loader;

/// <summary>
/// Runs a play in a fresh copy of the game's assemblies, so that it starts with the static state of a new
/// player process (as each start of the game has it), against a server stand-in that outlives the play.
/// </summary>
public sealed class Fresh : AssemblyLoadContext
{
	static readonly HashSet<string> Game = new HashSet<string> { "Assembly-CSharp", "Assembly-CSharp-firstpass", "UnityEngine", "host", "Game.Tests" };

	protected override Assembly Load(AssemblyName name)
	{
		return Game.Contains(name.Name) ? LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, name.Name + ".dll")) : null;
	}

	/// <summary>Each body is a static method; it gets a booted play on the scene of server select.</summary>
	public static void Run(params Action<Play>[] bodies)
	{
		Run(null, bodies);
	}

	/// <summary>Run, with the server stand-in set up first.</summary>
	public static void Run(Action<Server.StandIn> setUp, params Action<Play>[] bodies)
	{
		var server = new Server.StandIn();
		var log = new List<string>();
		server.Log = line => { lock (log) log.Add(line); };
		server.Start(0, 0);
		setUp?.Invoke(server);
		AppContext.SetData(typeof(Server.StandIn).FullName, server);
		try
		{
			foreach (Action<Play> body in bodies)
			{
				Type play = new Fresh().LoadFromAssemblyPath(typeof(Play).Assembly.Location).GetType(typeof(Play).FullName);
				Call(play.GetMethod("Run"), body.Method.DeclaringType.FullName, body.Method.Name, server.HttpPort, log);
			}
		}
		finally
		{
			server.Stop();
		}
	}

	/// <summary>The server stand-in of the run, for a play to push from or stop.</summary>
	public static Server.StandIn StandIn
	{
		get { return (Server.StandIn)AppContext.GetData(typeof(Server.StandIn).FullName); }
	}

	internal static void Call(MethodInfo method, params object[] args)
	{
		try { method.Invoke(null, args); }
		catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
	}
}
