/*
 * Animates a sweep window in or out on an on_HxSweepShowClose notification. Show picks the click
 * layer from the result panel's position. Hide blocks clicks, plays the hide animation, waits, and
 * then destroys the window's parent object.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Boo.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class Sweep_Show_Hide : MonoBehaviour
{
    public Transform Sweep_results_T;

    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSweepShowClose");
    }

    public virtual IEnumerator on_HxSweepShowClose(Notification e)
    {
        object VarevtType = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(VarevtType, "Show")) 
        {
            // An exact local y of 0 on Sweep_results_T puts clicks on layer 2; any other y, such
            // as -20, gives layer 1.
            if (Sweep_results_T.transform.localPosition.y == 0) 
            {
                ClickLayer.NowClickLayer = 2;
            }
            else
            {
                ClickLayer.NowClickLayer = 1;
            }
            animation.Play("Windows_Show");
        }
        else 
        {
            if (RuntimeServices.EqualityOperator(VarevtType, "Hide")) 
            {
                ClickLayer.NowClickLayer = 0;
                animation.Play("Windows_Hide");
                {
                    // Waits for the length of the Animation's default clip before destroying,
                    // while clicks stay blocked at layer 0.
                    float Vartmp0 = animation.clip.length;
                    object Vartmp1 = new WaitForSeconds(Vartmp0);
                    yield return Vartmp1;
                }
                DestroyImmediate(transform.parent.gameObject);
            }
        }
    }
}
