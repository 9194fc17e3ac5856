/*
 * On release, posts a "main_on_event" click notification for the "Succinct" action, with a nested
 * parameter object that tells receivers whether gold is used.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GemWash_Succinct_Button : MonoBehaviour
{
	/// <summary>
	/// Set in the inspector and copied into EventParam under "useGold" on every release.
	/// </summary>
	public bool isUseGold;

	public virtual new void on_release()
	{
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		haxe.lang.DynamicObject dynamicObject2 = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject2, "useGold", isUseGold);
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", "GemSuccinct");
		Reflect.setField(dynamicObject, "EventFrom", "UIGemSuccinct");
		Reflect.setField(dynamicObject, "EventThingsName", "Succinct");
		Reflect.setField(dynamicObject, "EventParam", dynamicObject2);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}

	public virtual new void Main()
	{
	}
}
