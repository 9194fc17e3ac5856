using System;

namespace Host
{
/// <summary>The start: does Unity's part for the game (filled in as the stand-ins land).</summary>
public static class Program
{
	public static int Main(string[] args)
	{
		Console.WriteLine("host: nothing to start yet");
		return 0;
	}
}
}
