// Part of the engine stand-in: the scene's objects and Unity's player loop (Awake, Start, Update, coroutines, Invokes, scene loads and destroys), on the caller's thread.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
/// <summary>
/// Keeps the scene's GameObjects, coroutines, pending Invokes, pending destroys and queued scene
/// loads in static lists. RunFrame advances Time and drives one frame in this order: loads, Start,
/// FixedUpdate, Update, coroutines, Invokes, destroys, then it clears the frame's input. Wake runs
/// Awake, but holds it back while a load is in progress, and EndLoad flushes what was held. Reset
/// empties everything.
/// </summary>
internal static class PlayerLoop
{
	sealed class Invocation
	{
		internal MonoBehaviour mb;
		internal string name;
		internal float due, rate;
	}

	internal static readonly List<GameObject> objects = new List<GameObject>();
	static readonly List<Coroutine> coroutines = new List<Coroutine>();
	static readonly List<Invocation> invokes = new List<Invocation>();
	static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
	static readonly List<KeyValuePair<int, AsyncOperation>> loads = new List<KeyValuePair<int, AsyncOperation>>();
	static readonly List<MonoBehaviour> awakeQueue = new List<MonoBehaviour>();
	static int loading;
	static int frame;

	/// <summary>Active GameObjects in the scene, in creation order (a copy).</summary>
	internal static List<GameObject> SceneObjects()
	{
		var list = new List<GameObject>();
		foreach (GameObject go in objects)
			if (go.activeInScene)
				list.Add(go);
		return list;
	}

	static List<MonoBehaviour> SceneScripts()
	{
		var list = new List<MonoBehaviour>();
		foreach (GameObject go in SceneObjects())
			foreach (Component c in go.components)
				if (c is MonoBehaviour mb && mb.awoken && !mb.destroyed)
					list.Add(mb);
		return list;
	}

	static bool Live(MonoBehaviour mb) { return !mb.destroyed && mb.go.activeInScene; }

	/// <summary>Runs Awake of the scripts not yet awake in the object and its active children, once they are active in the scene; while a scene loads they wait for its end.</summary>
	internal static void Wake(GameObject go)
	{
		if (Object.IsNull(go) || !go.activeInScene)
			return;
		foreach (GameObject g in go.Subtree(true))
			foreach (Component c in g.components.ToArray())
				if (c is MonoBehaviour mb && !mb.awoken && !mb.queued && Live(mb))
				{
					if (loading > 0)
					{
						mb.queued = true;
						awakeQueue.Add(mb);
					}
					else
						Awaken(mb);
				}
	}

	static void Awaken(MonoBehaviour mb)
	{
		mb.awoken = true;
		Scripts.Call(mb, "Awake");
	}

	internal static void BeginLoad() { loading++; }

	internal static void EndLoad()
	{
		if (loading == 0 || --loading > 0)
			return;
		MonoBehaviour[] queue = awakeQueue.ToArray();
		awakeQueue.Clear();
		foreach (MonoBehaviour mb in queue)
		{
			mb.queued = false;
			if (!mb.awoken && Live(mb))
				Awaken(mb);
		}
	}

	internal static AsyncOperation QueueLoad(int scene)
	{
		var op = new AsyncOperation();
		loads.Add(new KeyValuePair<int, AsyncOperation>(scene, op));
		return op;
	}

	static void RunLoads()
	{
		var now = loads.ToArray();
		loads.Clear();
		foreach (var load in now)
		{
			BeginLoad();
			try
			{
				if (StandInHost.LoadScene == null)
					Console.Error.WriteLine("LoadLevelAdditiveAsync(" + load.Key + "): the host has no scene loader");
				else
					StandInHost.LoadScene(load.Key);
			}
			catch (Exception e) { Scripts.Log("LoadScene(" + load.Key + ")", e); }
			finally { EndLoad(); }
			load.Value.progress = 1f;
			load.Value.isDone = true;
			if (StandInHost.SceneLoaded != null)
				StandInHost.SceneLoaded(load.Key);
		}
	}

	internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
	{
		var co = new Coroutine(owner, routine);
		if (routine == null)
		{
			co.done = true;
			return co;
		}
		coroutines.Add(co);
		Step(co);
		return co;
	}

	static void Step(Coroutine co)
	{
		try
		{
			if (!co.routine.MoveNext())
			{
				Finish(co);
				return;
			}
		}
		catch (Exception e)
		{
			Scripts.Log("coroutine of " + co.owner.GetType().Name, e);
			Finish(co);
			return;
		}
		co.waitFor = co.routine.Current;
		co.frame = frame;
		WaitForSeconds w = co.waitFor as WaitForSeconds;
		if (w != null)
			co.resumeAt = Time.time + w.seconds;
	}

	/// <summary>A coroutine that yielded this one goes on at once, as in Unity.</summary>
	static void Finish(Coroutine co)
	{
		co.done = true;
		foreach (Coroutine waiting in coroutines.ToArray())
			if (waiting.waitFor == co && !waiting.done && waiting.frame < frame && Live(waiting.owner))
				Step(waiting);
	}

	static bool Ready(Coroutine co)
	{
		if (co.frame >= frame)
			return false;
		object w = co.waitFor;
		if (w is WaitForSeconds)
			return Time.time >= co.resumeAt;
		if (w is WWW)
			return ((WWW)w).isDone;
		if (w is AsyncOperation)
			return ((AsyncOperation)w).isDone;
		if (w is Coroutine)
			return ((Coroutine)w).done;
		return true;
	}

	static void StepCoroutines()
	{
		foreach (Coroutine co in coroutines.ToArray())
		{
			if (co.done)
				continue;
			if (!Live(co.owner))
				co.done = true;
			else if (Ready(co))
				Step(co);
		}
		coroutines.RemoveAll(c => c.done);
	}

	internal static void Invoke(MonoBehaviour mb, string name, float time, float rate)
	{
		invokes.Add(new Invocation { mb = mb, name = name, due = Time.time + time, rate = rate });
	}

	static void RunInvokes()
	{
		foreach (Invocation i in invokes.ToArray())
		{
			if (i.mb.destroyed || Time.time < i.due)
				continue;
			if (i.rate > 0f)
				i.due += i.rate;
			else
				invokes.Remove(i);
			Scripts.Call(i.mb, i.name);
		}
		invokes.RemoveAll(i => i.mb.destroyed);
	}

	internal static void DestroyLater(Object obj, float t)
	{
		if (!Object.IsNull(obj))
			doomed.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
	}

	static void RunDestroys()
	{
		var due = doomed.FindAll(d => Time.time >= d.Value);
		doomed.RemoveAll(d => Time.time >= d.Value);
		foreach (var d in due)
			DestroyNow(d.Key);
	}

	/// <summary>Destroys at once: OnDestroy of awake scripts, then the object compares equal to null and drops out of every lookup.</summary>
	internal static void DestroyNow(Object obj)
	{
		if (Object.IsNull(obj))
			return;
		GameObject go = obj as GameObject;
		Component comp = obj as Component;
		if (comp is Transform)
		{
			Console.Error.WriteLine("Can't destroy Transform component of '" + comp.name + "'.");
			return;
		}
		if (go == null && comp == null)
		{
			obj.destroyed = true;
			return;
		}
		if (go == null)
		{
			Gone(comp);
			comp.go.components.Remove(comp);
			return;
		}
		List<GameObject> tree = go.Subtree(false);
		go.transform.SetParent(null);
		foreach (GameObject g in tree)
		{
			foreach (Component c in g.components.ToArray())
				Gone(c);
			g.destroyed = true;
		}
		objects.RemoveAll(g => g.destroyed);
	}

	static void Gone(Component c)
	{
		MonoBehaviour mb = c as MonoBehaviour;
		if (mb != null && mb.awoken && !mb.destroyed)
			Scripts.Call(mb, "OnDestroy");
		c.destroyed = true;
	}

	internal static void RunFrame(float deltaTime)
	{
		frame++;
		Time.deltaTime = deltaTime;
		Time.time += deltaTime;
		// A scene queued with QueueLoad loads completely at the start of the next frame, and its
		// AsyncOperation is done by then, whereas a Unity async load can take several frames.
		RunLoads();
		for (int pass = 0; pass < 8; pass++)
		{
			bool any = false;
			foreach (MonoBehaviour mb in SceneScripts())
				if (!mb.started && Live(mb))
				{
					any = true;
					mb.started = true;
					Scripts.Call(mb, "Start");
				}
			if (!any)
				break;
		}
		// FixedUpdate runs once per frame for each started script, just before Update, whereas
		// Unity runs it on a fixed timestep, zero or more times a frame.
		List<MonoBehaviour> scripts = SceneScripts();
		foreach (MonoBehaviour mb in scripts)
			if (mb.started && Live(mb))
				Scripts.Call(mb, "FixedUpdate");
		foreach (MonoBehaviour mb in scripts)
			if (mb.started && Live(mb))
				Scripts.Call(mb, "Update");
		StepCoroutines();
		RunInvokes();
		RunDestroys();
		StandInHost.ClearFrameInput();
	}

	internal static void Reset()
	{
		foreach (GameObject go in objects)
		{
			foreach (Component c in go.components)
				c.destroyed = true;
			go.destroyed = true;
		}
		objects.Clear();
		coroutines.Clear();
		invokes.Clear();
		doomed.Clear();
		loads.Clear();
		awakeQueue.Clear();
		loading = 0;
		frame = 0;
		Time.time = 0f;
		Time.deltaTime = 0f;
	}
}
}
