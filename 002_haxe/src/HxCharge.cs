/*
 * Tracks the player's VIP level and current charge total, opens the recharge and VIP windows, and
 * passes events between those windows and the rest of the game. The shared instance from
 * instance() is the usual entry point. Window requests hand that instance to HxCreate, and
 * UICreated later pushes the first data back out. Incoming UI events arrive through event_in, and
 * every outgoing event is one object passed to the event_out method of root, so root must be set
 * before any chargeOut or vipOut call. Server replies update the level through DinitVip and
 * DRefreshVip, and DRefreshVip also refreshes the VIP window while isOpen is set.
 */
using System;

using haxe.lang;

public class HxCharge : HxObject {
	/// <summary>
	/// Skips __hx_ctor so the runtime can get an instance without the normal construction path;
	/// __hx_createEmpty uses this form.
	/// </summary>
	public HxCharge(EmptyObject empty) {
	}
	public HxCharge() {
		global::HxCharge.__hx_ctor(this);
	}

	
	/// <summary>
	/// Shared instance returned by instance(); it stays null until the first call creates it.
	/// </summary>
	public static HxCharge m_instance = null;
	
	
	/// <summary>
	/// Optional object told about a successful refresh that carries an orderId. Its own
	/// chargeCallback method is called dynamically with that id, and nothing is called while this
	/// stays null.
	/// </summary>
	public static object chargeCallback = null;
	
	
	/// <summary>
	/// True while the VIP window is showing. UICreated sets it for the VIP window and the Hide
	/// event clears it, and DRefreshVip checks it to decide whether to push fresh data.
	/// </summary>
	public bool isOpen = default(bool);
	
	
	/// <summary>
	/// Last VIP level taken from a server reply; getVipObj sends it as VipLevel and uses it to
	/// choose NextLevel.
	/// </summary>
	public int vipLevel = default(int);
	
	
	/// <summary>
	/// Charge total taken from the reply field max and sent to the VIP window as Current.
	/// </summary>
	public int nowCharge = default(int);
	
	
	/// <summary>
	/// Receiver of every outgoing event; chargeOut and vipOut call its event_out method with a
	/// single event object.
	/// </summary>
	public object root = default(object);
	
	
	public static void __hx_ctor(global::HxCharge __temp_me50) {
	}
	
	
	/// <summary>
	/// Creates the instance on first use and returns that same object on every later call.
	/// </summary>
	public static global::HxCharge instance() {
		if (( global::HxCharge.m_instance == null )) {
			global::HxCharge.m_instance = new global::HxCharge();
		}
		
		return global::HxCharge.m_instance;
	}
	
	
	/// <summary>
	/// Static shortcut that other classes, such as the gift panel's button handler, use to open the
	/// recharge window through the shared instance.
	/// </summary>
	public static void CallCharge() {
		global::HxCharge.instance().OpenCharge();
	}
	
	
	public static object __hx_createEmpty() {
		return new global::HxCharge(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static object __hx_create(global::Array arr) {
		return new global::HxCharge();
	}
	
	
	/// <summary>
	/// Builds the data the VIP window shows. NextLevel is the gold needed for the level above the
	/// current one, read from HxDataManager's VIP table; at level 10 or higher it is just the
	/// current level. For example, vipLevel 3 looks up getVip(4) and copies its needGold, while
	/// vipLevel 12 sends NextLevel 12.
	/// </summary>
	public virtual object getVipObj() {
		object _dat = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
		// Each field is set with its name plus the runtime's integer hash for that name, and the
		// two must agree for later lookups by either.
		global::haxe.lang.Runtime.setField(_dat, "VipLevel", ((int) (315161223) ), ((global::System.Object) (this.vipLevel) ));
		
		global::haxe.lang.Runtime.setField(_dat, "Current", ((int) (422888473) ), ((global::System.Object) (this.nowCharge) ));
		
		if (( this.vipLevel >= 10 )) {
			global::haxe.lang.Runtime.setField(_dat, "NextLevel", ((int) (997920625) ), ((global::System.Object) (this.vipLevel) ));
		}
		else {
			global::haxe.lang.Runtime.setField(_dat, "NextLevel", ((int) (997920625) ), ((global::System.Object) (global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getVip(( this.vipLevel + 1 )), "needGold", ((int) (553981462) ), true)) ));
		}
		
		return _dat;
	}
	
	
	/// <summary>
	/// Called once a window created by this instance exists, and Mark's WinId tells which one. The
	/// recharge window only gets the Show event. The VIP window first receives Init with current
	/// data and then Show, in that order, and isOpen is set.
	/// </summary>
	public virtual void UICreated(object Mark) {
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", ((int) (1570215671) ), true), ((object) (global::HxWinIds.WIN_Recharge) ))) {
			this.chargeOut(new global::haxe.lang.Null<int>(3, true), ((object) (null) ));
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", ((int) (1570215671) ), true), ((object) (global::HxWinIds.WIN_Vip) ))) {
			this.isOpen = true;
			this.vipOut(new global::haxe.lang.Null<int>(1, true), ((object) (this.getVipObj()) ));
			this.vipOut(new global::haxe.lang.Null<int>(2, true), ((object) (null) ));
		}
		
	}
	
	
	public virtual void CallVip() {
		// Window request that holds this instance as an object field and the window id as the
		// numeric field with WinId's hash, which UICreated reads back. The default Null<bool>
		// leaves HxCreate's second option unset.
		object _dat = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Vip}))) );
		global::HxCreate.Create(_dat, default(global::haxe.lang.Null<bool>));
	}
	
	
	public virtual void OpenCharge() {
		// Same request as CallVip, but for the recharge window id.
		object _dat = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Recharge}))) );
		global::HxCreate.Create(_dat, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Routes UI events by EventNode, then EventFrom, then EventThingsName, and ignores any
	/// combination not listed. Vip events from UIVip can open recharge, reopen the VIP window or
	/// hide it. Menu events from UIRecharge with Show open recharge. Recharge events from
	/// UIRecharge can hide the recharge window or forward a purchase.
	/// </summary>
	public virtual void event_in(object _v) {
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", ((int) (434762524) ), true), "Vip")) {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", ((int) (346197636) ), true), "UIVip")) {
				object _sw = ((object) (global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true)) );
				
				if (global::haxe.lang.Runtime.eq(_sw, "Charge")) {
					this.OpenCharge();
				}
				else if (global::haxe.lang.Runtime.eq(_sw, "Show")) {
					// Show builds the same window request as CallVip.
					object _dat = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Vip}))) );
					
					global::HxCreate.Create(_dat, default(global::haxe.lang.Null<bool>));
				}
				else if (global::haxe.lang.Runtime.eq(_sw, "Hide")) {
					// Clears isOpen before hiding, so later refreshes stop sending data to the
					// closed window.
					this.isOpen = false;
					
					this.vipOut(new global::haxe.lang.Null<int>(3, true), ((object) (null) ));
				}
				
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", ((int) (434762524) ), true), "Menu")) {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", ((int) (346197636) ), true), "UIRecharge")) {
				object _t = ((object) (global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true)) );
				
				if (global::haxe.lang.Runtime.eq(_t, "Show")) {
					this.OpenCharge();
				}
				
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", ((int) (434762524) ), true), "Recharge")) {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", ((int) (346197636) ), true), "UIRecharge")) {
				object _t1 = ((object) (global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true)) );
				
				if (global::haxe.lang.Runtime.eq(_t1, "Hide")) {
					this.chargeOut(new global::haxe.lang.Null<int>(4, true), ((object) (null) ));
				}
				else if (global::haxe.lang.Runtime.eq(_t1, "Recharge")) {
					// Recharge wraps the event's EventParam in a one-field object and sends it as
					// mark 1, so chargeOut emits a Recharge event to root.
					object _dat8 = ((object) (global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true)) );
					
					global::haxe.lang.Null<int> __temp_mark = new global::haxe.lang.Null<int>(1, true);
					
					object __temp_dat = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{937565914}), new global::Array<object>(new object[]{_dat8}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					
					this.chargeOut(__temp_mark, ((object) (__temp_dat) ));
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends one recharge event to root, chosen by mark: 1 Recharge, 3 Show, 4 Hide. A missing mark
	/// counts as 1, and any other number sends nothing. Each event carries EventFrom HxRecharge,
	/// EventNode Recharge, the text click, the caller's param as EventParam and the action as
	/// EventThingsName. The values line up with the hash keys, which are listed in ascending order.
	/// </summary>
	public virtual void chargeOut(global::haxe.lang.Null<int> __temp_mark48, object param) {
		int _mark = ( __temp_mark48.hasValue ? ((int) ((int) (__temp_mark48).@value) ) : ((int) (1) ) );
		
		int _sw = _mark;
		
		switch (_sw) {
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxRecharge", "Recharge", "click", param, "Recharge"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})
				);
				
				break;
			}
			
			
			case 3:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxRecharge", "Recharge", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})
					);
				}
				
				// After Show, tells the new-player guide that a custom step may advance.
				global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
				
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxRecharge", "Recharge", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})
				);
				
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// VIP counterpart of chargeOut, with EventFrom HxVip and EventNode Vip. Mark 1 sends Init, 2
	/// sends Show plus a guide notice, and 3 sends Hide. A missing mark means 1, and other values
	/// send nothing.
	/// </summary>
	public virtual void vipOut(global::haxe.lang.Null<int> __temp_mark49, object param) {
		int _mark = ( __temp_mark49.hasValue ? ((int) ((int) (__temp_mark49).@value) ) : ((int) (1) ) );
		
		int _sw = _mark;
		
		switch (_sw) {
			case 1:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxVip", "Vip", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})
					);
				}
				
				break;
			}
			
			
			case 2:
			{
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxVip", "Vip", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})
					);
				}
				
				global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
				
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxVip", "Vip", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})
				);
				
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Applies a refresh reply only when its code is 0. Unlike DinitVip, it reads vipLevel and max
	/// from the top level of msg. The new values go to HxRoleUser together with the purse, a notice
	/// shows text 281, and the VIP window, if open, is sent Init again.
	/// </summary>
	public virtual void DRefreshVip(object msg) {
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", ((int) (1103409453) ), true), ((object) (0) ))) {
			this.vipLevel = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "vipLevel", ((int) (957824615) ), true));
			
			this.nowCharge = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "max", ((int) (5442212) ), true));
			
			global::HxRoleUser.instance().setviplevel(this.vipLevel);
			
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(msg, "purse", ((int) (1250808991) ), true));
			
			global::HxRoleUser.instance().initUserInfo();
			
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(281), default(global::haxe.lang.Null<int>));
			}
			
			if (this.isOpen) {
				this.vipOut(new global::haxe.lang.Null<int>(1, true), ((object) (this.getVipObj()) ));
			}
			
			// The callback gets the orderId only when the reply has one and a callback object is
			// registered.
			if ((global::haxe.lang.Runtime.getField(msg, "orderId", ((int) (1940451337) ), true) != null) && (global::HxCharge.chargeCallback != null)) {
				global::haxe.lang.Runtime.callField(global::HxCharge.chargeCallback, "chargeCallback", ((int) (1539015769) ), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(msg, "orderId", ((int) (1940451337) ), true)})
				);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// When code is 0, loads the starting level and charge from msg.content and passes the level to
	/// HxRoleUser. Unlike DRefreshVip, it shows no notice and does not touch the VIP window.
	/// </summary>
	public virtual void DinitVip(object msg) {
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", ((int) (1103409453) ), true), ((object) (0) ))) {
			this.vipLevel = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "vipLevel", ((int) (957824615) ), true));
			
			this.nowCharge = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "max", ((int) (5442212) ), true));
			
			global::HxRoleUser.instance().setviplevel(this.vipLevel);
			
			global::HxRoleUser.instance().initUserInfo();
		}
		
	}
	
	
	/// <summary>
	/// Asks the server for the VIP and charge state by sending a message with code
	/// U_INIT_VIP_CHARGE.
	/// </summary>
	public virtual void initVip() {
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_INIT_VIP_CHARGE;
		
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// Resets only isOpen; the level and charge values keep what they hold.
	/// </summary>
	public virtual void init() {
		this.isOpen = false;
	}
	
	
	public virtual void destory() {
	}
	
	
	/// <summary>
	/// Numeric field writes by hash. root takes the boxed double, while nowCharge and vipLevel
	/// truncate it to int, so 12.9 becomes 12. isOpen is not matched here and falls through to the
	/// base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
		int __temp_hash190 = hash;
		if (( __temp_hash190 == 1269755426 )) {
			return global::haxe.lang.Runtime.toDouble(this.root = @value);
		}
		else if (( __temp_hash190 == 824106026 )) {
			return ((double) (this.nowCharge = ((int) (@value) )) );
		}
		else if (( __temp_hash190 == 957824615 )) {
			return ((double) (this.vipLevel = ((int) (@value) )) );
		}
		else {
			return base.__hx_setField_f(field, hash, @value, handleProperties);
		}
		
	}
	
	
	/// <summary>
	/// Generic field writes by hash for the four instance fields. Numbers pass through
	/// Runtime.toInt, and isOpen is unboxed directly, so its value must be a bool.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
		int __temp_hash192 = hash;
		if (( __temp_hash192 == 1269755426 )) {
			return this.root = @value;
		}
		else if (( __temp_hash192 == 824106026 )) {
			return ((object) (this.nowCharge = global::haxe.lang.Runtime.toInt(@value)) );
		}
		else if (( __temp_hash192 == 957824615 )) {
			return ((object) (this.vipLevel = global::haxe.lang.Runtime.toInt(@value)) );
		}
		else if (( __temp_hash192 == 1729808596 )) {
			return ((object) (this.isOpen = ((bool) (@value) )) );
		}
		else {
			return base.__hx_setField(field, hash, @value, handleProperties);
		}
		
	}
	
	
	/// <summary>
	/// Reads by hash. Data fields return their values, and each method name returns a Closure bound
	/// to this instance so it can be called later. Unknown hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		int __temp_hash197 = hash;
		if (( __temp_hash197 == 612624596 )) {
			return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "destory", ((int) (612624596) ))) );
		}
		else if (( __temp_hash197 == 1269755426 )) {
			return this.root;
		}
		else if (( __temp_hash197 == 1169898256 )) {
			return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "init", ((int) (1169898256) ))) );
		}
		else if (( __temp_hash197 == 824106026 )) {
			return ((object) (this.nowCharge) );
		}
		else if (( __temp_hash197 == 957824615 )) {
			return ((object) (this.vipLevel) );
		}
		else if (( __temp_hash197 == 1729808596 )) {
			return ((object) (this.isOpen) );
		}
		else if (( __temp_hash197 == 1267772589 )) {
			return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "initVip", ((int) (1267772589) ))) );
		}
		else if (( __temp_hash197 == 2096561385 )) {
			return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "DinitVip", ((int) (2096561385) ))) );
		}
		else if (( __temp_hash197 == 955621414 )) {
			return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "DRefreshVip", ((int) (955621414) ))) );
		}
		else if (( __temp_hash197 == 1836300977 )) {
			return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "vipOut", ((int) (1836300977) ))) );
		}
		else if (( __temp_hash197 == 930070138 )) {
			return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "chargeOut", ((int) (930070138) ))) );
		}
		else if (( __temp_hash197 == 1088435754 )) {
			return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "event_in", ((int) (1088435754) ))) );
		}
		else if (( __temp_hash197 == 2076379646 )) {
			return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "OpenCharge", ((int) (2076379646) ))) );
		}
		else if (( __temp_hash197 == 564618175 )) {
			return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "CallVip", ((int) (564618175) ))) );
		}
		else if (( __temp_hash197 == 944129524 )) {
			return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "UICreated", ((int) (944129524) ))) );
		}
		else if (( __temp_hash197 == 1774859088 )) {
			return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "getVipObj", ((int) (1774859088) ))) );
		}
		else {
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
		
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		int __temp_hash198 = hash;
		if (( __temp_hash198 == 1269755426 )) {
			return global::haxe.lang.Runtime.toDouble(this.root);
		}
		else if (( __temp_hash198 == 824106026 )) {
			return ((double) (this.nowCharge) );
		}
		else if (( __temp_hash198 == 957824615 )) {
			return ((double) (this.vipLevel) );
		}
		else {
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
		
	}
	
	
	/// <summary>
	/// Dynamic calls by hash, taking arguments from dynargs by position, so the caller must supply
	/// at least as many as the method takes. For vipOut and chargeOut the first argument goes
	/// through Null.ofDynamic, so a null mark becomes the default mark 1. Only getVipObj returns a
	/// value; the rest return null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		int __temp_hash233 = hash;
		if (( __temp_hash233 == 612624596 )) {
			this.destory();
			return default(object);
		}
		else if (( __temp_hash233 == 1169898256 )) {
			this.init();
			return default(object);
		}
		else if (( __temp_hash233 == 1267772589 )) {
			this.initVip();
			return default(object);
		}
		else if (( __temp_hash233 == 2096561385 )) {
			this.DinitVip(((object) (dynargs[0]) ));
			return default(object);
		}
		else if (( __temp_hash233 == 955621414 )) {
			this.DRefreshVip(((object) (dynargs[0]) ));
			return default(object);
		}
		else if (( __temp_hash233 == 1836300977 )) {
			this.vipOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
			return default(object);
		}
		else if (( __temp_hash233 == 930070138 )) {
			this.chargeOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
			return default(object);
		}
		else if (( __temp_hash233 == 1088435754 )) {
			this.event_in(((object) (dynargs[0]) ));
			return default(object);
		}
		else if (( __temp_hash233 == 2076379646 )) {
			this.OpenCharge();
			return default(object);
		}
		else if (( __temp_hash233 == 564618175 )) {
			this.CallVip();
			return default(object);
		}
		else if (( __temp_hash233 == 944129524 )) {
			this.UICreated(((object) (dynargs[0]) ));
			return default(object);
		}
		else if (( __temp_hash233 == 1774859088 )) {
			return ((object) (this.getVipObj()) );
		}
		else {
			return base.__hx_invokeField(field, hash, dynargs);
		}
		
	}
	
	
	/// <summary>
	/// Adds this class's instance field names before the base class adds its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("root");
		
		baseArr.push("nowCharge");
		
		baseArr.push("vipLevel");
		
		baseArr.push("isOpen");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
}
