using System;
using haxe.lang;

/// <summary>The steps the jobs' tests share: into the town, the events a UI script posts, the lines the socket hands in, the fields the UI reads.</summary>
public static class Town
{
	/// <summary>Into the town until its loading screen is gone, then watching those notifications.</summary>
	public static Seen Enter(Play play, params string[] names)
	{
		play.EnterTown();
		play.Loaded();
		return new Seen(names);
	}

	/// <summary>A click as a UI script posts it into the logic.</summary>
	public static void Post(string node, string from, string thing, object param = null)
	{
		Send("main_on_event", Obj("EventType", "click", "EventNode", node, "EventFrom", from, "EventThingsName", thing, "EventParam", param));
	}

	public static void Send(string name, object data)
	{
		NotificationCenter.DefaultCenter().PostNotification(null, name, data);
	}

	/// <summary>An object of those field names and values, as the UI scripts build them.</summary>
	public static DynamicObject Obj(params object[] pairs)
	{
		var o = new DynamicObject();
		for (int i = 0; i < pairs.Length; i += 2)
			Reflect.setField(o, (string)pairs[i], pairs[i + 1]);
		return o;
	}

	/// <summary>A line (a reply or a push) as the socket component posts it when it arrives (onSocketIn).</summary>
	public static void In(string line)
	{
		Send("onSocketIn", line);
	}

	/// <summary>A reply of that code carrying that ServerData.</summary>
	public static void Reply(string code, string serverData)
	{
		In("php_return|{\"Code\":\"" + code + "\",\"ServerData\":" + serverData + "}");
	}

	/// <summary>A push of the server's of that code carrying that ServerData.</summary>
	public static void Push(string code, string serverData)
	{
		In("recal_form_server|{\"Code\":\"" + code + "\",\"ServerData\":" + serverData + "}");
	}

	/// <summary>A reply of that code that carries an error code.</summary>
	public static void Reply(string code, int error)
	{
		Reply(code, "{\"code\":" + error + ",\"content\":{}}");
	}

	/// <summary>A field down a path of names and indexes, as the UI reads it.</summary>
	public static object Field(object o, params object[] path)
	{
		foreach (object p in path)
			o = p is int i ? ((Array)o)[i] : Reflect.field(o, (string)p);
		return o;
	}

	public static int Int(object o, params object[] path)
	{
		return Runtime.toInt(Field(o, path));
	}

	public static int[] Ints(object o, params string[] fields)
	{
		return System.Array.ConvertAll(fields, f => Int(o, f));
	}

	public static Func<object, bool> Things(string name)
	{
		return d => Equals(Reflect.field(d, "EventThingsName"), name);
	}

	public static Func<object, bool> From(string from, string thing)
	{
		return d => Equals(Reflect.field(d, "EventFrom"), from) && Things(thing)(d);
	}

	public static Func<object, bool> Notice(string text)
	{
		return d => d is string s && s.EndsWith(text);
	}
}
