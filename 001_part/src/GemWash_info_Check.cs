/*
 * On release, posts a "main_on_event" click notification whose action name and index come from
 * inspector fields. It shares the GemSuccinct node and the UIGemSuccinct source with the succinct
 * button.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GemWash_info_Check : MonoBehaviour
{
	public string EventThingsName;

	public int index;

	public virtual new void on_release()
	{
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		haxe.lang.DynamicObject dynamicObject2 = new haxe.lang.DynamicObject();
		// The index travels in a nested EventParam object under the key "Index".
		Reflect.setField(dynamicObject2, "Index", index);
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", "GemSuccinct");
		Reflect.setField(dynamicObject, "EventFrom", "UIGemSuccinct");
		Reflect.setField(dynamicObject, "EventThingsName", EventThingsName);
		Reflect.setField(dynamicObject, "EventParam", dynamicObject2);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}

	public virtual new void Main()
	{
	}
}
