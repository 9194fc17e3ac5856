/*
 * Plays a window's show or hide animation when an on_HxGripShowClose notification arrives, chosen
 * by the EventThingsName field of its data. Show sets ClickLayer.NowClickLayer to 1. Hide sets it
 * to 0, waits for the clip to finish, then destroys this object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Grip_ShowCloseWin : UnityEngine.MonoBehaviour
{
    public Grip_ShowCloseWin(){}
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGripShowClose");
    }
    
    public virtual  IEnumerator on_HxGripShowClose( Notification e)
    {
        // Any value other than Show or Hide does nothing.
        object eName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(eName, "Show"))
        {
            ClickLayer.NowClickLayer = 1;
            gameObject.animation.Play("Windows_Show");
        }
        else
        {
            if (RuntimeServices.EqualityOperator(eName, "Hide"))
            {
                ClickLayer.NowClickLayer = 0;
                gameObject.animation.Play("Windows_Hide");
                yield return new WaitForSeconds(gameObject.animation.clip.length);;
                UnityEngine.Object.DestroyImmediate(gameObject);
            }
        }
        yield break;
    }
    
    public virtual void  Main(){}
}
