/*
 * On release, posts a Tattoo click event from UITattooTurn to main_on_event, named TurnNow and
 * carrying a null EventParam.
 */
using System;
using UnityEngine;
using Boo.Lang;
using haxe.lang;

[Serializable]
public class Tatoo_turn_now_Button_Down_RT : MonoBehaviour
{
    public virtual void on_release()
    {
        object Vartmp = new DynamicObject();
        Reflect.setField(Vartmp, "EventType", "click");
        Reflect.setField(Vartmp, "EventNode", "Tattoo");
        Reflect.setField(Vartmp, "EventFrom", "UITattooTurn");
        Reflect.setField(Vartmp, "EventThingsName", "TurnNow");
        Reflect.setField(Vartmp, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Vartmp);
    }
}
