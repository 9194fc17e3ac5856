// Replaces the Haxe standard library's DateTools (only parse is used).
public static class DateTools {
	// A span in milliseconds as whole days, hours, minutes and seconds (negative for a negative span).
	public static object parse(double t) {
		double s = t / 1000, m = s / 60, h = m / 60;
		haxe.lang.DynamicObject o = new haxe.lang.DynamicObject();
		Reflect.setField(o, "seconds", Std.@int(s % 60));
		Reflect.setField(o, "minutes", Std.@int(m % 60));
		Reflect.setField(o, "hours", Std.@int(h % 24));
		Reflect.setField(o, "days", Std.@int(h / 24));
		return o;
	}
}
