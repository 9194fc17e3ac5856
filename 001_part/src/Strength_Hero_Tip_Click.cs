/*
 * This is a button on the strength-hero fight tip, and its inspector-set EventThingsName chooses
 * the action. Hide only posts on_StrengthHero_Tip_Show_Hide, while Fight posts main_on_event first
 * and then the same tip notification. Any other value posts nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class Strength_Hero_Tip_Click : MonoBehaviour
{
	public string EventThingsName;
	public virtual void on_release()
	{
		haxe.lang.DynamicObject Value = new haxe.lang.DynamicObject();
		Reflect.setField(Value, "EventType", "click");
		Reflect.setField(Value, "EventNode", "StrengthHero");
		Reflect.setField(Value, "EventFrom", "UIStrengthHeroBattleArray");
		Reflect.setField(Value, "EventThingsName", this.EventThingsName);
		string s = this.EventThingsName;
		if (s == "Hide") {
			// The same object is posted each time, so the tip handler sees Hide or Fight in
			// EventThingsName.
			NotificationCenter.DefaultCenter().PostNotification(this, "on_StrengthHero_Tip_Show_Hide", Value);
		}
		else if (s == "Fight") {
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", Value);
			NotificationCenter.DefaultCenter().PostNotification(this, "on_StrengthHero_Tip_Show_Hide", Value);
		}
	}
	public virtual void Main()
	{
	}
}
