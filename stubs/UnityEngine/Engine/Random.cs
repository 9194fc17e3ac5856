// Stand-in for UnityEngine.Random: Range over [min, max) for ints, value in [0, 1].
namespace UnityEngine
{
public static class Random
{
	static readonly System.Random rng = new System.Random();

	public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }

	public static float value { get { return (float)rng.NextDouble(); } }
}
}
