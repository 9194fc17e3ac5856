/// <summary>
/// Closes the hero detail panel on release by posting a Hide event on
/// on_GroupBuy_HeroExplainShowClose, the notification that GroupBuy_HeroExplain_ShowCloseWin
/// handles.
/// </summary>
[System.Serializable]
public class GroupBuy_HeroExplain_ClickBox : UnityEngine.MonoBehaviour
{
    public virtual void on_release()
    {
        haxe.lang.DynamicObject Notification_Data = new haxe.lang.DynamicObject();
        Reflect.setField(Notification_Data, "EventType", "click");
        Reflect.setField(Notification_Data, "EventNode", "GroupBuy");
        Reflect.setField(Notification_Data, "EventFrom", "UIGroupBuy");
        Reflect.setField(Notification_Data, "EventParam", null);
        // Hide makes that handler play the hide animation, destroy the panel and drop ClickLayer
        // back to 1.
        Reflect.setField(Notification_Data, "EventThingsName", "Hide");
        NotificationCenter.DefaultCenter().PostNotification(this, "on_GroupBuy_HeroExplainShowClose", Notification_Data);
    }
    
    public virtual void Main()
    {
    }
}
