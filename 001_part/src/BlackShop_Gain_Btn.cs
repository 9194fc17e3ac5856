/*
 * Releasing posts a Gain click for the BlackShop node from UIBlackShopIndustry. The click carries
 * this button's inspector-set id as EventParam.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BlackShop_Gain_Btn : MonoBehaviour
{
	public int id;

	public BlackShop_Gain_Btn() {}
	public virtual void on_release()
	{
		haxe.lang.DynamicObject eventData = new haxe.lang.DynamicObject();
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "BlackShop");
		Reflect.setField(eventData, "EventFrom", "UIBlackShopIndustry");
		Reflect.setField(eventData, "EventThingsName", "Gain");
		Reflect.setField(eventData, "EventParam", id);
		NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", (object)eventData);
	}
}
