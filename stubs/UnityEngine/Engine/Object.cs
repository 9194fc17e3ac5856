// Stand-in for UnityEngine.Object: a name, and "fake null" once destroyed (==, != and bool treat it as null).
using System;

namespace UnityEngine
{
public class Object
{
	[NonSerialized] internal bool destroyed;
	[NonSerialized] string objectName;

	public string name { get { return GetName(); } set { SetName(value); } }

	internal virtual string GetName() { return objectName; }

	internal virtual void SetName(string value) { objectName = value; }

	internal static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

	public static bool operator ==(Object x, Object y)
	{
		bool xn = IsNull(x), yn = IsNull(y);
		return xn || yn ? xn && yn : ReferenceEquals(x, y);
	}

	public static bool operator !=(Object x, Object y) { return !(x == y); }

	public static implicit operator bool(Object exists) { return !IsNull(exists); }

	public override bool Equals(object other) { return other is Object o ? this == o : other == null && destroyed; }

	public override int GetHashCode() { return base.GetHashCode(); }

	public override string ToString() { return name + " (" + GetType().FullName + ")"; }

	public static Object Instantiate(Object original) { return Cloner.Instantiate(original, false, default(Vector3), default(Quaternion)); }

	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Cloner.Instantiate(original, true, position, rotation); }

	public static void Destroy(Object obj) { PlayerLoop.DestroyLater(obj, 0f); }

	public static void Destroy(Object obj, float t) { PlayerLoop.DestroyLater(obj, t); }

	public static void DestroyObject(Object obj) { PlayerLoop.DestroyLater(obj, 0f); }

	public static void DestroyImmediate(Object obj) { PlayerLoop.DestroyNow(obj); }

	/// <summary>Scenes load additively here and nothing is unloaded, so this has nothing to do.</summary>
	public static void DontDestroyOnLoad(Object target) { }

	/// <summary>Active scene objects of the type (GameObjects or components), in an array of that type.</summary>
	public static Object[] FindObjectsOfType(Type type)
	{
		var found = new System.Collections.Generic.List<Object>();
		foreach (GameObject go in PlayerLoop.SceneObjects())
		{
			if (type.IsInstanceOfType(go))
				found.Add(go);
			foreach (Component c in go.components)
				if (type.IsInstanceOfType(c))
					found.Add(c);
		}
		var result = (Object[])Array.CreateInstance(type, found.Count);
		found.CopyTo(result);
		return result;
	}
}
}
