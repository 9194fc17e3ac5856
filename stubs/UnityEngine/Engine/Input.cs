// Stand-in for UnityEngine.Input: reports what the host feeds through StandInHost.
using System.Collections.Generic;

namespace UnityEngine
{
/// <summary>
/// Reports the input the host feeds in; an axis the host has not set reads 0, where Unity throws an
/// ArgumentException.
/// </summary>
public static class Input
{
	public static Vector3 mousePosition { get { return StandInHost.MousePosition; } }

	public static int touchCount { get { return StandInHost.Touches.Count; } }

	public static Touch GetTouch(int index) { return StandInHost.Touches[index]; }

	public static Touch[] touches { get { return StandInHost.Touches.ToArray(); } }

	public static bool GetMouseButton(int button) { return StandInHost.MouseButtons.Contains(button); }

	public static bool GetMouseButtonUp(int button) { return StandInHost.MouseButtonsUp.Contains(button); }

	public static bool GetKeyDown(string name) { return StandInHost.KeysDown.Contains(name); }

	public static bool GetKeyDown(KeyCode key) { return StandInHost.KeysDown.Contains(Name(key)); }

	public static bool GetKeyUp(KeyCode key) { return StandInHost.KeysUp.Contains(Name(key)); }

	public static float GetAxis(string axisName)
	{
		float v;
		return StandInHost.Axes.TryGetValue(axisName, out v) ? v : 0f;
	}

	static string Name(KeyCode key)
	{
		switch (key)
		{
			case KeyCode.UpArrow: return "up";
			case KeyCode.DownArrow: return "down";
			default: return "escape";
		}
	}
}
}
