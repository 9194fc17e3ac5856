/*
 * Provides a startup hook, init, that hands off to cs.Lib.applyCultureChanges, and two static
 * factories that build Boot instances, one through the EmptyObject constructor and one through the
 * default constructor with its array ignored.
 */
using System;
using haxe.lang;
using StringBuf = System.Text.StringBuilder;

namespace cs {
	public class Boot : haxe.lang.HxObject {
		
		public Boot() {
		}
		
		
		public Boot(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public static void init() {
			unchecked {
				#line 41 "std/cs/Boot.hx"
				global::cs.Lib.applyCultureChanges();
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				#line 1 "std/cs/Boot.hx"
				return new global::cs.Boot(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::Array arr) {
			unchecked {
				#line 1 "std/cs/Boot.hx"
				return new global::cs.Boot();
			}
		}
		
		
	}
}
