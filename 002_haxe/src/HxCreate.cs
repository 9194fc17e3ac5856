/*
 * Sends create requests out through the dynamic root object as "Create" events. It also handles
 * incoming "Done" events by calling UICreated(Mark) on the mark's Own object. Static state is
 * shared by all callers: the lazily built singleton, MarkObj (the last mark given to Create,
 * starting with WinId -1) and SaveObj (a store keyed by Std.string of a mark). Both outgoing paths
 * call into root, so root must be assigned through the reflection setters before Create runs.
 */
using System;
using haxe.lang;

public class HxCreate : haxe.lang.HxObject {
	public HxCreate() {
		global::HxCreate.__hx_ctor(this);
	}
	
	public HxCreate(haxe.lang.EmptyObject empty) {
	}
	
	public static void __hx_ctor(global::HxCreate __temp_me74) {
	}
	
	public static HxCreate m_instance;
	
	/// <summary>
	/// A dynamic object used as a map; Save writes and GetData reads entries under the string form
	/// of a mark.
	/// </summary>
	public static object SaveObj;
	
	public static object RegisterObj;
	
	/// <summary>
	/// getCurWinId reads WinId from this object; the static constructor and init both reset it to
	/// an object whose WinId is -1.
	/// </summary>
	public static object MarkObj;
	
	public static global::HxCreate instance() {
		if (global::HxCreate.m_instance == null) {
			global::HxCreate.m_instance = new global::HxCreate();
		}
		
		return global::HxCreate.m_instance;
	}
	
	
	/// <summary>
	/// Asy defaults to false, choosing event_out over event_out_asyn. MarkObj is set before
	/// dispatch, so getCurWinId already sees this mark while the event is handled.
	/// </summary>
	public static void Create(object Mark, global::haxe.lang.Null<bool> __temp_Asy73) {
		bool Asy = ( (__temp_Asy73).hasValue ? (__temp_Asy73).value : false );
		global::HxCreate.MarkObj = Mark;
		if (Asy) {
			global::HxCreate.instance().CreateOut_asyn(new global::haxe.lang.Null<int>(1, true), Mark);
		}
		 else {
			global::HxCreate.instance().CreateOut(new global::haxe.lang.Null<int>(1, true), Mark);
		}
		
	}
	
	
	/// <summary>
	/// Right after a reset this returns -1.
	/// </summary>
	public static int getCurWinId() {
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::HxCreate.MarkObj, "WinId", 1570215671, true));
	}
	
	
	/// <summary>
	/// Marks with the same string form share one slot, and a later Save overwrites the earlier
	/// value.
	/// </summary>
	public static void Save(object Mark, object Da) {
		global::Reflect.setField(global::HxCreate.SaveObj, global::Std.@string(Mark), Da);
	}
	
	
	public static object GetData(object Mark) {
		return global::Reflect.field(global::HxCreate.SaveObj, global::Std.@string(Mark));
	}
	
	
	public static object __hx_createEmpty() {
		return new global::HxCreate(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	public static object __hx_create(global::Array arr) {
		return new global::HxCreate();
	}
	
	public object root;
	
	/// <summary>
	/// Calls Own.UICreated only when both Own and its UICreated field are non-null; otherwise it
	/// does nothing.
	/// </summary>
	public virtual void Done(object Mark) {
		if (global::haxe.lang.Runtime.getField(Mark, "Own", 3955238, true) != null && global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(Mark, "Own", 3955238, true), "UICreated", 944129524, true) != null) {
			global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(Mark, "Own", 3955238, true), "UICreated", 944129524, new global::Array<object>(new object[]{Mark}));
		}
		
	}
	
	
	/// <summary>
	/// Acts only when EventNode is "Create", EventFrom is "UIGameCreatePerfab" and EventThingsName
	/// is "Done". Its EventParam is then passed to Done as the mark; every other event is ignored.
	/// </summary>
	public virtual void event_in(object _v) {
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Create")) {
			object e1 = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
			if (global::haxe.lang.Runtime.eq(e1, "UIGameCreatePerfab")) {
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Done")) {
					this.Done(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// The hash and value arrays line up by position: EventFrom "HxGameCreatePerfab", EventNode
	/// "Create", a third field "click", EventParam param and EventThingsName "Create". It is sent
	/// through root's event_out_asyn.
	/// </summary>
	public virtual void CreateOut_asyn(global::haxe.lang.Null<int> __temp_mark71, object param) {
		int mark = ( (__temp_mark71).hasValue ? (__temp_mark71).value : 1 );
		global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameCreatePerfab", "Create", "click", param, "Create"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// Builds the same event object as CreateOut_asyn but sends it through root's event_out.
	/// </summary>
	public virtual void CreateOut(global::haxe.lang.Null<int> __temp_mark72, object param) {
		int mark = ( (__temp_mark72).hasValue ? (__temp_mark72).value : 1 );
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameCreatePerfab", "Create", "click", param, "Create"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// Resets MarkObj the same way the static constructor does; hash 1570215671 is the WinId field
	/// that getCurWinId reads.
	/// </summary>
	public virtual void init() {
		global::HxCreate.MarkObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{-1}));
	}
	
	
	/// <summary>
	/// A numeric write stores the boxed double as root.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				this.root = ((object) (value) );
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				this.root = value;
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Methods come back as Closures bound to this instance, which are later dispatched through
	/// __hx_invokeField.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "init", 1169898256)) );
			}
			
			
			case 1807046354:
			{
				return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "CreateOut", 1807046354)) );
			}
			
			
			case 531311380:
			{
				return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "CreateOut_asyn", 531311380)) );
			}
			
			
			case 1088435754:
			{
				return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "event_in", 1088435754)) );
			}
			
			
			case 759635106:
			{
				return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "Done", 759635106)) );
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// For the create methods, dynargs[0] becomes the optional mark and dynargs[1] the parameter.
	/// All five methods return void, so this returns null after the switch.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		switch (hash) {
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 1807046354:
			{
				this.CreateOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 531311380:
			{
				this.CreateOut_asyn(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 759635106:
			{
				this.Done(dynargs[0]);
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Only root is a data field here; methods are not listed.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("root");
		base.__hx_getFields(baseArr);
	}
	
	
	/// <summary>
	/// Builds empty SaveObj and RegisterObj, and a MarkObj with WinId -1, so getCurWinId works
	/// before any Create.
	/// </summary>
	static HxCreate() {
		global::HxCreate.SaveObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::HxCreate.RegisterObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::HxCreate.MarkObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{-1}));
	}
	
}
