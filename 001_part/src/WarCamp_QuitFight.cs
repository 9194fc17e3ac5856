using System;
using haxe.lang;
using UnityEngine;


[System.Serializable]
public class WarCamp_QuitFight : MonoBehaviour
{
	public int ButtonName;
	/// <summary>
	/// 0 posts the Quit event. 1 moves the parent to local X -100 and keeps Y and Z. Any other
	/// value does nothing.
	/// </summary>
	public virtual void on_release() {
		if (ButtonName == 0) {
			object btn_ref = new DynamicObject();
			Reflect.setField(btn_ref, "EventType", "click");
			Reflect.setField(btn_ref, "EventNode", "WarCamp");
			Reflect.setField(btn_ref, "EventFrom", "UIWarCamp");
			Reflect.setField(btn_ref, "EventThingsName", "Quit");
			Reflect.setField(btn_ref, "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", btn_ref);
		}
		else  
		if (ButtonName == 1) {
			Vector3 parentPos = this.transform.parent.transform.localPosition;
			parentPos.x = -100;
			this.transform.parent.transform.localPosition = parentPos;
		}
		
	}
	
	public virtual void Main() {
		
	}
	
}
