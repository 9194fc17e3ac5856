/*
 * Plays the system tip window's show or hide animation on an on_HxSystemTipShow notification. It
 * sets the global click layer to 2 while the tip is shown and back to 1 when it is hidden, and
 * ignores any other EventThingsName.
 */
using System;
using UnityEngine;
using Boo.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class Sweep_System_Tip_Show_Close : MonoBehaviour
{
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSystemTipShow");
    }

    public virtual void on_HxSystemTipShow(Notification e)
    {
        object VarevtType = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(VarevtType, "Show")) 
        {
            ClickLayer.NowClickLayer = 2;
            animation.Play("Windows_Show");
        }
        else 
        {
            if (RuntimeServices.EqualityOperator(VarevtType, "Hide")) 
            {
                ClickLayer.NowClickLayer = 1;
                animation.Play("Windows_Hide");
            }
        }
    }
}
