/*
 * Handles both buttons of the inherit prompt. Every press sets the click layer to 2 and destroys
 * the parent object. BtnNum 0 also posts a "ComfirmInherit" click from UIInherit on main_on_event;
 * any other value only closes the prompt.
 */
using System;

[Serializable]
public class Sobriquet_Inherit_Prompt : UnityEngine.MonoBehaviour
{
    public virtual void on_release()
    {
        ClickLayer.NowClickLayer = 2;
        if (this.BtnNum == 0)
        {
            // Unity defers Destroy to the end of the frame, so the event below is still posted
            // from a live component.
            UnityEngine.Object.Destroy(((UnityEngine.Component) this.transform.parent).gameObject);
            haxe.lang.DynamicObject eventObject = new haxe.lang.DynamicObject();
            Reflect.setField(eventObject, "EventType", "click");
            Reflect.setField(eventObject, "EventNode", "Sobriquet");
            Reflect.setField(eventObject, "EventFrom", "UIInherit");
            Reflect.setField(eventObject, "EventThingsName", "ComfirmInherit");
            Reflect.setField(eventObject, "EventParam", null);
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventObject);
        }
        else
        {
            UnityEngine.Object.Destroy(((UnityEngine.Component) this.transform.parent).gameObject);
        }
    }

    public int BtnNum;
}
