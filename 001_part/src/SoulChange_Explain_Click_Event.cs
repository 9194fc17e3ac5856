/*
 * On release, posts a click for the SoulChange node on the "SoulChangeExplain" channel that
 * SoulChange_Explain_Show_Hide observes, not on main_on_event. EventFrom and EventThingsName come
 * from inspector fields; for example "ExplainShow" opens the panel.
 */
using System;

[Serializable]
public class SoulChange_Explain_Click_Event : UnityEngine.MonoBehaviour
{
    public string EventFrom;

    public string EventThingsName;

    public virtual void Awake()
    {
    }

    public virtual void on_release()
    {
        haxe.lang.DynamicObject eventObject = new haxe.lang.DynamicObject();
        Reflect.setField(eventObject, "EventType", "click");
        Reflect.setField(eventObject, "EventNode", "SoulChange");
        Reflect.setField(eventObject, "EventFrom", this.EventFrom);
        Reflect.setField(eventObject, "EventThingsName", this.EventThingsName);
        Reflect.setField(eventObject, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "SoulChangeExplain", eventObject);
    }
}
