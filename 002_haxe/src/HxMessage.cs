/*
 * Builds a JSON object text from a message's string fields and parses JSON text back into dynamic
 * objects through haxe.Json. The constructor fills defaults. gcontent splices the fields and the
 * static UserId into one object text, and getObj parses that text. parse stores whatever it parses
 * in data. The __hx_ overrides let the Haxe dynamic runtime read, write and invoke these members
 * by field-name hash, and each falls back to the base class for any hash it does not match.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
public class HxMessage : global::haxe.lang.HxObject {
	
	/// <summary>
	/// Leaves every instance field at its CLR default (null) and skips __hx_ctor; __hx_createEmpty
	/// uses this path.
	/// </summary>
	public HxMessage(global::haxe.lang.EmptyObject empty) {
	}
	
	
	public HxMessage() {
		global::HxMessage.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Runs the shared constructor body on an existing instance, so all instances built through the
	/// public parameterless constructor start with the same default texts.
	/// </summary>
	public static void __hx_ctor(global::HxMessage __temp_me195) {
		unchecked {
			// Sets up a text of key names with angle-bracket placeholder tokens; neither gcontent
			// nor any other method shown here reads CodeString.
			__temp_me195.CodeString = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\"code\": ", "<<code>>"), ","), "\"hasResult\": "), "<<hasResult>>"), ","), "\"compress\": "), "<<compress>>"), "\"serverData\": "), "<<serverData>>"), ","), "\"clientData\": "), "<<clientData>>"), ","), "\"content\": "), "<<content>>"), ",\"UserId\": "), "<<UserId>>"), " }");
			// Each of these defaults is raw JSON literal text, because gcontent splices them in
			// without quotes: "[]" gives an empty array, "null" gives JSON null and "false" gives
			// a boolean.
			__temp_me195.content = "[]";
			__temp_me195.clientData = "null";
			__temp_me195.serverData = "null";
			__temp_me195.compress = "false";
			__temp_me195.hasResult = "false";
			// code is the only field gcontent wraps in quotes, so it holds plain text rather than
			// a JSON literal.
			__temp_me195.code = global::haxe.lang.Runtime.toString("");
		}
		#line default
	}
	
	
	/// <summary>
	/// Quotes each element's Std.string form and joins the results with commas inside brackets. For
	/// the elements a and b, the text grows as [ then ["a", then ["a","b", and the trailing comma
	/// is cut before ] is added, giving ["a","b"]. With no elements the result is [].
	/// </summary>
	public static string getArrayStr(global::Array strArr) {
		unchecked {
			string ss = "[";
			{
				int _g = 0;
				// Reads the length through the dynamic runtime, because Array is used here without
				// a typed length.
				int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(strArr, "length", 520590566, true)) );
				while (( _g < _g1 )) {
					int i = _g++;
					ss = global::haxe.lang.Runtime.concat(ss, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\"", global::Std.@string(strArr[i])), "\","));
				}
				
				// Only removes the trailing comma when at least one element was appended;
				// otherwise it would cut the opening bracket.
				if (( _g1 > 0 )) {
					ss = global::haxe.lang.StringExt.substr(ss, 0, new global::haxe.lang.Null<int>(ss.Length - 1, true));
				}
				
			}
			
			ss = global::haxe.lang.Runtime.concat(ss, "]");
			return ss;
		}
		#line default
	}
	
	
	public static new object __hx_createEmpty() {
		unchecked {
			#line 4 "Assets/Code/HxMessage.hx"
			// Passes the EMPTY marker so the instance is made without running __hx_ctor defaults.
			return new global::HxMessage(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		#line default
	}
	
	
	public static new object __hx_create(global::Array arr) {
		unchecked {
			#line 4 "Assets/Code/HxMessage.hx"
			// Ignores arr and runs the normal constructor, so every field gets the default text.
			return new global::HxMessage();
		}
		#line default
	}
	
	
	public virtual object getObj() {
		unchecked {
			#line 30 "Assets/Code/HxMessage.hx"
			// Parses the text built by gcontent, so any field that holds text other than a valid
			// JSON literal makes this parse fail.
			return global::haxe.Json.parse(this.gcontent());
		}
		#line default
	}
	
	
	public virtual string gcontent() {
		unchecked {
			#line 27 "Assets/Code/HxMessage.hx"
			// With the defaults and UserId 0, this returns {"Code": "","HasResult":
			// false,"Compress": false,"ServerData": null,"ClientData": null,"Content":
			// [],"UserId": 0 }. Every field except code is inserted without quoting, and the
			// UserId value is shared by all instances.
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"Code\": ", "\""), this.code), "\""), ","), "\"HasResult\": "), this.hasResult), ","), "\"Compress\": "), this.compress), ","), "\"ServerData\": "), this.serverData), ","), "\"ClientData\": "), this.clientData), ","), "\"Content\": "), this.content), ",\"UserId\": "), global::haxe.lang.Runtime.toString(global::HxMessage.UserId)), " }");
		}
		#line default
	}
	
	
	public virtual object parse(string str) {
		unchecked {
			#line 7 "Assets/Code/HxMessage.hx"
			// Keeps the parsed result on the instance as well as returning it, so a later dynamic
			// read of data sees the last parse.
			this.data = global::haxe.Json.parse(str);
			return this.data;
		}
		#line default
	}
	
	
	/// <summary>
	/// Static, so every message built by gcontent carries the same UserId until it is changed.
	/// </summary>
	public static int UserId;
	
	public string CodeString;
	
	public string content;
	
	public string clientData;
	
	public string serverData;
	
	public string compress;
	
	public string hasResult;
	
	public string code;
	
	public object data;
	
	/// <summary>
	/// The float setter path only recognises data; it stores the double in that object field and
	/// returns it converted back to double.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1113806378:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return global::haxe.lang.Runtime.toDouble(this.data = value);
				}
				
				
				default:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Each case matches one field's hash and converts the incoming value to text, except data,
	/// which stores the value unchanged.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1335554558:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.CodeString = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 427265337:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.content = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 726060565:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.clientData = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 1896082061:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.serverData = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 62867362:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.compress = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 1231887319:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.hasResult = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 1103409453:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.code = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 1113806378:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.data = value;
				}
				
				
				default:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// A method hash returns a Closure bound to this instance so the runtime can call it later. A
	/// field hash returns the field's current value.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 589547777:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return new global::haxe.lang.Closure(this, "getObj", 589547777);
				}
				
				
				case 482572210:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return new global::haxe.lang.Closure(this, "gcontent", 482572210);
				}
				
				
				case 1335554558:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.CodeString;
				}
				
				
				case 427265337:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.content;
				}
				
				
				case 726060565:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.clientData;
				}
				
				
				case 1896082061:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.serverData;
				}
				
				
				case 62867362:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.compress;
				}
				
				
				case 1231887319:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.hasResult;
				}
				
				
				case 1103409453:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.code;
				}
				
				
				case 1113806378:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.data;
				}
				
				
				case 1029017651:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return new global::haxe.lang.Closure(this, "parse", 1029017651);
				}
				
				
				default:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Only data has a float read path here; its value is converted to double by the runtime.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1113806378:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return global::haxe.lang.Runtime.toDouble(this.data);
				}
				
				
				default:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// parse is the only method here that takes an argument; it reads dynargs[0] and converts it to
	/// text first.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		unchecked {
			switch (hash) {
				case 589547777:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.getObj();
				}
				
				
				case 482572210:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.gcontent();
				}
				
				
				case 1029017651:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return this.parse(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				default:
				{
					#line 4 "Assets/Code/HxMessage.hx"
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Names the instance fields before the base class appends its own. UserId is static and the
	/// methods are not fields, so none of them are listed.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		unchecked {
			#line 4 "Assets/Code/HxMessage.hx"
			baseArr.push("data");
			baseArr.push("code");
			baseArr.push("hasResult");
			baseArr.push("compress");
			baseArr.push("serverData");
			baseArr.push("clientData");
			baseArr.push("content");
			baseArr.push("CodeString");
			{
				#line 4 "Assets/Code/HxMessage.hx"
				base.__hx_getFields(baseArr);
			}
			
		}
		#line default
	}
	
	
}
