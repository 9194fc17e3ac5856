/*
 * Handles release on the gold upgrade button. While the static
 * Tong_Dojo_Notice_Page.TongDojoQualityUpNoticeShow flag is true, a release only requests the
 * EnemyLvUpNotice with no parameter. Otherwise it calls tong_dojo_enemy_quality_up_btn_select
 * directly. That method posts EnemyLvUp with Type "Gold". It is also registered in Awake for the
 * notification of the same name, so it can run without a release.
 */
using haxe.lang;
using System;
using UnityEngine;

[System.Serializable]
public class Tong_Dojo_Enemy_Quality_Lv_Up_Gold : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "tong_dojo_enemy_quality_up_btn_select");
	}

	public virtual void on_release()
	{
		if (Tong_Dojo_Notice_Page.TongDojoQualityUpNoticeShow)
		{
			DynamicObject eventData = new DynamicObject();
			Reflect.setField(eventData, "EventType", "click");
			Reflect.setField(eventData, "EventNode", "TongPanel");
			Reflect.setField(eventData, "EventFrom", "UIDoJo");
			Reflect.setField(eventData, "EventThingsName", "EnemyLvUpNotice");
			Reflect.setField(eventData, "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
		}
		else
		{
			tong_dojo_enemy_quality_up_btn_select();
		}
	}

	public virtual void tong_dojo_enemy_quality_up_btn_select()
	{
		DynamicObject eventData = new DynamicObject();
		DynamicObject eventParam = new DynamicObject();
		Reflect.setField(eventParam, "Type", "Gold");
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "TongPanel");
		Reflect.setField(eventData, "EventFrom", "UIDoJo");
		Reflect.setField(eventData, "EventThingsName", "EnemyLvUp");
		Reflect.setField(eventData, "EventParam", eventParam);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
	}

	public virtual void Main()
	{
	}
}
