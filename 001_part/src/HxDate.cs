using System;

// The project's missing time helper, written from its callers: times are milliseconds since 1970 (UTC), as the
// server sends them; the formats are .NET date formats ("HH:mm:ss" also formats a countdown under a day).
public class HxDate
{
	private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

	public static double timestamp_utc
	{
		get { return (DateTime.UtcNow - Epoch).TotalMilliseconds; }
	}

	public static string time_to_string_format(double ms, string format)
	{
		return Epoch.AddMilliseconds(ms).ToString(format);
	}

	// The time in UTC+8, the game's home zone.
	public static string time_to_string_e8(double ms)
	{
		return time_to_string_format(ms + 8 * 3600000.0, "yyyy-MM-dd HH:mm");
	}
}
