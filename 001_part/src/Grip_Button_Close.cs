/*
 * On release, posts a send_Click_Event from the Grip node with EventThingsName set to Hide and a
 * null EventParam.
 */
using System;
using haxe.lang;
using UnityEngine;
[Serializable]
public class Grip_Button_Close : MonoBehaviour
{
	public Grip_Button_Close() : base()
	{
	}
	public virtual void on_release()
	{
		
		haxe.lang.DynamicObject gripEvent = new haxe.lang.DynamicObject();
		Reflect.setField(gripEvent, "EventType", "click");
		Reflect.setField(gripEvent, "EventNode", "Grip");
		Reflect.setField(gripEvent, "EventFrom", "UIGrip");
		Reflect.setField(gripEvent, "EventThingsName", "Hide");
		Reflect.setField(gripEvent, "EventParam", default(object));
		NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event", gripEvent);
	}
	public virtual void Main()
	{}
}
