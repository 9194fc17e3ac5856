/*
 * Holds the counters of the hang-up experience feature and relays between the hang-up UI, the
 * message manager and an event receiver stored in root. UI events reach event_in, which either
 * sends a request message (U_BEGIN_ONHOOK, U_STOP_ONHOOK or U_BEGIN_QUICKEN) through
 * HxMessageManager or forwards a hide. Incoming messages with a content object are handled by
 * DrefreshHungUp, DreceiveExp and DspeedExp. These copy experience and speed figures into the four
 * int fields and then call hungUpOut, which packs getUIData's snapshot into an event object and
 * passes it to root's event_out. Callers share one instance through instance(). Because every
 * outgoing event goes through root, root has to be assigned before a handler or a hide event runs.
 */
using System;

public class HxHungUp : global::haxe.lang.HxObject {
    
    public HxHungUp() {
        unchecked {
            global::HxHungUp.__hx_ctor(this);
        }
    }
    
    
    /// <summary>
    /// Skips __hx_ctor, so the four counters keep the C# default of 0 and root stays null. These
    /// are the same values __hx_ctor would leave.
    /// </summary>
    public HxHungUp(global::haxe.lang.EmptyObject empty) {
    }
    
    
    /// <summary>
    /// Shared instance, created on the first call to instance() and never cleared in this class.
    /// </summary>
    public static global::HxHungUp m_instance;
    
    /// <summary>
    /// Copied from the content's exp field by DspeedExp and DrefreshHungUp.
    /// </summary>
    public int efficiency;
    
    /// <summary>
    /// The content's maxspeed minus its speed, truncated to an int.
    /// </summary>
    public int speedNum;
    
    public int maxExp;
    
    /// <summary>
    /// Copied from currentexp; DreceiveExp resets it to 0.
    /// </summary>
    public int nowExp;
    
    /// <summary>
    /// Receiver of every outgoing UI event. hungUpOut looks up its event_out method dynamically by
    /// name, so root's static type is plain object.
    /// </summary>
    public object root;
    
    /// <summary>
    /// Runs from the parameterless constructor and zeroes the counters; root is left null.
    /// </summary>
    public static void __hx_ctor(global::HxHungUp __temp_me44) {
        unchecked {
            __temp_me44.efficiency = 0;
            __temp_me44.speedNum = 0;
            __temp_me44.maxExp = 0;
            __temp_me44.nowExp = 0;
        }
    }
    
    
    /// <summary>
    /// Creates the instance on the first call and returns the same object afterwards, so counters
    /// set through one caller are seen by all.
    /// </summary>
    public static global::HxHungUp instance() {
        unchecked {
            if (( global::HxHungUp.m_instance == default(global::HxHungUp) )) {
                global::HxHungUp.m_instance = new global::HxHungUp();
            }
            
            return global::HxHungUp.m_instance;
        }
    }
    
    
    /// <summary>
    /// Builds a new dynamic object on each call, with CurrentExp, MaxExp, SpeedNum and Efficiency.
    /// The int values are boxed, so later changes to the fields do not alter an object already
    /// handed out.
    /// </summary>
    public virtual object getUIData() {
        unchecked {
            object result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
            global::haxe.lang.Runtime.setField(result, "CurrentExp", 1037620740, ((object) (this.nowExp) ));
            global::haxe.lang.Runtime.setField(result, "MaxExp", 1927244921, ((object) (this.maxExp) ));
            global::haxe.lang.Runtime.setField(result, "SpeedNum", 144173343, ((object) (this.speedNum) ));
            global::haxe.lang.Runtime.setField(result, "Efficiency", 103239689, ((object) (this.efficiency) ));
            return result;
        }
    }
    
    
    /// <summary>
    /// Updates all four counters from the message content and reports them as mark 4. The nested
    /// test returns early only when code equals -255; -6 and every other code go on to the content
    /// check.
    /// </summary>
    public virtual void DspeedExp(object msg) {
        unchecked {
            object code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
            if ( ! (global::haxe.lang.Runtime.eq(code, - 6)) ) {
                if (global::haxe.lang.Runtime.eq(code, - 255)) {
                    return;
                }
                
            }
            
            // Like the other two handlers, a reply without content changes nothing.
            object content = global::haxe.lang.Runtime.getField(msg, "content", 427265337, true);
            if (( content == default(object) )) {
                return;
            }
            
            this.maxExp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "maxexp", 1046691961, true));
            this.nowExp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "currentexp", 1195383300, true));
            // The difference of two doubles is cast to int, which drops the fraction toward zero.
            // For example, maxspeed 10 and speed 3.5 give 6.
            this.speedNum = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "maxspeed", 408517219, true)) - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "speed", 23697287, true))) );
            this.efficiency = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "exp", 5049501, true));
            // Mark 4 becomes an event whose EventThingsName is "UpSpeed". It carries the snapshot
            // taken after the four assignments above.
            this.hungUpOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), this.getUIData());
        }
    }
    
    
    /// <summary>
    /// Only checks that content exists and reads none of its fields. nowExp is zeroed before
    /// getUIData runs, so the mark 3 "GainExp" event reports CurrentExp 0, while MaxExp, SpeedNum
    /// and Efficiency keep their last values.
    /// </summary>
    public virtual void DreceiveExp(object msg) {
        unchecked {
            if (global::haxe.lang.Runtime.getField(msg, "content", 427265337, true) != default(object)) {
                this.nowExp = 0;
                this.hungUpOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(3, true)) ), this.getUIData());
            }
            
        }
    }
    
    
    /// <summary>
    /// Unlike DspeedExp, this handler checks no code field: any message with content updates the
    /// counters the same way.
    /// </summary>
    public virtual void DrefreshHungUp(object msg) {
        unchecked {
            object msg_content = global::haxe.lang.Runtime.getField(msg, "content", 427265337, true);
            if (( msg_content != default(object) )) {
                this.maxExp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg_content, "maxexp", 1046691961, true));
                this.nowExp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg_content, "currentexp", 1195383300, true));
                this.speedNum = ((int) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(msg_content, "maxspeed", 408517219, true)) - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(msg_content, "speed", 23697287, true))) );
                this.efficiency = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg_content, "exp", 5049501, true));
                // Mark 5 sends the figures as "Init" first, then mark 1 sends "Show" with a null
                // param. The receiver therefore has the data before the show event arrives.
                this.hungUpOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(5, true)) ), this.getUIData());
                this.hungUpOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(1, true)) ), default(object));
            }
            
        }
    }
    
    
    /// <summary>
    /// Sends U_BEGIN_QUICKEN with no extra fields. The counters change only when a handler such as
    /// DspeedExp runs.
    /// </summary>
    public virtual void speedExp() {
        unchecked {
            global::HxMessage msg = new global::HxMessage();
            msg.code = global::HxMessageCode.U_BEGIN_QUICKEN;
            global::HxMessageManager.instance().sendMessage(msg.gcontent());
        }
    }
    
    
    /// <summary>
    /// Sends U_STOP_ONHOOK; event_in calls this for a "GainExp" event from "UIHangUp".
    /// </summary>
    public virtual void receiveExp() {
        unchecked {
            global::HxMessage msg = new global::HxMessage();
            msg.code = global::HxMessageCode.U_STOP_ONHOOK;
            global::HxMessageManager.instance().sendMessage(msg.gcontent());
        }
    }
    
    
    /// <summary>
    /// Sends U_BEGIN_ONHOOK; event_in calls this when "UIMenuHungUp" reports "Show" on the "Menu"
    /// node.
    /// </summary>
    public virtual void refreshHungUp() {
        unchecked {
            global::HxMessage msg = new global::HxMessage();
            msg.code = global::HxMessageCode.U_BEGIN_ONHOOK;
            global::HxMessageManager.instance().sendMessage(msg.gcontent());
        }
    }
    
    
    /// <summary>
    /// Routes UI events by EventNode, then EventFrom, then EventThingsName. On the "Menu" node,
    /// only a "Show" from "UIMenuHungUp" is acted on, and it asks for fresh data. On the "HangUp"
    /// node, only events from "UIHangUp" are handled. "Hide" is echoed straight back through
    /// hungUpOut as mark 2 with no data, while "GainExp" and "UpSpeed" send requests. Any other
    /// combination is ignored.
    /// </summary>
    public virtual void event_in(object _v) {
        unchecked {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Menu")) {
                object EventFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
                if (global::haxe.lang.Runtime.eq(EventFrom, "UIMenuHungUp")) {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show")) {
                        this.refreshHungUp();
                    }
                    
                }
                
            }
            else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "HangUp")) {
                if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIHangUp")) {
                    object EventThingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
                    if (global::haxe.lang.Runtime.eq(EventThingsName, "Hide")) {
                        this.hungUpOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(2, true)) ), default(object));
                    }
                    else if (global::haxe.lang.Runtime.eq(EventThingsName, "GainExp")) {
                        this.receiveExp();
                    }
                    else if (global::haxe.lang.Runtime.eq(EventThingsName, "UpSpeed")) {
                        this.speedExp();
                    }
                    
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// The mark selects EventThingsName: 1 is Show, 2 Hide, 3 GainExp, 4 UpSpeed and 5 Init, and a
    /// null mark counts as 1. Any other value sends nothing. Each event object has the same keys,
    /// hashed as in event_in: EventFrom "HxHangUp", EventNode "HangUp" and the chosen
    /// EventThingsName. Two further keys hold "click" and param.
    /// </summary>
    public virtual void hungUpOut(global::haxe.lang.Null<int> __temp_mark43, object param) {
        unchecked {
            int mark = __temp_mark43.hasValue ? __temp_mark43.value : 1;
            int id_on = ((int) (mark) );
            switch (id_on) {
                case 1:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                case 2:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                case 3:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "GainExp"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                case 4:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "UpSpeed"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
                case 5:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                    break;
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Does nothing; it is reachable through the dynamic accessors.
    /// </summary>
    public virtual void init() {
    }
    
    
    /// <summary>
    /// Does nothing; the shared instance and its counters are kept.
    /// </summary>
    public virtual void destory() {
    }
    
    
    /// <summary>
    /// Handles float-typed dynamic writes. The four counters truncate the value with an int cast,
    /// so 7.9 stores 7, while root stores the double itself. Each case returns the stored value as
    /// a double, and unknown hashes go to the base class.
    /// </summary>
    public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
        unchecked {
            int field1 = hash;
            switch (field1) {
                case 786836735:
                {
                    return ((double) (this.speedNum = ((int) (value) )) );
                }
                
                case 259410921:
                {
                    return ((double) (this.efficiency = ((int) (value) )) );
                }
                
                case 1269755426:
                {
                    return global::haxe.lang.Runtime.toDouble(this.root = value);
                }
                
                case 1045100633:
                {
                    return ((double) (this.maxExp = ((int) (value) )) );
                }
                
                case 865680679:
                {
                    return ((double) (this.nowExp = ((int) (value) )) );
                }
                
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Handles object-typed dynamic writes. The counters go through Runtime.toInt, and root takes
    /// the object unchanged, which makes this one way root can be assigned from dynamic code.
    /// </summary>
    public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
        unchecked {
            int field1 = hash;
            switch (field1) {
                case 786836735:
                {
                    return ((object) (this.speedNum = global::haxe.lang.Runtime.toInt(value)) );
                }
                
                case 259410921:
                {
                    return ((object) (this.efficiency = global::haxe.lang.Runtime.toInt(value)) );
                }
                
                case 1269755426:
                {
                    return this.root = value;
                }
                
                case 1045100633:
                {
                    return ((object) (this.maxExp = global::haxe.lang.Runtime.toInt(value)) );
                }
                
                case 865680679:
                {
                    return ((object) (this.nowExp = global::haxe.lang.Runtime.toInt(value)) );
                }
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Handles dynamic reads. The five data fields return their current values, and each method
    /// name returns a closure bound to this instance for later invocation. Hashes not listed go to
    /// the base class.
    /// </summary>
    public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
        unchecked {
            int field1 = hash;
            switch (field1) {
                case 278557306:
                {
                    return new global::haxe.lang.Closure(this, "receiveExp", 278557306);
                }
                
                case 1088435754:
                {
                    return new global::haxe.lang.Closure(this, "event_in", 1088435754);
                }
                
                case 1269755426:
                {
                    return this.root;
                }
                
                case 612624596:
                {
                    return new global::haxe.lang.Closure(this, "destory", 612624596);
                }
                
                case 1883773432:
                {
                    return new global::haxe.lang.Closure(this, "DrefreshHungUp", 1883773432);
                }
                
                case 1269755838:
                {
                    return new global::haxe.lang.Closure(this, "DreceiveExp", 1269755838);
                }
                
                case 922697626:
                {
                    return new global::haxe.lang.Closure(this, "DspeedExp", 922697626);
                }
                
                case 2039782324:
                {
                    return new global::haxe.lang.Closure(this, "getUIData", 2039782324);
                }
                
                case 865680679:
                {
                    return this.nowExp;
                }
                
                case 1045100633:
                {
                    return this.maxExp;
                }
                
                case 786836735:
                {
                    return this.speedNum;
                }
                
                case 259410921:
                {
                    return this.efficiency;
                }
                
                case 977138876:
                {
                    return new global::haxe.lang.Closure(this, "refreshHungUp", 977138876);
                }
                
                case 510627469:
                {
                    return new global::haxe.lang.Closure(this, "hungUpOut", 510627469);
                }
                
                case 786389846:
                {
                    return new global::haxe.lang.Closure(this, "speedExp", 786389846);
                }
                
                case 1169898256:
                {
                    return new global::haxe.lang.Closure(this, "init", 1169898256);
                }
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
    }
    
    
    public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
        unchecked {
            int field1 = hash;
            switch (field1) {
                case 865680679:
                {
                    return ((double) (this.nowExp) );
                }
                
                case 1269755426:
                {
                    return global::haxe.lang.Runtime.toDouble(this.root);
                }
                
                case 1045100633:
                {
                    return ((double) (this.maxExp) );
                }
                
                case 786836735:
                {
                    return ((double) (this.speedNum) );
                }
                
                case 259410921:
                {
                    return ((double) (this.efficiency) );
                }
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Dispatches dynamic calls by hash. The three message handlers and event_in take dynargs[0].
    /// hungUpOut receives dynargs[0] as its optional mark, which defaults to 1 when it has no
    /// value, and dynargs[1] as the payload. Only getUIData returns a value; the other cases return
    /// null.
    /// </summary>
    public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
        unchecked {
            int field1 = hash;
            switch (field1) {
                case 1269755838:
                {
                    this.DreceiveExp(dynargs[0]);
                    break;
                }
                
                case 922697626:
                {
                    this.DspeedExp(dynargs[0]);
                    break;
                }
                
                case 2039782324:
                {
                    return this.getUIData();
                }
                
                case 1883773432:
                {
                    this.DrefreshHungUp(dynargs[0]);
                    break;
                }
                
                case 1088435754:
                {
                    this.event_in(dynargs[0]);
                    break;
                }
                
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
                
                case 510627469:
                {
                    this.hungUpOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                    break;
                }
                
                case 786389846:
                {
                    this.speedExp();
                    break;
                }
                
                case 278557306:
                {
                    this.receiveExp();
                    break;
                }
                
                case 977138876:
                {
                    this.refreshHungUp();
                    break;
                }
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
            return default(object);
        }
    }
    
    
    /// <summary>
    /// Lists this class's data field names for reflection first, then lets the base class add its
    /// own.
    /// </summary>
    public override void __hx_getFields(global::Array<object> baseArr) {
        unchecked {
            baseArr.push("root");
            baseArr.push("nowExp");
            baseArr.push("maxExp");
            baseArr.push("speedNum");
            baseArr.push("efficiency");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
    }
    
    
    /// <summary>
    /// Skips __hx_ctor; the counters still start at 0 and root at null.
    /// </summary>
    public static object __hx_createEmpty() {
        unchecked {
            return new global::HxHungUp(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
    }
    
    
    /// <summary>
    /// Ignores arr and runs the normal constructor.
    /// </summary>
    public static object __hx_create(global::Array arr) {
        unchecked {
            return new global::HxHungUp();
        }
    }
    
}
