// Replaces the Haxe standard library's StringTools (only rpad is used).
public static class StringTools {
	public static string rpad(string s, string c, int l) {
		if (c.Length <= 0) return s;
		while (s.Length < l) s += c;
		return s;
	}
}
