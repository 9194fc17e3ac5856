/*
 * On release, packs the Inspector-set id and num as 'indId' and 'num' and posts them as a
 * BlackShop 'PlunderOther' click event from UIBlackShopPlunder on 'main_on_event'.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable()]
public class BlackShop_Rob_Btn : MonoBehaviour {
	public    System.Int32   id;
	public    System.Int32   num;
	public BlackShop_Rob_Btn() {
	}
	private haxe.lang.DynamicObject p;
	public virtual void on_release() {
		// A new parameter object is built on every release, so an object already posted is not
		// changed by a later click.
		p			= new haxe.lang.DynamicObject();
		Reflect.setField(((haxe.lang.DynamicObject)(p)), "indId"		, id);
		Reflect.setField(((haxe.lang.DynamicObject)(p)), "num"		, num);
		haxe.lang.DynamicObject peram		= new haxe.lang.DynamicObject();
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventType"		, "click");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventNode"		, "BlackShop");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventFrom"		, "UIBlackShopPlunder");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventThingsName", "PlunderOther");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventParam"		, p);
		global::NotificationCenter.DefaultCenter().PostNotification(this        , "main_on_event", peram);
	}
	public virtual void Main() {
	}
}
