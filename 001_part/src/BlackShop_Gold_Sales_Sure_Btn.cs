/*
 * Confirms a gold sale. It copies hookTag from the tick component on BarObject into tagType,
 * overwriting tagType on every release. It then posts a main_on_event click from UIGoldSales with
 * the inspector-set EventThingsName and that flag as EventParam.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BlackShop_Gold_Sales_Sure_Btn : MonoBehaviour
{
	public GameObject BarObject;
	public string EventThingsName;
	public bool tagType;

	public BlackShop_Gold_Sales_Sure_Btn() {}
	public virtual void on_release()
	{
		BlackShop_Gold_Sales_Hook_Btn blackShop_Gold_Sales_Hook_Btn = (BlackShop_Gold_Sales_Hook_Btn)BarObject.GetComponent("BlackShop_Gold_Sales_Hook_Btn");
		tagType = blackShop_Gold_Sales_Hook_Btn.hookTag;
		haxe.lang.DynamicObject eventData = new haxe.lang.DynamicObject();
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "BlackShop");
		Reflect.setField(eventData, "EventFrom", "UIGoldSales");
		Reflect.setField(eventData, "EventThingsName", EventThingsName);
		Reflect.setField(eventData, "EventParam", tagType);
		NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", (object)eventData);
	}
}
