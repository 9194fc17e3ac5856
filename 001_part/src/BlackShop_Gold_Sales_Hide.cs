/*
 * Releasing posts a Hide click for the BlackShop node from UIGoldSales, with a null parameter and
 * no local change.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BlackShop_Gold_Sales_Hide : MonoBehaviour
{
	public BlackShop_Gold_Sales_Hide() {}
	public virtual void on_release()
	{
		haxe.lang.DynamicObject eventData = new haxe.lang.DynamicObject();
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "BlackShop");
		Reflect.setField(eventData, "EventFrom", "UIGoldSales");
		Reflect.setField(eventData, "EventThingsName", "Hide");
		Reflect.setField(eventData, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", (object)eventData);
	}
}
