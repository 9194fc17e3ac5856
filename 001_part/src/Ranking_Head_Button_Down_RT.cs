/*
 * Posts a "main_on_event" click to the Ranking node with a null parameter. Its EventThingsName is
 * the ThingsName set in the inspector, which is the only value that differs between instances.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Ranking_Head_Button_Down_RT : MonoBehaviour
{
    public string ThingsName;
    public Ranking_Head_Button_Down_RT()
    {
    }

    public virtual void on_release()
    {
        DynamicObject dynamicObject = new DynamicObject();
        Reflect.setField(dynamicObject, "EventType", "click");
        Reflect.setField(dynamicObject, "EventNode", "Ranking");
        Reflect.setField(dynamicObject, "EventFrom", "UIRankingAceept");
        Reflect.setField(dynamicObject, "EventThingsName", ThingsName);
        Reflect.setField(dynamicObject, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
    }

}
