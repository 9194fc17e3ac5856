/*
 * Posts a BlackShop 'Refresh' click event from UIBlackShopPlunder, with no parameter, on
 * 'main_on_event' when released. Unlike the management buttons, it leaves ClickLayer.NowClickLayer
 * unchanged.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable()]
public class BlackShop_Plunder_Refresh_Time_Btn : MonoBehaviour {
	public BlackShop_Plunder_Refresh_Time_Btn() {
	}
	public virtual void on_release() {
		haxe.lang.DynamicObject peram	= new haxe.lang.DynamicObject();
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventType"		, "click");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventNode"		, "BlackShop");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventFrom"		, "UIBlackShopPlunder");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventThingsName", "Refresh");
		// The event name alone identifies the request, so EventParam is null.
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventParam"		, null);
		global::NotificationCenter.DefaultCenter().PostNotification(this        , "main_on_event", peram);
	}
	public virtual void Main() {
	}
}
