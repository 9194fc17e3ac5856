/*
 * This is a button on the deify tip. It posts main_on_event from UIDeifyTip, carrying its
 * inspector-set EventThingsName.
 */
using System;
using UnityEngine;

[Serializable]
public class Strengthen_Deify_EventClick : MonoBehaviour
{
	public string EventThingsName;
	public UnityEngine.Transform hook_bg_T;
	public virtual void Awake()
	{
	}
	public virtual void on_release()
	{
		haxe.lang.DynamicObject Value = new haxe.lang.DynamicObject();
		Reflect.setField(Value, "EventType", "click");
		Reflect.setField(Value, "EventNode", "Strengthen");
		Reflect.setField(Value, "EventFrom", "UIDeifyTip");
		Reflect.setField(Value, "EventThingsName", this.EventThingsName);
		Reflect.setField(Value, "EventParam", null);
		// Only a Sure button with hook_bg_T assigned replaces the null EventParam with that hook
		// button's hookTag bool. Other buttons, and Sure without hook_bg_T, send null.
		if (this.EventThingsName == "Sure" && this.hook_bg_T != null) {
			BlackShop_Gold_Sales_Hook_Btn script = (BlackShop_Gold_Sales_Hook_Btn)((BlackShop_Gold_Sales_Hook_Btn)this.hook_bg_T.GetComponent("BlackShop_Gold_Sales_Hook_Btn"));
			bool hookTag = script.hookTag;
			Reflect.setField(Value, "EventParam", ((bool)hookTag));
		}
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Value);
	}
	public virtual void Main()
	{
	}
}
