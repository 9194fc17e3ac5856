/*
 * On release, posts a Hide event as send_Sign_Event; SignActivity_Data answers it by posting a
 * Hide close notification, without any server request.
 */
using UnityEngine;
using Haxe = haxe.lang;
using System;

[System.Serializable]
public class SignActivity_Hide : MonoBehaviour {

	public virtual void on_release()
	{
	 Haxe::DynamicObject cd = new Haxe::DynamicObject ();
	 Reflect.setField (cd, "EventType", "click");
     Reflect.setField (cd, "EventThingsName", "Hide");
     Reflect.setField (cd, "EventParam", null);
	 NotificationCenter.DefaultCenter().PostNotification(this, "send_Sign_Event", cd);
	}
}
