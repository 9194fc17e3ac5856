/*
 * Shows or hides the activity window in response to on_HxActivityShowClose. Show sets ClickLayer
 * to 1 and plays Windows_Show. Hide sets ClickLayer back to 0, plays Windows_Hide, waits for the
 * length of the Animation's default clip and then destroys the window object. Any other
 * EventThingsName is ignored.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using haxe.lang;

[System.Serializable()]
public class Activity_ShowCloseWin : UnityEngine.MonoBehaviour
{
    public Activity_ShowCloseWin()
    {
    }
    
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxActivityShowClose");
    }
    
    public virtual IEnumerator on_HxActivityShowClose(Notification e)
    {
        object eventName;
        if (RuntimeServices.EqualityOperator((eventName = global::Reflect.field(e.data, "EventThingsName")), "Show"))
        {
            // ClickLayer changes at once, before the animation finishes, in both branches.
            ClickLayer.NowClickLayer = 1;
            this.animation.Play("Windows_Show");
        }
        else if (RuntimeServices.EqualityOperator(eventName, "Hide"))
        {
            ClickLayer.NowClickLayer = 0;
            this.animation.Play("Windows_Hide");
            yield return new UnityEngine.WaitForSeconds(this.animation.clip.length);
            UnityEngine.Object.DestroyImmediate(this.gameObject);
        }
    }
    
    public virtual void Main()
    {
    }
}
