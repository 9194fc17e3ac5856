/*
 * Turns a release on a panel button into an action chosen by ButtonName. The four view buttons
 * post a main_on_event View notification whose parameter is a code: QixueView 1, AttackView 2,
 * DefenceView 3, SpeedView 4. Close posts Hide with a null parameter. TipHide posts nothing; it
 * moves the parent away and sets the click layer to 1. Any other name does nothing.
 */
using System;
using GameColors;
using doip;
using haxe.lang;
using haxe.rtti;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;
[Serializable()]
public class DanSoul_OnClick : MonoBehaviour
{
    
    /// <summary>
    /// Matched against the case labels by exact, case-sensitive string comparison.
    /// </summary>
    public string ButtonName;
    
    public DanSoul_OnClick()
    {
    }
    
    public virtual void  on_release()
    {
        // The shared event fields are set before the switch, even for the TipHide and unmatched
        // cases that never post.
        DynamicObject ev = new DynamicObject();
        Reflect.setField(ev, "EventType", "click");
        Reflect.setField(ev, "EventNode", "DanSoul");
        Reflect.setField(ev, "EventFrom", "UIDanSoul");
        switch ((this.ButtonName))
        {
            case "AttackView":
            {
                Reflect.setField(ev, "EventParam", 2);
                Reflect.setField(ev, "EventThingsName", "View");
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
                break;
            }
            
            case "DefenceView":
            {
                Reflect.setField(ev, "EventParam", 3);
                Reflect.setField(ev, "EventThingsName", "View");
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
                break;
            }
            
            case "QixueView":
            {
                Reflect.setField(ev, "EventParam", 1);
                Reflect.setField(ev, "EventThingsName", "View");
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
                break;
            }
            
            case "SpeedView":
            {
                Reflect.setField(ev, "EventParam", 4);
                Reflect.setField(ev, "EventThingsName", "View");
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
                break;
            }
            
            case "Close":
            {
                Reflect.setField(ev, "EventThingsName", "Hide");
                Reflect.setField(ev, "EventParam", null);
                NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ev);
                break;
            }
            
            case "TipHide":
            {
                // Sets the click layer to 1, the value Show uses in DanSoul_ShowCloseWin, while
                // DanSoul_Tip_Init sets 2 when a tip appears.
                ClickLayer.NowClickLayer = 1;
                // Hides the parent by moving it to -1000 on every axis rather than deactivating
                // it.
                this.transform.parent.localPosition = new Vector3(-1000, -1000, -1000);
                break;
            }
            default:
            {
                break;
            }
        }
    }
}
