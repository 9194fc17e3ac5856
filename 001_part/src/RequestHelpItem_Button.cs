/*
 * On release, sends a Save click event through send_Click_Event. The event carries the parent
 * RequestHelpItem's playerId and a TabIndex.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class RequestHelpItem_Button : UnityEngine.MonoBehaviour
{
    public RequestHelpItem_Button(){}
    public virtual void  on_release()
    {
        // This button always sends TabIndex 1.
        int tabIndex = 1;
        RequestHelpItem requestHelpItem = (RequestHelpItem) ((RequestHelpItem) ((UnityEngine.Component) gameObject.transform.parent).GetComponent("RequestHelpItem"));
        DynamicObject evData = new DynamicObject();
        Reflect.setField(evData, "playerId",requestHelpItem.playerId);
        Reflect.setField(evData, "TabIndex",tabIndex);
        DynamicObject obj = new DynamicObject();
        Reflect.setField(obj, "EventType","click");
        Reflect.setField(obj, "EventNode","Grip");
        Reflect.setField(obj, "EventFrom","UIGrip");
        Reflect.setField(obj, "EventParam",evData);
        Reflect.setField(obj, "EventThingsName","Save");
        NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event",obj);
    }
    
    public virtual void  Main(){}
}
