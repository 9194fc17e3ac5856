/*
 * Fills the four attribute labels of an explanation panel from an array carried by the
 * on_HxGatherHeroAddExplain notification. It does this only when EventThingsName is "Explain".
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GatherHeroAddExplain : MonoBehaviour
{
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGatherHeroAddExplain");
    }

    public virtual void on_HxGatherHeroAddExplain(Notification e)
    {
        // EventParam is read before the name check but used only once the check passes.
        var _param = Reflect.field(e.data, "EventParam");
        if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Explain")) return;
        // The indices are fixed: 3 feeds life, 1 attack, 2 defense and 4 speed, so index 0 is
        // never shown. For example, [x, 10, 20, 30, 40] shows life 30, attack 10, defense 20 and
        // speed 40.
        var lifeValue = (TextMesh) this.transform.Find("GatherHeroAdd/GatherHeroAddExplain_Text_LifeValue").GetComponent(typeof (TextMesh));
        // The array is coerced again for each label, and each value is shown through ToString.
        lifeValue.text = HxArray.getChildByIndex(_param is Array ? (Array) _param : (Array) Boo.Lang.Runtime.RuntimeServices.Coerce(_param, typeof(Array)), 3).ToString();
        var attackValue = (TextMesh) this.transform.Find("GatherHeroAdd/GatherHeroAddExplain_Text_AttackValue").GetComponent(typeof (TextMesh));
        attackValue.text = HxArray.getChildByIndex(_param is Array ? (Array) _param : (Array) Boo.Lang.Runtime.RuntimeServices.Coerce(_param, typeof(Array)), 1).ToString();
        var defenseValue = (TextMesh) this.transform.Find("GatherHeroAdd/GatherHeroAddExplain_Text_DefenseValue").GetComponent(typeof (TextMesh));
        defenseValue.text = HxArray.getChildByIndex(_param is Array ? (Array) _param : (Array) Boo.Lang.Runtime.RuntimeServices.Coerce(_param, typeof(Array)), 2).ToString();
        var speedValue = (TextMesh) this.transform.Find("GatherHeroAdd/GatherHeroAddExplain_Text_SpeedValue").GetComponent(typeof (TextMesh));
        speedValue.text = HxArray.getChildByIndex(_param is Array ? (Array) _param : (Array) Boo.Lang.Runtime.RuntimeServices.Coerce(_param, typeof(Array)), 4).ToString();
    }

    public GatherHeroAddExplain()
    {
    }
}
