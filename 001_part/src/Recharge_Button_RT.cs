/*
 * Each recharge option button carries its own int type value, set on the component. On release it
 * posts that value unchanged as EventParam of a Recharge click event for the Recharge node from
 * UIRecharge on main_on_event.
 */
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[System.Serializable]
public class Recharge_Button_RT : UnityEngine.MonoBehaviour {
    public int type;

    public Recharge_Button_RT() {
    }

    public virtual void on_release() {
        haxe.lang.DynamicObject param = new DynamicObject();
        Reflect.setField(param, "EventType", "click");
        Reflect.setField(param, "EventNode", "Recharge");
        Reflect.setField(param, "EventFrom", "UIRecharge");
        Reflect.setField(param, "EventThingsName", "Recharge");
        Reflect.setField(param, "EventParam", this.type);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", param);
    }

    public virtual void Main() {
    }

}
