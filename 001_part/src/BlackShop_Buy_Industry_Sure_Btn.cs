/*
 * Releasing posts a SureBuy click for the BlackShop node, with the current id as EventParam.
 * BlackShop_Click_Open_Btn writes that id before the window opens.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BlackShop_Buy_Industry_Sure_Btn : MonoBehaviour
{
	public int id;

	public BlackShop_Buy_Industry_Sure_Btn() {}
	public virtual void on_release()
	{
		haxe.lang.DynamicObject eventData = new haxe.lang.DynamicObject();
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "BlackShop");
		Reflect.setField(eventData, "EventFrom", "UIIndustry");
		Reflect.setField(eventData, "EventThingsName", "SureBuy");
		Reflect.setField(eventData, "EventParam", id);
		NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", (object)eventData);
	}
}
