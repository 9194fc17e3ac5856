/*
 * Routes one dojo-page message, a Haxe DynamicObject, by its EventThingsName. MemberList, EnemyVo,
 * HelpList, FamousGeneralNotice and EnemyLvUpNotice each pass EventParam by BroadcastMessage to a
 * matching method on this object and its children. RefreshTime reposts EventParam as
 * tong_dojo_time_refresh, which Tong_Dojo_Time_Refresh writes into its TextMesh. Show posts
 * tong_small_page_show with 4 and on_tip_type_btn_clicked with TongPageTip4. Unknown names do
 * nothing.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;


[System.Serializable]
public class Tong_Page_On_Message_Come4 : MonoBehaviour {
	public Tong_Page_On_Message_Come4() {
	}
	/// <summary>
	/// Takes the data as a direct argument rather than through a Notification.
	/// </summary>
	public virtual void tong_page_on_message_come4(global::haxe.lang.DynamicObject _data) {
		object item;
		item = global::Reflect.field(_data, @"EventThingsName");
		// MemberList forwards EventParam without coercion, while EnemyVo and HelpList first coerce
		// it to DynamicObject.
		if (RuntimeServices.EqualityOperator(item, @"MemberList")) this.tong_dojo_member_list_init(global::Reflect.field(_data, @"EventParam")); else if (RuntimeServices.EqualityOperator(item, @"EnemyVo")) {
			object val;
			val = global::Reflect.field(_data, @"EventParam");
			if (val is global::haxe.lang.DynamicObject) ; else val = global::Boo.Lang.Runtime.RuntimeServices.Coerce(val, typeof(global::haxe.lang.DynamicObject));
			this.tong_dojo_enemy_info_init((global::haxe.lang.DynamicObject)val);
		} else if (RuntimeServices.EqualityOperator(item, @"HelpList")) {
			object val3;
			val3 = global::Reflect.field(_data, @"EventParam");
			if (val3 is global::haxe.lang.DynamicObject) ; else val3 = global::Boo.Lang.Runtime.RuntimeServices.Coerce(val3, typeof(global::haxe.lang.DynamicObject));
			this.tong_dojo_help_list_init((global::haxe.lang.DynamicObject)val3);
		} else if (RuntimeServices.EqualityOperator(item, @"RefreshTime")) NotificationCenter.DefaultCenter().PostNotification((object)this, "tong_dojo_time_refresh", global::Reflect.field(_data, @"EventParam")); else if (RuntimeServices.EqualityOperator(item, @"Show")) {
			NotificationCenter.DefaultCenter().PostNotification((object)this, "tong_small_page_show", 4);
			NotificationCenter.DefaultCenter().PostNotification((object)this, "on_tip_type_btn_clicked", @"TongPageTip4");
		} else if (RuntimeServices.EqualityOperator(item, @"FamousGeneralNotice")) ((Component)this).BroadcastMessage(@"tong_dojo_famous_general_notice_show", global::Reflect.field(_data, @"EventParam")); else if (RuntimeServices.EqualityOperator(item, @"EnemyLvUpNotice")) ((Component)this).BroadcastMessage(@"tong_dojo_enemy_lv_up_gold_notice_show", global::Reflect.field(_data, @"EventParam"));
	}
	/// <summary>
	/// Each init helper only forwards to BroadcastMessage. With Unity's default options,
	/// BroadcastMessage logs an error if no component on this object or its children has the named
	/// method.
	/// </summary>
	void tong_dojo_member_list_init(object _arr) {
		((Component)this).BroadcastMessage(@"tong_dojo_page_member_list_init", _arr);
	}
	void tong_dojo_enemy_info_init(global::haxe.lang.DynamicObject e) {
		((Component)this).BroadcastMessage(@"tong_dojo_page_enemy_info_init", e);
	}
	void tong_dojo_help_list_init(global::haxe.lang.DynamicObject e) {
		((Component)this).BroadcastMessage(@"tong_dojo_page_help_info_init", e);
	}
}
