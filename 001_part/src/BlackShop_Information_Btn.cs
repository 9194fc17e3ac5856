/*
 * Handles a release on the information button by posting a click event for the BlackShop node
 * through the default NotificationCenter under main_on_event. It then highlights this tab's red
 * background and hides the industry and plunder ones. Visibility is set by position only: a shown
 * background sits at local y 1.59375 and a hidden one at -20, while a null transform is skipped.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using haxe.lang;

[Serializable]
public class BlackShop_Information_Btn : MonoBehaviour
{
	public Transform industry_btn_red_bg_T;

	public Transform information_btn_red_bg_T;

	public Transform plunder_btn_red_bg_T;

	public BlackShop_Information_Btn()
	{
	}

	public virtual void on_release()
	{
		DynamicObject dynamicObject = new DynamicObject();
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", "BlackShop");
		Reflect.setField(dynamicObject, "EventFrom", "UIBlackShopInfo");
		Reflect.setField(dynamicObject, "EventThingsName", "Show");
		// EventParam is set explicitly to null, so the field exists on the event object without a
		// value.
		Reflect.setField(dynamicObject, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
		set_gameobject_show_hide(industry_btn_red_bg_T, false);
		set_gameobject_show_hide(information_btn_red_bg_T, true);
		set_gameobject_show_hide(plunder_btn_red_bg_T, false);
	}

	public virtual void set_gameobject_show_hide(Transform gameobject_p, bool flag_s)
	{
		if ((bool)gameobject_p)
		{
			if (flag_s)
			{
				Vector3 localPosition = gameobject_p.transform.localPosition;
				localPosition.y = 1.59375f;
				gameobject_p.transform.localPosition = localPosition;
			}
			else
			{
				Vector3 localPosition = gameobject_p.transform.localPosition;
				localPosition.y = -20f;
				gameobject_p.transform.localPosition = localPosition;
			}
		}
	}
}
