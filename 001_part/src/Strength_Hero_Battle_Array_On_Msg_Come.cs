/*
 * Routes incoming strength-hero battle array messages to the page's other scripts. Each message
 * arrives as a DynamicObject on Strength_hero_battle_array_on_msg_come, and its EventThingsName
 * picks the notification to re-post. Init and Update forward only EventParam to the page data
 * handlers, and Show, Hide and StrengthFightTip forward the whole object to the window and tip
 * handlers. GetHeroInfo is split by HeroType, and names that match no branch are dropped silently.
 */
using System;
using UnityEngine;

[Serializable]
public class Strength_Hero_Battle_Array_On_Msg_Come : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "Strength_hero_battle_array_on_msg_come");
	}
	public virtual void Strength_hero_battle_array_on_msg_come(Notification e)
	{
		haxe.lang.DynamicObject dynamicObject = (haxe.lang.DynamicObject)e.data;
		object val = Reflect.field(dynamicObject, "EventThingsName");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(val, "Init")) {
			// Only the payload is passed on, so the page handler reads MyHeroInfo, EnemyHeroInfo
			// and StrengthenHeroInfo directly from it.
			NotificationCenter.DefaultCenter().PostNotification(this, "Strength_hero_battle_array_on_receive_page_info", Reflect.field(dynamicObject, "EventParam"));
		}
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(val, "Show") || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(val, "Hide")) {
			NotificationCenter.DefaultCenter().PostNotification(this, "on_hx_Strength_hero_battle_array_show_close", ((haxe.lang.DynamicObject)dynamicObject));
		}
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(val, "StrengthFightTip")) {
			NotificationCenter.DefaultCenter().PostNotification(this, "on_StrengthHero_Tip_Show_Hide", ((haxe.lang.DynamicObject)dynamicObject));
		}
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(val, "GetHeroInfo")) {
			haxe.lang.DynamicObject DynamicObj = ((haxe.lang.DynamicObject)((haxe.lang.DynamicObject)Reflect.field(dynamicObject, "EventParam")));
			string type = ((string)Reflect.field(DynamicObj, "HeroType"));
			// Me goes to the player hero panel and Enemy to the enemy panel, while any other
			// HeroType, including null, posts nothing.
			if (type == "Me") {
				NotificationCenter.DefaultCenter().PostNotification(this, "Strength_hero_battle_array_hero_info_return", Reflect.field(dynamicObject, "EventParam"));
			}
			else if (type == "Enemy") {
				NotificationCenter.DefaultCenter().PostNotification(this, "Strength_hero_battle_array_enemy_info_return", Reflect.field(dynamicObject, "EventParam"));
			}
		}
		else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(val, "Update")) {
			NotificationCenter.DefaultCenter().PostNotification(this, "Strength_hero_battle_array_on_refresh_page_info", Reflect.field(dynamicObject, "EventParam"));
		}
	}
	public virtual void Main()
	{
	}
}
