/*
 * On release, posts a "Hide" click from UISoulChange for the SoulChange node on main_on_event,
 * with a null EventParam.
 */
using System;

[Serializable]
public class SoulChange_Hide : UnityEngine.MonoBehaviour
{
    public virtual void on_release()
    {
        haxe.lang.DynamicObject eventObject = new haxe.lang.DynamicObject();
        Reflect.setField(eventObject, "EventType", "click");
        Reflect.setField(eventObject, "EventNode", "SoulChange");
        Reflect.setField(eventObject, "EventFrom", "UISoulChange");
        Reflect.setField(eventObject, "EventThingsName", "Hide");
        Reflect.setField(eventObject, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventObject);
    }
}
