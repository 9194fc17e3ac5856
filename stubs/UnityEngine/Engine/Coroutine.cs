// Stand-in for UnityEngine.Coroutine: a running routine; yielding it waits until it ends.
using System.Collections;

namespace UnityEngine
{
public sealed class Coroutine
{
	internal readonly MonoBehaviour owner;
	internal readonly IEnumerator routine;
	internal object waitFor;
	internal float resumeAt;
	internal int frame;
	internal bool done;

	internal Coroutine(MonoBehaviour owner, IEnumerator routine)
	{
		this.owner = owner;
		this.routine = routine;
	}
}
}
