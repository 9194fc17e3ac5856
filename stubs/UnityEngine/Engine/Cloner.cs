// Part of the engine stand-in: Instantiate as a deep copy of an object, its children and components, with references inside the copy pointing at the copies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
internal static class Cloner
{
	static readonly object Skip = new object();
	static readonly MethodInfo memberwise = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

	internal static Object Instantiate(Object original, bool placed, Vector3 position, Quaternion rotation)
	{
		if (Object.IsNull(original))
			throw new ArgumentException("The Object you want to instantiate is null.");
		GameObject src = original as GameObject ?? (original as Component)?.go;
		if (src == null)
			return (Object)memberwise.Invoke(original, null);
		var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
		GameObject root = CopyTree(src, null, map);
		foreach (KeyValuePair<object, object> pair in map)
			if (pair.Key is Component && !(pair.Key is Transform))
				CopyFields(pair.Key, pair.Value, map, typeof(Component), 0);
		root.name = src.name + "(Clone)";
		root.transform.position = placed ? position : src.transform.position;
		root.transform.rotation = placed ? rotation : src.transform.rotation;
		PlayerLoop.Wake(root);
		return (Object)map[original];
	}

	static GameObject CopyTree(GameObject src, Transform parent, Dictionary<object, object> map)
	{
		var dst = new GameObject(src.name);
		dst.activeSelf = src.activeSelf;
		dst.layer = src.layer;
		dst.tag = src.tag;
		map[src] = dst;
		map[src.transform] = dst.transform;
		dst.transform.SetParent(parent);
		dst.transform.localPosition = src.transform.localPosition;
		dst.transform.localRotation = src.transform.localRotation;
		dst.transform.localScale = src.transform.localScale;
		foreach (Component c in src.components)
			if (!(c is Transform) && !c.destroyed)
			{
				var copy = (Component)Activator.CreateInstance(c.GetType(), true);
				dst.Attach(copy);
				map[c] = copy;
			}
		foreach (Transform child in src.transform.children)
			if (!child.destroyed)
				CopyTree(child.go, dst.transform, map);
		return dst;
	}

	/// <summary>Copies the fields that Unity serializes: the engine's own, and the public, writable, not [NonSerialized] fields of scripts.</summary>
	static void CopyFields(object src, object dst, Dictionary<object, object> map, Type stop, int depth)
	{
		for (Type t = src.GetType(); t != null && t != stop && t != typeof(object); t = t.BaseType)
		{
			bool engine = t.Assembly == typeof(Object).Assembly;
			foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			{
				// Private fields marked [SerializeField] are skipped here, unlike Unity, which
				// copies them.
				if (f.IsNotSerialized || !engine && (!f.IsPublic || f.IsInitOnly))
					continue;
				object v = CopyValue(f.GetValue(src), map, depth);
				if (v != Skip)
					f.SetValue(dst, v);
			}
		}
	}

	static object CopyValue(object v, Dictionary<object, object> map, int depth)
	{
		object copy;
		if (v == null || v is string || v.GetType().IsValueType)
			return v;
		if (v is Object)
			return map.TryGetValue(v, out copy) ? copy : v;
		if (depth > 7)
			return Skip;
		Type t = v.GetType();
		if (t.IsArray)
		{
			var a = (Array)v;
			var b = Array.CreateInstance(t.GetElementType(), a.Length);
			for (int i = 0; i < a.Length; i++)
			{
				object e = CopyValue(a.GetValue(i), map, depth + 1);
				b.SetValue(e == Skip ? null : e, i);
			}
			return b;
		}
		if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
		{
			var list = (IList)Activator.CreateInstance(t);
			foreach (object item in (IList)v)
			{
				object e = CopyValue(item, map, depth + 1);
				list.Add(e == Skip ? null : e);
			}
			return list;
		}
		if (t.IsSerializable && !typeof(Delegate).IsAssignableFrom(t) && t.Assembly != typeof(object).Assembly && !(t.Namespace ?? "").StartsWith("System"))
		{
			copy = memberwise.Invoke(v, null);
			CopyFields(v, copy, map, typeof(object), depth + 1);
			return copy;
		}
		return Skip;
	}
}
}
