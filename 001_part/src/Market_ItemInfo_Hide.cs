/// <summary>
/// When released, posts a main_on_event click from UIMarketInfo, named Hide, with a null parameter.
/// Unlike Market_Hide, it leaves ClickLayer unchanged.
/// </summary>
[System.Serializable]
public class Market_ItemInfo_Hide : UnityEngine.MonoBehaviour {
    
    public virtual void  on_release () {
        haxe.lang.DynamicObject obj = new haxe.lang.DynamicObject();
        Reflect.setField(obj, "EventType", "click");
        Reflect.setField(obj, "EventNode", "Market");
        Reflect.setField(obj, "EventFrom", "UIMarketInfo");
        Reflect.setField(obj, "EventThingsName", "Hide");
        Reflect.setField(obj, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
    }
    public virtual void  Main () {
    }
}
