/// <summary>
/// When released, resets ClickLayer.NowClickLayer to None. It then posts a main_on_event click from
/// UIMarket, named Hide, with a null parameter.
/// </summary>
[System.Serializable]
public class Market_Hide : UnityEngine.MonoBehaviour {
    
    public virtual void  on_release () {
        ClickLayer.NowClickLayer = ClickLayer.None;
        haxe.lang.DynamicObject obj = new haxe.lang.DynamicObject();
        Reflect.setField(obj, "EventType", "click");
        Reflect.setField(obj, "EventNode", "Market");
        Reflect.setField(obj, "EventFrom", "UIMarket");
        Reflect.setField(obj, "EventThingsName", "Hide");
        Reflect.setField(obj, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
    }
    public virtual void  Main () {
    }
}
