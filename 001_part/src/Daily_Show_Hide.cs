/*
 * On an on_HxDailyShowHide notification, plays the panel's show or hide animation and sets
 * ClickLayer.NowClickLayer to 1 or 0. Hide waits for the full length of the Windows_Hide clip,
 * then destroys this object's parent at once, removing the whole panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GameColors;
using doip;
using haxe.lang;
using haxe.rtti;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable()]
public class Daily_Show_Hide : MonoBehaviour
{
    
    public virtual void  Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxDailyShowHide");
    }
    
    public virtual IEnumerator on_HxDailyShowHide(Notification e)
    {
        System.Object thingsName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(thingsName, "Show"))
        {
            ClickLayer.NowClickLayer = 1;
            this.animation.Play("Windows_Show");
        }
        else if (RuntimeServices.EqualityOperator(thingsName, "Hide"))
        {
            ClickLayer.NowClickLayer = 0;
            this.animation.Play("Windows_Hide");
            yield return new WaitForSeconds(this.animation["Windows_Hide"].clip.length);
            global::UnityEngine.Object.DestroyImmediate(this.transform.parent.gameObject);
        }
    }
}
