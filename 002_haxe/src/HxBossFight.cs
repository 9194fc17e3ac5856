/*
 * Connects the boss-battle UI object held in root with the shared HxBossControl. event_in routes
 * UI events to the controller's attack, clear-cooldown or hide actions. FightOut turns a numeric
 * mark into one event_out call on root that names the matching action. InitPanel and UICreated
 * both start a boss-info fetch that asks to show the panel. instance() stores the new object
 * before calling init, and init runs HxBossControl.init, which reads instance() back and sets
 * control, so the pair is linked on first access.
 */
using System;
    using haxe.lang;
public class HxBossFight : haxe.lang.HxObject {
    /// <summary>
    /// Skips __hx_ctor; __hx_createEmpty uses this constructor. Because __hx_ctor sets nothing,
    /// both constructors leave root and control null.
    /// </summary>
    public HxBossFight(haxe.lang.EmptyObject empty) {
    }
    public HxBossFight() {
        unchecked
        {
            global::HxBossFight.__hx_ctor(this);
        }
    }
    public static void __hx_ctor(global::HxBossFight __temp_me41) {
    }
    public static object __hx_createEmpty() {
        return new global::HxBossFight(haxe.lang.EmptyObject.EMPTY);
    }
    public static object __hx_create(Array arr) {
        return new global::HxBossFight();
    }
    public static global::HxBossFight m_instance;
    /// <summary>
    /// m_instance is assigned before init so that HxBossControl.init, which calls instance() again,
    /// receives this object instead of creating a second one.
    /// </summary>
    public static global::HxBossFight instance() {
        unchecked
        {
            if ((global::HxBossFight.m_instance == default(global::HxBossFight))) {
                global::HxBossFight.m_instance = new global::HxBossFight();
                global::HxBossFight.m_instance.init();
            }
            return global::HxBossFight.m_instance;
        }
    }
    
    
    /// <summary>
    /// Receiver of the event_out calls made by FightOut through Runtime.callField. It has to hold
    /// an object with that method before any FightOut runs.
    /// </summary>
    public  object root;
    /// <summary>
    /// Set by HxBossControl.init. event_in, InitPanel, UICreated and FightOut mark 4 all call into
    /// it.
    /// </summary>
    public  global::HxBossControl control;
    /// <summary>
    /// Registers the Boss loading before requesting info with show true. HxBossControl releases it
    /// in UICreated or when the info reply fails.
    /// </summary>
    public virtual void InitPanel() {
        unchecked
        {
            global::HxLoading.Register(global::HxLoading.Boss, default(global::haxe.lang.Null<bool>));
            this.control.startBossFight(new global::haxe.lang.Null<bool>(true, true));
        }
    }
    
    
    /// <summary>
    /// Requests info with show true, like InitPanel, but registers no loading. Mark is not read.
    /// </summary>
    public virtual void UICreated(object Mark) {
        unchecked
        {
            this.control.startBossFight(new global::haxe.lang.Null<bool>(true, true));
        }
    }
    
    
    /// <summary>
    /// Handles only events whose EventNode is BossBattle and whose EventFrom is UIBossBattle,
    /// chosen by EventThingsName. Challenge starts an attack, SpeedUp clears the cooldown, and Hide
    /// sends mark 4. Any other event is ignored.
    /// </summary>
    public virtual void event_in(object _v) {
        unchecked
        {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "BossBattle")) {
                object _g = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
                if (global::haxe.lang.Runtime.eq(_g, "UIBossBattle")) {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Challenge")) {
                        this.control.attackBoss();
                    } else {
                        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "SpeedUp")) {
                            // EventParam becomes a nullable bool, and a missing value means false.
                            // clearColdTime stores it as AskCool before it checks the lock.
                            this.control.clearColdTime(global::haxe.lang.Null<object>.ofDynamic<bool>(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
                        } else {
                            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
                                this.FightOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
                            }
                        }
                    }
                }
            }
        }
    }
    
    
    /// <summary>
    /// mark defaults to 1. Each case sends root.event_out one object whose hashed keys match the
    /// EventFrom, EventNode, EventParam and EventThingsName fields read in event_in, plus a fixed
    /// click entry. Marks 1 to 4 set EventThingsName to Init, RefreshTime, Show and Hide, and param
    /// is passed through as EventParam. Any other mark sends nothing.
    /// </summary>
    public virtual void FightOut(global::haxe.lang.Null<int> __temp_mark40, object param) {
        unchecked
        {
            int mark = ( (( !(__temp_mark40.hasValue) )) ? (1) : ((__temp_mark40).@value ));
            {
                int _g = mark;
                switch (_g) {
                    case 1:
                    {
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossBattle", "BossBattle", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                        break;
                    }
                    
                    
                    case 2:
                    {
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossBattle", "BossBattle", "click", param, "RefreshTime"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                        break;
                    }
                    
                    
                    case 3:
                    {
                        // Mark 3 also notifies HxNewGuide after the Show event has been sent.
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossBattle", "BossBattle", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                        global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
                        break;
                    }
                    
                    
                    case 4:
                    {
                        // Hiding always stops the controller's timer through RemoveCooling.
                        // Countdowns and periodic refreshes then pause until getBossSample
                        // registers again.
                        global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBossBattle", "BossBattle", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                        this.control.RemoveCooling();
                        break;
                    }
                    
                }
                
            }
        }
    }
    
    
    /// <summary>
    /// Runs once from instance(). HxBossControl.init then sets control on this panel.
    /// </summary>
    public virtual void init() {
        unchecked
        {
            global::HxBossControl.instance().init();
        }
    }
    
    
    /// <summary>
    /// Dynamic write by hash for root and control; other hashes go to HxObject.
    /// </summary>
    public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
        unchecked
        {
            switch (hash) {
                case 1269755426:
                {
                    return this.root = value;
                }
                
                
                case 427912029:
                {
                    return this.control = ((global::HxBossControl) (value) );
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Only root has a double write path; control falls through to the base class.
    /// </summary>
    public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
        unchecked
        {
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
    }
    
    
    /// <summary>
    /// Returns root, control, or a Closure bound to this object for each method hash.
    /// </summary>
    public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
        unchecked
        {
            switch (hash) {
                case 1269755426:
                {
                    return this.root;
                }
                
                
                case 427912029:
                {
                    return this.control;
                }
                
                
                case 259031230:
                {
                    return new global::haxe.lang.Closure(this, "FightOut", 259031230);
                }
                
                
                case 1088435754:
                {
                    return new global::haxe.lang.Closure(this, "event_in", 1088435754);
                }
                
                
                case 944129524:
                {
                    return new global::haxe.lang.Closure(this, "UICreated", 944129524);
                }
                
                
                case 2058843572:
                {
                    return new global::haxe.lang.Closure(this, "InitPanel", 2058843572);
                }
                
                
                case 1169898256:
                {
                    return new global::haxe.lang.Closure(this, "init", 1169898256);
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
    }
    
    
    public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
        unchecked
        {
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
    }
    
    
    /// <summary>
    /// Dispatches by hash. FightOut rebuilds its optional mark from dynargs[0] with Null.ofDynamic,
    /// so null means mark 1. Every listed method returns null.
    /// </summary>
    public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
        unchecked
        {
            switch (hash) {
                case 259031230:
                {
                    this.FightOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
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
                
                
                case 2058843572:
                {
                    this.InitPanel();
                    break;
                }
                
                
                case 1169898256:
                {
                    this.init();
                    break;
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            return default(object);
        }
    }
    
    
    /// <summary>
    /// Adds root and control before the base class's names.
    /// </summary>
    public override void __hx_getFields(global::Array<object> baseArr) {
        unchecked
        {
            baseArr.push("root");
            baseArr.push("control");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
    }
    
    
}
