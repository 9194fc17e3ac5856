/*
 * Holds the item behind one equipment or tattoo slot and reports it when the slot is released.
 * Check_equip_Accept calls set_Prop_param for each slot, which stores Id and Index in a fresh
 * payload along with the kind name. on_release posts that payload as a CheckEquip click on
 * main_on_event. Empty slots get Index -1, and for them nothing is posted.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Check_equip_Down_Button_RT : MonoBehaviour
{
    /// <summary>
    /// Kind name, either Equip or Tattoo, sent as EventThingsName.
    /// </summary>
    private string ThingsName;

    private DynamicObject p;

    private GameObject select_T;

    public Check_equip_Down_Button_RT()
    {
    }

    public virtual void set_Prop_param(string _id, int _index, string name)
    {
        p = new DynamicObject();
        Reflect.setField(p, "Id", _id);
        Reflect.setField(p, "Index", _index);
        ThingsName = name;
        // Any other name leaves select_T as it was after the previous call.
        if (name == "Tattoo")
        {
            select_T = GameObject.Find("Check_equip_Right_tattoo_select");
            return;
        }

        if (name == "Equip")
        {
            select_T = GameObject.Find("Check_equip_Right_prop_select");
        }
    }

    public virtual void on_release()
    {
        // An Index of -1 marks an empty slot, so releasing that slot sends nothing.
        if (!RuntimeServices.EqualityOperator(Reflect.field(p, "Index"), -1))
        {
            DynamicObject dynamicObject = new DynamicObject();
            Reflect.setField(dynamicObject, "EventType", "click");
            Reflect.setField(dynamicObject, "EventNode", "CheckEquip");
            Reflect.setField(dynamicObject, "EventFrom", "UICheckEquip");
            Reflect.setField(dynamicObject, "EventThingsName", ThingsName);
            Reflect.setField(dynamicObject, "EventParam", p);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
        }
    }

    public virtual void Main()
    {
    }
}
