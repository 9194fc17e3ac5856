/*
 * A clickable ranking entry. set_Prop_param stores the id, the name and a fixed WindId of 12 in p.
 * On release, unless the id is "-1", it adds the current position to p and posts a "Left_click"
 * event carrying p. set_Prop_param must run before on_release, because p is null until then.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Ranking_Container_RT : MonoBehaviour
{
    private DynamicObject p;
    public Ranking_Container_RT()
    {
    }

    public virtual void set_Prop_param(string _id, string _name)
    {
        int value = 12;
        p = new DynamicObject();
        Reflect.setField(p, "Id", _id);
        Reflect.setField(p, "Name", _name);
        Reflect.setField(p, "WindId", value);
    }

    public virtual void set_pos_param()
    {
        Vector3 position = transform.position;
        DynamicObject dynamicObject = new DynamicObject();
        Reflect.setField(dynamicObject, "X", position.x);
        // A y value at or above 3.283024 is reported 1 lower, and smaller values are sent
        // unchanged. For example, 4 becomes 3, while 3 stays 3.
        if (!(position.y >= 3.283024f))
        {
            Reflect.setField(dynamicObject, "Y", position.y);
        }
        else
        {
            Reflect.setField(dynamicObject, "Y", position.y - ((float)1));
        }

        Reflect.setField(dynamicObject, "Z", position.z);
        Reflect.setField(p, "POS", dynamicObject);
    }

    public virtual void on_release()
    {
        // An entry whose id is "-1" posts nothing.
        if (!RuntimeServices.EqualityOperator(Reflect.field(p, "Id"), "-1"))
        {
            DynamicObject dynamicObject = new DynamicObject();
            Reflect.setField(dynamicObject, "EventType", "click");
            Reflect.setField(dynamicObject, "EventNode", "Ranking");
            Reflect.setField(dynamicObject, "EventFrom", "UIRankingEquip");
            Reflect.setField(dynamicObject, "EventThingsName", "Left_click");
            // The position is read again on each click, so POS always matches the current
            // transform and replaces any earlier value.
            set_pos_param();
            Reflect.setField(dynamicObject, "EventParam", p);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
        }
    }

}
