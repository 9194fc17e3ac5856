/*
 * On release, posts a click event that asks the Gang node to Hide, tagged as from UIGang with a
 * null parameter, on the default NotificationCenter under main_on_event.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Tong_Close_Button : MonoBehaviour {
	public Tong_Close_Button() {
	}
	public virtual void Start() {
		// called in initialization phase
	}
	public virtual void on_release() {
		// create Dynamic
haxe.lang.DynamicObject result = new haxe.lang.DynamicObject();
Reflect.setField(result, "EventType", @"click");
Reflect.setField(result, "EventNode", @"Gang");
Reflect.setField(result, "EventFrom", @"UIGang");
Reflect.setField(result, "EventThingsName", @"Hide");
Reflect.setField(result, "EventParam", null);
NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", result);
	}
}
