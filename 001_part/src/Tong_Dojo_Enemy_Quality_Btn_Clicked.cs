/*
 * Drives one enemy quality button; each instance holds its own BtnEnemyQuality. When a visible
 * button is released, it posts an EnemyQualitySelect click on main_on_event, then broadcasts its
 * value on tong_enemy_quality_btn_select. Every button registered in Awake gets that broadcast and
 * shows BtnBack only when the value equals its own.
 */
using Boo.Lang.Runtime;
using haxe.lang;
using System;
using UnityEngine;

[System.Serializable]
public class Tong_Dojo_Enemy_Quality_Btn_Clicked : MonoBehaviour
{
	public int BtnEnemyQuality;

	public GameObject BtnBack;

	public Tong_Dojo_Enemy_Quality_Btn_Clicked()
	{
		BtnEnemyQuality = 1;
	}

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "tong_enemy_quality_btn_select");
	}

	public virtual void on_release()
	{
		// The renderer's enabled flag serves as the button's active state, so a hidden button
		// ignores releases.
		if (((Component)((Component)this).transform).renderer.enabled)
		{
			DynamicObject eventData = new DynamicObject();
			DynamicObject eventParam = new DynamicObject();
			Reflect.setField(eventParam, "EnemyQuality", BtnEnemyQuality);
			Reflect.setField(eventData, "EventType", "click");
			Reflect.setField(eventData, "EventNode", "TongPanel");
			Reflect.setField(eventData, "EventFrom", "UIDoJo");
			Reflect.setField(eventData, "EventThingsName", "EnemyQualitySelect");
			Reflect.setField(eventData, "EventParam", eventParam);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
			NotificationCenter.DefaultCenter().PostNotification(this, "tong_enemy_quality_btn_select", BtnEnemyQuality);
		}
	}

	public virtual void tong_enemy_quality_btn_select(Notification e)
	{
		int quality = RuntimeServices.UnboxInt32(e.data);
		// A broadcast of 3 lights the button holding 3 and turns off the highlight on every other
		// button.
		if (BtnEnemyQuality == quality)
		{
			BtnBack.renderer.enabled = true;
		}
		else
		{
			BtnBack.renderer.enabled = false;
		}
	}

	public virtual void Main()
	{
	}
}
