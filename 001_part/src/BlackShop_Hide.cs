/*
 * Closing the black shop first resets the click layer to 0. It then posts a Hide click from
 * UIBlackShopHide with a null parameter.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BlackShop_Hide : MonoBehaviour
{
	public BlackShop_Hide() {}
	public virtual void on_release()
	{
		ClickLayer.NowClickLayer = 0;
		haxe.lang.DynamicObject eventData = new haxe.lang.DynamicObject();
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "BlackShop");
		Reflect.setField(eventData, "EventFrom", "UIBlackShopHide");
		Reflect.setField(eventData, "EventThingsName", "Hide");
		Reflect.setField(eventData, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", (object)eventData);
	}
}
