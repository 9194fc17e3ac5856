/*
 * Shows or hides the hero detail page before battle. A "return" notification that carries data
 * fills the page through the base class and then shows it. A separate show notification only shows
 * the page with whatever content it already holds, and release hides it.
 */
using System;
using Boo.Lang;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Before_Battle_Prepare_Hero_Info_Show_Hide : Hero_Info_Show_Hide
{
	public override void Awake()
	{
		base.Awake();
		NotificationCenter.DefaultCenter().AddObserver(this, "before_battle_prepare_hero_info_return");
		NotificationCenter.DefaultCenter().AddObserver(this, "before_battle_prepare_hero_info_show");
	}
	
	public virtual void Start()
	{
		this.init();
	}
	
	public virtual void before_battle_prepare_hero_info_return(Notification e)
	{
		this.set_page_info((DynamicObject) Boo.Lang.Runtime.RuntimeServices.Coerce(e.data, typeof(DynamicObject)));
		this.before_battle_prepare_hero_info_show();
	}
	
	public virtual void before_battle_prepare_hero_info_show()
	{
		this.page_show();
	}
	
	public virtual void on_release()
	{
		this.page_hide();
	}
}
