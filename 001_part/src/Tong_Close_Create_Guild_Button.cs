/*
 * On release, resets ClickLayer.NowClickLayer to 1 and then posts a Gang Hide click event from
 * UITips with a null parameter on main_on_event.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Tong_Close_Create_Guild_Button : MonoBehaviour {
	public Tong_Close_Create_Guild_Button() {
	}
	public virtual void Start() {
		// called in initialization phase
	}
	public virtual void on_release() {
		// Returns to layer 1, undoing the raise to 2 that Tong_Create_Guild_Button makes before it
		// instantiates the create dialog.
		ClickLayer.NowClickLayer = 1;
		// create Dynamic Object
haxe.lang.DynamicObject result = new haxe.lang.DynamicObject();
Reflect.setField(result, "EventType", @"click");
Reflect.setField(result, "EventNode", @"Gang");
Reflect.setField(result, "EventFrom", @"UITips");
Reflect.setField(result, "EventThingsName", @"Hide");
Reflect.setField(result, "EventParam", null);
NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", result);
	}
}
