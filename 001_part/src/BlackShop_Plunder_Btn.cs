/*
 * Switches the shop to its plunder tab. On release it posts a BlackShop 'Show' click event from
 * UIBlackShopPlunder on 'main_on_event', then marks the plunder tab's red background as selected
 * and the industry and information backgrounds as not selected. The three backgrounds are assigned
 * in the Inspector and are moved on y rather than deactivated.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable()]
public class BlackShop_Plunder_Btn : MonoBehaviour {
	public UnityEngine.Transform industry_btn_red_bg_T;
	public UnityEngine.Transform information_btn_red_bg_T;
	public UnityEngine.Transform plunder_btn_red_bg_T;
	public BlackShop_Plunder_Btn() {
	}
	public virtual void on_release() {
		haxe.lang.DynamicObject peram	= new haxe.lang.DynamicObject();
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventType"		, "click");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventNode"		, "BlackShop");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventFrom"		, "UIBlackShopPlunder");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventThingsName", "Show");
		Reflect.setField(((haxe.lang.DynamicObject)(peram)), "EventParam"		, null);
		global::NotificationCenter.DefaultCenter().PostNotification(this        , "main_on_event", peram);
		// The highlight is updated after the post, and it is updated every time, even if the
		// plunder tab is already selected.
		set_gameobject_show_hide(industry_btn_red_bg_T	, false);
		set_gameobject_show_hide(information_btn_red_bg_T, false);
		set_gameobject_show_hide(plunder_btn_red_bg_T		, true);
	}
	public virtual void set_gameobject_show_hide(UnityEngine.Transform gameobject_p, System.Boolean flag_s) {
		// Unity's implicit bool conversion skips unassigned or destroyed transforms, so any of the
		// three fields may be left empty.
		if(gameobject_p) {
			if(flag_s) {
				// A selected background goes to y = 1.171875 and an unselected one to y = 20. The
				// position is copied, changed and written back because localPosition is a struct.
				float c_posY	= 1.171875F;
				UnityEngine.Vector3 l		= ((Transform)(gameobject_p)).transform.localPosition;
				l.y						= c_posY;
				UnityEngine.Vector3 l2	= ((Transform)(gameobject_p)).transform.localPosition	= l;
			} else {
				int c_posY		= 20;
				UnityEngine.Vector3 l		= ((Transform)(gameobject_p)).transform.localPosition;
				l.y						= c_posY;
				UnityEngine.Vector3 l3	= ((Transform)(gameobject_p)).transform.localPosition	= l;
			}
		}
	}
	public virtual void Main() {
	}
}
