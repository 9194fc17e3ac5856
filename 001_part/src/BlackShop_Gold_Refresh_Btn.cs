/*
 * Releasing posts a GoldRefresh click for the BlackShop node from UIManage. The click carries this
 * button's inspector-set id as EventParam.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BlackShop_Gold_Refresh_Btn : MonoBehaviour
{
	public int id;

	public BlackShop_Gold_Refresh_Btn() {}
	public virtual void on_release()
	{
		haxe.lang.DynamicObject eventData = new haxe.lang.DynamicObject();
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "BlackShop");
		Reflect.setField(eventData, "EventFrom", "UIManage");
		Reflect.setField(eventData, "EventThingsName", "GoldRefresh");
		Reflect.setField(eventData, "EventParam", id);
		NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", (object)eventData);
	}
}
