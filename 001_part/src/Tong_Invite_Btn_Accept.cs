/*
 * On release, posts a TongInvite AnswerRequest click event from UITongInvite with true as its
 * parameter. It then restores ClickLayer.NowClickLayer to the value
 * Tong_Invite_Window_On_Message_Come saved on Show, and immediately destroys this button's parent
 * object.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Tong_Invite_Btn_Accept : MonoBehaviour {
	public Tong_Invite_Btn_Accept() {
	}
	public virtual void on_release() {
		// create Dynamic
haxe.lang.DynamicObject result = new haxe.lang.DynamicObject();
Reflect.setField(result, "EventType", @"click");
Reflect.setField(result, "EventNode", @"TongInvite");
Reflect.setField(result, "EventFrom", @"UITongInvite");
Reflect.setField(result, "EventThingsName", @"AnswerRequest");
Reflect.setField(result, "EventParam", true);
NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", result);
ClickLayer.NowClickLayer = Tong_Invite_Window_On_Message_Come.LastWindowClickLayer;
UnityEngine.Object.DestroyImmediate((UnityEngine.Object)((Component)((Component)this).transform.parent).gameObject);
	}
}
