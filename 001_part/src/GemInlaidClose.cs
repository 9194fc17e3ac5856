/*
 * When clicked, posts a main_on_event click asking the GemPanel node to Hide, with a null
 * EventParam.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GemInlaidClose : MonoBehaviour
{
	/// <summary>
	/// Each release builds and sends a new event object.
	/// </summary>
	public virtual void on_release()
	{
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", "GemPanel");
		Reflect.setField(dynamicObject, "EventFrom", "UIGemPanel");
		Reflect.setField(dynamicObject, "EventThingsName", "Hide");
		Reflect.setField(dynamicObject, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}

	public virtual void Main()
	{
	}
}
