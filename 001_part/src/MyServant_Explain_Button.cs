/*
 * Turns a button release in the explain dialog into an outgoing event. At release time it reads
 * WinName, Info and PlayerName from the MyServant_Explain component on its parent. Confirm on
 * Release or Press sends playerId and geste through send_Click_Event. Confirm on GripServant sends
 * the player name, saves the tick state and closes the dialog. Every other button and variant
 * combination posts Hide to close it.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[Serializable]
public class MyServant_Explain_Button : UnityEngine.MonoBehaviour
{
    public string ButtonName;
    private string WinName;
    private DynamicObject Info;
    public MyServant_Explain_Button(){}
    public virtual void  on_release()
    {
        MyServant_Explain myServant_Explain = (MyServant_Explain) ((MyServant_Explain) ((UnityEngine.Component) this.transform.parent).GetComponent("MyServant_Explain"));
        WinName = myServant_Explain.WinName;
        DynamicObject obj = new DynamicObject();
        DynamicObject ev = new DynamicObject();
        Reflect.setField(ev, "EventType","click");
        Reflect.setField(ev, "EventNode","Grip");
        Reflect.setField(ev, "EventFrom","UIMyServant_Explain");
        // Release and Press build identical payloads; only EventThingsName, copied from WinName,
        // tells them apart.
        if (ButtonName == "Confirm" && WinName == "Release")
        {
            Info = myServant_Explain.Info;
            Reflect.setField(obj, "playerId",Reflect.field(Info, "playerId"));
            Reflect.setField(obj, "geste",Reflect.field(Info, "geste"));
            Reflect.setField(ev, "EventParam",obj);
            Reflect.setField(ev, "EventThingsName",WinName);
            NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event",ev);
        }
        else
        {
            if (ButtonName == "Confirm" && WinName == "Press")
            {
                Info = myServant_Explain.Info;
                Reflect.setField(obj, "playerId",Reflect.field(Info, "playerId"));
                Reflect.setField(obj, "geste",Reflect.field(Info, "geste"));
                Reflect.setField(ev, "EventParam",obj);
                Reflect.setField(ev, "EventThingsName",WinName);
                NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event",ev);
            }
            else
            {
                if (ButtonName == "Confirm" && WinName == "GripServant")
                {
                    Reflect.setField(ev, "EventThingsName",WinName);
                    Reflect.setField(ev, "EventParam",myServant_Explain.PlayerName);
                    NotificationCenter.DefaultCenter().PostNotification(this, "send_Click_Event",ev);
                    // An enabled tick renderer counts as checked. It is saved as Tip under
                    // WIN_ID.SearchServant, and SearchServants_Button reads that value to decide
                    // whether to skip this dialog.
                    Transform tick = this.transform.parent.Find("MyServant_Explain_SelectBox/MyServant_Explain_Tick");
                    DynamicObject explTipValue = new DynamicObject();
                    Reflect.setField(explTipValue, "Tip",((MeshRenderer) ((UnityEngine.Component) tick).GetComponent(typeof(MeshRenderer))).renderer.enabled);
                    HxCreate.Save(WIN_ID.SearchServant, explTipValue);
                    // ev is reused, so the Hide post still carries the EventFrom and EventParam
                    // set above. The dialog only looks at EventThingsName for Hide.
                    Reflect.setField(ev, "EventThingsName","Hide");
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_MyServant_ExplainShowClose",ev);
                }
                else
                {
                    Reflect.setField(ev, "EventThingsName","Hide");
                    NotificationCenter.DefaultCenter().PostNotification(this, "on_MyServant_ExplainShowClose",ev);
                }
            }
        }
    }
    
    public virtual void  Main(){}
}
