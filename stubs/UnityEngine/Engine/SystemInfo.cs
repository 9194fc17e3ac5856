// Stand-in for UnityEngine.SystemInfo: answers from the host's settings (keyed by member name), else fixed defaults.
namespace UnityEngine
{
public static class SystemInfo
{
	static string Setting(string key, string fallback)
	{
		string v;
		return StandInHost.Settings.TryGetValue(key, out v) ? v : fallback;
	}

	public static string deviceUniqueIdentifier { get { return Setting("deviceUniqueIdentifier", "0123456789abcdef0123456789abcdef"); } }

	public static string deviceModel { get { return Setting("deviceModel", "PC"); } }

	public static int systemMemorySize { get { return int.Parse(Setting("systemMemorySize", "2048")); } }
}
}
