/*
 * Posts a click event from the tattoo shop UI when released. on_release builds a dynamic event
 * tagged with the TattooShop node and the UITattooShop source, carrying the inspector-set
 * EventThingsName and ItemId. It then posts that event to the default NotificationCenter under
 * "main_on_event".
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using Math = UnityEngine.Mathf;
using haxe.lang;

[System.Serializable]
public class TattooShop_Buy_Btn : UnityEngine.MonoBehaviour {
    public string EventThingsName;
    public object ItemId;
    public virtual void  on_release (){
        DynamicObject evt = new DynamicObject();
        Reflect.setField(evt, "EventType","click");
        Reflect.setField(evt, "EventNode","TattooShop");
        Reflect.setField(evt, "EventFrom","UITattooShop");
        Reflect.setField(evt, "EventThingsName",EventThingsName);
        Reflect.setField(evt, "EventParam",ItemId);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", evt);
    }
	
	public virtual void Main() {}
}
