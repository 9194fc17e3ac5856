/*
 * Provides runtime support objects: two zero-argument function objects that walk a linked chain of
 * two-slot arrays stored in a one-element holder, a Message record that joins its fields into a
 * JSON-shaped string or parses JSON into its data field, and a StringBuf that wraps a
 * StringBuilder. Message and StringBuf route dynamic field reads, writes and method calls through
 * integer hash comparisons, each hash paired with one member name, and pass unknown hashes to the
 * base HxObject implementation. The two function objects share no state unless they are given the
 * same holder array, in which case one reads the cursor that the other advances.
 */
using System;
using System.Linq;

public class Fun_2f9a9bbb : haxe.lang.Function {
	public Fun_2f9a9bbb(Array<object> @h) : base(0, 0) {
		this.h = @h;
	}
	
	
	public Array<object> h;
	
	/// <summary>
	/// Reports whether the chain cell in h[0] is non-null, returning a boxed bool; it reads the
	/// cursor without moving it.
	/// </summary>
	public override object __hx_invoke0_o() {
		return !( ( (Array) (h[0]) ) == default(Array) );
	}
	
}
public class Fun_fed9d6bd : haxe.lang.Function {
	public Fun_fed9d6bd(Array<object> @h) : base(0, 0) {
		this.h = @h;
	}
	
	
	public Array<object> h;
	
	/// <summary>
	/// Returns the first slot of the current cell and moves the cursor to the cell in its second
	/// slot. For example, if h[0] is [5, [6, null]], the first call returns 5 and leaves [6, null],
	/// the second returns 6 and leaves null, and later calls return null.
	/// </summary>
	public override object __hx_invoke0_o() {
		if (( (Array) (h[0]) ) == default(Array)) {
			return default(object);
		}
		
		object item = ( (Array) (h[0]) )[0];
		// Writing back into h[0] rather than into a local copy is what makes the advance visible
		// to any other holder of the same array.
		h[0] = ( (Array) ( (Array) (( (Array) (h[0]) ))[1] ) );
		return item;
	}
	
}
public class Message : haxe.lang.HxObject {
	public Message() {
		global::Message.__hx_ctor(this);
	}
	
	
	public Message(haxe.lang.EmptyObject empty) {
	}
	
	
	/// <summary>
	/// Defaults are stored as JSON literal text ("[]", "null", "false") because gcontent inserts
	/// the fields raw, so these defaults already produce valid JSON values.
	/// </summary>
	public static void __hx_ctor(global::Message __temp_me13) {
		__temp_me13.content = "[]";
		__temp_me13.clientData = "null";
		__temp_me13.serverData = "null";
		__temp_me13.compress = "false";
		__temp_me13.hasResult = "false";
	}
	
	public static new object __hx_createEmpty() {
		return new global::Message(haxe.lang.EmptyObject.EMPTY);
	}
	
	public static new object __hx_create(global::Array arr) {
		return new global::Message();
	}
	
	public int UserId;
	
	public string content;
	
	public string clientData;
	
	public string serverData;
	
	public string compress;
	
	public string hasResult;
	
	public string code;
	
	public object data;
	
	public string jString;
	
	/// <summary>
	/// Returns null when code contains no underscore; otherwise it concatenates the fields into an
	/// object text without quoting or escaping them, so each string field must already hold valid
	/// JSON text. For example, if code is "\"a_b\"", UserId is 7 and the other fields keep their
	/// defaults, the result is {"code": "a_b","hasResult": false,"compress": false,"serverData":
	/// null,"clientData": null,"content": [],"UserId": 7 }.
	/// </summary>
	public virtual string gcontent() {
		if (( global::haxe.lang.StringExt.indexOf(this.code, "_", default(global::haxe.lang.Null<int>)) == -1 )) {
			return default(string);
		}
		
		return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"code\": ", this.code), ","), "\"hasResult\": "), this.hasResult), ","), "\"compress\": "), this.compress), ","), "\"serverData\": "), this.serverData), ","), "\"clientData\": "), this.clientData), ","), "\"content\": "), this.content), ",\"UserId\": "), global::haxe.lang.Runtime.toString(this.UserId)), " }");
	}
	
	
	/// <summary>
	/// Keeps the parsed value in data as well as returning it, so later dynamic reads of data see
	/// the same object.
	/// </summary>
	public virtual object parse(string str) {
		this.data = global::haxe.Json.parse(str);
		return this.data;
	}
	
	
	/// <summary>
	/// Handles numeric writes. data receives the double boxed as an object, and UserId receives it
	/// cast to int, which drops any fraction, so 3.9 is stored as 3.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
		unchecked {
			int __temp_hash287 = hash;
			if (( __temp_hash287 == 1113806378 )) {
				return global::haxe.lang.Runtime.toDouble(this.data = @value);
			}
			else if (( __temp_hash287 == 1988341542 )) {
				return this.UserId = ((int) (@value) );
			}
			else {
				return base.__hx_setField_f(@field, hash, @value, handleProperties);
			}
		}
	}
	
	
	/// <summary>
	/// Converts each string field through Runtime.toString and UserId through Runtime.toInt before
	/// assigning it. data takes the value unchanged.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
		unchecked {
			int __temp_hash288 = hash;
			if (( __temp_hash288 == 2108147931 )) {
				return this.jString = global::haxe.lang.Runtime.toString(@value);
			}
			else if (( __temp_hash288 == 1113806378 )) {
				return this.data = @value;
			}
			else if (( __temp_hash288 == 1103409453 )) {
				return this.code = global::haxe.lang.Runtime.toString(@value);
			}
			else if (( __temp_hash288 == 1231887319 )) {
				return this.hasResult = global::haxe.lang.Runtime.toString(@value);
			}
			else if (( __temp_hash288 == 62867362 )) {
				return this.compress = global::haxe.lang.Runtime.toString(@value);
			}
			else if (( __temp_hash288 == 1896082061 )) {
				return this.serverData = global::haxe.lang.Runtime.toString(@value);
			}
			else if (( __temp_hash288 == 726060565 )) {
				return this.clientData = global::haxe.lang.Runtime.toString(@value);
			}
			else if (( __temp_hash288 == 427265337 )) {
				return this.content = global::haxe.lang.Runtime.toString(@value);
			}
			else if (( __temp_hash288 == 1988341542 )) {
				return this.UserId = global::haxe.lang.Runtime.toInt(@value);
			}
			else {
				return base.__hx_setField(@field, hash, @value, handleProperties);
			}
		}
	}
	
	
	/// <summary>
	/// Field hashes return the stored values. The parse and gcontent hashes return a Closure bound
	/// to this instance, so calling it later acts on this object.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			int __temp_hash289 = hash;
			if (( __temp_hash289 == 2108147931 )) {
				return this.jString;
			}
			else if (( __temp_hash289 == 1113806378 )) {
				return this.data;
			}
			else if (( __temp_hash289 == 1103409453 )) {
				return this.code;
			}
			else if (( __temp_hash289 == 1231887319 )) {
				return this.hasResult;
			}
			else if (( __temp_hash289 == 62867362 )) {
				return this.compress;
			}
			else if (( __temp_hash289 == 1896082061 )) {
				return this.serverData;
			}
			else if (( __temp_hash289 == 726060565 )) {
				return this.clientData;
			}
			else if (( __temp_hash289 == 427265337 )) {
				return this.content;
			}
			else if (( __temp_hash289 == 1988341542 )) {
				return this.UserId;
			}
			else if (( __temp_hash289 == 1029017651 )) {
				return new global::haxe.lang.Closure(this, "parse", 1029017651);
			}
			else if (( __temp_hash289 == 482572210 )) {
				return new global::haxe.lang.Closure(this, "gcontent", 482572210);
			}
			else {
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
		}
	}
	
	
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			int __temp_hash290 = hash;
			if (( __temp_hash290 == 1113806378 )) {
				return global::haxe.lang.Runtime.toDouble(this.data);
			}
			else if (( __temp_hash290 == 1988341542 )) {
				return ((double) (this.UserId) );
			}
			else {
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
		}
	}
	
	
	/// <summary>
	/// parse receives only dynargs[0], converted to a string. gcontent ignores dynargs.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
		unchecked {
			int __temp_hash291 = hash;
			if (( __temp_hash291 == 1029017651 )) {
				return this.parse(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			else if (( __temp_hash291 == 482572210 )) {
				return this.gcontent();
			}
			else {
				return base.__hx_invokeField(@field, hash, dynargs);
			}
		}
	}
	
	
	/// <summary>
	/// Adds this class's instance field names before the base call, so base names follow them in
	/// the array.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		unchecked {
			baseArr.push("jString");
			baseArr.push("data");
			baseArr.push("code");
			baseArr.push("hasResult");
			baseArr.push("compress");
			baseArr.push("serverData");
			baseArr.push("clientData");
			baseArr.push("content");
			baseArr.push("UserId");
			base.__hx_getFields(baseArr);
		}
	}
	
}
/// <summary>
/// Builds text incrementally. The Haxe-facing methods all append to the single StringBuilder kept
/// in b.
/// </summary>
public class StringBuf : haxe.lang.HxObject {
	public StringBuf() {
		global::StringBuf.__hx_ctor(this);
	}
	
	
	public StringBuf(haxe.lang.EmptyObject empty) {
	}
	
	
	/// <summary>
	/// Creates the builder. An instance made through the EmptyObject constructor has a null b until
	/// __hx_ctor runs or b is set.
	/// </summary>
	public static void __hx_ctor(global::StringBuf __temp_me334) {
		__temp_me334.b = new global::System.Text.StringBuilder();
	}
	 
	public static new object __hx_createEmpty() {
		return new global::StringBuf(haxe.lang.EmptyObject.EMPTY);
	}
	
	public static new object __hx_create(global::Array arr) {
		return new global::StringBuf();
	}
	
	public System.Text.StringBuilder b;
	
	/// <summary>
	/// Delegates to toString so that .NET callers and Haxe callers get the same text.
	/// </summary>
	public override string ToString() {
		return this.toString();
	}
	
	
	public virtual string toString() {
		return this.b.ToString();
	}
	
	
	/// <summary>
	/// Appends one char cast from the int. A code point above U+FFFF is therefore not written as a
	/// surrogate pair.
	/// </summary>
	public void addChar(int c) {
		this.b.Append(((char) (c) ));
	}
	
	
	/// <summary>
	/// An absent len means the rest of the string from pos. For example, with s = "hello", pos = 1
	/// and no len, l = 5 - 1 = 4, and "ello" is appended. StringBuilder.Append throws if pos and l
	/// fall outside s.
	/// </summary>
	public virtual void addSub(string s, int pos, global::haxe.lang.Null<int> len) {
		int l = ( (! (len.hasValue)) ? (s.Length - pos) : len.@value );
		this.b.Append(s, pos, l);
	}
	
	
	/// <summary>
	/// Formats x with Std.string before appending, so the text follows the Haxe formatting rules
	/// rather than the .NET ToString result.
	/// </summary>
	public void add(object x) {
		this.b.Append(global::Std.@string(x));
	}
	
	
	/// <summary>
	/// Only hash 98 (field b) is handled here. The value is cast to StringBuilder, so any other
	/// type throws InvalidCastException.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
		unchecked {
			int __temp_hash335 = hash;
			if (( __temp_hash335 == 98 )) {
				return this.b = ((global::System.Text.StringBuilder) (@value) );
			}
			else {
				return base.__hx_setField(@field, hash, @value, handleProperties);
			}
		}
	}
	
	
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			int __temp_hash336 = hash;
			if (( __temp_hash336 == 98 )) {
				return this.b;
			}
			else if (( __temp_hash336 == 4846113 )) {
				return new global::haxe.lang.Closure(this, "add", 4846113);
			}
			else if (( __temp_hash336 == 520665567 )) {
				return new global::haxe.lang.Closure(this, "addSub", 520665567);
			}
			else if (( __temp_hash336 == 2113708439 )) {
				return new global::haxe.lang.Closure(this, "addChar", 2113708439);
			}
			else if (( __temp_hash336 == 946786476 )) {
				return new global::haxe.lang.Closure(this, "toString", 946786476);
			}
			else {
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
		}
	}
	
	
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
		unchecked {
			int __temp_hash337 = hash;
			if (( __temp_hash337 == 4846113 )) {
				this.add(dynargs[0]);
				return default(object);
			}
			else if (( __temp_hash337 == 520665567 )) {
				// The third argument passes through Null.ofDynamic, so a null dynamic value
				// becomes an absent length and addSub copies to the end of the string.
				this.addSub(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[2]));
				return default(object);
			}
			else if (( __temp_hash337 == 2113708439 )) {
				this.addChar(global::haxe.lang.Runtime.toInt(dynargs[0]));
				return default(object);
			}
			else if (( __temp_hash337 == 946786476 )) {
				return this.toString();
			}
			else {
				return base.__hx_invokeField(@field, hash, dynargs);
			}
		}
	}
	
	
	/// <summary>
	/// Only b is reported, because the methods are exposed through __hx_getField rather than listed
	/// as fields.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		unchecked {
			baseArr.push("b");
			base.__hx_getFields(baseArr);
		}
	}
	
}
