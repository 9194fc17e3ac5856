/*
 * Closes the hero purchase dialog without buying by posting a "Hide" click event with a null
 * parameter.
 */
using UnityEngine;

public class GroupBuyHero_CloseWin : MonoBehaviour
{
	public GroupBuyHero_CloseWin()
	{
	}

	/// <summary>
	/// Posts "on_GroupBuyHeroShowClose", which GroupBuyHero_ShowCloseWin observes.
	/// </summary>
	public virtual void on_release()
	{
		// The fields match the cancel branch of GroupBuyHero_Button, so both close paths look the
		// same to the handler.
		haxe.lang.DynamicObject data = new haxe.lang.DynamicObject();
		Reflect.setField(data, "EventType", "click");
		Reflect.setField(data, "EventNode", "GroupBuy");
		Reflect.setField(data, "EventFrom", "UIGroupBuy");
		Reflect.setField(data, "EventParam", null);
		Reflect.setField(data, "EventThingsName", "Hide");
		NotificationCenter.DefaultCenter().PostNotification(((object)this), "on_GroupBuyHeroShowClose", ((object)data));
	}
}
