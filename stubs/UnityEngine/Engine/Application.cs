// Stand-in for UnityEngine.Application: a desktop player with the host's paths; scenes load additively through the host's loader.
namespace UnityEngine
{
public static class Application
{
	public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }

	public static string dataPath { get { return StandInHost.DataPath; } }

	public static string persistentDataPath { get { return StandInHost.PersistentDataPath; } }

	/// <summary>The host builds the scene at the start of the next frame; then progress is 1.</summary>
	public static AsyncOperation LoadLevelAdditiveAsync(int index) { return PlayerLoop.QueueLoad(index); }

	/// <summary>Opens nothing.</summary>
	public static void OpenURL(string url) { }

	public static void Quit() { StandInHost.QuitRequested = true; }
}
}
