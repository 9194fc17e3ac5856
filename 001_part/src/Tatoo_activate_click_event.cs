/*
 * Posts a "main_on_event" click notification from the tattoo activation UI whose only payload is
 * the EventThingsName set in the inspector.
 */
using System; 
using haxe.lang; 
using UnityEngine; 
using UnityScript.Lang;

[Serializable]
public class Tatoo_activate_click_event : MonoBehaviour
{
    public string EventThingsName;
    public virtual void on_release()
    {
        DynamicObject _event = new DynamicObject();
        Reflect.setField(_event,"EventType","click");
        Reflect.setField(_event,"EventNode","TattooPack");
        Reflect.setField(_event,"EventFrom","UITattooActivate");
        Reflect.setField(_event,"EventThingsName",this.EventThingsName);
        // No per-entry data goes with this event, unlike the indexed entry buttons.
        Reflect.setField(_event,"EventParam",null);
        NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",_event);
    }

    public virtual void Main()
    {
    }

}
