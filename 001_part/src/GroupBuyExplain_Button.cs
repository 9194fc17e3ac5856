/*
 * When released, posts a "Hide" click event with a null parameter on
 * "on_GroupBuyExplainShowClose". GroupBuyExplain_ShowCloseWin handles that event by animating the
 * explanation window out and destroying it.
 */
using UnityEngine;

public class GroupBuyExplain_Button : MonoBehaviour
{
	public GroupBuyExplain_Button()
	{
	}

	public virtual void on_release()
	{
		haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", "GroupBuy");
		Reflect.setField(data, "EventFrom", "UIGroupBuy");
		Reflect.setField(data, "EventThingsName", "Hide");
		Reflect.setField(data, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(((object)this), "on_GroupBuyExplainShowClose", ((object)data));
	}
}
