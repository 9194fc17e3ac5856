/*
 * On release, always posts a main_on_event GameMenu click whose EventFrom is the EventFroms
 * string, with no parameter; unlike the drug button there is no check before posting.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class MainSence_Gang_Button_Down_RT : UnityEngine.MonoBehaviour
{
	public System.String EventFroms;
	public virtual void  on_release()
	{
		haxe.lang.DynamicObject GangInstructs = new haxe.lang.DynamicObject();
		Reflect.setField(((System.Object) GangInstructs), "EventType", "click");
		Reflect.setField(((System.Object) GangInstructs), "EventNode", "GameMenu");
		Reflect.setField(((System.Object) GangInstructs), "EventFrom", this.EventFroms);
		Reflect.setField(((System.Object) GangInstructs), "EventThingsName", "Click");
		Reflect.setField(((System.Object) GangInstructs), "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(((System.Object) this), "main_on_event", ((System.Object) GangInstructs));
	}
	public virtual void  Main()
	{
	}
}
