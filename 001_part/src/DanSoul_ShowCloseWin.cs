/*
 * On an on_HxDanSoulShowClose notification, Show sets the click layer to 1 and plays Windows_Show.
 * Hide sets the layer to 0, plays Windows_Hide, waits for the length of the animation component's
 * default clip, then destroys this object through Destroy, which takes effect at the end of the
 * frame.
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
public class DanSoul_ShowCloseWin : MonoBehaviour
{
    
    public virtual void  Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxDanSoulShowClose");
    }
    
    public virtual IEnumerator on_HxDanSoulShowClose(Notification e)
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
            yield return new WaitForSeconds(this.animation.clip.length);
            global::UnityEngine.Object.Destroy(this.gameObject);
        }
    }
}
