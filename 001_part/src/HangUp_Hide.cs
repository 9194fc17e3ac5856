/// <summary>
/// Closes the hang-up view on release by posting a Hide click from UIHangUp to main_on_event.
/// </summary>
[System.Serializable]
public class HangUp_Hide : UnityEngine.MonoBehaviour
{
    public virtual void on_release()
    {
        // The click layer is reset to 0 before the event is posted.
        ClickLayer.NowClickLayer = 0;
        haxe.lang.DynamicObject Notification_Data = new haxe.lang.DynamicObject();
        Reflect.setField(Notification_Data, "EventType", "click");
        Reflect.setField(Notification_Data, "EventNode", "HangUp");
        Reflect.setField(Notification_Data, "EventFrom", "UIHangUp");
        Reflect.setField(Notification_Data, "EventThingsName", "Hide");
        Reflect.setField(Notification_Data, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Notification_Data);
    }
    
    public virtual void Main()
    {
    }
}
