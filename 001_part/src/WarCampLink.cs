/*
 * on_release asks the main event handler to open a window for the name in Link. It builds a window
 * descriptor holding that name, window id 18 and a position near this object. It then posts the
 * descriptor as the EventParam of a WatchHero click event under the main_on_event notification.
 */
using System;
using haxe.lang;
using UnityEngine;


[System.Serializable]
public class WarCampLink : MonoBehaviour
{
	public string Link;
	public virtual void set_link(string _v) {
		Link = _v;
	}
	public virtual void on_release() {
		int windId = 18;
		object winId = new DynamicObject();
		Reflect.setField(winId, "Id", null);
		Reflect.setField(winId, "Name", Link);
		Reflect.setField(winId, "WindId", windId);
		object winPos = new DynamicObject();
		// The window goes 0.35 world units right of this object, at a fixed height, with the
		// object's own depth.
		Reflect.setField(winPos, "X", gameObject.transform.position.x + 0.35f);
		Reflect.setField(winPos, "Y", 3.946076f);
		Reflect.setField(winPos, "Z", gameObject.transform.position.z);
		Reflect.setField(winId, "POS", winPos);
		object btn_ref = new DynamicObject();
		Reflect.setField(btn_ref, "EventType", "click");
		Reflect.setField(btn_ref, "EventNode", "WarCamp");
		Reflect.setField(btn_ref, "EventFrom", "UIWarCampWatch");
		Reflect.setField(btn_ref, "EventThingsName", "WatchHero");
		Reflect.setField(btn_ref, "EventParam", winId);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", btn_ref);
	}
	
	public virtual void Main() {
		
	}
	
}
