/*
 * This is the enemy hero info panel of the strength-hero battle array. When the enemy-info return
 * notification arrives, it fills the page from that notification's data through the inherited
 * set_page_info and then shows it. It hides again when released.
 */
using System;
using UnityEngine;

[Serializable]
public class Strength_Hero_Battle_Array_Enemy_Info_Show_Hide : Enemy_Hero_Info_Show_Hide
{
	public virtual void Awake()
	{
		base.Awake();
		// The subscription is made in Awake after base setup, so data can arrive before Start runs
		// init.
		NotificationCenter.DefaultCenter().AddObserver(this, "Strength_hero_battle_array_enemy_info_return");
	}
	// Use this for initialization
	public virtual void Start()
	{
		this.init();
	}
	public virtual void Strength_hero_battle_array_enemy_info_return(Notification e)
	{
		this.set_page_info((haxe.lang.DynamicObject)e.data);
		this.Strength_hero_battle_array_enemy_info_show();
	}
	public virtual void Strength_hero_battle_array_enemy_info_show()
	{
		this.page_show();
	}
	public virtual void on_release()
	{
		this.page_hide();
	}
}
