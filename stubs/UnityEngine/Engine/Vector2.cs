// Stand-in for UnityEngine.Vector2: a 2D point with Unity's arithmetic.
using System;

namespace UnityEngine
{
public struct Vector2
{
	public float x;
	public float y;

	public Vector2(float x, float y)
	{
		this.x = x;
		this.y = y;
	}

	public static Vector2 zero { get { return new Vector2(0f, 0f); } }

	public static float Distance(Vector2 a, Vector2 b)
	{
		float dx = a.x - b.x, dy = a.y - b.y;
		return (float)Math.Sqrt(dx * dx + dy * dy);
	}

	public override string ToString() { return string.Format("({0:F1}, {1:F1})", x, y); }
}
}
