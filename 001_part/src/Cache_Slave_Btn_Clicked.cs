/*
 * Posts a main_on_event click notification when on_release is called, tagged as coming from
 * UILeft_Info_Box with SlaveClick as the thing name and no parameter.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable()]
public class Cache_Slave_Btn_Clicked : MonoBehaviour {
	public void  on_release (){
		DynamicObject mm = new DynamicObject();
		Reflect.setField(mm, "EventType", "click");
		Reflect.setField(mm, "EventNode", "Main_Scence_Init");
		Reflect.setField(mm, "EventFrom", "UILeft_Info_Box");
		Reflect.setField(mm, "EventThingsName", "SlaveClick");
		Reflect.setField(mm, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", mm);
	}
	public virtual void Main (){
	}
	
	public Cache_Slave_Btn_Clicked() {
	}
}
