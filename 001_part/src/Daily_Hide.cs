/*
 * Closes the daily panel on release by resetting ClickLayer.NowClickLayer to 0 and posting a
 * main_on_event click with node Daily, source UIDaily, name Hide and a null parameter.
 */
using System;
using GameColors;
using doip;
using haxe.lang;
using haxe.rtti;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;
[Serializable()]
public class Daily_Hide : MonoBehaviour
{
    
    public virtual void  on_release()
    {
        ClickLayer.NowClickLayer = 0;
        DynamicObject ev = new DynamicObject();
        Reflect.setField(ev, "EventType", "click");
        Reflect.setField(ev, "EventNode", "Daily");
        Reflect.setField(ev, "EventFrom", "UIDaily");
        Reflect.setField(ev, "EventThingsName", "Hide");
        Reflect.setField(ev, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
    }
}
