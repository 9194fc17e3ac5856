/*
 * Handles a click on a soul-change control in one of three modes set per instance. With isTip set,
 * it only moves ParentObject to the world origin and sets the click layer to 2. Otherwise it posts
 * a click event on main_on_event. With isChange false, it posts "HeroChange" with selectNum and
 * moves the HeroSelect_T marker next to this object. With isChange true, it may spawn showEffcet_T
 * and posts "SoulChange".
 */
using System;

[Serializable]
public class SoulChange_Click_Event : UnityEngine.MonoBehaviour
{
    public int selectNum;

    public bool isChange;

    public bool isTip;

    private SoulChangeInit SoulChangeJs;

    public UnityEngine.Transform SoulChange_Page_T;

    public UnityEngine.Transform HeroSelect_T;

    public UnityEngine.Transform showEffcet_T;

    public UnityEngine.Transform ParentObject;

    public virtual void Awake()
    {
        this.SoulChangeJs = (SoulChangeInit) ((UnityEngine.Component) this.SoulChange_Page_T).GetComponent(typeof(SoulChangeInit));
    }

    public virtual void on_release()
    {
        if (!this.isTip)
        {
            haxe.lang.DynamicObject eventObject = new haxe.lang.DynamicObject();
            Reflect.setField(eventObject, "EventType", "click");
            Reflect.setField(eventObject, "EventNode", "SoulChange");
            Reflect.setField(eventObject, "EventFrom", "UISoulChange");
            if (!this.isChange)
            {
                Reflect.setField(eventObject, "EventThingsName", "HeroChange");
                Reflect.setField(eventObject, "EventParam", this.selectNum);
                // Unity's bool conversion skips the move when HeroSelect_T is unassigned or
                // destroyed.
                if (this.HeroSelect_T)
                {
                    // The marker is offset from this object's local position by -0.0929759 in x
                    // and -0.11954 in y. For example, a button at (1.0, 0.5) puts the marker at
                    // (0.9070241, 0.38046). These are the same offsets SoulChangeInit uses for the
                    // initial selection.
                    this.HeroSelect_T.localPosition = new UnityEngine.Vector3(((UnityEngine.Component) this).transform.localPosition.x - 0.0929759f, this.HeroSelect_T.localPosition.y, this.HeroSelect_T.localPosition.z);
                    this.HeroSelect_T.localPosition = new UnityEngine.Vector3(this.HeroSelect_T.localPosition.x, ((UnityEngine.Component) this).transform.localPosition.y - 0.11954f, this.HeroSelect_T.localPosition.z);
                }
            }
            else
            {
                // showEffcet_T is optional. The clone is spawned without a parent and no reference
                // to it is kept.
                if ((UnityEngine.Object) this.showEffcet_T != (UnityEngine.Object) null)
                {
                    var _ = UnityEngine.Object.Instantiate(this.showEffcet_T);
                }
                Reflect.setField(eventObject, "EventThingsName", "SoulChange");
                Reflect.setField(eventObject, "EventParam", "null");
            }
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventObject);
        }
        else
        {
            this.tipShow();
        }
    }

    /// <summary>
    /// Sets ParentObject's world position, not its local one, to the origin.
    /// </summary>
    public virtual void tipShow()
    {
        ((UnityEngine.Component) this.ParentObject).transform.position = new UnityEngine.Vector3((float) 0, (float) 0, (float) 0);
        ClickLayer.NowClickLayer = 2;
    }
}
