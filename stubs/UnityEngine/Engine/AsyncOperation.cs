// Stand-in for UnityEngine.AsyncOperation: an additive scene load; progress becomes 1 once the host has built the scene.
namespace UnityEngine
{
public class AsyncOperation
{
	internal bool isDone;

	public float progress { get; internal set; }
}
}
