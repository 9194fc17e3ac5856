/*
 * Posts an "ExplainHide" click event from UIGatherHero to main_on_event with a null EventParam.
 * Clicking the background box changes no local state; everything happens through that event.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GatherHero_Button_ClickBoxBg : MonoBehaviour
{
    public virtual void on_release()
    {
        var notice = new haxe.lang.DynamicObject();
        Reflect.setField(notice, "EventType", "click");
        Reflect.setField(notice, "EventNode", "GatherHero");
        Reflect.setField(notice, "EventFrom", "UIGatherHero");
        Reflect.setField(notice, "EventThingsName", "ExplainHide");
        Reflect.setField(notice, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", notice);
    }

    public GatherHero_Button_ClickBoxBg()
    {
    }
}
