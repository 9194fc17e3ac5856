// Stand-in for UnityEngine.Time: game time, advanced by the host's RunFrame.
namespace UnityEngine
{
public static class Time
{
	public static float time { get; internal set; }

	public static float deltaTime { get; internal set; }
}
}
