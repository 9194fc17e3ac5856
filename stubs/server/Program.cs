using System;

namespace Server
{
/// <summary>Stand-in for the game's servers (filled in with the start).</summary>
public static class Program
{
	public static int Main(string[] args)
	{
		Console.WriteLine("server: nothing to serve yet");
		return 0;
	}
}
}
