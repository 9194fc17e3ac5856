/*
 * Closing the panel resets the click layer to 0 (the explanation button sets it to 2) and posts a
 * Hide click for FireFighting on main_on_event.
 */
using System;
using UnityScript.Lang;
using UnityEngine;
using haxe.lang;

[Serializable]
public class FireFighting_Button_CloseWin : MonoBehaviour
{
    public virtual void on_release()
    {
        ClickLayer.NowClickLayer = 0;
        DynamicObject action = new DynamicObject();
        Reflect.setField(action, "EventType", "click");
        Reflect.setField(action, "EventNode", "FireFighting");
        Reflect.setField(action, "EventFrom", "UIFireFighting");
        Reflect.setField(action, "EventThingsName", "Hide");
        Reflect.setField(action, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", action);
    }
}
