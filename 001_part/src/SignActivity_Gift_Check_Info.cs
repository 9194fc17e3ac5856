/*
 * On release, posts a Des click event addressed to ManageUI from UIManage as main_on_event, with
 * sendId as the parameter so the listener knows which gift was pressed.
 */
using UnityEngine;
using Haxe = haxe.lang;
using System;

[System.Serializable]
public class SignActivity_Gift_Check_Info : MonoBehaviour
{
	public string sendId;
	//鼠标移下显示描述		
	public virtual void on_release()
	{
		Haxe::DynamicObject  allEvent = new Haxe::DynamicObject ();				
		Reflect.setField (allEvent, "EventType", "click");
        Reflect.setField (allEvent, "EventNode", "ManageUI");
		Reflect.setField (allEvent, "EventFrom", "UIManage");
		Reflect.setField (allEvent, "EventThingsName", "Des");
		Reflect.setField (allEvent, "EventParam", sendId);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", allEvent);
	}
}
