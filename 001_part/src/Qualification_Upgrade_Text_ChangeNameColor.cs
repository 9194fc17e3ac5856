/*
 * Recolours the name text by swapping the material on its MeshRenderer to match the player's
 * Quality value. The value comes from UserInfo.Quality in a "GetAllInfo" or "QualityLvUp" child
 * event. mm must hold at least five materials, ordered from the lowest tier to the highest.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Qualification_Upgrade_Text_ChangeNameColor : MonoBehaviour
{
    public Material[] mm;
    public Qualification_Upgrade_Text_ChangeNameColor()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void child_event_out(DynamicObject e)
    {
        object eventThingsName = Reflect.field(e, "EventThingsName");
        if (!(eventThingsName is string))
        {
            eventThingsName = RuntimeServices.Coerce(eventThingsName, typeof(string));
        }

        string text = (string)eventThingsName;
        // Every other event name is ignored.
        if (text == "GetAllInfo" || text == "QualityLvUp")
        {
            object eventParam = Reflect.field(e, "EventParam");
            if (!(eventParam is DynamicObject))
            {
                eventParam = RuntimeServices.Coerce(eventParam, typeof(DynamicObject));
            }

            DynamicObject dynamicObject = (DynamicObject)eventParam;
            object obj = Reflect.field(dynamicObject, "UserInfo");
            if (!(obj is DynamicObject))
            {
                obj = RuntimeServices.Coerce(obj, typeof(DynamicObject));
            }

            DynamicObject dynamicObject2 = (DynamicObject)obj;
            // Quality must unbox to an int.
            int quality = RuntimeServices.UnboxInt32(Reflect.field(dynamicObject2, "Quality"));
            changeColor(quality);
        }
    }

    public virtual void changeColor(int _quality)
    {
        // The thresholds are tested from the top down, and the first match wins. For example, 75
        // fails 130 and passes 70, so it gets mm[3]. A value of 30 gets mm[1], and 29 or anything
        // negative gets mm[0].
        if (_quality >= 130)
        {
            ((MeshRenderer)gameObject.GetComponent(typeof(MeshRenderer))).renderer.material = mm[4];
        }
        else if (_quality >= 70)
        {
            ((MeshRenderer)gameObject.GetComponent(typeof(MeshRenderer))).renderer.material = mm[3];
        }
        else if (_quality >= 50)
        {
            ((MeshRenderer)gameObject.GetComponent(typeof(MeshRenderer))).renderer.material = mm[2];
        }
        else if (_quality >= 30)
        {
            ((MeshRenderer)gameObject.GetComponent(typeof(MeshRenderer))).renderer.material = mm[1];
        }
        else
        {
            ((MeshRenderer)gameObject.GetComponent(typeof(MeshRenderer))).renderer.material = mm[0];
        }
    }

}
