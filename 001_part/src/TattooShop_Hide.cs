/*
 * Asks for the tattoo shop to be hidden. On release it posts a click event from UITattooShop on
 * the TattooShop node, named Hide and with a null parameter, to the default NotificationCenter's
 * "main_on_event" channel, so the listener on that channel decides how the shop closes.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Math = UnityEngine.Mathf;
using haxe.lang;

[System.Serializable]
public class TattooShop_Hide : UnityEngine.MonoBehaviour {
    public virtual void  on_release (){
        DynamicObject evt = new DynamicObject();
        Reflect.setField(evt, "EventType","click");
        Reflect.setField(evt, "EventNode","TattooShop");
        Reflect.setField(evt, "EventFrom","UITattooShop");
        Reflect.setField(evt, "EventThingsName","Hide");
        Reflect.setField(evt, "EventParam",null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", evt);
    }
	
	public virtual void Main() {}
}
