// Replaces the Haxe standard library's Reflect: field access by name on Haxe and .NET objects.
using haxe.lang;

public static class Reflect {
	public static object field(object o, string field) {
		return Runtime.getField(o, field, Runtime.hash(field), false);
	}

	public static void setField(object o, string field, object value) {
		Runtime.setField(o, field, Runtime.hash(field), value);
	}

	public static bool hasField(object o, string field) {
		if (o == null) return false;
		DynamicObject d = o as DynamicObject;
		if (d != null) return d.__hx_hasField(Runtime.hash(field));
		object value;
		return Runtime.reflectGet(o, field, Runtime.hash(field), out value);
	}
}
