/*
 * Holds the location, slot index and gold cost of one strategy entry and posts them as a BlackShop
 * 'Choose' click event from UIManage on the 'main_on_event' notification when released.
 * set_choose_param has to run before on_release, because until then p is null and the event goes
 * out with a null EventParam.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable()]
public class BlackShop_Manage_Choose : MonoBehaviour {
	private haxe.lang.DynamicObject p;
	public BlackShop_Manage_Choose() {
	}
	/// <summary>
	/// BlackShop_Manager_Init.ManageInit calls this for each filled slot. Every call replaces p
	/// with a new object, so the latest values win.
	/// </summary>
	public virtual void set_choose_param(int _id, int _index, int _gold) {
		p		= new haxe.lang.DynamicObject();
		Reflect.setField(((haxe.lang.DynamicObject)(p)), "location"	, _id);
		Reflect.setField(((haxe.lang.DynamicObject)(p)), "locInd"		, _index);
		Reflect.setField(((haxe.lang.DynamicObject)(p)), "gold"		, _gold);
	}
	/// <summary>
	/// Posts the current p as the parameter object, with no copy taken.
	/// </summary>
	public virtual void on_release() {
		haxe.lang.DynamicObject o		= new haxe.lang.DynamicObject();
		Reflect.setField(((haxe.lang.DynamicObject)(o)), "EventType"		, "click");
		Reflect.setField(((haxe.lang.DynamicObject)(o)), "EventNode"		, "BlackShop");
		Reflect.setField(((haxe.lang.DynamicObject)(o)), "EventFrom"		, "UIManage");
		Reflect.setField(((haxe.lang.DynamicObject)(o)), "EventThingsName"	, "Choose");
		Reflect.setField(((haxe.lang.DynamicObject)(o)), "EventParam"		, this.p);
		global::NotificationCenter.DefaultCenter().PostNotification(this        , "main_on_event", o);
	}
	public virtual void Main() {
	}
}
