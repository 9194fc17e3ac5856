/*
 * Animates the sobriquet window in response to on_HxSobriquet_ShowClose notifications. "Show" sets
 * the click layer to 1 and plays Windows_Show. "Hide" sets the layer to 0, plays Windows_Hide,
 * then destroys this object after a wait. Other names are ignored.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;

using _UnityEngine = UnityEngine;

[Serializable]
public class Sobriquet_ShowCloseWin : _UnityEngine.MonoBehaviour
{
    public Sobriquet_ShowCloseWin()
    {
    }

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSobriquet_ShowClose");
    }

    /// <summary>
    /// The handler returns IEnumerator, so the wait before Destroy happens only when it is driven
    /// as a coroutine.
    /// </summary>
    public virtual IEnumerator on_HxSobriquet_ShowClose(Notification e)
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
            // The wait uses animation.clip, the Animation component's default clip, not the
            // Windows_Hide state looked up by name.
            yield return new _UnityEngine.WaitForSeconds(((UnityEngine.Component) this).animation.clip.length);
            _UnityEngine.Object.Destroy(((UnityEngine.Component) this).gameObject);
        }
    }
}
