/*
 * On release, sets the click layer to 0 and posts a "Hide" click from UISobriquet on
 * main_on_event. The layer is cleared before posting, so it is already 0 when listeners run.
 */
using System;

[Serializable]
public class Sobriquet_CloseWin : UnityEngine.MonoBehaviour
{
    public Sobriquet_CloseWin()
    {
    }

    public virtual void on_release()
    {
        ClickLayer.NowClickLayer = 0;
        haxe.lang.DynamicObject eventObject = new haxe.lang.DynamicObject();
        Reflect.setField(eventObject, "EventType", "click");
        Reflect.setField(eventObject, "EventNode", "Sobriquet");
        Reflect.setField(eventObject, "EventFrom", "UISobriquet");
        Reflect.setField(eventObject, "EventThingsName", "Hide");
        Reflect.setField(eventObject, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventObject);
    }
}
