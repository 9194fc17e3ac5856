/*
 * Defines a class with seven public fields and a set of getters that compute mostly fixed values;
 * every getter except get_try_get_test stores its result in a matching field before returning it.
 * Each of those getters overwrites its field on every call, so reading the field afterwards sees
 * the last computed value. The override methods give access to the same members by name and hash:
 * __hx_getField and __hx_getField_f read fields or return closures for the getters, the two
 * setField methods write fields with type conversion, and __hx_invokeField calls getters.
 * __hx_getFields lists the field names, and every switch hands hashes it does not recognise to the
 * base class.
 */
using System;
using haxe.lang;
using String = System.String;
using StringBuf = System.Text.StringBuilder;

#pragma warning disable 109, 114, 219, 429, 168, 162
public class TestCS : haxe.lang.HxObject {
	
	/// <summary>
	/// Runs __hx_ctor, whose body is empty, so a new instance starts with all seven fields at their
	/// C# defaults (0, 0.0, false, null).
	/// </summary>
	public TestCS() {
		unchecked {
			#line 1 "TestCS.hx"
			global::TestCS.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Skips __hx_ctor entirely; __hx_createEmpty uses this overload to get an instance without
	/// going through the normal initialisation path.
	/// </summary>
	public TestCS(global::haxe.lang.EmptyObject empty) {
		unchecked {
		}
	}
	
	
	public static void __hx_ctor(global::TestCS __temp_me13) {
		unchecked {
			#line 17 "TestCS.hx"
			{
			}
		}
	}
	
	
	public static object __hx_createEmpty() {
		unchecked {
			#line 1 "TestCS.hx"
			return new global::TestCS(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// The argument array is ignored, so the result is the same as calling the parameterless
	/// constructor.
	/// </summary>
	public static object __hx_create(global::Array arr) {
		unchecked {
			#line 1 "TestCS.hx"
			return new global::TestCS();
		}
	}
	
	
	public int VInt;
	
	/// <summary>
	/// get_vdynamic fills this with a dynamic object, but both setField methods accept any value
	/// here, including a boxed double.
	/// </summary>
	public object VDynamic;
	
	public double VFloat;
	
	public bool VBool;
	
	public string VString;
	
	/// <summary>
	/// No getter in this class assigns VArray; it changes only through __hx_setField or direct
	/// assignment.
	/// </summary>
	public global::Array<int> VArray;
	
	public global::Array<object> VArray2;
	
	/// <summary>
	/// Reads field "apple" from a freshly built dynamic object with no fields, with throwErrors
	/// set, and returns that value followed by "!"; if anything in the try block throws, it returns
	/// a timestamp, ": " and the thrown value instead.
	/// </summary>
	public virtual string get_try_get_test() {
		unchecked {
			#line 21 "TestCS.hx"
			int a = 0;
			#line 22 "TestCS.hx"
			string b = "Ok";
			try {
				#line 25 "TestCS.hx"
				global::Array<int> c = new global::Array<int>(new int[]{});
				#line 25 "TestCS.hx"
				global::Array<object> d = new global::Array<object>(new object[]{});
				#line 25 "TestCS.hx"
				global::Array<int> e = new global::Array<int>(new int[]{});
				#line 25 "TestCS.hx"
				global::Array<double> f = new global::Array<double>(new double[]{});
				#line 25 "TestCS.hx"
				object g = new global::haxe.lang.DynamicObject(c, d, e, f);
				#line 26 "TestCS.hx"
				// If the lookup returns null instead of throwing, C# string concatenation treats
				// null as empty, so b becomes just "!".
				b = global::haxe.lang.Runtime.getField(g, "apple", 607880538, true) + "!";
			}
			catch (global::System.Exception __temp_catchallException43) {
				#line 1 "TestCS.hx"
				object __temp_catchall43 = __temp_catchallException43;
				#line 1 "TestCS.hx"
				// Unwrapping HaxeException makes e1 the value that was thrown rather than its
				// wrapper; any other exception is used as it is.
				if (( __temp_catchall43 is global::haxe.lang.HaxeException )) {
					#line 1 "TestCS.hx"
					__temp_catchall43 = ((global::haxe.lang.HaxeException) (__temp_catchallException43) ).obj;
				}
				#line 28 "TestCS.hx"
				object e1 = __temp_catchall43;
				#line 29 "TestCS.hx"
				b = global::Date.now().toString() + ": " + global::haxe.lang.Runtime.toString(e1);
			}
			
			#line 32 "TestCS.hx"
			return b;
		}
	}
	
	
	/// <summary>
	/// Replaces VArray2 with a new array of ten inner arrays, each holding two dynamic objects with
	/// a single numeric field valued 0.0 and 1.0, so all ten rows have the same contents and
	/// earlier contents are dropped on every call.
	/// </summary>
	public virtual global::Array<object> get_varray2() {
		unchecked {
			#line 35 "TestCS.hx"
			this.VArray2 = new global::Array<object>();
			#line 39 "TestCS.hx"
			{
				#line 39 "TestCS.hx"
				int _g1 = 0;
				#line 39 "TestCS.hx"
				{
					#line 39 "TestCS.hx"
					int _g = 10;
					while (( _g1 < _g )) {
						#line 39 "TestCS.hx"
						int i = _g1++;
						#line 39 "TestCS.hx"
						{
							#line 40 "TestCS.hx"
							global::Array<object> a = new global::Array<object>();
							#line 41 "TestCS.hx"
							{
								#line 41 "TestCS.hx"
								int _g3 = 0;
								#line 41 "TestCS.hx"
								int _g2 = 2;
								while (( _g3 < _g2 )) {
									#line 41 "TestCS.hx"
									int i1 = _g3++;
									#line 42 "TestCS.hx"
									// push is called through a lookup by name and hash, not
									// directly; the new object's numeric field takes i1, so the
									// first push stores 0.0 and the second 1.0.
									global::haxe.lang.Runtime.callField(a, "push", 1247875546, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{4848801}), new global::Array<double>(new double[]{((double) (i1) )}))) )}));
								}
								
							}
							
							#line 43 "TestCS.hx"
							this.VArray2.push(a);
						}
						
					}
					
				}
				
			}
			
			#line 46 "TestCS.hx"
			return this.VArray2;
		}
	}
	
	
	/// <summary>
	/// Splits "apple,two" into ["apple", "two"], joins them with a space and appends " !", so every
	/// call stores and returns "apple two !".
	/// </summary>
	public virtual string get_vstring() {
		unchecked {
			#line 49 "TestCS.hx"
			this.VString = "apple,two";
			#line 50 "TestCS.hx"
			global::Array<object> l = ((global::Array<object>) (global::haxe.lang.StringExt.split(this.VString, ",")) );
			#line 52 "TestCS.hx"
			this.VString = global::haxe.lang.Runtime.toString(((global::Array<object>) (l) ).join(" ")) + " !";
			#line 55 "TestCS.hx"
			return this.VString;
		}
	}
	
	
	/// <summary>
	/// Stores and returns 100002.1 plus a fresh Math.rand.NextDouble() draw, recomputed on every
	/// call.
	/// </summary>
	public virtual double get_vfloat() {
		unchecked {
			#line 59 "TestCS.hx"
			this.VFloat = 100002.1 + global::Math.rand.NextDouble();
			#line 64 "TestCS.hx"
			return this.VFloat;
		}
	}
	
	
	/// <summary>
	/// Floor(1000.23) is 1000 and Ceiling(234.11001) is 235, so VInt is always 100002 + 1000 + 235
	/// = 101237.
	/// </summary>
	public virtual int get_vint() {
		unchecked {
			#line 67 "TestCS.hx"
			this.VInt = 100002 + ((int) (((int) (global::System.Math.Floor(((double) (1000.23) )))) ) ) + ((int) (((int) (global::System.Math.Ceiling(((double) (234.11001) )))) ) );
			#line 77 "TestCS.hx"
			return this.VInt;
		}
	}
	
	
	/// <summary>
	/// Builds a dynamic object from key arrays and matching value arrays, one entry holding the
	/// string "world" and one the double 2.0, then sets field "pp" to 100.12 on it before returning
	/// it.
	/// </summary>
	public virtual object get_vdynamic() {
		unchecked {
			#line 80 "TestCS.hx"
			global::Array<int> l = new global::Array<int>(new int[]{616641298});
			#line 80 "TestCS.hx"
			global::Array<object> l1 = new global::Array<object>(new object[]{"world"});
			#line 80 "TestCS.hx"
			global::Array<int> l2 = new global::Array<int>(new int[]{607880538});
			#line 80 "TestCS.hx"
			global::Array<double> l3 = new global::Array<double>(new double[]{2.0});
			#line 80 "TestCS.hx"
			this.VDynamic = new global::haxe.lang.DynamicObject(l, l1, l2, l3);
			#line 83 "TestCS.hx"
			global::haxe.lang.Runtime.setField(this.VDynamic, "pp", 25088, 100.12);
			#line 88 "TestCS.hx"
			string s = global::haxe.Json.stringify(this.VDynamic, default(global::haxe.lang.Null<object>));
			#line 91 "TestCS.hx"
			return this.VDynamic;
		}
	}
	
	
	/// <summary>
	/// The second assignment wins, so this always stores and returns false.
	/// </summary>
	public virtual bool get_vbool() {
		unchecked {
			#line 99 "TestCS.hx"
			this.VBool = true;
			#line 101 "TestCS.hx"
			this.VBool = false;
			#line 105 "TestCS.hx"
			return this.VBool;
		}
	}
	
	
	/// <summary>
	/// Numeric setter for the three members that can take a double; any other hash, including those
	/// of VBool, VString and both arrays, goes to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
		unchecked {
			#line 10 "TestCS.hx"
			switch (hash) {
				case 978918857:
				{
					#line 10 "TestCS.hx"
					return global::haxe.lang.Runtime.toDouble(this.VDynamic = @value);
				}
				
				
				case 957357625:
				{
					#line 10 "TestCS.hx"
					// The C# cast truncates toward zero, so setting 3.9 stores 3 and returns 3.0.
					return this.VInt = ((int) (@value) );
				}
				
				
				case 2020949350:
				{
					#line 10 "TestCS.hx"
					return this.VFloat = ((double) (@value) );
				}
				
				
				default:
				{
					#line 10 "TestCS.hx"
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Object setter covering all seven fields; VInt, VFloat and VString go through Runtime
	/// conversions, while VBool uses a plain unboxing cast that throws if the value is null or not
	/// a boxed bool.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
		unchecked {
			#line 10 "TestCS.hx"
			switch (hash) {
				case 812290976:
				{
					#line 10 "TestCS.hx"
					return this.VBool = ((bool) (@value) );
				}
				
				
				case 978918857:
				{
					#line 10 "TestCS.hx"
					return this.VDynamic = @value;
				}
				
				
				case 957357625:
				{
					#line 10 "TestCS.hx"
					return this.VInt = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 2020949350:
				{
					#line 10 "TestCS.hx"
					return this.VFloat = global::haxe.lang.Runtime.toDouble(@value);
				}
				
				
				case 1039827399:
				{
					#line 10 "TestCS.hx"
					return this.VString = global::haxe.lang.Runtime.toString(@value);
				}
				
				
				case 460186979:
				{
					#line 10 "TestCS.hx"
					// The value must be a global::Array, or the cast fails before cast<T>() runs;
					// VArray2 below follows the same rule.
					return this.VArray = ((global::Array<int>) (((global::Array) (@value) ).cast<int>()) );
				}
				
				
				case 1689964911:
				{
					#line 10 "TestCS.hx"
					return this.VArray2 = ((global::Array<object>) (((global::Array) (@value) ).cast<object>()) );
				}
				
				
				default:
				{
					#line 10 "TestCS.hx"
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Field hashes return the stored value, boxed for int, double and bool; getter hashes return a
	/// Closure bound to this instance with the same hash that __hx_invokeField switches on; unknown
	/// hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			#line 10 "TestCS.hx"
			switch (hash) {
				case 1758434694:
				{
					#line 10 "TestCS.hx"
					return new global::haxe.lang.Closure(this, "get_varray2", 1758434694);
				}
				
				
				case 460186979:
				{
					#line 10 "TestCS.hx"
					return this.VArray;
				}
				
				
				case 1689964911:
				{
					#line 10 "TestCS.hx"
					return this.VArray2;
				}
				
				
				case 1980584951:
				{
					#line 10 "TestCS.hx"
					return new global::haxe.lang.Closure(this, "get_vbool", 1980584951);
				}
				
				
				case 1215294930:
				{
					#line 10 "TestCS.hx"
					return new global::haxe.lang.Closure(this, "get_vdynamic", 1215294930);
				}
				
				
				case 1309275586:
				{
					#line 10 "TestCS.hx"
					return new global::haxe.lang.Closure(this, "get_vint", 1309275586);
				}
				
				
				case 557500719:
				{
					#line 10 "TestCS.hx"
					return new global::haxe.lang.Closure(this, "get_vfloat", 557500719);
				}
				
				
				case 1108297182:
				{
					#line 10 "TestCS.hx"
					return new global::haxe.lang.Closure(this, "get_vstring", 1108297182);
				}
				
				
				case 702906152:
				{
					#line 10 "TestCS.hx"
					return new global::haxe.lang.Closure(this, "get_try_get_test", 702906152);
				}
				
				
				case 957357625:
				{
					#line 10 "TestCS.hx"
					return this.VInt;
				}
				
				
				case 978918857:
				{
					#line 10 "TestCS.hx"
					return this.VDynamic;
				}
				
				
				case 2020949350:
				{
					#line 10 "TestCS.hx"
					return this.VFloat;
				}
				
				
				case 812290976:
				{
					#line 10 "TestCS.hx"
					return this.VBool;
				}
				
				
				case 1039827399:
				{
					#line 10 "TestCS.hx"
					return this.VString;
				}
				
				
				default:
				{
					#line 10 "TestCS.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			#line 10 "TestCS.hx"
			switch (hash) {
				case 957357625:
				{
					#line 10 "TestCS.hx"
					return ((double) (this.VInt) );
				}
				
				
				case 978918857:
				{
					#line 10 "TestCS.hx"
					return global::haxe.lang.Runtime.toDouble(this.VDynamic);
				}
				
				
				case 2020949350:
				{
					#line 10 "TestCS.hx"
					return this.VFloat;
				}
				
				
				default:
				{
					#line 10 "TestCS.hx"
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls one of the seven getters by hash; none of them takes arguments, so dynargs reaches
	/// only the base call for unknown hashes.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		unchecked {
			#line 10 "TestCS.hx"
			switch (hash) {
				case 1980584951:
				{
					#line 10 "TestCS.hx"
					return this.get_vbool();
				}
				
				
				case 1215294930:
				{
					#line 10 "TestCS.hx"
					return this.get_vdynamic();
				}
				
				
				case 1309275586:
				{
					#line 10 "TestCS.hx"
					return this.get_vint();
				}
				
				
				case 557500719:
				{
					#line 10 "TestCS.hx"
					return this.get_vfloat();
				}
				
				
				case 1108297182:
				{
					#line 10 "TestCS.hx"
					return this.get_vstring();
				}
				
				
				case 1758434694:
				{
					#line 10 "TestCS.hx"
					return this.get_varray2();
				}
				
				
				case 702906152:
				{
					#line 10 "TestCS.hx"
					return this.get_try_get_test();
				}
				
				
				default:
				{
					#line 10 "TestCS.hx"
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Adds the seven field names, not the getter names, before the base class appends its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		unchecked {
			#line 10 "TestCS.hx"
			baseArr.push("VBool");
			#line 10 "TestCS.hx"
			baseArr.push("VDynamic");
			#line 10 "TestCS.hx"
			baseArr.push("VInt");
			#line 10 "TestCS.hx"
			baseArr.push("VFloat");
			#line 10 "TestCS.hx"
			baseArr.push("VString");
			#line 10 "TestCS.hx"
			baseArr.push("VArray");
			#line 10 "TestCS.hx"
			baseArr.push("VArray2");
			#line 10 "TestCS.hx"
			{
				#line 10 "TestCS.hx"
				base.__hx_getFields(baseArr);
			}
			
		}
	}
	
	
}
