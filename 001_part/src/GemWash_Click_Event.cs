/*
 * Gem-wash button whose EventThingsName is set in the inspector; on release it posts a GemSuccinct
 * click event with no parameter.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GemWash_Click_Event : UnityEngine.MonoBehaviour
{
	public string EventThingsName;
	
	public virtual void on_release ()
	{
		var td = new haxe.lang.DynamicObject ();
		Reflect.setField (td, "EventType", "click");
		Reflect.setField (td, "EventNode", "GemSuccinct");
		Reflect.setField (td, "EventFrom", "UIGemSuccinct");
		Reflect.setField (td, "EventThingsName", this.EventThingsName);
		Reflect.setField (td, "EventParam", null);

		// ExplainShow and ExplainHide go to the GemWashExplain channel, which the explain panel
		// observes; every other name goes to main_on_event.
		if (this.EventThingsName == "ExplainShow" || this.EventThingsName == "ExplainHide")
			NotificationCenter.DefaultCenter ().PostNotification (this, "GemWashExplain", td);
		else
			NotificationCenter.DefaultCenter ().PostNotification (this, "main_on_event", td);
	}

	public virtual void Main ()
	{
	}
	
}
