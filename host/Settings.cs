using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Host
{
/// <summary>The host's settings: the device's answers (StandInHost.Settings, by Java method or SystemInfo name) and the data paths (relative to the current directory).</summary>
public class Settings
{
	public Dictionary<string, string> Device { get; set; } = new Dictionary<string, string>();
	public string DataPath { get; set; } = "Assets";
	public string PersistentDataPath { get; set; } = "host/bin/persistent";

	public static Settings Load(string file)
	{
		return JsonSerializer.Deserialize<Settings>(File.ReadAllText(file));
	}
}
}
