/*
 * On release, posts a Tattoo click event from UITattooGet to main_on_event, named Hide and
 * carrying a null EventParam.
 */
using System;
using UnityEngine;
using Boo.Lang;
using haxe.lang;

[Serializable]
public class Tatoo_turn_get_Hide : MonoBehaviour
{
    public virtual void on_release()
    {
        object Vartmp = new DynamicObject();
        Reflect.setField(Vartmp, "EventType", "click");
        Reflect.setField(Vartmp, "EventNode", "Tattoo");
        Reflect.setField(Vartmp, "EventFrom", "UITattooGet");
        Reflect.setField(Vartmp, "EventThingsName", "Hide");
        Reflect.setField(Vartmp, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Vartmp);
    }
}
