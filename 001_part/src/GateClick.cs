/*
 * Posts a clickWall event to the shared notification center on release. It does so only while
 * clicking is enabled and the gate named by WitchGate matches the wall last set through
 * set_GateWall.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
using Boo;
using Boo.Lang;

[Serializable]
public class GateClick : MonoBehaviour {
    public    string WitchGate;
    
    public    bool IsCanClick;
    
    public    string CurrentWall;
    
    public  GateClick() {
        this.WitchGate = "inner";
        this.IsCanClick = true;
    }
    
    public virtual  void on_release() {
        // CurrentWall starts unset, so no event is posted until set_GateWall supplies a value
        // equal to WitchGate, which defaults to inner.
        if (this.IsCanClick && this.WitchGate == this.CurrentWall) {
            haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
            Reflect.setField(data, "EventType", "click");
            Reflect.setField(data, "EventNode", "GangFight");
            Reflect.setField(data, "EventFrom", "UIGangFight");
            Reflect.setField(data, "EventThingsName", "clickWall");
            Reflect.setField(data, "EventParam", null);
            global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ((object) (data) ));
        }
    }
    
    public virtual  void set_IsCanClick(bool _v) {
        this.IsCanClick = _v;
    }
    
    public virtual  void set_GateWall(string _v) {
        this.CurrentWall = _v;
    }
    
    public virtual void Main() {
    }
}
