/// <summary>
/// When released, posts a main_on_event click for the Market node. The message carries the
/// EventFrom and EventThingsName set in the inspector, with ItemId as EventParam.
/// Market_Init.setItemInfo writes ItemId each time item details are shown.
/// </summary>
[System.Serializable]
public class Market_Buy_Btn : UnityEngine.MonoBehaviour {
    public string EventFrom;
    public string EventThingsName;
    public object ItemId;
    
    public virtual void  on_release () {
        haxe.lang.DynamicObject ensureObj = new haxe.lang.DynamicObject();
        Reflect.setField(ensureObj, "EventType", "click");
        Reflect.setField(ensureObj, "EventNode", "Market");
        Reflect.setField(ensureObj, "EventFrom", EventFrom);
        Reflect.setField(ensureObj, "EventThingsName", EventThingsName);
        Reflect.setField(ensureObj, "EventParam", ItemId);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ensureObj);
    }
    public virtual void  Main () {
    }
}
