/*
 * Sends messages for a hero portrait on the battle array screen, using the Battle_Array_Hero_Info
 * component on the same object. A finished drag posts on_drag_result with the portrait's parent,
 * the drop position and the hero id, which Gather_Hero_Battle_Array_On_Head_Map_Move handles. A
 * click posts a GetHeroInfo request to the GatherHero node.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public partial class Gather_Hero_Battle_Array_Head_Map_Move_Send_Msg : MonoBehaviour
{
	//用来标检自己是哪个英雄的脚本
	public Battle_Array_Hero_Info HeroInfo;
	//发送给谁的消息内容
	string MsgType="GatherHero";
	//发送者的标识
	string MsgFrom="GatherHeroBattleArray";
	
	public virtual void Start ()  
	{
		// Replaces any Inspector-assigned HeroInfo with this object's own component. Both handlers
		// dereference it.
		HeroInfo = (Battle_Array_Hero_Info) gameObject.GetComponent("Battle_Array_Hero_Info");
	}
	
	public virtual void on_button_drag_over(DynamicObject e)
	{
		DynamicObject _Msg = new DynamicObject();
		// The parent is sent because the receiver matches its position against the slot positions.
		Reflect.setField(_Msg, "OrginHeroObj", gameObject.transform.parent.gameObject);
		Reflect.setField(_Msg, "EndPos", Reflect.field(e, "EndPos"));
		Reflect.setField(_Msg, "HeroId", HeroInfo.HeroId);
		NotificationCenter.DefaultCenter().PostNotification(this, "on_drag_result", _Msg);
	}
	
	/// <summary>
	/// Sends the hero's id, type and name so On_Msg_Come can route the request by HeroType.
	/// </summary>
	public virtual void on_button_click()
	{
		DynamicObject _Msg = new DynamicObject();
		DynamicObject _eachEventParam = new DynamicObject();
		
		Reflect.setField(_eachEventParam, "HeroId",HeroInfo.HeroId);
		Reflect.setField(_eachEventParam, "HeroType", HeroInfo.HeroType);
		Reflect.setField(_eachEventParam, "HeroName", HeroInfo.HeroName);
				
		Reflect.setField(_Msg, "EventType","click");
		Reflect.setField(_Msg, "EventNode",MsgType);
		Reflect.setField(_Msg, "EventFrom","UI"+MsgFrom);
				
		Reflect.setField(_Msg, "EventThingsName","GetHeroInfo");
		Reflect.setField(_Msg, "EventParam",_eachEventParam);
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",_Msg);	
	}
			
	public virtual void Main(){}
} // class Gather_Hero_Battle_Array_Head_Map_Move_Send_Msg
