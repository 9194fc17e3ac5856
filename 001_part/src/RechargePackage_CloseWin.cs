/*
 * Closes the recharge package window on release. The global click layer is reset to 0 first, then
 * a Hide click event with no parameter is posted on main_on_event for the RechargePackage node
 * from UIRechargePackage.
 */
using System.Runtime.CompilerServices;
using haxe.lang;
using UnityEngine;

[System.Serializable]
public class RechargePackage_CloseWin : UnityEngine.MonoBehaviour {

    public RechargePackage_CloseWin() {
    }

    public virtual void on_release() {
        ClickLayer.NowClickLayer = 0;
        haxe.lang.DynamicObject param = new DynamicObject();
        Reflect.setField(param, "EventType", "click");
        Reflect.setField(param, "EventNode", "RechargePackage");
        Reflect.setField(param, "EventFrom", "UIRechargePackage");
        Reflect.setField(param, "EventThingsName", "Hide");
        Reflect.setField(param, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", param);
    }

    public virtual void Main() {
    }

}
