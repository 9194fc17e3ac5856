/*
 * Opens and closes the inheritance window when it receives "Show" or "Hide" notifications. It
 * plays the matching animation and moves the click layer between 2 and 1. On "Hide" it destroys
 * the window and its parent.
 */
using System;
using System.Collections;
using haxe.lang;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Sobriquet_Inherit_ShowCloseWin : MonoBehaviour
{
    #region Constructor

    public Sobriquet_Inherit_ShowCloseWin()
    {
    }

    #endregion

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver((object) this, "on_HxInheritShowClose");
    }

    public virtual IEnumerator on_HxInheritShowClose(Notification e)
    {
        object func = Reflect.field((object) e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(func, (object) "Show"))
        {
            // While the window is open, the click layer is 2.
            ClickLayer.NowClickLayer = 2;
            this.animation.Play("Windows_Show");
        }
        else if (RuntimeServices.EqualityOperator(func, (object) "Hide"))
        {
            ClickLayer.NowClickLayer = 1;
            this.animation.Play("Windows_Hide");
            // Waits for the animation's default clip length rather than the length of
            // "Windows_Hide". The two only match if that clip is the default.
            yield return new WaitForSeconds(this.animation.clip.length);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.gameObject);
            // The parent is destroyed as well, so the window's container object is removed too.
            UnityEngine.Object.Destroy((UnityEngine.Object) ((Component) this.transform.parent).gameObject);
        }
    }
}
