/*
 * Checkbox for the "only chat" option. The tick's renderer mirrors SHUserInfo.IsOnlyChat: it is
 * read on Awake and both are flipped together on release. The new value is posted to
 * "main_on_event" as a "ShowChatOnly" click.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Chat_Page_OnlyChat_Click : MonoBehaviour
{
    
    public GameObject Tick;
    
    public virtual void Awake()
    {
        this.Tick.renderer.enabled = SHUserInfo.IsOnlyChat;
    }
    
    public virtual void on_release()
    {
        DynamicObject dict = new DynamicObject();
        Reflect.setField(dict, "EventType", "click");
        Reflect.setField(dict, "EventNode", "Chat_Page");
        Reflect.setField(dict, "EventFrom", "UIChat_Page");
        Reflect.setField(dict, "EventThingsName", "ShowChatOnly");
        if (this.Tick.renderer.enabled)
        {
            // The chained assignment sets the renderer and the stored flag to the same value, so
            // they stay in step.
            SHUserInfo.IsOnlyChat = this.Tick.renderer.enabled = false;
        }
        else
        {
            SHUserInfo.IsOnlyChat = this.Tick.renderer.enabled = true;
        }
        Reflect.setField(dict, "EventParam", SHUserInfo.IsOnlyChat);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dict);
    }
}
