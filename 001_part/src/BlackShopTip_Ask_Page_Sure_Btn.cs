/*
 * Confirms the black-shop tip page. It reads hookTag from the tick component on BarObject and
 * posts it as EventParam of a main_on_event click, using the EventThingsName set in the inspector.
 * It then moves the tip page to a local y of -10 and restores ParentLayer as the click layer.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class BlackShopTip_Ask_Page_Sure_Btn : MonoBehaviour
{
	public string EventThingsName;
	public int ParentLayer = 0;
	public GameObject BarObject;
	public Transform tipPage;

	public BlackShopTip_Ask_Page_Sure_Btn() {}
	public virtual void Awake() {}
	public virtual void on_release()
	{
		BlackShopTip_Ask_Page_If_Never_Show blackShopTip_Ask_Page_If_Never_Show = (BlackShopTip_Ask_Page_If_Never_Show)BarObject.GetComponent("BlackShopTip_Ask_Page_If_Never_Show");
		// The tick state is read at release time, so it reflects the most recent toggle.
		bool hookTag = blackShopTip_Ask_Page_If_Never_Show.hookTag;
		haxe.lang.DynamicObject eventData = new haxe.lang.DynamicObject();
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "BlackShop");
		Reflect.setField(eventData, "EventFrom", "UIBlackShopTip");
		Reflect.setField(eventData, "EventThingsName", EventThingsName);
		Reflect.setField(eventData, "EventParam", hookTag);
		NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", (object)eventData);
		int num = -10;
		Vector3 localPosition = tipPage.transform.localPosition;
		localPosition.y = num;
		tipPage.transform.localPosition = localPosition;
		ClickLayer.NowClickLayer = ParentLayer;
	}
}
