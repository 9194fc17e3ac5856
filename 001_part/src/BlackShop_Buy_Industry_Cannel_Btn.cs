/*
 * Releasing this button posts a main_on_event click asking the BlackShop node to Hide. The click
 * is sent from UIIndustry with a null parameter.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BlackShop_Buy_Industry_Cannel_Btn : MonoBehaviour
{
	public BlackShop_Buy_Industry_Cannel_Btn() {}
	public virtual void on_release()
	{
		haxe.lang.DynamicObject eventData = new haxe.lang.DynamicObject();
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "BlackShop");
		Reflect.setField(eventData, "EventFrom", "UIIndustry");
		Reflect.setField(eventData, "EventThingsName", "Hide");
		Reflect.setField(eventData, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", (object)eventData);
	}
}
