/*
 * This is the player hero info panel of the strength-hero battle array. It fills itself from a
 * hero-info return notification and then shows, and a show notification can also display it
 * without new data. It hides on release.
 */
using System;
using UnityEngine;

[Serializable]
public class Strength_Hero_Battle_Array_Hero_Info_Show_Hide : Hero_Info_Show_Hide
{
	public virtual void Awake()
	{
		base.Awake();
		NotificationCenter.DefaultCenter().AddObserver(this, "Strength_hero_battle_array_hero_info_return");
		NotificationCenter.DefaultCenter().AddObserver(this, "Strength_hero_battle_array_hero_info_show");
	}
	// Use this for initialization
	public virtual void Start()
	{
		this.init();
	}
	/// <summary>
	/// The data is set before showing, so the panel does not appear with the previous hero's
	/// details.
	/// </summary>
	public virtual void Strength_hero_battle_array_hero_info_return(Notification e)
	{
		this.set_page_info((haxe.lang.DynamicObject)e.data);
		this.Strength_hero_battle_array_hero_info_show();
	}
	public virtual void Strength_hero_battle_array_hero_info_show()
	{
		this.page_show();
	}
	public virtual void on_release()
	{
		this.page_hide();
	}
}
