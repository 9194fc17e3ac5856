/*
 * Plays the popup's show or hide animation when an on_ShowCloseBuyWindow notification arrives, and
 * destroys the popup's parent object after hiding.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GatherBuyHero_ShowClose : MonoBehaviour
{
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_ShowCloseBuyWindow");
    }

    /// <summary>
    /// Runs as a coroutine. "Show" sets click layer 2 and ends at once. "Hide" sets layer 1, waits
    /// animation.clip.length seconds, then destroys the parent GameObject, so the whole popup goes
    /// with it. Any other value does nothing.
    /// </summary>
    public virtual IEnumerator on_ShowCloseBuyWindow(Notification e)
    {
        var o = Reflect.field(e.data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(o, "Show"))
        {
            ClickLayer.NowClickLayer = 2;
            this.animation.Play("Windows_Show");
            yield break;
        }
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(o, "Hide"))
        {
            ClickLayer.NowClickLayer = 1;
            this.animation.Play("Windows_Hide");
            yield return new WaitForSeconds(this.animation.clip.length);
            UnityEngine.Object.Destroy(this.transform.parent.gameObject);
            yield break;
        }
    }

    public GatherBuyHero_ShowClose()
    {
    }
}
