/*
 * Formats numbers as percentage strings with two static helpers: decimalToPercentage scales a
 * fraction by 100 before adding the percent sign, while integerToPercentage appends the sign to
 * the value as given.
 */
using System;
using haxe.lang;
using System.Runtime.CompilerServices;

using JsonObject = haxe.lang.DynamicObject;

public class HxPercentage : global::haxe.lang.HxObject {
	
	public HxPercentage() {
		unchecked {
			#line 2 "src/HxPercentage.hx"
			global::HxPercentage.__hx_ctor(this);
		}
		#line default
	}
	
	
	public HxPercentage(global::haxe.lang.EmptyObject empty) {
	}
	
	
	public static void __hx_ctor(global::HxPercentage __temp_me223) {
	}
	
	
	/// <summary>
	/// For example 0.25 is multiplied to 25 in double arithmetic, turned into text by the Haxe
	/// runtime, and then % is appended.
	/// </summary>
	public static string decimalToPercentage(double dec) {
		unchecked {
			#line 23 "src/HxPercentage.hx"
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString((dec * 100))), "%");
		}
		#line default
	}
	
	
	/// <summary>
	/// No scaling is applied despite the double parameter, so an input of 25 yields 25 followed by
	/// %.
	/// </summary>
	public static string integerToPercentage(double dec) {
		unchecked {
			#line 4 "src/HxPercentage.hx"
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(dec)), "%");
		}
		#line default
	}
	
	
	public static new object __hx_createEmpty() {
		unchecked {
			#line 2 "src/HxPercentage.hx"
			return new global::HxPercentage(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		#line default
	}
	
	
	public static new object __hx_create(global::Array arr) {
		unchecked {
			#line 2 "src/HxPercentage.hx"
			return new global::HxPercentage();
		}
		#line default
	}
	
}
