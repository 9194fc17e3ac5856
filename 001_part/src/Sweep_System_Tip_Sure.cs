/*
 * On release, reads hookTag from the BlackShop_Gold_Sales_Hook_Btn on BarObject. It posts that
 * flag as EventParam in a Sweep click event from UISystemTip to main_on_event.
 */
using System;
using UnityEngine;
using Boo.Lang;
using haxe.lang;

[Serializable]
public class Sweep_System_Tip_Sure : MonoBehaviour
{
    public GameObject BarObject;
    public string EventThingsName;
    public bool tagType;

    public virtual void on_release()
    {
        // BarObject must be assigned and carry that component, which is looked up by name on every
        // release.
        BlackShop_Gold_Sales_Hook_Btn VarBar_js = (BlackShop_Gold_Sales_Hook_Btn)BarObject.GetComponent("BlackShop_Gold_Sales_Hook_Btn");
        tagType = VarBar_js.hookTag;
        object Vartmp = new DynamicObject();
        Reflect.setField(Vartmp, "EventType", "click");
        Reflect.setField(Vartmp, "EventNode", "Sweep");
        Reflect.setField(Vartmp, "EventFrom", "UISystemTip");
        Reflect.setField(Vartmp, "EventThingsName", EventThingsName);
        Reflect.setField(Vartmp, "EventParam", tagType);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Vartmp);
    }
}
