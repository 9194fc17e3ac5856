/*
 * Releasing this button posts a main_on_event click from the pre-battle page with EventThingsName
 * DuplicateFight and a null parameter. Starting the fight is left to whatever listens for
 * main_on_event.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Before_Battle_Prepare_Send_Start_Battle_Msg : MonoBehaviour
{
	public Before_Battle_Prepare_Send_Start_Battle_Msg() {}
	public virtual void on_release()
	{
		haxe.lang.DynamicObject eventData = new haxe.lang.DynamicObject();
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "Battle_Array_Before_Battle_Prepare");
		Reflect.setField(eventData, "EventFrom", "UIBattle_Array_Before_Battle_Prepare");
		Reflect.setField(eventData, "EventThingsName", "DuplicateFight");
		Reflect.setField(eventData, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", (object)eventData);
	}
}
