/*
 * On release, posts a Bag click event to "main_on_event" whose EventThingsName is the
 * inspector-set ThingsName and whose EventParam is null.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class Bag_frame_Head_Button_Down_RT : MonoBehaviour {
	
	public string ThingsName;
	
	public virtual void on_release() {
		haxe.lang.DynamicObject TempData = new haxe.lang.DynamicObject();
		Reflect.setField(TempData, "EventType", "click");
		Reflect.setField(TempData, "EventNode", "Bag");
		Reflect.setField(TempData, "EventFrom", "UIBagHead");
		Reflect.setField(TempData, "EventThingsName", ThingsName);
		Reflect.setField(TempData, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", TempData);
	}
	
	public virtual void Main() {
	}
	
}
