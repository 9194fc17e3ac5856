/*
 * When released, posts a CheckEquip click event with EventThingsName Hide and a null EventParam to
 * main_on_event.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Check_equip_Hide : MonoBehaviour
{
    private int windows_id;

    /// <summary>
    /// Public and serialized, so each instance can replace the constructor's default source name.
    /// </summary>
    public string EventFrom;

    public Check_equip_Hide()
    {
        windows_id = -1;
        EventFrom = "UICheckEquipPeople";
    }

    public virtual void Check_equip_Hide_id_set(int id) => windows_id = id;

    public virtual void on_release()
    {
        DynamicObject dynamicObject = new DynamicObject();
        Reflect.setField(dynamicObject, "EventType", "click");
        Reflect.setField(dynamicObject, "EventNode", "CheckEquip");
        Reflect.setField(dynamicObject, "EventFrom", EventFrom);
        Reflect.setField(dynamicObject, "EventThingsName", "Hide");
        Reflect.setField(dynamicObject, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
    }

    public virtual void Main()
    {
    }
}
