/*
 * Posts a "main_on_event" click from SettingPage/UIPersonInfo whose EventThingsName depends on
 * BuyStaminaPageNeverShow: BuyStamina when set, InitStamina otherwise. Both branches send a null
 * EventParam.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
using System.Runtime.CompilerServices;
[Serializable]
public class Player_Detail_Info_Init_Stamina_Page_Send_Msg : MonoBehaviour
{
    public virtual void on_release()
	{
        // The flag is static and only set to true by the stamina check button. Once set, every
        // later press sends BuyStamina directly.
        if (Player_Detail_Info_Buy_Stamina_On_Msg_Come.BuyStaminaPageNeverShow)
		{
            haxe.lang.DynamicObject obj1 = new haxe.lang.DynamicObject();
            Reflect.setField(obj1, "EventType", "click");
            Reflect.setField(obj1, "EventNode", "SettingPage");
            Reflect.setField(obj1, "EventFrom", "UIPersonInfo");
            Reflect.setField(obj1, "EventThingsName", "BuyStamina");
            Reflect.setField(obj1, "EventParam", null);
            global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj1);
        }
		else
		{
            haxe.lang.DynamicObject obj1 = new haxe.lang.DynamicObject();
            Reflect.setField(obj1, "EventType", "click");
            Reflect.setField(obj1, "EventNode", "SettingPage");
            Reflect.setField(obj1, "EventFrom", "UIPersonInfo");
            Reflect.setField(obj1, "EventThingsName", "InitStamina");
            Reflect.setField(obj1, "EventParam", null);
            global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj1);
        }
	}

    public virtual void Main()
	{
	}
}
