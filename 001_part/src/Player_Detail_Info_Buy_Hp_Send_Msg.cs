/*
 * Posts a "main_on_event" click named BuyHp from SettingPage/UIPersonInfo. Its EventParam carries
 * PackageType and PackageNum. The page is not hidden here.
 */
using System;
using UnityEngine;
using haxe.lang;
using System.Runtime.CompilerServices;
[Serializable]
public class Player_Detail_Info_Buy_Hp_Send_Msg : MonoBehaviour
{
    public virtual void on_release()
	{
        haxe.lang.DynamicObject obj2 = new haxe.lang.DynamicObject();
        haxe.lang.DynamicObject send_params = new haxe.lang.DynamicObject();
        // Both values are read from the static fields at press time. If no choice was made this
        // opening, they still hold the previous selection and count.
        Reflect.setField(send_params, "PackageType", Player_Detail_Info_Buy_Hp_On_Msg_Come.NowSelectType);
        Reflect.setField(send_params, "PackageNum", Player_Detail_Info_Buy_Hp_On_Msg_Come.NowNum);
        Reflect.setField(obj2, "EventType", "click");
        Reflect.setField(obj2, "EventNode", "SettingPage");
        Reflect.setField(obj2, "EventFrom", "UIPersonInfo");
        Reflect.setField(obj2, "EventThingsName", "BuyHp");
        Reflect.setField(obj2, "EventParam", send_params);
        global::NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj2);
    }

    public virtual void Main()
	{
	}
}
