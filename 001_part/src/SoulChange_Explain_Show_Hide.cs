/*
 * Observes "SoulChangeExplain". "ExplainShow" sets the click layer to 2 and plays Windows_Show;
 * "ExplainHide" restores layer 1 and plays Windows_Hide. Other names are ignored. Hiding keeps the
 * object alive, so it can be shown again.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class SoulChange_Explain_Show_Hide : UnityEngine.MonoBehaviour
{
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "SoulChangeExplain");
    }

    public virtual void SoulChangeExplain(Notification e)
    {
        object EventThingsName = global::Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(EventThingsName, "ExplainShow"))
        {
            ClickLayer.NowClickLayer = 2;
            ((UnityEngine.Component) this).animation.Play("Windows_Show");
        }
        else if (RuntimeServices.EqualityOperator(EventThingsName, "ExplainHide"))
        {
            ClickLayer.NowClickLayer = 1;
            ((UnityEngine.Component) this).animation.Play("Windows_Hide");
        }
    }
}
