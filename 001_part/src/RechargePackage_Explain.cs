/*
 * Handles taps on a reward picture in a recharge package. RechargePackage sets ItemInfo to an
 * object holding SampleId, Index and Type. On release, a HERO item also spawns the
 * GatherHero_HeroExplain prefab, and every item posts an Explain click event carrying ItemInfo.
 */
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[System.Serializable]
public class RechargePackage_Explain : UnityEngine.MonoBehaviour {
    public int Index;
    public object ItemInfo;
    public UnityEngine.Transform GatherHero_HeroExplain;

    public RechargePackage_Explain() {
    }

    public virtual void getItemId(object _paramInfo) {
    }

    public virtual void on_release() {
        // ItemInfo must be set before release, since its Type field is read here.
        if (haxe.lang.Runtime.eq(Reflect.field(this.ItemInfo, "Type"), "HERO")) {
            UnityEngine.Object.Instantiate(this.GatherHero_HeroExplain);
        }
        haxe.lang.DynamicObject param = new DynamicObject();
        Reflect.setField(param, "EventType", "click");
        Reflect.setField(param, "EventNode", "RechargePackage");
        Reflect.setField(param, "EventFrom", "UIRechargePackage");
        Reflect.setField(param, "EventThingsName", "Explain");
        Reflect.setField(param, "EventParam", this.ItemInfo);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", param);
    }

    public virtual void Main() {
    }
}
