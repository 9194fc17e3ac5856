// Replaces the Haxe C# runtime's haxe.lang.StringExt: Haxe's String methods.
using System;

namespace haxe.lang {
	public static class StringExt {
		public static string empty = "";

		public static string substr(string me, int pos, Null<int> len) {
			int meLen = me.Length, targetLen = len.hasValue ? len.value : meLen;
			if (len.hasValue && (targetLen == 0 || (pos != 0 && targetLen < 0))) return "";
			if (pos < 0) {
				pos = meLen + pos;
				if (pos < 0) pos = 0;
			} else if (targetLen < 0) {
				targetLen = meLen + targetLen - pos;
			}
			if (pos + targetLen > meLen) targetLen = meLen - pos;
			if (pos < 0 || targetLen <= 0) return "";
			return me.Substring(pos, targetLen);
		}

		public static string substring(string me, int startIndex, Null<int> endIndex) {
			int len = me.Length, end = endIndex.hasValue ? endIndex.value : len;
			int start = System.Math.Min(System.Math.Max(startIndex, 0), len);
			end = System.Math.Min(System.Math.Max(end, 0), len);
			return start <= end ? me.Substring(start, end - start) : me.Substring(end, start - end);
		}

		public static global::Array<object> split(string me, string delimiter) {
			global::Array<object> parts = new global::Array<object>();
			if (delimiter == "") {
				foreach (char c in me) parts.push(c.ToString());
			} else {
				foreach (string p in me.Split(new string[]{delimiter}, StringSplitOptions.None)) parts.push(p);
			}
			return parts;
		}

		public static string charAt(string me, int index) {
			return index >= 0 && index < me.Length ? me[index].ToString() : "";
		}

		public static int indexOf(string me, string str, Null<int> startIndex) {
			int start = startIndex.hasValue ? System.Math.Max(startIndex.value, 0) : 0;
			return start > me.Length ? -1 : me.IndexOf(str, start, StringComparison.Ordinal);
		}
	}
}
