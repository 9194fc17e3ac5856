/*
 * Posts a Help click on main_on_event with the stored PlayerId as MemberId. The member list sets
 * the id through set_player_id when it fills each row; until then it is 0. A release is ignored
 * while the button's renderer is disabled.
 */
using haxe.lang;
using System;
using UnityEngine;

[System.Serializable]
public class Tong_Dojo_Give_Help_Btn_Clicked : MonoBehaviour
{
	private int PlayerId;

	public virtual void on_button_click()
	{
		if (((Component)((Component)this).transform).renderer.enabled)
		{
			DynamicObject eventData = new DynamicObject();
			DynamicObject eventParam = new DynamicObject();
			Reflect.setField(eventParam, "MemberId", PlayerId);
			Reflect.setField(eventData, "EventType", "click");
			Reflect.setField(eventData, "EventNode", "TongPanel");
			Reflect.setField(eventData, "EventFrom", "UIDoJo");
			Reflect.setField(eventData, "EventThingsName", "Help");
			Reflect.setField(eventData, "EventParam", eventParam);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
		}
	}

	public virtual void set_player_id(int player_id)
	{
		PlayerId = player_id;
	}

	public virtual void Main()
	{
	}
}
