/*
 * Posts a "FirstPass" click event to the shared notification center when the object is released,
 * but only while isCanClick is set. The event names the prepare node and the UI origin, and it
 * carries no parameter.
 */
using System;
using Boo.Lang;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Before_Battle_FirstPassPlayer_Text_OnClick : MonoBehaviour
{
	public bool isCanClick;
	
	public virtual void on_release()
	{
		if (this.isCanClick)
		{
			DynamicObject send_info = new DynamicObject();
			Reflect.setField(send_info, "EventType", "click");
			Reflect.setField(send_info, "EventNode", "Battle_Array_Before_Battle_Prepare");
			Reflect.setField(send_info, "EventFrom", "UIBattle_Array_Before_Battle_Prepare");
			Reflect.setField(send_info, "EventThingsName", "FirstPass");
			Reflect.setField(send_info, "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", send_info);
		}
	}
	
	public virtual void Main()
	{
	}
}
