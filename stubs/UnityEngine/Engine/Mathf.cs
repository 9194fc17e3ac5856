// Stand-in for UnityEngine.Mathf: float maths as Unity does it (Round to even, Lerp clamped).
using System;

namespace UnityEngine
{
public static class Mathf
{
	public static float Ceil(float f) { return (float)Math.Ceiling(f); }

	public static float Floor(float f) { return (float)Math.Floor(f); }

	public static float Round(float f) { return (float)Math.Round(f); }

	public static float Abs(float f) { return Math.Abs(f); }

	public static float Max(float a, float b) { return a > b ? a : b; }

	public static int Max(int a, int b) { return a > b ? a : b; }

	public static float Min(float a, float b) { return a < b ? a : b; }

	public static float Lerp(float from, float to, float t) { return from + (to - from) * Math.Clamp(t, 0f, 1f); }
}
}
