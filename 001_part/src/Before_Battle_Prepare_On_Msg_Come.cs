/*
 * Routes messages for the pre-battle page to more specific notifications. The handler registered
 * in Awake reads EventThingsName from the dynamic payload and reposts either the whole payload or
 * only its EventParam under a new name. This lets page data, show/hide, error tips, hero info and
 * refreshes each reach their own listener. Names that are not recognised are dropped without any
 * notification.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class Before_Battle_Prepare_On_Msg_Come : MonoBehaviour
{
	public Before_Battle_Prepare_On_Msg_Come() {}
	public virtual void Awake() {NotificationCenter.DefaultCenter().AddObserver((object)this, "before_battle_prepare_on_msg_come");}
	public virtual void before_battle_prepare_on_msg_come(Notification e)
	{
		object eData = e.data;
		if (!(eData is haxe.lang.DynamicObject)){eData = RuntimeServices.Coerce(eData, typeof(haxe.lang.DynamicObject));}
		haxe.lang.DynamicObject e2 = (haxe.lang.DynamicObject)eData;
		object eventThingsName = Reflect.field(e2, "EventThingsName");
		object eventParam;
		object eventParam2;
		// For initial page data, only EventParam is forwarded, without the wrapper.
		if (RuntimeServices.EqualityOperator(eventThingsName, "Before_Battle_Prepare_PageInfoInit"))
		{
			NotificationCenter.DefaultCenter().PostNotification((object)this, "before_battle_prepare_on_receive_page_info", Reflect.field(e2, "EventParam"));
		}
		else if (RuntimeServices.EqualityOperator(eventThingsName, "Show") || RuntimeServices.EqualityOperator(eventThingsName, "Hide"))
		{
			// Show and Hide share one notification. The receiver reads EventThingsName itself, so
			// the whole payload is forwarded.
			NotificationCenter.DefaultCenter().PostNotification((object)this, "on_hx_before_battle_prepare_show_close", (object)e2);
		}
		else if (RuntimeServices.EqualityOperator(eventThingsName, "ErrorHandling"))
		{
			NotificationCenter.DefaultCenter().PostNotification((object)this, "system_tip_show_text", (object)e2);
		}
		else if (RuntimeServices.EqualityOperator(eventThingsName, "GetHeroInfo"))
		{
			// Hero info is split by the HeroType field inside EventParam. Me and Enemy go to
			// separate notifications, and any other value is ignored.
			eventParam = Reflect.field(e2, "EventParam");
			if (!(eventParam is haxe.lang.DynamicObject)){eventParam = RuntimeServices.Coerce(eventParam, typeof(haxe.lang.DynamicObject));}
			haxe.lang.DynamicObject e3 = (haxe.lang.DynamicObject)eventParam;
			eventParam2 = Reflect.field(e3, "HeroType");
			if (!(eventParam2 is string)){eventParam2 = RuntimeServices.Coerce(eventParam2, typeof(string));}
			string key = (string)eventParam2;
			if (key == "Me")
			{
				NotificationCenter.DefaultCenter().PostNotification((object)this, "before_battle_prepare_hero_info_return", (object)e3);
			}
			else if (key == "Enemy")
			{
				NotificationCenter.DefaultCenter().PostNotification((object)this, "before_battle_prepare_enemy_info_return", (object)e3);
			}
		}
		else if (RuntimeServices.EqualityOperator(eventThingsName, "Update"))
		{
			// A refresh forwards only EventParam, the same way initial page data does.
			NotificationCenter.DefaultCenter().PostNotification((object)this, "before_battle_prepare_on_refresh_page_info", Reflect.field(e2, "EventParam"));
		}
	}
}
