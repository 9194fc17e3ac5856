/*
 * Sends the famous general request together with the enemy quality chosen last. NowQuality starts
 * at 1 and follows every tong_enemy_quality_btn_select broadcast. While
 * Tong_Dojo_Notice_Page.TongDojoGeneralNoticeShow is true, a release only requests the
 * FamousGeneralNotice. Otherwise, or when tong_dojo_enemy_challenge_btn_select is triggered
 * through its observer, it posts a FamousGeneral click carrying the current NowQuality.
 */
using Boo.Lang.Runtime;
using haxe.lang;
using System;
using UnityEngine;

[System.Serializable]
public class Tong_Dojo_General_Help_Btn_Clicked : MonoBehaviour
{
	private int NowQuality;

	public Tong_Dojo_General_Help_Btn_Clicked()
	{
		NowQuality = 1;
	}

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "tong_enemy_quality_btn_select");
		NotificationCenter.DefaultCenter().AddObserver(this, "tong_dojo_enemy_challenge_btn_select");
	}

	public virtual void on_release()
	{
		if (Tong_Dojo_Notice_Page.TongDojoGeneralNoticeShow)
		{
			DynamicObject eventData = new DynamicObject();
			Reflect.setField(eventData, "EventType", "click");
			Reflect.setField(eventData, "EventNode", "TongPanel");
			Reflect.setField(eventData, "EventFrom", "UIDoJo");
			Reflect.setField(eventData, "EventThingsName", "FamousGeneralNotice");
			Reflect.setField(eventData, "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
		}
		else
		{
			tong_dojo_enemy_challenge_btn_select();
		}
	}

	public virtual void tong_enemy_quality_btn_select(Notification e)
	{
		// The broadcast data is unboxed as an int, matching the integer qualities that the quality
		// buttons and the enemy panel post.
		int value = RuntimeServices.UnboxInt32(e.data);
		NowQuality = value;
	}

	public virtual void tong_dojo_enemy_challenge_btn_select()
	{
		DynamicObject eventData = new DynamicObject();
		DynamicObject eventParam = new DynamicObject();
		Reflect.setField(eventParam, "EnemyQuality", NowQuality);
		Reflect.setField(eventData, "EventType", "click");
		Reflect.setField(eventData, "EventNode", "TongPanel");
		Reflect.setField(eventData, "EventFrom", "UIDoJo");
		Reflect.setField(eventData, "EventThingsName", "FamousGeneral");
		Reflect.setField(eventData, "EventParam", eventParam);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", eventData);
	}

	public virtual void Main()
	{
	}
}
