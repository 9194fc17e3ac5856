// Stand-in for UnityEngine.Quaternion: a rotation; the maths is internal, for Transform.
using System;

namespace UnityEngine
{
/// <summary>
/// Holds a rotation whose components and maths (AngleAxis, Euler, multiplication, euler angles) are
/// internal here, whereas Unity exposes them publicly.
/// </summary>
public struct Quaternion
{
	internal float x, y, z, w;

	internal Quaternion(float x, float y, float z, float w)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	public static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }

	const float Rad = (float)(Math.PI / 180.0);

	internal static Quaternion AngleAxis(float angle, Vector3 axis)
	{
		float m = axis.magnitude;
		if (m == 0f)
			return identity;
		float h = angle * Rad / 2f, s = (float)Math.Sin(h) / m;
		return new Quaternion(axis.x * s, axis.y * s, axis.z * s, (float)Math.Cos(h));
	}

	/// <summary>Unity's order: z, then x, then y.</summary>
	internal static Quaternion Euler(Vector3 e)
	{
		return Mul(Mul(AngleAxis(e.y, new Vector3(0f, 1f, 0f)), AngleAxis(e.x, new Vector3(1f, 0f, 0f))), AngleAxis(e.z, new Vector3(0f, 0f, 1f)));
	}

	internal Vector3 EulerAngles()
	{
		float sx = Math.Clamp(2f * (w * x - y * z), -1f, 1f);
		float ex = (float)Math.Asin(sx);
		float ey = (float)Math.Atan2(2f * (w * y + x * z), 1f - 2f * (x * x + y * y));
		float ez = (float)Math.Atan2(2f * (w * z + x * y), 1f - 2f * (x * x + z * z));
		return new Vector3(Degrees(ex), Degrees(ey), Degrees(ez));
	}

	static float Degrees(float r)
	{
		float d = r / Rad % 360f;
		return d < 0f ? d + 360f : d;
	}

	internal Quaternion Inverse() { return new Quaternion(-x, -y, -z, w); }

	internal static Quaternion Mul(Quaternion a, Quaternion b)
	{
		return new Quaternion(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
			a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
	}

	internal static Vector3 Rotate(Quaternion q, Vector3 v)
	{
		float tx = 2f * (q.y * v.z - q.z * v.y), ty = 2f * (q.z * v.x - q.x * v.z), tz = 2f * (q.x * v.y - q.y * v.x);
		return new Vector3(v.x + q.w * tx + q.y * tz - q.z * ty, v.y + q.w * ty + q.z * tx - q.x * tz, v.z + q.w * tz + q.x * ty - q.y * tx);
	}
}
}
