/*
 * When released, resets ClickLayer.NowClickLayer to 0 and posts a "Hide" click event for the
 * GroupBuy node on "main_on_event". Closing the panel is left to whichever handler observes that
 * name.
 */
using UnityEngine;

public class GroupBuy_Button_CloseWin : MonoBehaviour
{
	public GroupBuy_Button_CloseWin()
	{
	}

	public virtual void on_release()
	{
		ClickLayer.NowClickLayer = 0;
		haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", "GroupBuy");
		Reflect.setField(data, "EventFrom", "UIGroupBuy");
		Reflect.setField(data, "EventThingsName", "Hide");
		Reflect.setField(data, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(((object)this), "main_on_event", ((object)data));
	}
}
