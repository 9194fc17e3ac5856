/*
 * When clicked, posts a main_on_event click for the GemPanel node with EventThingsName
 * CheckEquipInfo and no EventParam.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GemInlaidCheckEquipInfo : MonoBehaviour
{
	/// <summary>
	/// Each release builds a new event object rather than reusing one.
	/// </summary>
	public virtual void on_release()
	{
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", "GemPanel");
		Reflect.setField(dynamicObject, "EventFrom", "UIGemPanel");
		Reflect.setField(dynamicObject, "EventThingsName", "CheckEquipInfo");
		Reflect.setField(dynamicObject, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}

	public virtual void Main()
	{
	}
}
