/// <summary>
/// On release, hides its own object and posts "main_on_event" with a dynamic object naming
/// UIFighter as node and source, type "animation" and thing "ViewResult".
/// </summary>
[System.Serializable]
public class SkipViewBattle : UnityEngine.MonoBehaviour
{
	public virtual void on_release()
	{
		this.transform.gameObject.active = false;
		haxe.lang.DynamicObject _obj = new haxe.lang.DynamicObject();
		Reflect.setField(_obj, "EventNode", "UIFighter");
		Reflect.setField(_obj, "EventType", "animation");
		Reflect.setField(_obj, "EventFrom", "UIFighter");
		Reflect.setField(_obj, "EventThingsName", "ViewResult");
		Reflect.setField(_obj, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", _obj);
	}
}
