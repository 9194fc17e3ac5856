/*
 * Destiny button: on release it instantiates the timing_T prefab, then posts a Show click event
 * for the TianMing node to main_on_event listeners.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Gem_Destiny_Btn : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform timing_T;

	public virtual void on_release ()
	{
		UnityEngine.Object.Instantiate (timing_T);

		var td = new haxe.lang.DynamicObject ();
		Reflect.setField (td, "EventType", "click");
		Reflect.setField (td, "EventNode", "TianMing");
		Reflect.setField (td, "EventFrom", "UITianMing");
		Reflect.setField (td, "EventThingsName", "Show");
		Reflect.setField (td, "EventParam", null);
		NotificationCenter.DefaultCenter ().PostNotification (this, "main_on_event", td);
	}

	public virtual void Main ()
	{
	}
}
