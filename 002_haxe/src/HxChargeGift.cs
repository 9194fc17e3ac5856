/*
 * Runs the recharge gift package window: it opens the window, fills it with the gift data from
 * HxOpenActivityManager and answers its events. Outgoing events go to root's event_out through
 * GiftOut and are picked by a mark number, so root must be set first. Incoming events from the
 * window can hide it, or show tips for one reward entry. A button event either opens the recharge
 * window through HxCharge or finishes an activity.
 */
using System;

using haxe.lang;

public class HxChargeGift : HxObject {
	/// <summary>
	/// Leaves the object uninitialized for __hx_createEmpty.
	/// </summary>
	public HxChargeGift(EmptyObject empty) {
	}
	public HxChargeGift() {
		global::HxChargeGift.__hx_ctor(this);
	}

	
	/// <summary>
	/// Shared instance, built by the first instance() call.
	/// </summary>
	public static HxChargeGift m_instance = null;
	
	
	/// <summary>
	/// True from UICreated until the window's Hide event; init also clears it.
	/// </summary>
	public bool isOpen = default(bool);
	
	
	/// <summary>
	/// Receiver of GiftOut's events through its event_out method.
	/// </summary>
	public object root = default(object);
	
	
	public static void __hx_ctor(global::HxChargeGift __temp_me52) {
	}
	
	
	/// <summary>
	/// Returns the shared instance, building it on first use.
	/// </summary>
	public static global::HxChargeGift instance() {
		if (( global::HxChargeGift.m_instance == null )) {
			global::HxChargeGift.m_instance = new global::HxChargeGift();
		}
		
		return global::HxChargeGift.m_instance;
	}
	
	
	public static object __hx_createEmpty() {
		return new global::HxChargeGift(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static object __hx_create(global::Array arr) {
		return new global::HxChargeGift();
	}
	
	
	/// <summary>
	/// Asks HxCreate for the gift package window, passing this instance and the window id as WinId.
	/// </summary>
	public virtual void MenuOpen() {
		object _dat = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_RechargePackage}))) );
		global::HxCreate.Create(_dat, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Does not check which window was created. It marks the panel open, sends the gift data from
	/// getChargeGift as Init, then sends Show, in that order.
	/// </summary>
	public virtual void UICreated(object Mark) {
		this.isOpen = true;
		
		this.GiftOut(new global::haxe.lang.Null<int>(1, true), ((object) (global::HxOpenActivityManager.instance().getChargeGift()) ));
		
		this.GiftOut(new global::haxe.lang.Null<int>(3, true), ((object) (null) ));
	}
	
	
	/// <summary>
	/// Handles an event only when both EventNode and EventFrom match the gift package window; all
	/// others are ignored.
	/// </summary>
	public virtual void event_in(object _v) {
		if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", ((int) (434762524) ), true), "RechargePackage") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", ((int) (346197636) ), true), "UIRechargePackage"))) {
			object _sw = ((object) (global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true)) );
			
			if (global::haxe.lang.Runtime.eq(_sw, "Hide")) {
				this.isOpen = false;
				
				this.GiftOut(new global::haxe.lang.Null<int>(4, true), ((object) (null) ));
			}
			else if (global::haxe.lang.Runtime.eq(_sw, "Explain")) {
				// Explain reads Index and Type from EventParam and shows tips for entry Index of
				// one reward group. The reward comes from the RewardId of the current charge gift,
				// and Type picks the group passed to __get: ITEM 1, TATTOO 2, HERO 3 with hero
				// tips, and any other type 0. For example, Type TATTOO with Index 2 shows tips for
				// the third element of group 2.
				object _dat = ((object) (global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true)) );
				
				int _i = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_dat, "Index", ((int) (1363282674) ), true));
				
				object _rw = ((object) (global::HxRewardManager.instance().getRewardById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxOpenActivityManager.instance().getChargeGift(), "RewardId", ((int) (1948062026) ), true)))) );
				
				object _t = ((object) (global::haxe.lang.Runtime.getField(_dat, "Type", ((int) (937565914) ), true)) );
				
				if (global::haxe.lang.Runtime.eq(_t, "ITEM")) {
					global::HxDes.CreateTips(((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(_rw, "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{1}))) ).cast<object>()) )[_i], default(global::haxe.lang.Null<int>), ((object) (null) ));
				}
				else if (global::haxe.lang.Runtime.eq(_t, "TATTOO")) {
					global::HxDes.CreateTips(((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(_rw, "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{2}))) ).cast<object>()) )[_i], default(global::haxe.lang.Null<int>), ((object) (null) ));
				}
				else if (global::haxe.lang.Runtime.eq(_t, "HERO")) {
					global::HxDes.CreateHeroTips(((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(_rw, "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{3}))) ).cast<object>()) )[_i]);
				}
				else {
					global::HxDes.CreateTips(((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(_rw, "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{0}))) ).cast<object>()) )[_i], default(global::haxe.lang.Null<int>), ((object) (null) ));
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(_sw, "ClickButton")) {
				// ClickButton with Mark 0 opens the recharge window. Any other Mark finishes the
				// activity whose Id comes with the event, converted to a string.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), "Mark", ((int) (858745901) ), true), ((object) (0) ))) {
					global::HxCharge.CallCharge();
				}
				else {
					global::HxOpenActivityManager.instance().activityFinish(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), "Id", ((int) (16379) ), true)));
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends one package event to root, chosen by mark: 1 Init, 3 Show, 4 Hide. A missing mark
	/// means 1, and other numbers send nothing. Each event names HxRechargePackage as EventFrom and
	/// RechargePackage as EventNode, and carries param as EventParam.
	/// </summary>
	public virtual void GiftOut(global::haxe.lang.Null<int> __temp_mark51, object param) {
		int _mark = ( __temp_mark51.hasValue ? ((int) ((int) (__temp_mark51).@value) ) : ((int) (1) ) );
		
		int _sw = _mark;
		
		switch (_sw) {
			case 1:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxRechargePackage", "RechargePackage", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})
					);
				}
				
				break;
			}
			
			
			case 3:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxRechargePackage", "RechargePackage", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})
					);
				}
				
				// Show also tells the new-player guide that the activity panel step may advance.
				global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_USER, global::HxGuideCondition.PARAMS_NEXT);
				
				break;
			}
			
			
			case 4:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxRechargePackage", "RechargePackage", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})
					);
				}
				
				break;
			}
			
		}
		
	}
	
	
	public virtual void init() {
		this.isOpen = false;
	}
	
	
	public virtual void destory() {
	}
	
	
	/// <summary>
	/// root is the only numeric-writable field here and stores the boxed double; other hashes go to
	/// the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
		int __temp_hash194 = hash;
		if (( __temp_hash194 == 1269755426 )) {
			return global::haxe.lang.Runtime.toDouble(this.root = @value);
		}
		else {
			return base.__hx_setField_f(field, hash, @value, handleProperties);
		}
		
	}
	
	
	/// <summary>
	/// Writes root or isOpen by hash. isOpen is unboxed directly, so its value must be a bool.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
		int __temp_hash196 = hash;
		if (( __temp_hash196 == 1269755426 )) {
			return this.root = @value;
		}
		else if (( __temp_hash196 == 1729808596 )) {
			return ((object) (this.isOpen = ((bool) (@value) )) );
		}
		else {
			return base.__hx_setField(field, hash, @value, handleProperties);
		}
		
	}
	
	
	/// <summary>
	/// Returns root or isOpen directly, and a Closure bound to this instance for each method name;
	/// other hashes fall back to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		int __temp_hash200 = hash;
		if (( __temp_hash200 == 612624596 )) {
			return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "destory", ((int) (612624596) ))) );
		}
		else if (( __temp_hash200 == 1169898256 )) {
			return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "init", ((int) (1169898256) ))) );
		}
		else if (( __temp_hash200 == 1269755426 )) {
			return this.root;
		}
		else if (( __temp_hash200 == 1729808596 )) {
			return ((object) (this.isOpen) );
		}
		else if (( __temp_hash200 == 196417118 )) {
			return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "GiftOut", ((int) (196417118) ))) );
		}
		else if (( __temp_hash200 == 1088435754 )) {
			return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "event_in", ((int) (1088435754) ))) );
		}
		else if (( __temp_hash200 == 944129524 )) {
			return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "UICreated", ((int) (944129524) ))) );
		}
		else if (( __temp_hash200 == 701820201 )) {
			return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "MenuOpen", ((int) (701820201) ))) );
		}
		else {
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
		
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		int __temp_hash201 = hash;
		if (( __temp_hash201 == 1269755426 )) {
			return global::haxe.lang.Runtime.toDouble(this.root);
		}
		else {
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
		
	}
	
	
	/// <summary>
	/// Calls methods by hash, using dynargs by position. GiftOut's first argument passes through
	/// Null.ofDynamic, so null gives mark 1. Every call here returns null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		int __temp_hash210 = hash;
		if (( __temp_hash210 == 612624596 )) {
			this.destory();
			return default(object);
		}
		else if (( __temp_hash210 == 1169898256 )) {
			this.init();
			return default(object);
		}
		else if (( __temp_hash210 == 196417118 )) {
			this.GiftOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
			return default(object);
		}
		else if (( __temp_hash210 == 1088435754 )) {
			this.event_in(((object) (dynargs[0]) ));
			return default(object);
		}
		else if (( __temp_hash210 == 944129524 )) {
			this.UICreated(((object) (dynargs[0]) ));
			return default(object);
		}
		else if (( __temp_hash210 == 701820201 )) {
			this.MenuOpen();
			return default(object);
		}
		else {
			return base.__hx_invokeField(field, hash, dynargs);
		}
		
	}
	
	
	/// <summary>
	/// Lists root and isOpen ahead of the base class's fields.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("root");
		
		baseArr.push("isOpen");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
}
