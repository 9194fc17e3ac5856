/*
 * Handles a release on one activity row, reading that row's data from the Activity_Item on its
 * parent. A "Head" button opens the explanation pop-up: it sets ClickLayer to 2, creates the
 * ActivityoExplain prefab and posts two notifications, first on_showActivity carrying the activity
 * data and then Show on on_HxActivityoExplainShowClose. A "Button" button either creates the
 * AutoJoinActivity prefab and broadcasts the activity Id into it, or, when the activity is not
 * Auto, posts a Join event with the Id on main_on_event. Any other ButtonType does nothing.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;

[System.Serializable()]
public class Activity_Button : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Chooses the branch in on_release; only "Head" and "Button" have any effect.
    /// </summary>
    public string ButtonType;
    
    public UnityEngine.GameObject ActivityoExplain;
    
    public UnityEngine.Transform AutoJoinActivity;
    
    /// <summary>
    /// Keeps the most recent AutoJoinActivity instance; each Auto press replaces it.
    /// </summary>
    private UnityEngine.Transform autoJoinActivity;
    
    public Activity_Button()
    {
    }
    
    public virtual void on_release()
    {
        // The button must be a direct child of an object that has an Activity_Item with
        // ActivityInfo set, as Activity_CreateList does when it builds rows.
        UnityEngine.Transform activity = this.gameObject.transform.parent;
        Activity_Item script = ((Activity_Item)activity.gameObject.GetComponent("Activity_Item"));
        haxe.lang.DynamicObject clickEvents = new haxe.lang.DynamicObject();
        global::Reflect.setField(clickEvents, "EventType", "click");
        global::Reflect.setField(clickEvents, "EventNode", "Activity");
        global::Reflect.setField(clickEvents, "EventFrom", "UIActivity");
        // Read before the branch, so ActivityInfo is expected to hold Auto even when the press is
        // on a Head button.
        bool auto = RuntimeServices.UnboxBoolean(global::Reflect.field(script.ActivityInfo, "Auto"));
        if (RuntimeServices.EqualityOperator(this.ButtonType, "Head"))
        {
            // A Tip of exactly one space means the activity has no explanation, so no pop-up opens
            // and ClickLayer stays as it was.
            if (RuntimeServices.EqualityOperator(global::Reflect.field(script.ActivityInfo, "Tip"), " "))
            {
                return;
            }
            ClickLayer.NowClickLayer = 2;
            // Created before the Show post below so that the new pop-up's Awake has already
            // registered for it.
            UnityEngine.Object.Instantiate(this.ActivityoExplain);
            global::Reflect.setField(clickEvents, "EventThingsName", "Explain");
            global::Reflect.setField(clickEvents, "EventParam", script.ActivityInfo);
            NotificationCenter root = NotificationCenter.DefaultCenter();
            root.PostNotification(this, "on_showActivity", clickEvents);
            haxe.lang.DynamicObject clickEvents2 = new haxe.lang.DynamicObject();
            global::Reflect.setField(clickEvents2, "EventType", "click");
            global::Reflect.setField(clickEvents2, "EventNode", "Activity");
            global::Reflect.setField(clickEvents2, "EventFrom", "UIActivity");
            global::Reflect.setField(clickEvents2, "EventThingsName", "Show");
            global::Reflect.setField(clickEvents2, "EventParam", null);
            NotificationCenter root2 = NotificationCenter.DefaultCenter();
            root2.PostNotification(this, "on_HxActivityoExplainShowClose", clickEvents2);
        }
        else if (RuntimeServices.EqualityOperator(this.ButtonType, "Button"))
        {
            if (auto)
            {
                this.autoJoinActivity = ((UnityEngine.Transform)UnityEngine.Object.Instantiate(this.AutoJoinActivity));
                ClickLayer.NowClickLayer = 2;
                // BroadcastMessage calls get_huodong_id on every component of the new instance and
                // its children, passing the activity Id.
                this.autoJoinActivity.BroadcastMessage("get_huodong_id", global::Reflect.field(script.ActivityInfo, "Id"));
            }
            else
            {
                global::Reflect.setField(clickEvents, "EventThingsName", "Join");
                global::Reflect.setField(clickEvents, "EventParam", global::Reflect.field(script.ActivityInfo, "Id"));
                NotificationCenter root3 = NotificationCenter.DefaultCenter();
                root3.PostNotification(this, "main_on_event", clickEvents);
            }
        }
    }
    
    public virtual void Main()
    {
    }
}
