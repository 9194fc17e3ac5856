/*
 * Drops the click layer to 0 when released and posts a "Hide" click to the Ranking node with a
 * null parameter. Ranking_Accept also sets layer 0 when it handles the resulting hide.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Ranking_Hide : MonoBehaviour
{
    public Ranking_Hide()
    {
    }

    public virtual void on_release()
    {
        ClickLayer.NowClickLayer = 0;
        DynamicObject dynamicObject = new DynamicObject();
        Reflect.setField(dynamicObject, "EventType", "click");
        Reflect.setField(dynamicObject, "EventNode", "Ranking");
        Reflect.setField(dynamicObject, "EventFrom", "UIRankingHide");
        Reflect.setField(dynamicObject, "EventThingsName", "Hide");
        Reflect.setField(dynamicObject, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
    }

}
