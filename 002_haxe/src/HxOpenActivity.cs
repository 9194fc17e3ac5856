/*
 * Bridges a service-packs screen and HxOpenActivityManager. init binds the shared manager and
 * registers this object with it. Incoming UI events are filtered in event_in, which either calls
 * the manager or replies through activityOut. activityOut wraps a mark number into an event object
 * and sends it to root's event_out. The __hx_* overrides let the Haxe runtime read, write and call
 * members by name hash.
 */
using System;
using haxe.lang;
using UnityEngine;

 public class HxOpenActivity : haxe.lang.HxObject {
	/// <summary>
	/// Shared instance: instance() creates it on first call and returns that same object from then
	/// on.
	/// </summary>
	public static HxOpenActivity m_instance;
	
	/// <summary>
	/// Null until init runs or the runtime writes it through __hx_setField, so UICreated and every
	/// manager-using branch of event_in need init first.
	/// </summary>
	public HxOpenActivityManager activityManager;
	/// <summary>
	/// Receiver of every outgoing event; only __hx_setField and __hx_setField_f assign it, so it
	/// must be set before activityOut is called.
	/// </summary>
	public object root;
	
	public HxOpenActivity() {
		unchecked {
			global::HxOpenActivity.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Runtime path used by __hx_createEmpty; it skips __hx_ctor and leaves every field at its
	/// default.
	/// </summary>
	public HxOpenActivity(haxe.lang.EmptyObject empty) {
		unchecked {
		}
	}
	
	
	public static void __hx_ctor(HxOpenActivity __temp_me210) {
		unchecked {
		}
	}
	
	
	public static HxOpenActivity instance() {
		unchecked {
			{
				// Creation is lazy and has no lock, so the first call sets m_instance.
				if (global::HxOpenActivity.m_instance == null) {
					global::HxOpenActivity.m_instance = new global::HxOpenActivity();
				}
				
				return global::HxOpenActivity.m_instance;
			}
		}
	}
	
	
	public static object __hx_createEmpty() {
		unchecked {
			return new global::HxOpenActivity(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// The argument array is ignored; this builds the same object as the parameterless constructor.
	/// </summary>
	public static object __hx_create(Array arr) {
		unchecked {
			return new global::HxOpenActivity();
		}
	}
	
	
	/// <summary>
	/// Registers a guide listener first, then asks HxCreate to build the window.
	/// </summary>
	public virtual void MenuOpen() {
		unchecked {
			global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
			// The dynamic object holds this instance under one field and
			// HxWinIds.WIN_ServicePacks, as a double, under another; the ints are field-name
			// hashes.
			object a = new haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_ServicePacks) )})) ;
			global::HxCreate.Create(a, default(haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Runs once the window exists: it first pushes activity 1 data as CelebrateOpen, then a Show
	/// with no payload, in that order.
	/// </summary>
	public virtual void UICreated(object Mark) {
		unchecked {
			this.activityOut(1, this.activityManager.getActivityData(new haxe.lang.Null<int>(1, true)));
			this.activityOut(2, null);
		}
	}
	
	
	public virtual void event_in(object _v) {
		unchecked {
			// Only events whose EventNode is ServicePacks and whose EventFrom is UIServicePacks
			// are handled; any other event is ignored.
			if ((haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "ServicePacks") && haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIServicePacks"))) {
				// EventThingsName picks the action. Each Registe* name sends a mark three higher
				// than the activity id it fetches, for example RegisteSeven fetches id 4 and sends
				// mark 6; an unmatched name does nothing.
				object a = haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (haxe.lang.Runtime.eq(a, "Hide")) {
					this.activityOut(3, null);
				}
				else if (haxe.lang.Runtime.eq(a, "CelebrateOpen")) {
					this.activityOut(1, this.activityManager.getActivityData(new haxe.lang.Null<int>(1, true)));
				}
				else if (haxe.lang.Runtime.eq(a, "RegisteTwo")) {
					this.activityOut(4, this.activityManager.getActivityData(new haxe.lang.Null<int>(2, true)));
				}
				else if (haxe.lang.Runtime.eq(a, "RegisteThree")) {
					this.activityOut(5, this.activityManager.getActivityData(new haxe.lang.Null<int>(3, true)));
				}
				else if (haxe.lang.Runtime.eq(a, "RegisteSeven")) {
					this.activityOut(6, this.activityManager.getActivityData(new haxe.lang.Null<int>(4, true)));
				}
				else if (haxe.lang.Runtime.eq(a, "RegisteTwentyFirst")) {
					this.activityOut(7, this.activityManager.getActivityData(new haxe.lang.Null<int>(5, true)));
				}
				else if (haxe.lang.Runtime.eq(a, "RegisteTwentyEighth")) {
					this.activityOut(8, this.activityManager.getActivityData(new haxe.lang.Null<int>(6, true)));
				}
				else if (haxe.lang.Runtime.eq(a, "GainReward")) {
					// EventParam is turned into a string and passed on as the activity to finish.
					this.activityManager.activityFinish(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				else if (haxe.lang.Runtime.eq(a, "GainCardReward")) {
					// An empty EventParam only shows notice text 260 and skips the manager call.
					if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "")) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(260), default(haxe.lang.Null<int>));
					}
					else {
						this.activityManager.getNewCard(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
					}
					
				}
				else if (haxe.lang.Runtime.eq(a, "CheckVIPInfo")) {
					// CheckVIPInfo and CheckInfo both send mark 9 and differ only in the second
					// giftTips argument, 1 versus 2.
					this.activityOut(9, this.activityManager.giftTips(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)), 1));
				}
				else if (haxe.lang.Runtime.eq(a, "CheckInfo")) {
					this.activityOut(9, this.activityManager.giftTips(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)), 2));
				}
				
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Maps mark 1 to 9 to one EventThingsName value and sends it to root with EventFrom
	/// HxServicePacks, EventNode ServicePacks, the string click under a third field and param as
	/// EventParam; any other mark sends nothing.
	/// </summary>
	public virtual void activityOut(int mark, object param) {
		unchecked {
			int a = mark;
			switch (a) {
				case 1:
				{
					// The key and value arrays are parallel: each hash in the first array names
					// the field that takes the value at the same position, matching the hashes
					// event_in reads.
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxServicePacks", "ServicePacks", "click", param, "CelebrateOpen"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 2:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxServicePacks", "ServicePacks", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 3:
				{
					// Hide carries no data, since event_in passes null for it.
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxServicePacks", "ServicePacks", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 4:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxServicePacks", "ServicePacks", "click", param, "RegisteTwo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 5:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxServicePacks", "ServicePacks", "click", param, "RegisteThree"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 6:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxServicePacks", "ServicePacks", "click", param, "RegisteSeven"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 7:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxServicePacks", "ServicePacks", "click", param, "RegisteTwentyFirst"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 8:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxServicePacks", "ServicePacks", "click", param, "RegisteTwentyEighth"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 9:
				{
					// Mark 9 always goes out as CheckInfo, whichever check event produced it.
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxServicePacks", "ServicePacks", "click", param, "CheckInfo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Order matters: the manager is initialised before it gets its back-reference to this object.
	/// </summary>
	public virtual void init() {
		unchecked {
			this.activityManager = global::HxOpenActivityManager.instance();
			this.activityManager.init();
			// Gives the manager a reference back to this object.
			this.activityManager.openActivity = this;
		}
	}
	
	
	/// <summary>
	/// Runs no code; nothing set by init is cleared here.
	/// </summary>
	public virtual void destory() {
		unchecked {
		}
	}
	
	
	/// <summary>
	/// Numeric write path: only the root hash is handled, and the double is stored in root as an
	/// object.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		unchecked {
			int a = hash;
			if (((int) (a) ) == 1269755426) {
				return ((double) (haxe.lang.Runtime.toDouble(this.root = value)) );
			}
			
			return base.__hx_setField_f(field, hash, value, handleProperties);
		}
	}
	
	
	/// <summary>
	/// Writes by hash: root takes any object, while activityManager is cast to
	/// HxOpenActivityManager, so a value of another type throws InvalidCastException.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		unchecked {
			int a = hash;
			switch (a) {
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 326792286:
				{
					return this.activityManager = ((global::HxOpenActivityManager) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Field hashes return the stored value, while method hashes return a Closure bound to this
	/// object for a later call; unknown hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			int a = hash;
			switch (a) {
				case 612624596:
				{
					return new haxe.lang.Closure(this, "destory", 612624596);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return new haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 326792286:
				{
					return this.activityManager;
				}
				
				
				case 2100786687:
				{
					return new haxe.lang.Closure(this, "activityOut", 2100786687);
				}
				
				
				case 1088435754:
				{
					return new haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 944129524:
				{
					return new haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				
				case 701820201:
				{
					return new haxe.lang.Closure(this, "MenuOpen", 701820201);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			int a = hash;
			if (((int) (a) ) == 1269755426) {
				return ((double) (haxe.lang.Runtime.toDouble(this.root)) );
			}
			
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
	}
	
	
	/// <summary>
	/// Dispatches a dynamic call by method hash.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		unchecked {
			int a = hash;
			switch (a) {
				case 612624596:
				{
					this.destory();
					break;
				}
				
				
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 2100786687:
				{
					// Argument order follows activityOut: dynargs[0] is converted to the int mark
					// and dynargs[1] is passed as the payload.
					this.activityOut(((int) (haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				case 944129524:
				{
					this.UICreated(dynargs[0]);
					break;
				}
				
				
				case 701820201:
				{
					this.MenuOpen();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Every method handled here returns void, so the runtime gets null back.
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Lists the two fields of this class before the base class adds its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		unchecked {
			baseArr.push("root");
			baseArr.push("activityManager");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
	
	
}
