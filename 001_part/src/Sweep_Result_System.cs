/*
 * On release, posts a Sweep click event to main_on_event. The event carries the EventFrom and
 * EventThingsName values set in the Inspector and a null EventParam.
 */
using System;
using UnityEngine;
using Boo.Lang;
using haxe.lang;

[Serializable]
public class Sweep_Result_System : MonoBehaviour
{
    public string EventFrom;
    public string EventThingsName;

    public virtual void on_release()
    {
        object Vartmp = new DynamicObject();
        Reflect.setField(Vartmp, "EventType", "click");
        Reflect.setField(Vartmp, "EventNode", "Sweep");
        Reflect.setField(Vartmp, "EventFrom", EventFrom);
        Reflect.setField(Vartmp, "EventThingsName", EventThingsName);
        Reflect.setField(Vartmp, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Vartmp);
    }
}
