/*
 * Close button of the chat page. On release it posts a "Hide" click for "Chat_Page" to
 * "main_on_event" with a null EventParam. It hides nothing directly; hiding is left to whatever
 * handles that event.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Chat_Page_Close_Send_Msg : MonoBehaviour
{
    
    public virtual void on_release()
    {
        DynamicObject dict = new DynamicObject();
        Reflect.setField(dict, "EventType", "click");
        Reflect.setField(dict, "EventNode", "Chat_Page");
        Reflect.setField(dict, "EventFrom", "UIChat_Page");
        Reflect.setField(dict, "EventThingsName", "Hide");
        Reflect.setField(dict, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dict);
    }
}
