// Replaces the Haxe standard library's Date.
public class Date {
	public System.DateTime date;

	public static Date now() {
		Date d = new Date();
		d.date = System.DateTime.Now;
		return d;
	}

	public string toString() {
		return this.date.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
	}
}
