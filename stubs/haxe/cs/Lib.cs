// Replaces the Haxe C# runtime's cs.Lib (only applyCultureChanges, which the tree's cs.Boot calls).
namespace cs {
	public static class Lib {
		// Numbers print and parse with "." whatever the machine's culture.
		public static void applyCultureChanges() {
			System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
			System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
		}
	}
}
