/*
 * Acts on the string ButtonName. "AttAdd" posts an AttAdd click event through main_on_event, and
 * "Quit" slides the WarCamp_QuitFight panel to local x 1.721733. Any other name does nothing.
 */
using System;
using haxe.lang;
using UnityEngine;


[System.Serializable]
public class WarCamp_Button_AttQuit : MonoBehaviour
{
	public Transform WarCamp_QuitFight;
	public string ButtonName;
	public virtual void on_release() {
		object btn_ref = new DynamicObject();
		Reflect.setField(btn_ref, "EventType", "click");
		Reflect.setField(btn_ref, "EventNode", "WarCamp");
		Reflect.setField(btn_ref, "EventFrom", "UIWarCamp");
		Reflect.setField(btn_ref, "EventParam", null);
		if (ButtonName == "AttAdd") {
			Reflect.setField(btn_ref, "EventThingsName", "AttAdd");
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", btn_ref);
		}
		else  
		if (ButtonName == "Quit") {
			// Vector3 is a struct, so only x changes, through copy, edit and assign back.
			Vector3 quitPos = this.WarCamp_QuitFight.localPosition;
			quitPos.x = 1.721733f;
			this.WarCamp_QuitFight.localPosition = quitPos;
		}
		
	}
	
	public virtual void Main() {
		
	}
	
}
