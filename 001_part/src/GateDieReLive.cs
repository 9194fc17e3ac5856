/*
 * On release, posts a relive click event with a null parameter to the shared notification center
 * under main_on_event. It uses the same event fields as the other gang fight buttons.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
using Boo;
using Boo.Lang;

[Serializable]
public class GateDieReLive : MonoBehaviour {
    public virtual  void on_release() {
        haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
        Reflect.setField(data, "EventType", "click");
        Reflect.setField(data, "EventNode", "GangFight");
        Reflect.setField(data, "EventFrom", "UIGangFight");
        Reflect.setField(data, "EventThingsName", "relive");
        Reflect.setField(data, "EventParam", null);
        global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ((object) (data) ));
    }
    
    public virtual void Main() {
    }
}
