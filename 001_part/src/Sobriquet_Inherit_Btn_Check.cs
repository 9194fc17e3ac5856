/*
 * Toggles a tick mark on release. The tick renderer's current state decides the new value, and
 * IsChecked copies it. A ClickGold click event from UIInherit is then posted with EventParam 1
 * when the tick turns on and 0 when it turns off.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using System.Runtime.CompilerServices;

[Serializable]
public class Sobriquet_Inherit_Btn_Check : MonoBehaviour
{
	public GameObject Tick;

	private bool IsChecked;

	public virtual void on_release()
	{
		DynamicObject tmpDyno = new DynamicObject();
		Reflect.setField(tmpDyno, "EventType", "click");
		Reflect.setField(tmpDyno, "EventNode", "Sobriquet");
		Reflect.setField(tmpDyno, "EventFrom", "UIInherit");
		Reflect.setField(tmpDyno, "EventThingsName", "ClickGold");
		if (Tick.renderer.enabled)
		{
			Tick.renderer.enabled = false;
			IsChecked = false;
			Reflect.setField(tmpDyno, "EventParam", 0);
		}
		else
		{
			Tick.renderer.enabled = true;
			IsChecked = true;
			Reflect.setField(tmpDyno, "EventParam", 1);
		}
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", tmpDyno);
	}

	public virtual void Main()
	{
	}
}
