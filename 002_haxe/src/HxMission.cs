/*
 * Connects the daily-mission and mission-list UI to the task list. A lazily built singleton owns
 * an HxTaskList, opens the daily window, turns incoming UI events into task-list calls, and
 * reports state back by sending event objects to root's event_out. The expected order is
 * instance(), which runs init and links the task list back to this object, then MenuOpen, then
 * UICreated once the window exists. root must be set before any output method runs. The __hx_
 * overrides let the haxe.lang runtime read, write and call the same members by name hash.
 */
using haxe.lang;
using System;

public class HxMission : HxObject {
	
	/// <summary>
	/// Creates the shared instance on the first call and runs init only then, so later calls get
	/// the same object with its task list already linked. Constructing with new skips init and
	/// leaves taskList null.
	/// </summary>
	public static HxMission instance (){
		if (HxMission.m_instance == default(HxMission)){ 
			HxMission.m_instance = new HxMission();
			HxMission.m_instance.init();
		}
		return HxMission.m_instance;
	}
	
	/// <summary>
	/// Set by init to the HxTaskList singleton; event_in and UICreated call through it without a
	/// null check.
	/// </summary>
	public HxTaskList taskList;
	/// <summary>
	/// Receiver of every outgoing event. dailyMissionOut and missionOut call its event_out field by
	/// name, so it must expose event_out before either runs. In this class it is assigned only
	/// through __hx_setField.
	/// </summary>
	public object root;
	
	#region Haxe GenerateCode
	
	/// <summary>
	/// Builds an instance without running __hx_ctor; __hx_createEmpty uses it.
	/// </summary>
	public HxMission(EmptyObject empty){}
	public HxMission(){ global::HxMission.__hx_ctor(this);}
	
	/// <summary>
	/// Fills the mark constants that dailyMissionOut compares against; each value from 1 to 5 picks
	/// one action string.
	/// </summary>
	static HxMission(){
		global::HxMission.DAILY_INIT = 1;
		global::HxMission.DAILY_SHOW = 2;
		global::HxMission.DAILY_HIDE = 3;
		global::HxMission.DAILY_SELECT = 4;
		global::HxMission.GAIN_REWARD = 5;
	}
	
	public static void __hx_ctor (global::HxMission __temp_me201){
	}
	
	public static new object __hx_createEmpty (){ return new global::HxMission(global::haxe.lang.EmptyObject.EMPTY);}
	
	public static new object __hx_create (Array arr){ return new global::HxMission();}
	
	#endregion
	
	
	public static int DAILY_INIT;
	
	
	public static int DAILY_SHOW;
	
	
	public static int DAILY_HIDE;
	
	
	public static int DAILY_SELECT;
	
	
	public static int GAIN_REWARD;
	
	/// <summary>
	/// Backing field for instance(); while it is null, the next instance() call builds and
	/// initialises a new object.
	/// </summary>
	public static HxMission m_instance;
	
	/// <summary>
	/// Registers the Store loading entry, then asks HxCreate to build the window from a dynamic
	/// object holding this instance and HxWinIds.WIN_Daily. UICreated releases the same Store
	/// entry, so the two calls are meant to come in pairs.
	/// </summary>
	public virtual void MenuOpen (){
		HxLoading.Register(HxLoading.Store, default(Null<bool>));
		global::haxe.lang.DynamicObject d = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{global::HxWinIds.WIN_Daily}));
		global::HxCreate.Create(d, default(Null<bool>));
	}
	
	
	/// <summary>
	/// Runs once the window is built. It sends Init with the result of taskList.initDailyMission(),
	/// releases the loading entry from MenuOpen, then sends Show with a null parameter, so the UI
	/// gets its data before it is told to appear. Mark is not read.
	/// </summary>
	public virtual void UICreated (object Mark){
		dailyMissionOut(new Null<int>(global::HxMission.DAILY_INIT, true), this.taskList.initDailyMission());
		HxLoading.Release(HxLoading.Store, default(Null<bool>));
		dailyMissionOut(new Null<int>(global::HxMission.DAILY_SHOW, true), default(object));
	}
	
	
	/// <summary>
	/// Routes a UI event by its EventNode field, then EventFrom, then EventThingsName. Any
	/// combination not handled below is ignored without error.
	/// </summary>
	public virtual void event_in (object _v){
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Menu")){
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIMenuDaily")){
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")){
					this.dailyMissionOut(new Null<int>(global::HxMission.DAILY_HIDE, true), default(object));
				}
			}
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Daily")){
			// Daily events from UIDaily either hide the window or act on the task list. For
			// Select, EventParam is a plain integer; for GainReward, it is an object carrying
			// SortNum and DailyId.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIDaily")){
				object _g = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(_g, "Hide")){
					this.dailyMissionOut(new Null<int>(global::HxMission.DAILY_HIDE, true), default(object));
				}
				else if (global::haxe.lang.Runtime.eq(_g, "Select")){
					this.taskList.selectDailyMission(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				else if (global::haxe.lang.Runtime.eq(_g, "GainReward")){
					// currDaily is assigned from SortNum before finishTask is called with DailyId,
					// so anything in finishTask that reads currDaily sees the new value.
					this.taskList.currDaily = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "SortNum", 1302922600, true));
					this.taskList.finishTask(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "DailyId", 287543284, true)));
				}
			}
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Mission")){
			// Mission events from UIMission carry an integer index in EventParam. Mission_Link
			// passes it to taskJump; Mission_Get_Praise first maps it to a task id with
			// getTaskIdByIndex and then finishes that task.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIMission")){
				object _g1 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(_g1, "Mission_Link")){
					this.taskList.taskJump(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				else if (global::haxe.lang.Runtime.eq(_g1, "Mission_Get_Praise")){
					this.taskList.finishTask(this.taskList.getTaskIdByIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))));
				}
			}
		}
	}
	
	
	/// <summary>
	/// Sends one event to root.event_out as a dynamic object: EventFrom HxDaily, EventNode Daily, a
	/// further field set to click, EventParam param, and EventThingsName chosen by mark. DAILY_INIT
	/// gives Init, DAILY_SHOW gives Show, DAILY_HIDE gives Hide, DAILY_SELECT gives Select, and
	/// GAIN_REWARD gives GainReward.
	/// </summary>
	public virtual void dailyMissionOut (Null<int> __temp_mark199, object param){
		// An absent mark becomes -1, which matches no constant, so nothing is sent; the same
		// happens for any value outside 1 to 5.
		int mark = ( (__temp_mark199).hasValue ? ((int) (__temp_mark199).value ) : ( -1 ) );
		if (mark == global::HxMission.DAILY_INIT){
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDaily", "Daily", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
		}
		else if (mark == global::HxMission.DAILY_SHOW){
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDaily", "Daily", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
		}
		else if (mark == global::HxMission.DAILY_HIDE){
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDaily", "Daily", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
		}
		else if (mark == global::HxMission.DAILY_SELECT){
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDaily", "Daily", "click", param, "Select"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
		}
		else if (mark == global::HxMission.GAIN_REWARD){
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDaily", "Daily", "click", param, "GainReward"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
		}
	}
	
	
	/// <summary>
	/// Sends the mission-list event (EventFrom HxMission_List, EventNode Main_Scence_Init,
	/// EventThingsName Mission_List_Init) only when mark is 2. An absent mark or any other value
	/// sends nothing.
	/// </summary>
	public virtual void missionOut (Null<int> __temp_mark200, object param){
		int mark = ( (__temp_mark200).hasValue ? ((int) (__temp_mark200).value ) : ( -1 ) );
		if (mark == 2){
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMission_List", "Main_Scence_Init", "click", param, "Mission_List_Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
		}
	}
	
	
	/// <summary>
	/// Links this object and the task-list singleton both ways. The mission back-reference is
	/// assigned before taskList.init() is called, so it is in place for the whole of that call.
	/// </summary>
	public virtual void init (){
		this.taskList = HxTaskList.instance();
		this.taskList.mission = this;
		this.taskList.init();
	}
	
	
	/// <summary>
	/// Has an empty body; invoking it through __hx_invokeField does nothing.
	/// </summary>
	public virtual void destory (){
	}

    /// <summary>
    /// Double-typed runtime write by field hash. Only root is handled here: it is stored as a boxed
    /// double and returned converted back. Every other hash goes to the base class.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
    {
        switch (hash)
        {
            case 1269755426:
            {
				return global::haxe.lang.Runtime.toDouble(this.root = ((object) (@value) ));
            }
            
            
            default:
            {
				return base.__hx_setField_f(field, hash, @value, handleProperties);
            }
            
        }
    }
    
    
    /// <summary>
    /// Object-typed runtime write. root takes any value; taskList needs an HxTaskList, and the cast
    /// throws otherwise. Unknown hashes fall through to the base class.
    /// </summary>
    public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
    {
        switch (hash)
        {
            case 1269755426:
            {
				return this.root = ((object) (@value) );
            }
            
            
            case 1978961475:
            {
				return this.taskList = ((global::HxTaskList) (@value) );
            }
            
            
            default:
            {
				return base.__hx_setField(field, hash, @value, handleProperties);
            }
            
        }
    }
    
    
    /// <summary>
    /// Runtime read by field hash. The two data fields return their current values. Each method
    /// hash returns a Closure bound to this instance, which a caller can store and call later.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        switch (hash)
        {
            case 612624596:
            {
				return new global::haxe.lang.Closure(this, "destory", 612624596);
            }
            
            
            case 1269755426:
            {
				return this.root;
            }
            
            
            case 1169898256:
            {
				return new global::haxe.lang.Closure(this, "init", 1169898256);
            }
            
            
            case 1978961475:
            {
				return this.taskList;
            }
            
            
            case 1919668130:
            {
				return new global::haxe.lang.Closure(this, "missionOut", 1919668130);
            }
            
            
            case 552221915:
            {
				return new global::haxe.lang.Closure(this, "dailyMissionOut", 552221915);
            }
            
            
            case 1088435754:
            {
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
            }
            
            
            case 944129524:
            {
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
            }
            
            
            case 701820201:
            {
				return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
            }
            
            
            default:
            {
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
            }
            
        }
    }
    
    
    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
    {
        switch (hash)
        {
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
    /// Runtime call by method hash, with arguments taken from dynargs. Methods taking a mark
    /// convert dynargs[0] to Null&lt;int&gt;. Every handled method returns null here, because none
    /// of them has a return value.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, Array dynargs)
    {
        switch (hash)
        {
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
            
            
            case 1919668130:
            {
				this.missionOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
            }
            
            
            case 552221915:
            {
				this.dailyMissionOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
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
        
        return default(object);
    }
    
    
    /// <summary>
    /// Lists the two instance data fields, then appends those of the base class.
    /// </summary>
    public override void __hx_getFields(global::Array<object> baseArr)
    {
        baseArr.push("root");
        baseArr.push("taskList");
        base.__hx_getFields(baseArr);
    }
    
}
