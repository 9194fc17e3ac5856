/*
 * Posts a BlackShop 'UpSpeed' click event from UIBlackShopIndustry on 'main_on_event' when
 * released, carrying the Inspector-set id.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable()]
public class BlackShop_Up_Speed_Btn : MonoBehaviour {
	public    System.Int32   id;
	public BlackShop_Up_Speed_Btn() {
	}
	public virtual void on_release() {
		haxe.lang.DynamicObject peram		= new haxe.lang.DynamicObject();
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventType"		, "click");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventNode"		, "BlackShop");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventFrom"		, "UIBlackShopIndustry");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventThingsName", "UpSpeed");
		// The int id goes in as EventParam directly, not wrapped in an object with named fields.
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventParam"		, id);
		global::NotificationCenter.DefaultCenter().PostNotification(this        , "main_on_event", peram);
	}
	public virtual void Main() {
	}
}
