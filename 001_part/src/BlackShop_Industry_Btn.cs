/*
 * Selects the black shop's industry tab. Releasing posts a Show click from UIBlackShopIndustry,
 * then raises this tab's red background and lowers the backgrounds of the information and plunder
 * tabs.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;

[Serializable]
public class BlackShop_Industry_Btn : MonoBehaviour
{
	public Transform industry_btn_red_bg_T;
	public Transform information_btn_red_bg_T;
	public Transform plunder_btn_red_bg_T;

	public BlackShop_Industry_Btn() {}
	public virtual void on_release()
	{
		haxe.lang.DynamicObject eventData = new haxe.lang.DynamicObject();
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "BlackShop");
		Reflect.setField(eventData, "EventFrom", "UIBlackShopIndustry");
		Reflect.setField(eventData, "EventThingsName", "Show");
		Reflect.setField(eventData, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", (object)eventData);
		set_gameobject_show_hide(industry_btn_red_bg_T, true);
		set_gameobject_show_hide(information_btn_red_bg_T, false);
		set_gameobject_show_hide(plunder_btn_red_bg_T, false);
	}
	/// <summary>
	/// A selected background is placed at a local y of 0.75 and an unselected one at 20; only the y
	/// value changes. For example, pressing this tab puts industry at 0.75 and the other two at 20.
	/// </summary>
	public virtual void set_gameobject_show_hide(Transform gameobject_p, bool flag_s)
	{
		// Unity's implicit bool check skips a Transform that is unassigned or destroyed, so a tab
		// without a background is left alone.
		if (gameobject_p)
		{
			if (flag_s)
			{
				float num = 0.75f;
				Vector3 localPosition = gameobject_p.transform.localPosition;
				localPosition.y = num;
				gameobject_p.transform.localPosition = localPosition;
			}
			else
			{
				int num3 = 20;
				Vector3 localPosition2 = gameobject_p.transform.localPosition;
				localPosition2.y = num3;
				gameobject_p.transform.localPosition = localPosition2;
			}
		}
	}
}
