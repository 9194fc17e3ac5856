/*
 * On release, posts a "main_on_event" notification describing a click that hides the window named
 * by MsgType, with EventFrom built as "UI" plus MsgFrom.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Page_Hide_Send_Msg : MonoBehaviour
{
	public string MsgType;

	public string MsgFrom;

	public Page_Hide_Send_Msg()
	{	
		// Both fields default to "Battle_Array", which gives EventFrom "UIBattle_Array" unless
		// they are set in the Inspector.
		MsgType = "Battle_Array";
		MsgFrom = "Battle_Array";
	}

	public virtual void on_release()
	{
		send_close_window_msg();
	}

	public virtual void send_close_window_msg()
	{
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", MsgType);
		Reflect.setField(dynamicObject, "EventFrom", RuntimeServices.op_Addition("UI", MsgFrom));
		Reflect.setField(dynamicObject, "EventThingsName", "Hide");
		Reflect.setField(dynamicObject, "EventParam", string.Empty);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}
}
