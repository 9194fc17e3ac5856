/*
 * Routes gather_hero_battle_array_on_msg_come messages by EventThingsName to the notifications the
 * battle array screen listens for. Page init, update and hero info requests forward only
 * EventParam, while Show, Hide and ErrorHandling forward the whole message. Names that are not
 * listed are dropped.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public partial class Gather_Hero_Battle_Array_On_Msg_Come : MonoBehaviour
{


	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "gather_hero_battle_array_on_msg_come");
	}

	public virtual void gather_hero_battle_array_on_msg_come(Notification e)
	{
		DynamicObject _Msg = (DynamicObject) e.data;

		switch ((String) Reflect.field(_Msg, "EventThingsName"))
		{
		case "HeroArrayPageInfoInit":
			
			NotificationCenter.DefaultCenter().PostNotification(this, "gather_hero_battle_array_on_receive_page_info", Reflect.field(_Msg,"EventParam"));
			
			break;

		
		// Show and Hide share one notification, and the full message is passed so EventThingsName
		// goes with it.
		case "Show":
		case "Hide":
			//调用展示界面初始化动作
			NotificationCenter.DefaultCenter().PostNotification(this, "on_hx_gather_hero_battle_array_show_close", _Msg);
			break;

		case "ErrorHandling":
			//整体错误信息处理
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", _Msg);
			break;

		case "GetHeroInfo":
			//获取英雄信息
			object eventParam = Reflect.field(_Msg, "EventParam");
			DynamicObject heroParam = (DynamicObject) eventParam;
			
			object heroTypeObj = Reflect.field(heroParam, "HeroType");
			// HeroType Me goes to the player info panel and Enemy to the enemy panel. Any other
			// value, or null, matches no case and is dropped.
			String heroType = (string)heroTypeObj;
			switch(heroType)
			{
				case "Me": //玩家信息
					//调用展示
					NotificationCenter.DefaultCenter().PostNotification(this, 
					"gather_hero_battle_array_hero_info_return", Reflect.field(_Msg, "EventParam"));//router
					break;
				case "Enemy": //怪物信息
					//调用展示
					NotificationCenter.DefaultCenter().PostNotification(this, 
					"gather_hero_battle_array_enemy_info_return", Reflect.field(_Msg, "EventParam"));//router
					break;
			}
			
			break;
		
		// An update is forwarded as a page refresh, carrying only EventParam.
		case "Update":
			//处理更新消息
			//调用展示
			NotificationCenter.DefaultCenter().PostNotification(this, 
			"gather_hero_battle_array_on_refresh_page_info", Reflect.field(_Msg, "EventParam"));//router
			break;
		}
	}


	public virtual void Main()
	{
	}
} // class Gather_Hero_Battle_Array_On_Msg_Come
