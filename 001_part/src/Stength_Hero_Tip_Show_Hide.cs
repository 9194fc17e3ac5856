/*
 * Shows and hides a strength tip. "StrengthFightTip" sets the click layer to 2, puts the
 * EventParam text into StrengHeroTipContents' ColorTextMain and plays Windows_Show. "Fight" and
 * "Hide" both play Windows_Hide and restore layer 1. Other names change nothing.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Stength_Hero_Tip_Show_Hide : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform StrengHeroTipContents;

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_StrengthHero_Tip_Show_Hide");
    }

    public virtual void on_StrengthHero_Tip_Show_Hide(Notification e)
    {
        object EventThingsName = global::Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(EventThingsName, "StrengthFightTip"))
        {
            ClickLayer.NowClickLayer = 2;
            ColorTextMain component = (ColorTextMain) ((UnityEngine.Component) this.StrengHeroTipContents).GetComponent("ColorTextMain");
            object eventParam = global::Reflect.field(e.data, "EventParam");
            // EventParam must be a string or null; any other type makes the cast throw.
            component.change_text((string) eventParam);
            ((UnityEngine.Component) this).animation.Play("Windows_Show");
        }
        else if (RuntimeServices.EqualityOperator(EventThingsName, "Fight") || RuntimeServices.EqualityOperator(EventThingsName, "Hide"))
        {
            ClickLayer.NowClickLayer = 1;
            ((UnityEngine.Component) this).animation.Play("Windows_Hide");
        }
    }
}
