/*
 * Listens for On_HxOn_HxAcceptCreateGuild notifications, which Awake registers for, and acts on
 * the EventThingsName string in the notification data. Show moves the object named
 * Tong_Create_Guild(Clone) to x = 0. Hide resets ClickLayer.NowClickLayer to 1 and destroys that
 * object immediately. Field values that are not already of the expected type go through Boo
 * runtime coercion before each cast.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Tong_Create_Guild_Accept : MonoBehaviour {
	public Tong_Create_Guild_Accept() {
	}
	public virtual void Awake() {
		NotificationCenter.DefaultCenter().AddObserver((object)(this), @"On_HxOn_HxAcceptCreateGuild");
	}
	public virtual void On_HxOn_HxAcceptCreateGuild(Notification e) {
		object value;
		value = global::Reflect.field(e.data, @"EventParam");
		if (value is global::haxe.lang.DynamicObject) ; else value = global::Boo.Lang.Runtime.RuntimeServices.Coerce(value, typeof(global::haxe.lang.DynamicObject));
		global::haxe.lang.DynamicObject EventParam;
		EventParam = (global::haxe.lang.DynamicObject)value;
		object value4;
		value4 = global::Reflect.field(e.data, @"EventThingsName");
		if (value4 is string) ; else value4 = global::Boo.Lang.Runtime.RuntimeServices.Coerce(value4, typeof(string));
		global::System.String EventName;
		EventName = (global::System.String)value4;
		switch (EventName) {
			case "Show": {
				int i = 0;
				Vector3 position = GameObject.Find("Tong_Create_Guild(Clone)").transform.position;
				// Only x changes. The object's y and z positions are copied back unchanged.
				position.x = i;
				GameObject.Find("Tong_Create_Guild(Clone)").transform.position = position;
				break;
			}
			case "Hide": {
				ClickLayer.NowClickLayer = 1;
				UnityEngine.Object.DestroyImmediate((UnityEngine.Object)GameObject.Find("Tong_Create_Guild(Clone)"));
				break;
			}
		}
	}
}
