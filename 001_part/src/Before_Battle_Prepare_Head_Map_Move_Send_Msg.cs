/*
 * Turns a hero head-map's drag and click input into notifications. When a drag ends, it posts
 * "on_drag_result" with the head-map's parent object, the drop position and the hero id. A click
 * posts a "GetHeroInfo" event on "main_on_event". Both read the Battle_Array_Hero_Info that Start
 * finds on the same GameObject, so neither works before Start has run.
 */
using System;
using Boo.Lang;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Before_Battle_Prepare_Head_Map_Move_Send_Msg : MonoBehaviour
{
	public Battle_Array_Hero_Info HeroInfo;
	
	private string MsgType;
	
	public Before_Battle_Prepare_Head_Map_Move_Send_Msg()
	{
		// Used as the EventNode and, with "UI" in front, as EventFrom, which gives
		// "UIBattle_Array_Before_Battle_Prepare".
		MsgType = "Battle_Array_Before_Battle_Prepare";
	}
	
	public virtual void Start()
	{
		HeroInfo = (Battle_Array_Hero_Info) this.gameObject.GetComponent("Battle_Array_Hero_Info");
	}
	
	public virtual void on_button_drag_over(DynamicObject e)
	{
		DynamicObject drag_info = new DynamicObject();
		Reflect.setField(drag_info, "OrginHeroObj", this.gameObject.transform.parent.gameObject);
		Reflect.setField(drag_info, "EndPos", Reflect.field(e, "EndPos"));
		Reflect.setField(drag_info, "HeroId", HeroInfo.HeroId);
		NotificationCenter.DefaultCenter().PostNotification(this, "on_drag_result", drag_info);
	}
	
	public virtual void on_button_click()
	{
		DynamicObject send_info = new DynamicObject();
		DynamicObject hero_info = new DynamicObject();
		Reflect.setField(hero_info, "HeroId", HeroInfo.HeroId);
		Reflect.setField(hero_info, "HeroName", HeroInfo.HeroName);
		Reflect.setField(hero_info, "HeroType", HeroInfo.HeroType);
		Reflect.setField(send_info, "EventType", "click");
		Reflect.setField(send_info, "EventNode", MsgType);
		Reflect.setField(send_info, "EventFrom", Boo.Lang.Runtime.RuntimeServices.op_Addition("UI", MsgType));
		Reflect.setField(send_info, "EventThingsName", "GetHeroInfo");
		Reflect.setField(send_info, "EventParam", hero_info);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", send_info);
	}
	
	public virtual void Main()
	{
	}
}
