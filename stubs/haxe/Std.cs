// Replaces the Haxe standard library's Std: string forms and number parsing as Haxe gives them.
using System.Globalization;
using System.Text.RegularExpressions;
using haxe.lang;

public static class Std {
	public static string @string(object s) {
		s = Runtime.unwrapNull(s);
		if (s == null) return "null";
		if (s is string) return (string)s;
		if (s is bool) return (bool)s ? "true" : "false";
		if (s is double) return number((double)s);
		if (s is float) {
			float f = (float)s;
			return f == System.Math.Floor(f) && System.Math.Abs(f) < 1e15f ? ((long)f).ToString(CultureInfo.InvariantCulture) : f.ToString(CultureInfo.InvariantCulture);
		}
		System.IFormattable formattable = s as System.IFormattable;
		return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : s.ToString();
	}

	// Whole numbers print without a fraction; others in their shortest form, with "." whatever the culture.
	private static string number(double d) {
		if (double.IsNaN(d)) return "NaN";
		if (double.IsInfinity(d)) return d > 0 ? "Infinity" : "-Infinity";
		if (d == System.Math.Floor(d) && System.Math.Abs(d) < 1e15) return ((long)d).ToString(CultureInfo.InvariantCulture);
		return d.ToString("R", CultureInfo.InvariantCulture);
	}

	// Leading digits (or 0x hex) after optional spaces and sign; no digits gives no value.
	public static Null<int> parseInt(string x) {
		if (x == null) return default(Null<int>);
		Match m = Regex.Match(x, @"^\s*([+-]?)(?:0[xX]([0-9a-fA-F]+)|([0-9]+))");
		if (!m.Success) return default(Null<int>);
		long v = 0;
		if (m.Groups[2].Success) {
			foreach (char c in m.Groups[2].Value) v = unchecked(v * 16 + System.Convert.ToInt32(c.ToString(), 16));
		} else {
			foreach (char c in m.Groups[3].Value) v = unchecked(v * 10 + (c - '0'));
		}
		return new Null<int>(unchecked((int)(m.Groups[1].Value == "-" ? -v : v)), true);
	}

	public static double parseFloat(string x) {
		Match m = x == null ? Match.Empty : Regex.Match(x, @"^\s*[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");
		return m.Success ? double.Parse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture) : double.NaN;
	}

	public static int @int(double x) {
		return unchecked((int)x);
	}

	public static int random(int x) {
		return x <= 0 ? 0 : global::Math.rand.Next(x);
	}
}
