using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Microsoft.Data.Sqlite;
using UnityEngine;

namespace Host
{
/// <summary>
/// Does Unity's part for the game: settings to the device, rr.db, scenes by number, the player loop,
/// button clicks, keys and keyboard input, and what the screen shows (Output).
/// </summary>
public class Game
{
	public readonly List<string> Output = new List<string>();
	/// <summary>Gets each line of Output as it comes.</summary>
	public Action<string> Print;
	public float FrameTime = 1f / 30f;

	readonly List<TextMesh> changed = new List<TextMesh>();
	readonly Dictionary<TextMesh, string> shown = new Dictionary<TextMesh, string>(ReferenceEqualityComparer.Instance);
	SceneTable scenes;

	public void Boot(Settings settings)
	{
		StandInHost.Reset();
		StandInHost.Settings.Clear();
		foreach (KeyValuePair<string, string> s in settings.Device)
			StandInHost.Settings[s.Key] = s.Value;
		StandInHost.DataPath = Path.GetFullPath(settings.DataPath);
		StandInHost.PersistentDataPath = Path.GetFullPath(settings.PersistentDataPath);
		Directory.CreateDirectory(StandInHost.PersistentDataPath);
		MakeDatabase(Path.Combine(StandInHost.DataPath, "StreamingAssets"));
		cs.Boot.init();
		scenes = new SceneTable(Path.Combine(AppContext.BaseDirectory, "scenes.txt"));
		StandInHost.LoadScene = n =>
		{
			if (!scenes.Has(n))
				throw new ArgumentException("no scene " + n);
			scenes.BuildScene(n);
		};
		StandInHost.SceneLoaded = n =>
		{
			foreach (TextMesh gone in new List<TextMesh>(shown.Keys))
				if (gone == null)
					shown.Remove(gone);
			Write("scene " + n + " loaded");
		};
		StandInHost.TextSet = t => changed.Add(t);
		scenes.BuildPrefabs();
		Application.LoadLevelAdditiveAsync(Game_Scence_Info.LoadingScenceNum);
		Frame();
	}

	/// <summary>One frame of the player loop, then the texts it changed (the pieces of one object's text joined).</summary>
	public void Frame()
	{
		StandInHost.RunFrame(FrameTime);
		var lines = new List<string>();
		var texts = new List<string>();
		var seen = new HashSet<TextMesh>(ReferenceEqualityComparer.Instance);
		foreach (TextMesh t in changed)
		{
			string was;
			if (!seen.Add(t) || t == null || t.text.Length == 0 || shown.TryGetValue(t, out was) && was == t.text)
				continue;
			shown[t] = t.text;
			string path = SceneTable.Path(t.gameObject);
			int at = lines.IndexOf(path);
			if (at < 0)
			{
				lines.Add(path);
				texts.Add(t.text);
			}
			else
				texts[at] += t.text;
		}
		changed.Clear();
		for (int i = 0; i < lines.Count; i++)
			Write(lines[i] + ": " + texts[i]);
	}

	/// <summary>Runs frames until the condition holds (true) or the real-time limit passes (false).</summary>
	public bool RunUntil(Func<bool> condition, double seconds)
	{
		Stopwatch clock = Stopwatch.StartNew();
		while (!condition())
		{
			if (clock.Elapsed.TotalSeconds > seconds)
				return false;
			Frame();
		}
		return true;
	}

	/// <summary>
	/// A touch on the button, as GuiButton passes it on: on_press, a frame, on_release, each only while the
	/// button takes clicks (IsCanClick, and its click layer is the current one). Null when done, else why not.
	/// </summary>
	public string Click(string path)
	{
		GameObject go = GameObject.Find(path);
		if (go == null)
			return "no object " + path;
		GuiButton b = go.GetComponent(typeof(GuiButton)) as GuiButton;
		if (b == null)
			return "no button at " + path;
		if (!Clickable(b))
			return path + " takes no clicks now (its layer " + b.MyClickLayer + ", the screen's " + ClickLayer.NowClickLayer + ")";
		go.SendMessage("on_press", null, SendMessageOptions.DontRequireReceiver);
		Frame();
		if (Clickable(b))
			go.SendMessage("on_release", null, SendMessageOptions.DontRequireReceiver);
		Frame();
		return null;
	}

	static bool Clickable(GuiButton b)
	{
		return b != null && b.gameObject.active && b.IsCanClick && b.MyClickLayer == ClickLayer.NowClickLayer;
	}

	/// <summary>Types into the open keyboard; false when none is open.</summary>
	public bool Type(string text)
	{
		if (!StandInHost.TypeText(text))
			return false;
		Frame();
		return true;
	}

	/// <summary>A press of the key (a Unity key name, such as "escape" for Android's back key), as Input gives it: down in one frame, up in the next.</summary>
	public void Key(string name)
	{
		StandInHost.KeysDown.Add(name);
		Frame();
		StandInHost.KeysUp.Add(name);
		Frame();
	}

	/// <summary>Ends the play: every object is destroyed (OnDestroy closes the socket).</summary>
	public void Stop()
	{
		foreach (GameObject go in (GameObject[])UnityEngine.Object.FindObjectsOfType(typeof(GameObject)))
			if (go != null && go.transform.parent == null)
				UnityEngine.Object.DestroyImmediate(go);
		StandInHost.Reset();
	}

	void Write(string line)
	{
		Output.Add(line);
		if (Print != null)
			Print(line);
	}

	/// <summary>rr.db from rr.sql, when it is missing or older.</summary>
	static void MakeDatabase(string dir)
	{
		string db = Path.Combine(dir, "rr.db"), sql = Path.Combine(dir, "rr.sql");
		if (File.Exists(db) && File.GetLastWriteTimeUtc(db) >= File.GetLastWriteTimeUtc(sql))
			return;
		string made = db + ".new";
		File.Delete(made);
		using (var c = new SqliteConnection("Data Source=" + made + ";Pooling=False"))
		{
			c.Open();
			using (SqliteTransaction tx = c.BeginTransaction())
			using (SqliteCommand cmd = c.CreateCommand())
			{
				cmd.CommandText = File.ReadAllText(sql);
				cmd.ExecuteNonQuery();
				tx.Commit();
			}
		}
		File.Move(made, db, true);
	}
}
}
