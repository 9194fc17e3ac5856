/*
 * When the free upgrade button is released while its renderer is enabled, it posts an EnemyLvUp
 * click on main_on_event with Type "Free". A release while it is hidden sends nothing.
 */
using haxe.lang;
using System;
using UnityEngine;

[System.Serializable]
public class Tong_Dojo_Enemy_Quality_Lv_Up_Free : MonoBehaviour
{
	public virtual void on_release()
	{
		if (((Component)((Component)this).transform).renderer.enabled)
		{
			DynamicObject eventData = new DynamicObject();
			DynamicObject eventParam = new DynamicObject();
			Reflect.setField(eventParam, "Type", "Free");
			Reflect.setField(eventData, "EventType", "click");
			Reflect.setField(eventData, "EventNode", "TongPanel");
			Reflect.setField(eventData, "EventFrom", "UIDoJo");
			Reflect.setField(eventData, "EventThingsName", "EnemyLvUp");
			Reflect.setField(eventData, "EventParam", eventParam);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
		}
	}

	public virtual void Main()
	{
	}
}
