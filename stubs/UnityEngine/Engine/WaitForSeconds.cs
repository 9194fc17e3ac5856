// Stand-in for UnityEngine.WaitForSeconds: yielded, it resumes the coroutine once that much game time has passed.
namespace UnityEngine
{
public sealed class WaitForSeconds
{
	internal readonly float seconds;

	public WaitForSeconds(float seconds) { this.seconds = seconds; }
}
}
