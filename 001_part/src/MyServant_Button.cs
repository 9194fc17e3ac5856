/*
 * Handles one servant entry's buttons, with the action chosen by Index. Index 0 opens the explain
 * dialog and sends a RefreshPressCount request. The count reply is forwarded with the servant data
 * to the dialog through on_MyServant_ExplainShowClose. Index 1 opens the dialog at once with the
 * servant data for a release. Index 2 posts a Receive click event. The servant data always comes
 * from the MyServant component on the parent.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class MyServant_Button : UnityEngine.MonoBehaviour
{
    public int Index;
    public Transform MyServant_Explain;
    private MyServant myServant;
    private DynamicObject ev;
    /// <summary>
    /// Set by this button's squeeze click; the count reply reaches every button, and only the one
    /// clicked answers it.
    /// </summary>
    private bool pressed;
    public MyServant_Button()
    {
        // One event object is reused across clicks. The Show name set by on_release for Index 0 is
        // therefore still on it when on_MyServant_ExplainInit posts it.
        ev = new DynamicObject();
    }
    
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_MyServant_ExplainInit");
    }
    
    /// <summary>
    /// Runs when a count reply arrives after a squeeze click on this button. It wraps the servant and
    /// count so the dialog can price the squeeze.
    /// </summary>
    public virtual void  on_MyServant_ExplainInit( Notification e)
    {
        if (!pressed) return;
        pressed = false;
        myServant = (MyServant) ((MyServant) gameObject.transform.parent.GetComponent("MyServant"));
        // The notification data is the count itself, boxed as an integer. MyServant_Explain prices
        // the squeeze from it as 50 + count * 25.
        int count = RuntimeServices.UnboxInt32(e.data);
        DynamicObject evData = new DynamicObject();
        Reflect.setField(evData, "myServantObj",myServant.myServantObj);
        Reflect.setField(evData, "Count",count);
        Reflect.setField(ev, "EventParam",evData);
        Reflect.setField(ev, "EventFrom","Press");
        NotificationCenter.DefaultCenter().PostNotification(this, "on_MyServant_ExplainShowClose",ev);
    }
    
    public virtual void  on_release()
    {
        myServant = (MyServant) ((MyServant) gameObject.transform.parent.GetComponent("MyServant"));
        Reflect.setField(ev, "EventType","click");
        Reflect.setField(ev, "EventNode","Grip");
        // Index 0 opens the dialog but does not show it here. The dialog's Show notification comes
        // only from on_MyServant_ExplainInit, once the count is known.
        if (Index == 0)
        {
            UnityEngine.Object.Instantiate(MyServant_Explain);
            Reflect.setField(ev, "EventFrom","Press");
            Reflect.setField(ev, "EventThingsName","Show");
            DynamicObject evData = new DynamicObject();
            Reflect.setField(evData, "EventType","click");
            Reflect.setField(evData, "EventNode","Grip");
            Reflect.setField(evData, "EventFrom","UIGrip");
            Reflect.setField(evData, "EventThingsName","RefreshPressCount");
            Reflect.setField(evData, "EventParam",null);
            pressed = true;
            NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event",evData);
        }
        else
        {
            if (Index == 1)
            {
                Reflect.setField(ev, "EventFrom","Release");
                Reflect.setField(ev, "EventThingsName","Show");
                Reflect.setField(ev, "EventParam",myServant.myServantObj);
                // Instantiating first lets the new dialog's Awake register for
                // on_MyServant_ExplainShowClose before the post below.
                UnityEngine.Object.Instantiate(MyServant_Explain);
                NotificationCenter.DefaultCenter().PostNotification(this, "on_MyServant_ExplainShowClose",ev);
            }
            else
            {
                // Index 2 opens no dialog and sends the servant data straight out. Any other Index
                // does nothing.
                if (Index == 2)
                {
                    Reflect.setField(ev, "EventFrom","UIGrip");
                    Reflect.setField(ev, "EventThingsName","Receive");
                    Reflect.setField(ev, "EventParam",myServant.myServantObj);
                    NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event",ev);
                }
            }
        }
    }
    
    public virtual void  Main(){}
}
