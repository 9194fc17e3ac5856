/*
 * Turns a click on a fight row's action button into a main_on_event click that carries the row's
 * player id. The action name depends on the row color stored by the list builder.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class FireFighting_Button_ClickDekraon : MonoBehaviour
{
    public Transform FightInfo;

    public virtual void on_release()
    {
        FireFighting_FightItem FightItem = (FireFighting_FightItem)FightInfo.GetComponent("FireFighting_FightItem");
        DynamicObject action = new DynamicObject();
        Reflect.setField(action, "EventType", "click");
        Reflect.setField(action, "EventNode", "FireFighting");
        Reflect.setField(action, "EventFrom", "UIFireFighting");
        // Yellow rows send Receive; every other color sends Dekaron.
        if (FightItem.ShowColor == "Yellow")
        {
            Reflect.setField(action, "EventThingsName", "Receive");
        }
        else
        {
            Reflect.setField(action, "EventThingsName", "Dekaron");
        }
        Reflect.setField(action, "EventParam", FightItem.PlayerId);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", action);
    }
}
