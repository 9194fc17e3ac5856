/// <summary>
/// Posts a click from the HangUp node to main_on_event, with EventFrom and EventThingsName set in
/// the inspector.
/// </summary>
[System.Serializable]
public class HangUp_Click_Event : UnityEngine.MonoBehaviour
{
    public string EventFrom;
    
    public string EventThingsName;
    
    public UnityEngine.Transform HangUp_System_Tip_hook_bg_T;
    
    /// <summary>
    /// Holds the last hookTag read on a Sure click.
    /// </summary>
    private bool tagType = false;
    
    public virtual void on_release()
    {
        haxe.lang.DynamicObject Notification_Data = new haxe.lang.DynamicObject();
        Reflect.setField(Notification_Data, "EventType", "click");
        Reflect.setField(Notification_Data, "EventNode", "HangUp");
        Reflect.setField(Notification_Data, "EventFrom", this.EventFrom);
        Reflect.setField(Notification_Data, "EventThingsName", this.EventThingsName);
        // Only a Sure click carries a parameter: the hookTag bool of the
        // BlackShop_Gold_Sales_Hook_Btn on HangUp_System_Tip_hook_bg_T, so that transform must be
        // assigned and must carry the component. Every other click sends null.
        if ((this.EventThingsName == "Sure"))
        {
            BlackShop_Gold_Sales_Hook_Btn D = ((BlackShop_Gold_Sales_Hook_Btn)(this.HangUp_System_Tip_hook_bg_T.transform.GetComponent("BlackShop_Gold_Sales_Hook_Btn")));
            this.tagType = D.hookTag;
            Reflect.setField(Notification_Data, "EventParam", this.tagType);
        }
        else
        {
            Reflect.setField(Notification_Data, "EventParam", null);
        }
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Notification_Data);
    }
    
    public virtual void Main()
    {
    }
}
