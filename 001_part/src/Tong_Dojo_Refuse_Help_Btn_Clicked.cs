/*
 * On release, posts a TongPanel RefuseHelp click event from UIDoJo whose parameter carries
 * PlayerId as MemberId. set_player_id supplies that id; if it was never called, the id is 0.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Tong_Dojo_Refuse_Help_Btn_Clicked : MonoBehaviour {
	int PlayerId;
	public Tong_Dojo_Refuse_Help_Btn_Clicked() {
	}
	public virtual void on_release() {
// While this object's renderer is disabled, a release does nothing.
if (((Component)base.transform).renderer.enabled) {
			// Create Dynamic
haxe.lang.DynamicObject playerID = new haxe.lang.DynamicObject();
haxe.lang.DynamicObject result = new haxe.lang.DynamicObject();
Reflect.setField(playerID, "MemberId", PlayerId);
Reflect.setField(result, "EventType", @"click");
Reflect.setField(result, "EventNode", @"TongPanel");
Reflect.setField(result, "EventFrom", @"UIDoJo");
Reflect.setField(result, "EventThingsName", @"RefuseHelp");
Reflect.setField(result, "EventParam", playerID);
NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", result);
		}
	}
	
	public virtual void set_player_id(int player_id) {
		this.PlayerId = player_id;
	}
}
