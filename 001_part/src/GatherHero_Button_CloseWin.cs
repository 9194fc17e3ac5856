/*
 * Closes the gather-hero window: resets ClickLayer.NowClickLayer and posts a "Hide" click event
 * from UIGatherHero to main_on_event.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GatherHero_Button_CloseWin : MonoBehaviour
{
    public virtual void on_release()
    {
        // 0 is below the layer 1 that the popup's close button restores and the lowest value any
        // of these handlers sets.
        ClickLayer.NowClickLayer = 0;
        var notice = new haxe.lang.DynamicObject();
        Reflect.setField(notice, "EventType", "click");
        Reflect.setField(notice, "EventNode", "GatherHero");
        Reflect.setField(notice, "EventFrom", "UIGatherHero");
        Reflect.setField(notice, "EventThingsName", "Hide");
        Reflect.setField(notice, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", notice);
    }

    public GatherHero_Button_CloseWin()
    {
    }
}
