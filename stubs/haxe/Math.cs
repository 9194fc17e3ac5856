// Replaces the Haxe standard library's Math. It shadows System.Math for global-namespace code, so it forwards the
// System.Math calls that code makes unqualified.
public static class Math {
	public static System.Random rand = new System.Random();

	public static double Ceiling(double a) {
		return System.Math.Ceiling(a);
	}

	public static double Floor(double d) {
		return System.Math.Floor(d);
	}

	public static double Max(double val1, double val2) {
		return System.Math.Max(val1, val2);
	}

	public static double Round(double a) {
		return System.Math.Round(a);
	}

	public static double Round(double value, int digits) {
		return System.Math.Round(value, digits);
	}
}
