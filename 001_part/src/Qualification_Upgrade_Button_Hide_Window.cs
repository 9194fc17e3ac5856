/*
 * On release, sets the global click layer to 1 and posts a click event to observers of
 * main_on_event. The event has node PersonQualityLvUp, things name Hide and a null parameter.
 */
using Boo.Lang.Runtime;
[System.Serializable]
public class Qualification_Upgrade_Button_Hide_Window : UnityEngine.MonoBehaviour
{
    public Qualification_Upgrade_Button_Hide_Window () : base() {}
    public virtual void on_release()
    {
        ClickLayer.NowClickLayer = 1;
        haxe.lang.DynamicObject opts = new haxe.lang.DynamicObject();
        Reflect.setField(opts, "EventType", "click");
        Reflect.setField(opts, "EventNode", "PersonQualityLvUp");
        Reflect.setField(opts, "EventFrom", "UIPersonQualityLvUpHide");
        Reflect.setField(opts, "EventThingsName", "Hide");
        Reflect.setField(opts, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", opts);
    }
    
}
