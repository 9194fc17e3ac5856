/*
 * Shows or hides the enemy hero detail page before battle. It subscribes in Awake to the
 * info-return notification, copies that notification's data into the page through the base class,
 * then shows the page, and hides it again on release.
 */
using System;
using Boo.Lang;
using UnityEngine;
using haxe.lang;

[Serializable]
public class Before_Battle_Prepare_Enemy_Info_Show_Hide : Enemy_Hero_Info_Show_Hide
{
	public override void Awake()
	{
		base.Awake();
		NotificationCenter.DefaultCenter().AddObserver(this, "before_battle_prepare_enemy_info_return");
	}
	
	public virtual void Start()
	{
		this.init();
	}
	
	public virtual void before_battle_prepare_enemy_info_return(Notification e)
	{
		this.set_page_info((DynamicObject) Boo.Lang.Runtime.RuntimeServices.Coerce(e.data, typeof(DynamicObject)));
		this.before_battle_prepare_enemy_info_show();
	}
	
	public virtual void before_battle_prepare_enemy_info_show()
	{
		this.page_show();
	}
	
	public virtual void on_release()
	{
		this.page_hide();
	}
}
