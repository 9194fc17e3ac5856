// Not Unity API: the hooks through which host/ does Unity's part (scene loading, the frame loop, prefabs, settings, input), all on the caller's thread.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
public static class StandInHost
{
	/// <summary>Builds scene n (GameObjects and AddComponent); Application.LoadLevelAdditiveAsync calls it at the start of the next RunFrame; the scene's Awake calls wait until it is built, then run in creation order.</summary>
	public static Action<int> LoadScene;

	/// <summary>Called after scene n is built and its Awakes have run.</summary>
	public static Action<int> SceneLoaded;

	/// <summary>Called each time a TextMesh in the scene has its text set.</summary>
	public static Action<TextMesh> TextSet;

	/// <summary>The device's answers, keyed by Java method name (U3dGetMainUrl, U3dGetVersionName, U3dGetPfName, getMacAddress, U3dconnectedToNetwork), and by SystemInfo member name (deviceUniqueIdentifier, deviceModel, systemMemorySize).</summary>
	public static readonly Dictionary<string, string> Settings = new Dictionary<string, string>();

	public static string DataPath = Directory.GetCurrentDirectory();
	public static string PersistentDataPath = Directory.GetCurrentDirectory();

	/// <summary>Set by Application.Quit.</summary>
	public static bool QuitRequested;

	/// <summary>Input feed. MousePosition and MouseButtons (held) stay as set; Touches, MouseButtonsUp, KeysDown, KeysUp (Unity key names: "escape", "up", "down", "space") and Axes hold for one RunFrame and are then cleared.</summary>
	public static Vector3 MousePosition;
	public static readonly HashSet<int> MouseButtons = new HashSet<int>();
	public static readonly HashSet<int> MouseButtonsUp = new HashSet<int>();
	public static readonly HashSet<string> KeysDown = new HashSet<string>();
	public static readonly HashSet<string> KeysUp = new HashSet<string>();
	public static readonly List<Touch> Touches = new List<Touch>();
	public static readonly Dictionary<string, float> Axes = new Dictionary<string, float>();

	public static Touch MakeTouch(TouchPhase phase, Vector2 position, Vector2 deltaPosition, float deltaTime)
	{
		return new Touch(phase, position, deltaPosition, deltaTime);
	}

	/// <summary>The keyboard last opened by iPhoneKeyboard.Open, or null.</summary>
	public static iPhoneKeyboard Keyboard { get; internal set; }

	/// <summary>Types text into the open keyboard and closes it (done); false when none is open.</summary>
	public static bool TypeText(string text)
	{
		if (Keyboard == null)
			return false;
		Keyboard.text = text;
		Keyboard.done = true;
		Keyboard = null;
		return true;
	}

	/// <summary>A GameObject that is not in the scene (like a prefab asset): not found, no Awake or Update; Instantiate copies it into the scene.</summary>
	public static GameObject NewPrefab(string name, Transform parent)
	{
		var go = new GameObject(name, true);
		go.transform.SetParent(parent);
		return go;
	}

	public static void SetTag(GameObject go, string tag) { go.tag = tag; }

	/// <summary>One frame: time, pending scene loads, Start, FixedUpdate and Update, coroutines, Invokes, then destroys.</summary>
	public static void RunFrame(float deltaTime) { PlayerLoop.RunFrame(deltaTime); }

	/// <summary>Destroys every object (without callbacks) and clears time, coroutines, Invokes, loads and input; settings and hooks stay.</summary>
	public static void Reset()
	{
		PlayerLoop.Reset();
		ClearFrameInput();
		MousePosition = Vector3.zero;
		MouseButtons.Clear();
		Keyboard = null;
		QuitRequested = false;
	}

	internal static void ClearFrameInput()
	{
		Touches.Clear();
		MouseButtonsUp.Clear();
		KeysDown.Clear();
		KeysUp.Clear();
		Axes.Clear();
	}
}
}
