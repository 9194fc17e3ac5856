/*
 * Posts a "Show" request to the "Menu" node on "main_on_event" when released, with a null
 * parameter. The EventFrom string set in the Inspector is the only value that tells one title-list
 * button's event from another's.
 */
using System;
using UnityEngine;

[Serializable]
public class People_property_Title_List_Click_Event : MonoBehaviour
{
    public string EventFrom;

    public virtual void on_release()
    {
        haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
        Reflect.setField(dynamicObject, "EventType", "click");
        Reflect.setField(dynamicObject, "EventNode", "Menu");
        Reflect.setField(dynamicObject, "EventFrom", this.EventFrom);
        Reflect.setField(dynamicObject, "EventThingsName", "Show");
        Reflect.setField(dynamicObject, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(
                     this, 
                     "main_on_event", 
                     dynamicObject
                     );
    }
}
