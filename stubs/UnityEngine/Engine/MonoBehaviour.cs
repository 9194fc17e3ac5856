// Stand-in for UnityEngine.MonoBehaviour: a script component; the player loop calls its Awake, Start, Update and FixedUpdate, and runs its coroutines and Invokes.
using System;
using System.Collections;

namespace UnityEngine
{
public class MonoBehaviour : Component
{
	[NonSerialized] internal bool awoken;
	[NonSerialized] internal bool queued;
	[NonSerialized] internal bool started;

	/// <summary>Runs the routine at once up to its first yield; the player loop resumes it.</summary>
	public Coroutine StartCoroutine(IEnumerator routine) { return PlayerLoop.StartCoroutine(this, routine); }

	public Coroutine StartCoroutine_Auto(IEnumerator routine) { return PlayerLoop.StartCoroutine(this, routine); }

	public void Invoke(string methodName, float time) { PlayerLoop.Invoke(this, methodName, time, 0f); }

	public void InvokeRepeating(string methodName, float time, float repeatRate) { PlayerLoop.Invoke(this, methodName, time, repeatRate); }
}
}
