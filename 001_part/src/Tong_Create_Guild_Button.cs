/*
 * On release, raises ClickLayer.NowClickLayer to 2, clones the m_createGuild prefab, and then
 * posts a Gang Create click event from UICreateGang with a null parameter on main_on_event.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Tong_Create_Guild_Button : MonoBehaviour {
	public Transform m_createGuild;
	public Tong_Create_Guild_Button() {
	}
	public virtual void Start() {
		// called at initialization step
	}
	public virtual void on_release() {
		ClickLayer.NowClickLayer = 2;
		// create Dynamic Object
haxe.lang.DynamicObject result = new haxe.lang.DynamicObject();
Reflect.setField(result, "EventType", @"click");
Reflect.setField(result, "EventNode", @"Gang");
Reflect.setField(result, "EventFrom", @"UICreateGang");
Reflect.setField(result, "EventThingsName", @"Create");
Reflect.setField(result, "EventParam", null);
UnityEngine.Object.Instantiate(this.m_createGuild);
NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", result);
	}
}
