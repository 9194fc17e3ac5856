/*
 * Posts a GetHeroInfo click message to the GatherHero node for a portrait whose id and name are
 * set through set_head_map_info. HeroType starts as Enemy, which On_Msg_Come routes to the enemy
 * info panel.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public partial class Gather_Hero_Battle_Array_Hero_Head_Map_Click : MonoBehaviour
{

	/// <summary>
	/// HeroId and HeroName stay empty until set_head_map_info is called. A release before that call
	/// sends empty strings.
	/// </summary>
	protected string HeroId = string.Empty;
	protected string HeroName = string.Empty;
	//有两个,Me or Enemy
	protected string HeroType = "Enemy";
	//发送给谁的消息内容
	string MsgType="GatherHero";
	//发送者的标识
	string MsgFrom="GatherHeroBattleArray";


	public virtual void on_release ()
	{

		DynamicObject _Msg = new DynamicObject();
		DynamicObject _eachEventParam = new DynamicObject();
		
		Reflect.setField(_eachEventParam, "HeroId", HeroId);
		Reflect.setField(_eachEventParam, "HeroType", HeroType);
		Reflect.setField(_eachEventParam, "HeroName", HeroName);
		
		Reflect.setField(_Msg, "EventType","click");
		Reflect.setField(_Msg, "EventNode",MsgType);
		Reflect.setField(_Msg, "EventFrom","UI"+MsgFrom);
		
		Reflect.setField(_Msg, "EventThingsName","GetHeroInfo");
		Reflect.setField(_Msg, "EventParam",_eachEventParam);
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",_Msg);	
	}

	/// <summary>
	/// Stores the values that the next on_release sends.
	/// </summary>
	public virtual void set_head_map_info(string hero_id, string hero_name)
	{
		HeroId = hero_id;
		HeroName = hero_name;
	}
	
	public virtual void Main()
	{
	}
} // class Gather_Hero_Battle_Array_Hero_Head_Map_Click
