/*
 * Opens the explanation window: sets the click layer to 2, clones the FireFighting_Explain prefab,
 * and posts an Explain click with a null parameter on main_on_event.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class FireFighting_Button_ClickExplain : MonoBehaviour
{
    public Transform FireFighting_Explain;

    public virtual void on_release()
    {
        // The close button sets this layer back to 0.
        ClickLayer.NowClickLayer = 2;
        DynamicObject action = new DynamicObject();
        Reflect.setField(action, "EventType", "click");
        Reflect.setField(action, "EventNode", "FireFighting");
        Reflect.setField(action, "EventFrom", "UIFireFightingExplain");
        Reflect.setField(action, "EventThingsName", "Explain");
        Reflect.setField(action, "EventParam", null);
        UnityEngine.Object.Instantiate(this.FireFighting_Explain);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", action);
    }
}
