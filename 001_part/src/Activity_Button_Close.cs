/*
 * Closes the activity window. It resets ClickLayer to 0 and posts a Hide click event on
 * main_on_event, using the same EventType, EventNode and EventFrom fields as Activity_Button and
 * with no EventParam.
 */
using System;
using haxe.lang;

[System.Serializable()]
public class Activity_Button_Close : UnityEngine.MonoBehaviour
{
    public Activity_Button_Close()
    {
    }
    
    public virtual void on_release()
    {
        ClickLayer.NowClickLayer = 0;
        haxe.lang.DynamicObject clickEvents = new haxe.lang.DynamicObject();
        global::Reflect.setField(clickEvents, "EventType", "click");
        global::Reflect.setField(clickEvents, "EventNode", "Activity");
        global::Reflect.setField(clickEvents, "EventFrom", "UIActivity");
        global::Reflect.setField(clickEvents, "EventThingsName", "Hide");
        global::Reflect.setField(clickEvents, "EventParam", null);
        NotificationCenter root = NotificationCenter.DefaultCenter();
        root.PostNotification(this, "main_on_event", clickEvents);
    }
    
    public virtual void Main()
    {
    }
}
