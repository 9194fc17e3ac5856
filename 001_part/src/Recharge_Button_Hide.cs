/*
 * Posts a click event on main_on_event asking to hide the recharge window when this button is
 * released, with EventNode Recharge, EventFrom UIRecharge, EventThingsName Hide and no parameter.
 */
using System.Runtime.CompilerServices;
using haxe.lang;
using UnityEngine;

[System.Serializable]
public class Recharge_Button_Hide : UnityEngine.MonoBehaviour {

    public Recharge_Button_Hide() {
    }

    public virtual void on_release() {
        haxe.lang.DynamicObject param = new DynamicObject();
        Reflect.setField(param, "EventType", "click");
        Reflect.setField(param, "EventNode", "Recharge");
        Reflect.setField(param, "EventFrom", "UIRecharge");
        Reflect.setField(param, "EventThingsName", "Hide");
        Reflect.setField(param, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", param);
    }

    public virtual void Main() {
    }

}
