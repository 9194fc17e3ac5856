/*
 * Runs a lineup panel for arranging heroes. MenuOpen registers a loading step and asks HxCreate to
 * build the window. UICreated then pushes the saved formation to the panel, releases the loading
 * step and shows the panel. Panel events come in through event_in, which passes hero moves to the
 * static LineUpControl and sets lineChange, so hiding the panel saves the lineup only after a
 * change. LineUpOut is the one outbound path: it wraps a payload and calls root's event_out.
 * UICreated and event_in both read LineUpControl, which init assigns.
 */
using System;
using haxe.lang;

public class HxLineUp : global::haxe.lang.HxObject {
	
	public HxLineUp() {
		global::HxLineUp.__hx_ctor(this);
	}
	
	/// <summary>
	/// Used by __hx_createEmpty so the runtime can get an instance without running __hx_ctor.
	/// </summary>
	public HxLineUp(global::haxe.lang.EmptyObject empty) {
	}
	
	
	public static void __hx_ctor(global::HxLineUp __temp_me167) {
	}
	
	
	/// <summary>
	/// Lazily creates one shared instance on the first call and returns that same object on every
	/// later call.
	/// </summary>
	public static global::HxLineUp instance() {
		if (( global::HxLineUp.m_instance == default(global::HxLineUp) )) {
			global::HxLineUp.m_instance = new global::HxLineUp();
		}
		
		return global::HxLineUp.m_instance;
	}
	
	
	public static new object __hx_createEmpty() {
		return new global::HxLineUp(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static new object __hx_create(global::Array arr) {
		return new global::HxLineUp();
	}
	
	
	/// <summary>
	/// Cache behind instance(). It is null until the first call and is public, so assigning it
	/// replaces the shared instance.
	/// </summary>
	public static global::HxLineUp m_instance;
	
	/// <summary>
	/// Static, so it is shared by every HxLineUp object. init sets it, and UICreated and event_in
	/// use it without a null check.
	/// </summary>
	public static global::HxLineupControl LineUpControl;
	
	/// <summary>
	/// Set only when a hero is added, moved or removed. Hiding the panel clears it and calls
	/// SaveLineup, so unchanged lineups are not saved.
	/// </summary>
	public bool lineChange;
	
	/// <summary>
	/// Panel object whose dynamic event_out member receives every LineUpOut message. In the shown
	/// code it is assigned only through the dynamic setters.
	/// </summary>
	public object root;
	
	public virtual void MenuOpen() {
		// Builds a dynamic object with one object field holding this and one number field holding
		// the WIN_BattleArray window id, for HxCreate.Create.
		object _v = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((object) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_BattleArray})) ));
		// This loading registration stays open until UICreated releases it after the panel reports
		// it is built.
		global::HxLoading.Register(global::HxLoading.LineUp, default(global::haxe.lang.Null<bool>));
		global::HxCreate.Create(_v, new global::haxe.lang.Null<bool>(true, true));
	}
	
	
	public virtual void UICreated(object Mark) {
		object db = ((object) (global::HxLineUp.LineUpControl) );
		// Looks up GetLineUpInitSample on the control by name and hash, then calls it with no
		// arguments to get the saved formation.
		global::haxe.lang.Function tmp = ((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(db, "GetLineUpInitSample", ((int) (1407338680) ), true)) );
		object saveFormation = ((object) (tmp.__hx_invoke0_o()) );
		// The order is Init with the formation, then release loading, then Show with a null
		// payload.
		this.LineUpOut(new global::haxe.lang.Null<int>(1, true), saveFormation);
		global::HxLoading.Release(global::HxLoading.LineUp, default(global::haxe.lang.Null<bool>));
		this.LineUpOut(new global::haxe.lang.Null<int>(3, true), default(object));
		// Tells the guide system the panel opened. The matching close notice is sent from
		// LineUpOut mark 4.
		global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_LINEUP_USER, ((object) (global::HxGuideCondition.PARAMS_OPEN_PANEL) ));
	}
	
	
	public virtual void event_in(object _v) {
		// Only events whose EventNode is "Battle_Array" and whose EventFrom is "UIBattle_Array"
		// are handled. Any other event, or an unlisted EventThingsName, is ignored.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", ((int) (434762524) ), true), "Battle_Array")) {
			object _v1 = global::haxe.lang.Runtime.getField(_v, "EventFrom", ((int) (346197636) ), true);
			if (global::haxe.lang.Runtime.eq(_v1, "UIBattle_Array")) {
				// Hide sends Hide back to the panel, then saves if any move was made since the
				// last save.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Hide")) {
					this.LineUpOut(new global::haxe.lang.Null<int>(4, true), default(object));
					if (this.lineChange) {
						this.lineChange = false;
						global::HxLineUp.LineUpControl.SaveLineup();
					}
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "LeftToRight")) {
					// Blocks replacing the role hero's slot. If the role hero sits at position 2
					// and EquipPos is 2, notice text 577 is shown and lineChange stays unchanged.
					// If EquipPos is 3, MasterLineUp runs and the change is recorded.
					if (global::haxe.lang.Runtime.eq(global::Hx_Hero_HeroManager.instance().getRoleHero().hmodel.getLineupPos(), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), "EquipPos", ((int) (1286293732) ), true))) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(577), default(global::haxe.lang.Null<bool>));
					}
					else {
						this.lineChange = true;
						global::HxLineUp.LineUpControl.MasterLineUp(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), "lineup");
					}
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "RightToRight")) {
					// Moves within the lineup have no role-hero check and always mark the lineup
					// changed.
					this.lineChange = true;
					global::HxLineUp.LineUpControl.MasterLineChange(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), "lineup");
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "RightToLeft")) {
					// Removing the hero named by DeleteHeroId is refused with the same notice when
					// that hero is the role hero.
					if (global::Hx_Hero_HeroManager.instance().getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), "DeleteHeroId", ((int) (921656608) ), true))).hmodel.isRole()) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(577), default(global::haxe.lang.Null<bool>));
					}
					else {
						this.lineChange = true;
						global::HxLineUp.LineUpControl.MasterLineDown(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true));
					}
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Change_Yell_Words")) {
					// Updating the yell words does not set lineChange, so on its own it does not
					// trigger SaveLineup on hide.
					global::HxLineUp.LineUpControl.MasterYellWordUp(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "GetHeroInfo")) {
					// Looks up the attributes for HeroId and returns them to the panel as a
					// GetHeroInfo message.
					this.LineUpOut(new global::haxe.lang.Null<int>(5, true), global::HxLineUp.LineUpControl.getHeroAttrById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), "HeroId", ((int) (1020878485) ), true))));
				}
			}
		}
	}
	
	
	public virtual void LineUpOut(global::haxe.lang.Null<int> __temp_mark166, object param) {
		// A missing mark defaults to 1. The marks map to panel commands: 1 Init, 2 Update, 3 Show,
		// 4 Hide, 5 GetHeroInfo.
		int mark = ( __temp_mark166.hasValue ? __temp_mark166.value : 1 );
		int _i = mark;
		switch (_i) {
			case 1:
			{
				object db = ((object) (this.root) );
				global::haxe.lang.Function tmp = ((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(db, "event_out", ((int) (55820969) ), true)) );
				// The hashes match those event_in reads for EventFrom, EventNode, EventParam and
				// EventThingsName. The extra field carries "click", and only the command string
				// differs between cases.
				tmp.__hx_invoke1_f(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBattle_Array", "Battle_Array", "click", param, "Init"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))) ), default(double));
			}
			break;
			
			case 2:
			{
				object db1 = ((object) (this.root) );
				global::haxe.lang.Function tmp1 = ((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(db1, "event_out", ((int) (55820969) ), true)) );
				tmp1.__hx_invoke1_f(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBattle_Array", "Battle_Array", "click", param, "Update"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))) ), default(double));
			}
			break;
			
			case 3:
			{
				object db2 = ((object) (this.root) );
				global::haxe.lang.Function tmp2 = ((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(db2, "event_out", ((int) (55820969) ), true)) );
				tmp2.__hx_invoke1_f(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBattle_Array", "Battle_Array", "click", param, "Show"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))) ), default(double));
			}
			break;
			
			case 4:
			{
				object db3 = ((object) (this.root) );
				global::haxe.lang.Function tmp3 = ((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(db3, "event_out", ((int) (55820969) ), true)) );
				tmp3.__hx_invoke1_f(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBattle_Array", "Battle_Array", "click", param, "Hide"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))) ), default(double));
				// Closing the panel also tells the guide system it closed, after the Hide message
				// is sent.
				global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_LINEUP_USER, ((object) (global::HxGuideCondition.PARAMS_CLOSE_PANEL) ));
			}
			break;
			
			case 5:
			{
				object db4 = ((object) (this.root) );
				global::haxe.lang.Function tmp4 = ((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(db4, "event_out", ((int) (55820969) ), true)) );
				tmp4.__hx_invoke1_f(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBattle_Array", "Battle_Array", "click", param, "GetHeroInfo"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))) ), default(double));
			}
			break;
			
			// Any other mark sends nothing.
			default:
			{
			}
			break;
		}
		
	}
	
	
	public virtual void init() {
		// Binds the shared control, gives it a back-reference to this in its LineUp field and runs
		// its Init before clearing lineChange.
		global::HxLineUp.LineUpControl = global::HxLineupControl.instance();
		object db = ((object) (global::HxLineUp.LineUpControl) );
		global::haxe.lang.Runtime.setField(db, "LineUp", ((int) (-593559693) ), ((object) (this) ));
		object db1 = ((object) (global::HxLineUp.LineUpControl) );
		global::haxe.lang.Function tmp = ((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(db1, "Init", ((int) (-977355970) ), true)) );
		tmp.__hx_invoke0_o();
		this.lineChange = false;
	}
	
	
	/// <summary>
	/// Does nothing, so LineUpControl and lineChange keep their values.
	/// </summary>
	public virtual void destory() {
	}
	
	
	/// <summary>
	/// A numeric write to root stores the boxed double and returns it converted back. lineChange is
	/// not handled here and goes to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic writes by hash: root is stored as given, and lineChange is converted with
	/// Runtime.toBool before it is stored.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1269755426:
			{
				return this.root = value;
			}
			
			
			case 203066500:
			{
				return this.lineChange = global::haxe.lang.Runtime.toBool(value);
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// For fields the current value is returned. For method names a Closure bound to this is
	/// returned, so the caller can invoke it later.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 612624596:
			{
				return new global::haxe.lang.Closure(this, "destory", ((int) (612624596) ));
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", ((int) (1169898256) ));
			}
			
			
			case 203066500:
			{
				return ((object) (this.lineChange) );
			}
			
			
			case 284426303:
			{
				return new global::haxe.lang.Closure(this, "LineUpOut", ((int) (284426303) ));
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", ((int) (1088435754) ));
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", ((int) (944129524) ));
			}
			
			
			case 701820201:
			{
				return new global::haxe.lang.Closure(this, "MenuOpen", ((int) (701820201) ));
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
	/// Dynamic calls by hash. LineUpOut's first argument goes through ofDynamic, so a null argument
	/// gives mark 1. Every handled method returns null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		switch (hash) {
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
			
			
			case 284426303:
			{
				this.LineUpOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(((object) (dynargs[0]) ));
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
		
		return default(object);
	}
	
	
	/// <summary>
	/// Lists the two instance fields before the base class adds its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("root");
		baseArr.push("lineChange");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
