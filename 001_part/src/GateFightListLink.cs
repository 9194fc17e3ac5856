/*
 * Holds a target id string set by set_link. On release, it posts an attack click event to the
 * shared notification center with that string as EventParam, which stays null until set_link is
 * called.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
using Boo;
using Boo.Lang;

[Serializable]
public class GateFightListLink : MonoBehaviour {
    public    string Link;
    
    public virtual  void set_link(string _v) {
        this.Link = _v;
    }
    
    public virtual  void on_release() {
        haxe.lang.DynamicObject _v1 = new haxe.lang.DynamicObject();
        Reflect.setField(_v1, "EventType", "click");
        Reflect.setField(_v1, "EventNode", "GangFight");
        Reflect.setField(_v1, "EventFrom", "UIGangFight");
        Reflect.setField(_v1, "EventThingsName", "attack");
        Reflect.setField(_v1, "EventParam", this.Link);
        global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ((object) (_v1) ));
    }
    
    public virtual void Main() {
    }
}
