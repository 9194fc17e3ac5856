/*
 * Opening a purchase first copies this button's id onto the sure button under buyIndustry_sure_T,
 * so a later confirmation carries the same id. It then posts an Open click with the id as
 * EventParam.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class BlackShop_Click_Open_Btn : MonoBehaviour
{
	public Transform buyIndustry_sure_T;
	public int id = 0;

	public BlackShop_Click_Open_Btn() {}
	public virtual void on_release()
	{
		BlackShop_Buy_Industry_Sure_Btn blackShop_Buy_Industry_Sure_Btn = (BlackShop_Buy_Industry_Sure_Btn)buyIndustry_sure_T.GetComponent("BlackShop_Buy_Industry_Sure_Btn");
		// This is done before the Open event is posted, so the confirm button already holds the id
		// when listeners react.
		blackShop_Buy_Industry_Sure_Btn.id = id;
		haxe.lang.DynamicObject eventData = new haxe.lang.DynamicObject();
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "BlackShop");
		Reflect.setField(eventData, "EventFrom", "UIBlackShopIndustry");
		Reflect.setField(eventData, "EventThingsName", "Open");
		Reflect.setField(eventData, "EventParam", id);
		NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", (object)eventData);
	}
}
