/*
 * Posts the RechargePackage ClickButton event when the package button is released. It carries
 * sendData, which RechargePackage fills with the package Id and a Mark of 1 for COMPLETED and 0
 * otherwise. If Init never reached this button, sendData is posted as null.
 */
using System.Runtime.CompilerServices;
using haxe.lang;
using UnityEngine;

[System.Serializable]
public class RechargePackage_Button : UnityEngine.MonoBehaviour {
    public haxe.lang.DynamicObject sendData;

    public RechargePackage_Button() {
    }

    public virtual void on_release() {
        haxe.lang.DynamicObject param = new DynamicObject();
        Reflect.setField(param, "EventType", "click");
        Reflect.setField(param, "EventNode", "RechargePackage");
        Reflect.setField(param, "EventFrom", "UIRechargePackage");
        Reflect.setField(param, "EventThingsName", "ClickButton");
        Reflect.setField(param, "EventParam", this.sendData);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", param);
    }

    public virtual void Main() {
    }
}
