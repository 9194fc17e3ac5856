/*
 * Closes the management window: it drops ClickLayer.NowClickLayer to 1 and posts a BlackShop
 * 'Hide' click event from UIManage, with no parameter, on the 'main_on_event' notification.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable()]
public class BlackShop_Management_Close : MonoBehaviour {
	public BlackShop_Management_Close() {
	}
	public virtual void on_release() {
		global::ClickLayer.NowClickLayer			= 1;
		haxe.lang.DynamicObject peram		= new haxe.lang.DynamicObject();
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventType"		, "click");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventNode"		, "BlackShop");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventFrom"		, "UIManage");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventThingsName", "Hide");
		// The shown 'Hide' handlers read only EventThingsName, so no payload is needed.
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventParam"		, null);
		global::NotificationCenter.DefaultCenter().PostNotification(this        , "main_on_event", peram);
	}
	public virtual void Main() {
	}
}
