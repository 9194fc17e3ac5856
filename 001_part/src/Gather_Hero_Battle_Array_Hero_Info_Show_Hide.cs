/*
 * Player hero info panel for the battle array screen, built on Hero_Info_Show_Hide. It listens for
 * gather_hero_battle_array_hero_info_return, which On_Msg_Come posts for HeroType Me, stores that
 * data as page info and shows the page. It also registers for
 * gather_hero_battle_array_hero_info_show. Releasing hides the page.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public partial class Gather_Hero_Battle_Array_Hero_Info_Show_Hide : Hero_Info_Show_Hide {

		public override void Awake()
		{
				//Notification Init.
				base.Awake();
				NotificationCenter.DefaultCenter().AddObserver(this, "gather_hero_battle_array_hero_info_return");
				NotificationCenter.DefaultCenter().AddObserver(this, "gather_hero_battle_array_hero_info_show");
		}

		public virtual void Start()
		{
				((Hero_Info_Show_Hide)this).init();
		}

		public virtual void gather_hero_battle_array_hero_info_return(Notification e)
		{
				//从数据中取出值为自己的信息赋值给自己，并且调用函数赋值并显示
				((Hero_Info_Show_Hide)this).set_page_info(((DynamicObject) e.data));
				this.gather_hero_battle_array_hero_info_show();
		}

		public virtual void gather_hero_battle_array_hero_info_show()
		{
				((Hero_Info_Show_Hide)this).page_show();
		}

		public virtual void on_release()
		{
				((Hero_Info_Show_Hide)this).page_hide();
		}

}
