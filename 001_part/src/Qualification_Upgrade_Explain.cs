/*
 * Keeps two item ids that arrive in a child event. When released, it posts an "Explain" click
 * whose EventParam is one of those ids, picked by ItemName. child_event_out must run before
 * on_release, because until then both ids are null. child_event_out does not check
 * EventThingsName, so every child event it gets overwrites both ids.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Qualification_Upgrade_Explain : MonoBehaviour
{
    private string QualityId;
    private string ProtectionId;
    public string ItemName;
    public Qualification_Upgrade_Explain()
    {
    }

    public virtual void child_event_out(DynamicObject e)
    {
        // EventParam is coerced to DynamicObject. The ids then come from QualityLvUpItem.Id and
        // QualityLvUpProtectItem.Id.
        object eventParam = Reflect.field(e, "EventParam");
        if (!(eventParam is DynamicObject))
        {
            eventParam = RuntimeServices.Coerce(eventParam, typeof(DynamicObject));
        }

        DynamicObject dynamicObject = (DynamicObject)eventParam;
        Qualification_Upgrade_Explain qualification_Upgrade_Explain = this;
        object obj = Reflect.field(Reflect.field(dynamicObject, "QualityLvUpItem"), "Id");
        if (!(obj is string))
        {
            obj = RuntimeServices.Coerce(obj, typeof(string));
        }

        qualification_Upgrade_Explain.QualityId = (string)obj;
        Qualification_Upgrade_Explain qualification_Upgrade_Explain2 = this;
        object obj2 = Reflect.field(Reflect.field(dynamicObject, "QualityLvUpProtectItem"), "Id");
        if (!(obj2 is string))
        {
            obj2 = RuntimeServices.Coerce(obj2, typeof(string));
        }

        qualification_Upgrade_Explain2.ProtectionId = (string)obj2;
    }

    public virtual void on_release()
    {
        DynamicObject dynamicObject = new DynamicObject();
        Reflect.setField(dynamicObject, "EventType", "click");
        Reflect.setField(dynamicObject, "EventNode", "PersonQualityLvUp");
        Reflect.setField(dynamicObject, "EventFrom", "UIPersonQualityUp");
        Reflect.setField(dynamicObject, "EventThingsName", "Explain");
        // If ItemName is neither "Protection" nor "Quality", the click is still posted but
        // EventParam is never set on it.
        if (ItemName == "Protection")
        {
            Reflect.setField(dynamicObject, "EventParam", ProtectionId);
        }
        else if (ItemName == "Quality")
        {
            Reflect.setField(dynamicObject, "EventParam", QualityId);
        }

        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
    }

}
