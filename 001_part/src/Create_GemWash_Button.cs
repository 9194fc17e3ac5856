/*
 * Button handler that, on release, posts a click event with node GemPanel, things name Succinct
 * and no parameter to main_on_event listeners through the default notification center.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Create_GemWash_Button : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform m_gemWash;

	public virtual void on_release ()
	{
		var td = new haxe.lang.DynamicObject ();
		Reflect.setField (td, "EventType", "click");
		Reflect.setField (td, "EventNode", "GemPanel");
		Reflect.setField (td, "EventFrom", "UIGemPanel");
		Reflect.setField (td, "EventThingsName", "Succinct");
		Reflect.setField (td, "EventParam", null);
		NotificationCenter.DefaultCenter ().PostNotification (this, "main_on_event", td);
	}

	public virtual void Main ()
	{
	}
}
