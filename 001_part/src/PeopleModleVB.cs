/*
 * on_release posts a "people" click event to "main_on_event" with ParamsBack as EventParam.
 * MainScenceCore fills ParamsBack with the spawned character's PointId, so the event identifies
 * that character.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class PeopleModleVB : MonoBehaviour
{
    public string ParamsBack;

    public virtual void on_release()
    {
        DynamicObject releaseEvent = new DynamicObject();
        Reflect.setField(releaseEvent, "EventNode", "MainTaskScence");
        Reflect.setField(releaseEvent, "EventType", "click");
        Reflect.setField(releaseEvent, "EventFrom", "UIDuplicate");
        Reflect.setField(releaseEvent, "EventThingsName", "people");
        Reflect.setField(releaseEvent, "EventParam", ParamsBack);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", releaseEvent);
    }

}
