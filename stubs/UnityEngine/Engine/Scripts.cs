// Part of the engine stand-in: finds script classes by name and script methods by name (public or not), and delivers messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
/// <summary>
/// Finds component types and script methods by reflection and caches both. Call runs the
/// parameterless overload for the player loop's events and Invokes. Send, Broadcast and Upwards
/// prefer, for each script, a one-argument overload that fits a non-null value, or else use the
/// parameterless one. They write to the error stream when RequireReceiver finds no receiver.
/// </summary>
internal static class Scripts
{
	static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
	static readonly HashSet<Assembly> indexed = new HashSet<Assembly>();
	static readonly Dictionary<Type, Dictionary<string, List<MethodInfo>>> methods = new Dictionary<Type, Dictionary<string, List<MethodInfo>>>();

	/// <summary>A component class of that simple name in any loaded assembly (both game assemblies and this one).</summary>
	internal static Type TypeNamed(string name)
	{
		Type t = null;
		if (name == null || types.TryGetValue(name, out t))
			return t;
		foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
		{
			if (!indexed.Add(a))
				continue;
			Type[] all;
			try { all = a.GetTypes(); }
			catch (ReflectionTypeLoadException e) { all = e.Types; }
			foreach (Type c in all)
				if (c != null && typeof(Component).IsAssignableFrom(c) && !types.ContainsKey(c.Name))
					types[c.Name] = c;
		}
		types.TryGetValue(name, out t);
		return t;
	}

	/// <summary>Instance methods of that name with at most one parameter, the most derived first.</summary>
	internal static List<MethodInfo> Methods(Type type, string name)
	{
		Dictionary<string, List<MethodInfo>> byName;
		if (!methods.TryGetValue(type, out byName))
		{
			byName = new Dictionary<string, List<MethodInfo>>();
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.IsGenericMethodDefinition || m.GetParameters().Length > 1)
						continue;
					List<MethodInfo> list;
					if (!byName.TryGetValue(m.Name, out list))
						byName[m.Name] = list = new List<MethodInfo>();
					list.Add(m);
				}
			methods[type] = byName;
		}
		List<MethodInfo> found;
		return byName.TryGetValue(name, out found) ? found : null;
	}

	/// <summary>Calls a parameterless method by name (Awake, Start, Update, an Invoke); an IEnumerator result runs as a coroutine.</summary>
	internal static void Call(MonoBehaviour mb, string name)
	{
		List<MethodInfo> list = Methods(mb.GetType(), name);
		if (list == null)
			return;
		foreach (MethodInfo m in list)
			if (m.GetParameters().Length == 0)
			{
				Invoke(mb, m, null);
				return;
			}
	}

	static void Invoke(MonoBehaviour mb, MethodInfo m, object[] args)
	{
		object result;
		try { result = m.Invoke(mb, args); }
		catch (TargetInvocationException e)
		{
			Log(mb.GetType().Name + "." + m.Name, e.InnerException ?? e);
			return;
		}
		catch (Exception e)
		{
			Log(mb.GetType().Name + "." + m.Name, e);
			return;
		}
		// Any method that returns an IEnumerator starts a coroutine here, Update included, whereas
		// Unity reports an error for an Update written as a coroutine.
		IEnumerator routine = result as IEnumerator;
		if (routine != null)
			PlayerLoop.StartCoroutine(mb, routine);
	}

	internal static void Log(string where, Exception e) { Console.Error.WriteLine(where + ": " + e); }

	/// <summary>Calls the method on every script of the object (if it is active); true when some script has it.</summary>
	static bool Deliver(GameObject go, string name, object value)
	{
		if (Object.IsNull(go) || !go.activeInHierarchy)
			return false;
		bool found = false;
		foreach (Component c in go.components.ToArray())
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (Object.IsNull(mb))
				continue;
			List<MethodInfo> list = Methods(mb.GetType(), name);
			if (list == null)
				continue;
			found = true;
			MethodInfo none = null, one = null;
			foreach (MethodInfo m in list)
			{
				ParameterInfo[] ps = m.GetParameters();
				if (ps.Length == 0)
					none = none ?? m;
				else if (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value))
					one = one ?? m;
			}
			if (value != null && one != null || none == null && one != null)
				Invoke(mb, one, new object[] { value });
			else if (none != null)
				Invoke(mb, none, null);
			else
				Console.Error.WriteLine("SendMessage " + name + ": " + mb.GetType().Name + " has no overload for " + (value == null ? "null" : value.GetType().Name));
		}
		return found;
	}

	static void NoReceiver(bool found, string name, SendMessageOptions options)
	{
		if (!found && options == SendMessageOptions.RequireReceiver)
			Console.Error.WriteLine("SendMessage " + name + " has no receiver!");
	}

	internal static void Send(GameObject go, string name, object value, SendMessageOptions options)
	{
		NoReceiver(Deliver(go, name, value), name, options);
	}

	internal static void Broadcast(GameObject go, string name, object value, SendMessageOptions options)
	{
		bool found = false;
		foreach (GameObject g in go.Subtree(true))
			found |= Deliver(g, name, value);
		NoReceiver(found, name, options);
	}

	internal static void Upwards(GameObject go, string name, object value, SendMessageOptions options)
	{
		bool found = false;
		for (Transform t = go.transform; t != null; t = t.parentT)
			found |= Deliver(t.go, name, value);
		NoReceiver(found, name, options);
	}
}
}
