using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// The project's missing event bus, written from its callers: observers register under a method name, and a post
// calls that method on each of them (with the Notification, or with nothing), as a coroutine where it returns IEnumerator.
public class NotificationCenter : MonoBehaviour
{
	private static NotificationCenter defaultCenter;

	private Dictionary<string, List<object>> observers = new Dictionary<string, List<object>>();

	public static NotificationCenter DefaultCenter()
	{
		if (defaultCenter == null)
		{
			GameObject holder = GameObject.Find("Default Notification Center");
			if (holder == null)
				holder = new GameObject("Default Notification Center");
			defaultCenter = (NotificationCenter)holder.GetComponent(typeof(NotificationCenter));
			if (defaultCenter == null)
				defaultCenter = (NotificationCenter)holder.AddComponent(typeof(NotificationCenter));
		}
		return defaultCenter;
	}

	public void AddObserver(object observer, string name)
	{
		List<object> list;
		if (!observers.TryGetValue(name, out list))
			observers[name] = list = new List<object>();
		if (!list.Contains(observer))
			list.Add(observer);
	}

	public void PostNotification(object sender, string name)
	{
		PostNotification(sender, name, null);
	}

	public void PostNotification(object sender, string name, object data)
	{
		List<object> list;
		if (!observers.TryGetValue(name, out list))
			return;
		Notification notification = new Notification(sender, name, data);
		foreach (object observer in list.ToArray())
		{
			if (observer == null || (observer is Object && observer as Object == null))
			{
				list.Remove(observer);
				continue;
			}
			MethodInfo method = FindMethod(observer.GetType(), name);
			if (method == null)
				continue;
			object result;
			try
			{
				result = method.Invoke(observer, method.GetParameters().Length == 0 ? null : new object[] { notification });
			}
			catch (TargetInvocationException ex)
			{
				// As in Unity, a failing receiver is logged and the post goes on.
				System.Console.Error.WriteLine(name + ": " + ex.InnerException);
				continue;
			}
			if (result is IEnumerator)
				(observer as MonoBehaviour ?? this).StartCoroutine((IEnumerator)result);
		}
	}

	public IEnumerator AsynPostNotification(object sender, string name, object data)
	{
		yield return null;
		PostNotification(sender, name, data);
	}

	// The observer's method of that name, public or not, from its class or a base; one that takes a Notification wins.
	private static MethodInfo FindMethod(System.Type type, string name)
	{
		MethodInfo found = null;
		for (; type != null && found == null; type = type.BaseType)
			foreach (MethodInfo m in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			{
				if (m.Name != name) continue;
				ParameterInfo[] ps = m.GetParameters();
				if (ps.Length == 1 && ps[0].ParameterType.IsAssignableFrom(typeof(Notification)))
					return m;
				if (ps.Length == 0)
					found = m;
			}
		return found;
	}
}
