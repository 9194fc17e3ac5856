/*
 * Stores a string through set_link and, on release, posts a click event to the shared
 * NotificationCenter under "main_on_event", with that stored string as EventParam.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class AwordPanelSendLink : MonoBehaviour {
	
	public string Link;
	
	public virtual void set_link(string _v) {
		Link = _v;
	}
	
	public virtual void on_release() {
		haxe.lang.DynamicObject TempData = new haxe.lang.DynamicObject();
		Reflect.setField(TempData, "EventType", "click");
		Reflect.setField(TempData, "EventNode", "GangFight");
		Reflect.setField(TempData, "EventFrom", "UIGangFight");
		Reflect.setField(TempData, "EventThingsName", "handOutBox");
		// Link stays null until set_link runs, so a release before that posts a null EventParam.
		Reflect.setField(TempData, "EventParam", Link);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", TempData);
	}
	
	public virtual void Main() {
	}
	
}
