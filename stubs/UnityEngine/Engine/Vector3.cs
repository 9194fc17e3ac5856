// Stand-in for UnityEngine.Vector3: a point or direction with Unity's arithmetic.
using System;

namespace UnityEngine
{
public struct Vector3
{
	public float x;
	public float y;
	public float z;

	public Vector3(float x, float y, float z)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }

	public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }

	internal float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }

	internal static Vector3 Scale(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }

	public static float Distance(Vector3 a, Vector3 b) { return (a - b).magnitude; }

	public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }

	public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }

	public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

	/// <summary>Equal when closer than 1e-5, as in Unity.</summary>
	public static bool operator ==(Vector3 lhs, Vector3 rhs)
	{
		Vector3 d = lhs - rhs;
		return d.x * d.x + d.y * d.y + d.z * d.z < 9.99999944E-11f;
	}

	public static bool operator !=(Vector3 lhs, Vector3 rhs) { return !(lhs == rhs); }

	public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0f); }

	public override bool Equals(object other) { return other is Vector3 v && x.Equals(v.x) && y.Equals(v.y) && z.Equals(v.z); }

	/// <summary>
	/// Hash values differ from Unity's and, as HashCode.Combine is seeded per process, from run to
	/// run; equal vectors still hash alike.
	/// </summary>
	public override int GetHashCode() { return HashCode.Combine(x, y, z); }

	public override string ToString() { return string.Format("({0:F1}, {1:F1}, {2:F1})", x, y, z); }
}
}
