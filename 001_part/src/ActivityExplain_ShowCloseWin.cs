/*
 * Drives the pop-up that explains one activity, by listening for a notification named
 * on_HxActivityoExplainShowClose. A Show event plays the opening animation, and a Hide event plays
 * the closing animation and then destroys the pop-up. Activity_Button creates this object and then
 * posts Show to it right away.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using haxe.lang;

[System.Serializable()]
public class ActivityExplain_ShowCloseWin : UnityEngine.MonoBehaviour
{
    public ActivityExplain_ShowCloseWin()
    {
    }
    
    public virtual void Awake()
    {
        // Unity calls Awake while Instantiate is still running, so the observer is in place before
        // Activity_Button posts its Show event just after creating this object.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxActivityoExplainShowClose");
    }
    
    /// <summary>
    /// Any EventThingsName other than Show or Hide is ignored. The Hide branch differs from
    /// Activity_ShowCloseWin because it leaves ClickLayer unchanged.
    /// </summary>
    public virtual IEnumerator on_HxActivityoExplainShowClose(Notification e)
    {
        object eventName;
        if (RuntimeServices.EqualityOperator((eventName = global::Reflect.field(e.data, "EventThingsName")), "Show"))
        {
            this.animation.Play("Battle_Array_Hero_Info_Page_Show");
        }
        else if (RuntimeServices.EqualityOperator(eventName, "Hide"))
        {
            this.animation.Play("Battle_Array_Hero_Info_Page_Hide");
            // The wait uses the length of the Animation's default clip, not that of the clip just
            // played.
            yield return new UnityEngine.WaitForSeconds(this.animation.clip.length);
            UnityEngine.Object.DestroyImmediate(this.gameObject);
        }
    }
    
    public virtual void Main()
    {
    }
}
