/*
 * On release, wraps EventThingsName and sendId into a click event object and posts it as
 * send_Sign_Event, where SignActivity_Data dispatches on EventThingsName.
 */
using UnityEngine;
using Haxe = haxe.lang;
using System;

[System.Serializable]
public class SigActivity_Click_Event : MonoBehaviour
{
	public string EventThingsName;
	public string sendId;
	public virtual void on_release()
	{	
		Haxe::DynamicObject cd = new Haxe::DynamicObject ();
	   Reflect.setField (cd, "EventType", "click");
       Reflect.setField (cd, "EventThingsName", EventThingsName);
       Reflect.setField (cd, "EventParam", sendId);
       NotificationCenter.DefaultCenter().PostNotification(this, "send_Sign_Event", cd);
	}
}
