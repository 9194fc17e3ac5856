/*
 * When the hide control is released, sets the global click layer back to 0 and posts a click event
 * to observers of main_on_event. The event has node PeopleProperty, things name Hide and a null
 * parameter.
 */
using Boo.Lang.Runtime;
[System.Serializable]
public class People_Property_People_Hide : UnityEngine.MonoBehaviour
{
    public People_Property_People_Hide () : base() {}
    public virtual void on_release()
    {
        ClickLayer.NowClickLayer = 0;
        haxe.lang.DynamicObject clickOptions = new haxe.lang.DynamicObject();
        Reflect.setField(clickOptions, "EventType", "click");
        Reflect.setField(clickOptions, "EventNode", "PeopleProperty");
        Reflect.setField(clickOptions, "EventFrom", "UIPeoplePropertyHide");
        Reflect.setField(clickOptions, "EventThingsName", "Hide");
        Reflect.setField(clickOptions, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", clickOptions);
    }
    
}
