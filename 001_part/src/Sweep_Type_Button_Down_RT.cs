/*
 * On release, posts two click events to main_on_event in this order: first a Sweep event from
 * UISweep named by ThingsName, then a ManageUI OpenPanel event with EventParam 10.
 */
using System;
using UnityEngine;
using Boo.Lang;
using haxe.lang;

[Serializable]
public class Sweep_Type_Button_Down_RT : MonoBehaviour
{
    public string ThingsName;

    public virtual void on_release()
    {
        object Vartmp = new DynamicObject();
        Reflect.setField(Vartmp, "EventType", "click");
        Reflect.setField(Vartmp, "EventNode", "Sweep");
        Reflect.setField(Vartmp, "EventFrom", "UISweep");
        Reflect.setField(Vartmp, "EventThingsName", ThingsName);
        Reflect.setField(Vartmp, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Vartmp);
        // A fresh DynamicObject is built, so the first event's fields stay unchanged after it has
        // been posted.
        object VartmpReuseVariable = new DynamicObject();
        Reflect.setField(VartmpReuseVariable, "EventType", "click");
        Reflect.setField(VartmpReuseVariable, "EventNode", "ManageUI");
        Reflect.setField(VartmpReuseVariable, "EventFrom", "UIManage");
        Reflect.setField(VartmpReuseVariable, "EventThingsName", "OpenPanel");
        Reflect.setField(VartmpReuseVariable, "EventParam", 10);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", VartmpReuseVariable);
    }
}
