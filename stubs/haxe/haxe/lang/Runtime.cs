// Replaces the Haxe C# runtime's haxe.lang.Runtime: dynamic field access by name hash, with .NET reflection for
// objects that are not Haxe objects (keys for dictionaries such as the UI's Hashtable events), and Haxe's comparisons and conversions of dynamic values.
using System;
using System.Globalization;
using System.Reflection;

namespace haxe.lang {
	public static class Runtime {
		private static readonly string[] STRING_METHODS = { "toUpperCase", "toLowerCase", "charAt", "charCodeAt", "indexOf", "lastIndexOf", "split", "substr", "substring", "toString" };
		private const BindingFlags MEMBERS = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		// The field-name hash the generated code's constants were made with.
		internal static int hash(string s) {
			int h = 0;
			foreach (char c in s) h = unchecked(h * 223 + c);
			return h & 0x7FFFFFFF;
		}

		public static object getField(object obj, string field, int fieldHash, bool throwErrors) {
			if (obj == null) return null;
			IHxObject hx = obj as IHxObject;
			if (hx != null) return hx.__hx_getField(field, fieldHash, throwErrors, false, true);
			string s = obj as string;
			if (s != null) {
				// As Haxe's String: its length and its methods; any other name is no field of it.
				if (field == "length") return s.Length;
				if (System.Array.IndexOf(STRING_METHODS, field) >= 0) return new Closure(s, field, fieldHash);
				if (throwErrors) throw HaxeException.wrap("Field not found: " + field);
				return null;
			}
			object value;
			if (reflectGet(obj, field, fieldHash, out value)) return value;
			if (throwErrors) throw HaxeException.wrap("Field not found: " + field);
			return null;
		}

		public static double getField_f(object obj, string field, int fieldHash, bool throwErrors) {
			IHxObject hx = obj as IHxObject;
			if (hx != null) return hx.__hx_getField_f(field, fieldHash, throwErrors, true);
			return toDouble(getField(obj, field, fieldHash, throwErrors));
		}

		public static object setField(object obj, string field, int fieldHash, object value) {
			IHxObject hx = obj as IHxObject;
			if (hx != null) return hx.__hx_setField(field, fieldHash, value, true);
			if (obj != null) reflectSet(obj, field, value);
			return value;
		}

		public static object callField(object obj, string field, int fieldHash, global::Array args) {
			if (obj == null) return null;
			IHxObject hx = obj as IHxObject;
			if (hx != null) return hx.__hx_invokeField(field, fieldHash, args ?? new global::Array<object>());
			string s = obj as string;
			if (s != null) {
				object a0 = args == null ? null : args[0], a1 = args == null ? null : args[1];
				switch (field) {
					case "split": return StringExt.split(s, toString(a0));
					case "charCodeAt": int i = toInt(a0); return i >= 0 && i < s.Length ? (object)(int)s[i] : null;
					case "substr": return StringExt.substr(s, toInt(a0), Null<int>.ofDynamic<int>(a1));
					case "charAt": return StringExt.charAt(s, toInt(a0));
					case "toUpperCase": return s.ToUpperInvariant();
					case "indexOf": return StringExt.indexOf(s, toString(a0), Null<int>.ofDynamic<int>(a1));
				}
			}
			return reflectCall(obj, field, args);
		}

		public static object slowGetField(object obj, string field, bool throwErrors) {
			return getField(obj, field, hash(field), throwErrors);
		}

		// Calls the .NET method itself, never back through __hx_invokeField.
		public static object slowCallField(object obj, string field, global::Array args) {
			return reflectCall(obj, field, args);
		}

		public static bool eq(object v1, object v2) {
			v1 = unwrapNull(v1);
			v2 = unwrapNull(v2);
			if (v1 == v2) return true;
			if (v1 == null || v2 == null) return false;
			if (isNumber(v1) && isNumber(v2)) return Convert.ToDouble(v1) == Convert.ToDouble(v2);
			if (v1 is string || v2 is string) return v1 is string && v2 is string && (string)v1 == (string)v2;
			return v1 is ValueType && v1.Equals(v2);
		}

		public static int compare(object v1, object v2) {
			v1 = unwrapNull(v1);
			v2 = unwrapNull(v2);
			if (isNumber(v1) && isNumber(v2)) {
				double d1 = Convert.ToDouble(v1), d2 = Convert.ToDouble(v2);
				return d1 < d2 ? -1 : (d1 > d2 ? 1 : 0);
			}
			if (v1 is string && v2 is string) return System.Math.Sign(string.CompareOrdinal((string)v1, (string)v2));
			if (v1 == null || v2 == null) return v1 == v2 ? 0 : (v1 == null ? -1 : 1);
			IComparable c = v1 as IComparable;
			return c == null ? 0 : System.Math.Sign(c.CompareTo(v2));
		}

		public static string concat(object s1, object s2) {
			return global::Std.@string(s1) + global::Std.@string(s2);
		}

		// null stays null; a string is returned as it is.
		public static string toString(object obj) {
			obj = unwrapNull(obj);
			if (obj == null) return null;
			return obj as string ?? global::Std.@string(obj);
		}

		public static int toInt(object obj) {
			obj = unwrapNull(obj);
			if (obj == null) return 0;
			if (obj is int) return (int)obj;
			if (obj is bool) return (bool)obj ? 1 : 0;
			if (obj is string) return global::Std.parseInt((string)obj).value;
			return unchecked((int)toDouble(obj));
		}

		public static double toDouble(object obj) {
			obj = unwrapNull(obj);
			if (obj == null) return 0.0;
			if (obj is double) return (double)obj;
			if (obj is string) return global::Std.parseFloat((string)obj);
			return Convert.ToDouble(obj, CultureInfo.InvariantCulture);
		}

		public static bool toBool(object obj) {
			obj = unwrapNull(obj);
			if (obj == null) return false;
			return obj is bool ? (bool)obj : toDouble(obj) != 0.0;
		}

		// Strings concatenate; two whole numbers stay an int; other numbers add as doubles.
		public static object plus(object v1, object v2) {
			v1 = unwrapNull(v1);
			v2 = unwrapNull(v2);
			if (v1 is string || v2 is string) return concat(v1, v2);
			if (v1 == null) return v2;
			if (v2 == null) return v1;
			if (isInt(v1) && isInt(v2)) return unchecked(toInt(v1) + toInt(v2));
			if (isNumber(v1) && isNumber(v2)) return toDouble(v1) + toDouble(v2);
			return concat(v1, v2);
		}

		public static bool interopEquals(object v1, object v2) {
			return object.Equals(v1, v2);
		}

		private static bool isInt(object v) {
			return v is int || v is short || v is byte || v is sbyte || v is ushort;
		}

		private static bool isNumber(object v) {
			return isInt(v) || v is double || v is float || v is long || v is uint || v is ulong || v is decimal;
		}

		// A boxed Null<T> stands for its value, or for null when it has none.
		internal static object unwrapNull(object obj) {
			if (!(obj is ValueType)) return obj;
			Type t = obj.GetType();
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Null<>)) return t.GetMethod("toDynamic").Invoke(obj, null);
			return obj;
		}

		// Converts a dynamic value to a .NET type as Haxe's typed code would; other values are left as they are.
		internal static object changeType(object v, Type t) {
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Null<>)) {
				return typeof(Null<object>).GetMethod("ofDynamic").MakeGenericMethod(t.GetGenericArguments()[0]).Invoke(null, new object[]{v});
			}
			v = unwrapNull(v);
			if (v == null) return t.IsValueType ? Activator.CreateInstance(t) : null;
			if (t.IsInstanceOfType(v)) return v;
			if (t == typeof(int)) return toInt(v);
			if (t == typeof(double)) return toDouble(v);
			if (t == typeof(float)) return (float)toDouble(v);
			if (t == typeof(long)) return (long)toDouble(v);
			if (t == typeof(bool)) return toBool(v);
			if (t == typeof(string)) return toString(v);
			if (t.IsEnum) return System.Enum.ToObject(t, toInt(v));
			return v;
		}

		// A field or property by name, or a method as a Closure.
		internal static bool reflectGet(object obj, string field, int fieldHash, out object value) {
			System.Collections.IDictionary dict = obj as System.Collections.IDictionary;
			if (dict != null) {
				value = dict[field];
				return dict.Contains(field);
			}
			Type t = obj.GetType();
			FieldInfo fi = t.GetField(field, MEMBERS);
			if (fi != null) {
				value = fi.GetValue(obj);
				return true;
			}
			foreach (PropertyInfo pi in t.GetProperties(MEMBERS)) {
				if (pi.Name == field && pi.CanRead && pi.GetIndexParameters().Length == 0) {
					value = pi.GetValue(obj);
					return true;
				}
			}
			foreach (MethodInfo mi in t.GetMethods(MEMBERS)) {
				if (mi.Name == field) {
					value = new Closure(obj, field, fieldHash);
					return true;
				}
			}
			value = null;
			return false;
		}

		internal static bool reflectSet(object obj, string field, object value) {
			System.Collections.IDictionary dict = obj as System.Collections.IDictionary;
			if (dict != null) {
				dict[field] = value;
				return true;
			}
			Type t = obj.GetType();
			FieldInfo fi = t.GetField(field, MEMBERS);
			if (fi != null) {
				fi.SetValue(obj, changeType(value, fi.FieldType));
				return true;
			}
			foreach (PropertyInfo pi in t.GetProperties(MEMBERS)) {
				if (pi.Name == field && pi.CanWrite && pi.GetIndexParameters().Length == 0) {
					pi.SetValue(obj, changeType(value, pi.PropertyType));
					return true;
				}
			}
			return false;
		}

		// Calls the method of that name (the one taking as many arguments, if any); missing arguments read as
		// null or the parameter's default. A field holding a Function is called instead when no method matches.
		internal static object reflectCall(object obj, string field, global::Array args) {
			int n = args == null ? 0 : args.length;
			MethodInfo best = null;
			foreach (MethodInfo mi in obj.GetType().GetMethods(MEMBERS)) {
				if (mi.Name != field || mi.IsGenericMethodDefinition) continue;
				int p = mi.GetParameters().Length;
				if (p == n) {
					best = mi;
					break;
				}
				if (best == null || (p > n && best.GetParameters().Length < n)) best = mi;
			}
			if (best == null) {
				object value;
				Function f = reflectGet(obj, field, hash(field), out value) ? value as Function : null;
				if (f == null) throw HaxeException.wrap("Method not found: " + field);
				return f.__hx_invokeDynamic(args);
			}
			ParameterInfo[] ps = best.GetParameters();
			object[] call = new object[ps.Length];
			for (int i = 0; i < ps.Length; i++) {
				call[i] = i < n ? changeType(args[i], ps[i].ParameterType) : (ps[i].HasDefaultValue ? ps[i].DefaultValue : changeType(null, ps[i].ParameterType));
			}
			try {
				return best.Invoke(obj, call);
			} catch (TargetInvocationException e) {
				global::System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}
	}
}
