/*
 * Animates the soul-change window on On_HxSoulChangeShowHide notifications. "Show" sets the click
 * layer to 1 and plays Windows_Show. "Hide" sets layer 0, plays Windows_Hide, waits for that
 * clip's length and then destroys the whole parent object. Other names are ignored.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;

using _UnityEngine = UnityEngine;

[Serializable]
public class SoulChange_Show_Hide : _UnityEngine.MonoBehaviour
{
    public SoulChange_Show_Hide()
    {
    }

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "On_HxSoulChangeShowHide");
    }

    public virtual IEnumerator On_HxSoulChangeShowHide(Notification e)
    {
        object EventThingsName = global::Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(EventThingsName, "Show"))
        {
            ClickLayer.NowClickLayer = 1;
            ((UnityEngine.Component) this).animation.Play("Windows_Show");
        }
        else if (RuntimeServices.EqualityOperator(EventThingsName, "Hide"))
        {
            ClickLayer.NowClickLayer = 0;
            ((UnityEngine.Component) this).animation.Play("Windows_Hide");
            // The length is taken from the named Windows_Hide state, the same clip just started.
            yield return new _UnityEngine.WaitForSeconds(((UnityEngine.Component) this).animation["Windows_Hide"].clip.length);
            // DestroyImmediate removes the parent and this object with it at once, not at the end
            // of the frame.
            _UnityEngine.Object.DestroyImmediate(((UnityEngine.Component) ((UnityEngine.Component) this).transform.parent).gameObject);
        }
    }
}
