/*
 * Posts a "main_on_event" click from SettingPage/UIPersonInfo whose EventThingsName depends on
 * BuyHealthPageNeverShow. When the flag is set, the event is BuyHealth. Otherwise it is
 * InitHealth. Both branches build the same fields with a null EventParam and differ only in that
 * name.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
using System.Runtime.CompilerServices;
[Serializable]
public class Player_Detail_Info_Init_Health_Page_Send_Msg : MonoBehaviour
{
    public virtual void on_release()
	{
        // The flag is static and, in the shown code, only set to true. Once set, every later press
        // sends BuyHealth.
        if (Player_Detail_Info_Buy_Health_On_Msg_Come.BuyHealthPageNeverShow)
		{
            haxe.lang.DynamicObject obj1 = new haxe.lang.DynamicObject();
            Reflect.setField(obj1, "EventType", "click");
            Reflect.setField(obj1, "EventNode", "SettingPage");
            Reflect.setField(obj1, "EventFrom", "UIPersonInfo");
            Reflect.setField(obj1, "EventThingsName", "BuyHealth");
            Reflect.setField(obj1, "EventParam", null);
            global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj1);
        }
		else
		{
            haxe.lang.DynamicObject obj1 = new haxe.lang.DynamicObject();
            Reflect.setField(obj1, "EventType", "click");
            Reflect.setField(obj1, "EventNode", "SettingPage");
            Reflect.setField(obj1, "EventFrom", "UIPersonInfo");
            Reflect.setField(obj1, "EventThingsName", "InitHealth");
            Reflect.setField(obj1, "EventParam", null);
            global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj1);
        }
	}

    public virtual void Main()
	{
	}
}
