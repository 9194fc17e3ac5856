/*
 * Posts a "main_on_event" click named InitHp from SettingPage/UIPersonInfo with a null EventParam.
 * Unlike the health and stamina senders, it checks no flag.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
using System.Runtime.CompilerServices;
[Serializable]
public class Player_Detail_Info_Init_Hp_Page_Send_Msg : MonoBehaviour
{
    public virtual void on_release()
	{
        haxe.lang.DynamicObject obj2 = new haxe.lang.DynamicObject();
        haxe.lang.DynamicObject send_params = new haxe.lang.DynamicObject();
        Reflect.setField(obj2, "EventType", "click");
        Reflect.setField(obj2, "EventNode", "SettingPage");
        Reflect.setField(obj2, "EventFrom", "UIPersonInfo");
        Reflect.setField(obj2, "EventThingsName", "InitHp");
        Reflect.setField(obj2, "EventParam", null);
        global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj2);
    }

    public virtual void Main()
	{
	}
}
