/*
 * Raises ClickLayer.NowClickLayer to 2, then posts a BlackShop 'ManageShow' click event from
 * UIBlackShopIndustry on 'main_on_event', carrying this button's Inspector-set id as EventParam.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable()]
public class BlackShop_Management_Btn : MonoBehaviour {
	public    System.Int32  id;
	public BlackShop_Management_Btn() {
	}
	public virtual void on_release() {
		// Layer 2 is set here. BlackShop_Management_Close and the 'Hide' branch of
		// BlackShop_Management_Show_Close set it back to 1.
		global::ClickLayer.NowClickLayer			= 2;
		haxe.lang.DynamicObject peram		= new haxe.lang.DynamicObject();
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventType"		, "click");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventNode"		, "BlackShop");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventFrom"		, "UIBlackShopIndustry");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventThingsName", "ManageShow");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventParam"		, this.id);
		global::NotificationCenter.DefaultCenter().PostNotification(this        , "main_on_event", peram);
	}
	public virtual void Main() {
	}
}
