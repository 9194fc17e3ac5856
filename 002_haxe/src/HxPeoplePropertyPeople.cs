/*
 * Relays events for a people-property view: event_in reacts to a left click from
 * UIPeoplePropertyPeople by sending a SQL data request through root's data_out, and data_in turns
 * the matching Sql_Read_Write reply into click events sent through root's event_out. Both handlers
 * read and build untyped Haxe dynamic objects whose fields are EventFrom, EventNode, EventType,
 * EventParam and EventThingsName. The only shared state is root, which must be assigned, directly
 * or by name through the reflective setters, before either handler reaches an output call. The
 * remaining overrides let the Haxe runtime read, set, list and invoke root and the four methods by
 * field hash.
 */
using System;
using haxe.lang;
using System.Runtime.CompilerServices;

using JsonObject = haxe.lang.DynamicObject;

public class HxPeoplePropertyPeople : global::haxe.lang.HxObject {
	
	/// <summary>
	/// Runs __hx_ctor, which has no body, so a new instance starts with root null until something
	/// assigns it.
	/// </summary>
	public HxPeoplePropertyPeople() {
		unchecked {
			#line 3 "src/HxPeoplePropertyPeople.hx"
			global::HxPeoplePropertyPeople.__hx_ctor(this);
		}
		#line default
	}
	
	
	/// <summary>
	/// Used by __hx_createEmpty; it skips __hx_ctor, which makes no difference here because
	/// __hx_ctor is empty.
	/// </summary>
	public HxPeoplePropertyPeople(global::haxe.lang.EmptyObject empty) {
	}
	
	
	public static void __hx_ctor(global::HxPeoplePropertyPeople __temp_me11) {
	}
	
	
	public static new object __hx_createEmpty() {
		unchecked {
			#line 3 "src/HxPeoplePropertyPeople.hx"
			return new global::HxPeoplePropertyPeople(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		#line default
	}
	
	
	/// <summary>
	/// The argument array is ignored and the instance is built with the parameterless constructor.
	/// </summary>
	public static new object __hx_create(global::Array arr) {
		unchecked {
			#line 3 "src/HxPeoplePropertyPeople.hx"
			return new global::HxPeoplePropertyPeople();
		}
		#line default
	}
	
	
	/// <summary>
	/// Target of every data_out and event_out call; both are resolved by name at run time, so root
	/// only has to expose fields with those names, not a particular type.
	/// </summary>
	public object root;
	
	public virtual void data_in(object _v) {
		unchecked {
			#line 9 "src/HxPeoplePropertyPeople.hx"
			// An event is dropped when its EventNode is not Sql_Read_Write, when its
			// EventThingsName is neither 11 nor 10, or when its EventType is not sqldata.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Sql_Read_Write")) {
				#line 10 "src/HxPeoplePropertyPeople.hx"
				object _g = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				#line 10 "src/HxPeoplePropertyPeople.hx"
				// 11 forwards the whole EventParam once, tagged ShowProperty; 10 is the number
				// event_in puts on its query, and that branch sends three TestValue events.
				if (global::haxe.lang.Runtime.eq(_g, 11)) {
					#line 10 "src/HxPeoplePropertyPeople.hx"
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventType", 501799892, true), "sqldata")) {
						#line 11 "src/HxPeoplePropertyPeople.hx"
						object rt = default(object);
						#line 11 "src/HxPeoplePropertyPeople.hx"
						object pa = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
						#line 11 "src/HxPeoplePropertyPeople.hx"
						// The hash array pairs by position with the value array, using the same
						// hashes as the getField calls in this file: EventFrom
						// HxPeoplePropertyPeople, EventNode PeopleProperty, EventType click,
						// EventParam pa, EventThingsName ShowProperty. The last two arrays are
						// empty, so no field is stored as a number.
						rt = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeoplePropertyPeople", "PeopleProperty", "click", pa, "ShowProperty"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
						#line 12 "src/HxPeoplePropertyPeople.hx"
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((object) (rt) )})) ));
					}
					
				}
				else {
					#line 10 "src/HxPeoplePropertyPeople.hx"
					if (global::haxe.lang.Runtime.eq(((object) (_g) ), 10)) {
						#line 14 "src/HxPeoplePropertyPeople.hx"
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventType", 501799892, true), "sqldata")) {
							#line 17 "src/HxPeoplePropertyPeople.hx"
							object rt1 = default(object);
							#line 17 "src/HxPeoplePropertyPeople.hx"
							object pa1 = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
							#line 17 "src/HxPeoplePropertyPeople.hx"
							// Same shape as the ShowProperty event but tagged TestValue; the whole
							// result is sent first.
							rt1 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeoplePropertyPeople", "PeopleProperty", "click", pa1, "TestValue"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
							#line 18 "src/HxPeoplePropertyPeople.hx"
							// Receivers get three events in this order: the whole EventParam, then
							// armor, then speed, all tagged TestValue.
							global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((object) (rt1) )})) ));
							#line 19 "src/HxPeoplePropertyPeople.hx"
							object rt2 = default(object);
							#line 19 "src/HxPeoplePropertyPeople.hx"
							// Reads "armor" and, below, "speed" from row 0. With the
							// single-level query in event_in this assumes at least one row comes
							// back; an empty result leaves no row to read.
							object pa2 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{0})) )), "armor", 629911167, true);
							#line 19 "src/HxPeoplePropertyPeople.hx"
							rt2 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeoplePropertyPeople", "PeopleProperty", "click", pa2, "TestValue"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
							#line 20 "src/HxPeoplePropertyPeople.hx"
							global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((object) (rt2) )})) ));
							#line 21 "src/HxPeoplePropertyPeople.hx"
							object rt3 = default(object);
							#line 21 "src/HxPeoplePropertyPeople.hx"
							// EventParam is indexed through the dynamic __get call, so in this
							// branch it must be list-like rather than a single object; speed comes
							// from the same row 0 as armor.
							object pa3 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{0})) )), "speed", 23697287, true);
							#line 21 "src/HxPeoplePropertyPeople.hx"
							rt3 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxPeoplePropertyPeople", "PeopleProperty", "click", pa3, "TestValue"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
							#line 22 "src/HxPeoplePropertyPeople.hx"
							global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((object) (rt3) )})) ));
						}
						
					}
					
				}
				
			}
			
		}
		#line 25 "src/HxPeoplePropertyPeople.hx"
		#line default
	}
	
	
	/// <summary>
	/// Only a PeopleProperty event from UIPeoplePropertyPeople goes further; within it Left_click
	/// and phpCode are handled and any other EventThingsName does nothing.
	/// </summary>
	public virtual void event_in(object _v) {
		unchecked {
			#line 26 "src/HxPeoplePropertyPeople.hx"
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "PeopleProperty")) {
				#line 28 "src/HxPeoplePropertyPeople.hx"
				object _g = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				#line 28 "src/HxPeoplePropertyPeople.hx"
				if (global::haxe.lang.Runtime.eq(_g, "UIPeoplePropertyPeople")) {
					#line 29 "src/HxPeoplePropertyPeople.hx"
					object _g1 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					#line 29 "src/HxPeoplePropertyPeople.hx"
					if (global::haxe.lang.Runtime.eq(_g1, "Left_click")) {
						#line 31 "src/HxPeoplePropertyPeople.hx"
						// The level is fixed in the query text; four columns are selected, of
						// which data_in reads armor and speed.
						string sql = "SELECT armor,speed,attack,health FROM sh_growvalue WHERE level = 86";
						#line 36 "src/HxPeoplePropertyPeople.hx"
						// The request carries EventFrom HxPeoplePropertyPeople, EventNode
						// Sql_Read_Write, EventType DataRequest and the SQL as EventParam;
						// EventThingsName goes in the numeric arrays as 10, the value data_in's
						// second branch tests for, so changing one means changing the other.
						global::haxe.lang.Runtime.callField(this.root, "data_out", 330995897, ((global::Array) (new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763}), new global::Array<object>(new object[]{"HxPeoplePropertyPeople", "Sql_Read_Write", "DataRequest", sql}), new global::Array<int>(new int[]{1171064394}), new global::Array<double>(new double[]{((double) (10) )}))) )})) ));
					}
					else {
						#line 38 "src/HxPeoplePropertyPeople.hx"
						if (global::haxe.lang.Runtime.eq(((object) (_g1) ), "phpCode")) {
							#line 41 "src/HxPeoplePropertyPeople.hx"
							// Only serverData is passed on; code is set on the message but not
							// read in this method.
							global::HxMessage msg = new global::HxMessage();
							#line 42 "src/HxPeoplePropertyPeople.hx"
							msg.code = "5_5";
							#line 43 "src/HxPeoplePropertyPeople.hx"
							// The sample uses curly braces around key-value pairs, so
							// Json.parse on the next call receives a JSON object.
							msg.serverData = "{\"id\":8122,\"key\":\"3245\"}";
							#line 44 "src/HxPeoplePropertyPeople.hx"
							// Two outputs in fixed order: the raw JSON text, then the object
							// Json.parse builds from it, whose id is a number and whose key is a
							// string.
							global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((object) (msg.serverData) )})) ));
							#line 46 "src/HxPeoplePropertyPeople.hx"
							global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((object) (global::haxe.Json.parse(msg.serverData)) )})) ));
						}
						
					}
					
				}
				
			}
			
		}
		#line 48 "src/HxPeoplePropertyPeople.hx"
		#line default
	}
	
	
	/// <summary>
	/// Has no body; still reachable by name through __hx_getField and __hx_invokeField.
	/// </summary>
	public virtual void destory() {
	}
	
	
	/// <summary>
	/// Has no body; like destory, it can be fetched as a closure or invoked by hash.
	/// </summary>
	public virtual void init() {
	}
	
	
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					#line 4 "src/HxPeoplePropertyPeople.hx"
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				default:
				{
					#line 4 "src/HxPeoplePropertyPeople.hx"
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Hash 1269755426 is the one paired with root throughout this class; any other hash, including
	/// a method's, falls through to the base class.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					#line 4 "src/HxPeoplePropertyPeople.hx"
					return this.root = value;
				}
				
				
				default:
				{
					#line 4 "src/HxPeoplePropertyPeople.hx"
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// A method hash returns a Closure bound to this instance, so a caller can keep it and invoke
	/// the method later; root's hash returns the field value itself.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1169898256:
				{
					#line 26 "src/HxPeoplePropertyPeople.hx"
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 612624596:
				{
					#line 18 "src/HxPeoplePropertyPeople.hx"
					return new global::haxe.lang.Closure(this, "destory", 612624596);
				}
				
				
				case 1269755426:
				{
					#line 4 "src/HxPeoplePropertyPeople.hx"
					return this.root;
				}
				
				
				case 1088435754:
				{
					#line 26 "src/HxPeoplePropertyPeople.hx"
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 300012058:
				{
					#line 9 "src/HxPeoplePropertyPeople.hx"
					return new global::haxe.lang.Closure(this, "data_in", 300012058);
				}
				
				
				default:
				{
					#line 4 "src/HxPeoplePropertyPeople.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		#line default
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					#line 4 "src/HxPeoplePropertyPeople.hx"
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				default:
				{
					#line 4 "src/HxPeoplePropertyPeople.hx"
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// init and destory take no arguments, while event_in and data_in take only dynargs[0] and
	/// ignore further entries; every handled case returns null because all four methods are void.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		unchecked {
			switch (hash) {
				case 1169898256:
				{
					#line 26 "src/HxPeoplePropertyPeople.hx"
					this.init();
					#line 26 "src/HxPeoplePropertyPeople.hx"
					break;
				}
				
				
				case 612624596:
				{
					#line 18 "src/HxPeoplePropertyPeople.hx"
					this.destory();
					#line 18 "src/HxPeoplePropertyPeople.hx"
					break;
				}
				
				
				case 1088435754:
				{
					#line 26 "src/HxPeoplePropertyPeople.hx"
					this.event_in(dynargs[0]);
					#line 26 "src/HxPeoplePropertyPeople.hx"
					break;
				}
				
				
				case 300012058:
				{
					#line 9 "src/HxPeoplePropertyPeople.hx"
					this.data_in(dynargs[0]);
					#line 9 "src/HxPeoplePropertyPeople.hx"
					break;
				}
				
				
				default:
				{
					#line 4 "src/HxPeoplePropertyPeople.hx"
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			#line 4 "src/HxPeoplePropertyPeople.hx"
			return null;
		}
		#line default
	}
	
	
	/// <summary>
	/// Adds root before the base class appends its own names; methods are not listed.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		unchecked {
			#line 4 "src/HxPeoplePropertyPeople.hx"
			baseArr.push("root");
			#line 4 "src/HxPeoplePropertyPeople.hx"
			base.__hx_getFields(baseArr);
		}
		#line default
	}
	
}
