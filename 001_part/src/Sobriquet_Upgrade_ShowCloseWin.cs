/*
 * Opens and closes the upgrade window on "Show" or "Hide" notifications. It uses the same
 * click-layer values and the same animate-then-destroy order as the inheritance window.
 */
using System;
using System.Collections;
using haxe.lang;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Sobriquet_Upgrade_ShowCloseWin : MonoBehaviour
{
    #region Constructor

    public Sobriquet_Upgrade_ShowCloseWin()
    {
    }

    #endregion

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver((object) this, "on_HxSobriquetUpgradeShowClose");
    }

    public virtual IEnumerator on_HxSobriquetUpgradeShowClose(Notification e)
    {
        object func = Reflect.field((object) e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(func, (object) "Show"))
        {
            // "Show" only plays the animation and raises the click layer; nothing is destroyed.
            ClickLayer.NowClickLayer = 2;
            this.animation.Play("Windows_Show");
        }
        else if (RuntimeServices.EqualityOperator(func, (object) "Hide"))
        {
            ClickLayer.NowClickLayer = 1;
            this.animation.Play("Windows_Hide");
            // The wait lets the hide animation finish before the window is destroyed. Its length
            // comes from the default animation clip.
            yield return new WaitForSeconds(this.animation.clip.length);
            UnityEngine.Object.Destroy((UnityEngine.Object) this.gameObject);
            // Destroying the parent removes the whole window hierarchy, including objects beside
            // this one.
            UnityEngine.Object.Destroy((UnityEngine.Object) ((Component) this.transform.parent).gameObject);
        }
    }
}
