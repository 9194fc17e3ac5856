/*
 * Sell button for the gem panel: each release posts a SellBtn click event and then flips the
 * button between two label texts held on the m_sellText TextMesh.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GemInlaidSellGemButton : UnityEngine.MonoBehaviour
{
	private bool m_nowbuttonState = false;
	public UnityEngine.Transform m_sellText;

	public virtual void on_release ()
	{
		var td = new haxe.lang.DynamicObject ();
		Reflect.setField (td, "EventType", "click");
		Reflect.setField (td, "EventNode", "GemPanel");
		Reflect.setField (td, "EventFrom", "UIGemPanel");
		Reflect.setField (td, "EventThingsName", "SellBtn");
		Reflect.setField (td, "EventParam", null);
		NotificationCenter.DefaultCenter ().PostNotification (this, "main_on_event", td);

		UnityEngine.TextMesh text = m_sellText.GetComponent (typeof(UnityEngine.TextMesh)) as UnityEngine.TextMesh;
		// The state starts false, so the first press sets the true-branch label and the next press
		// restores the other one.
		this.m_nowbuttonState = !this.m_nowbuttonState;
		if (m_nowbuttonState == true)
						text.text = "确认出售";
		else
						text.text = "出售";
	}

	public virtual void Main ()
	{
	}
}
