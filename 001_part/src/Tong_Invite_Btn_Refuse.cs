/*
 * The refusing counterpart of Tong_Invite_Btn_Accept. On release, it posts the same AnswerRequest
 * event with false as its parameter, restores the saved LastWindowClickLayer, and immediately
 * destroys the parent object.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Tong_Invite_Btn_Refuse : MonoBehaviour {
	public Tong_Invite_Btn_Refuse() {
	}
	public virtual void on_release() {
		// create Dynamic
haxe.lang.DynamicObject result = new haxe.lang.DynamicObject();
Reflect.setField(result, "EventType", @"click");
Reflect.setField(result, "EventNode", @"TongInvite");
Reflect.setField(result, "EventFrom", @"UITongInvite");
Reflect.setField(result, "EventThingsName", @"AnswerRequest");
Reflect.setField(result, "EventParam", false);
NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", result);
ClickLayer.NowClickLayer = Tong_Invite_Window_On_Message_Come.LastWindowClickLayer;
UnityEngine.Object.DestroyImmediate((UnityEngine.Object)((Component)((Component)this).transform.parent).gameObject);
	}
}
