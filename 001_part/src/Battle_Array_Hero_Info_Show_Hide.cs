/*
 * Drives a hero info page through notifications. A show request calls page_show, returned data
 * fills the page through set_page_info, and release hides it.
 */
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class Battle_Array_Hero_Info_Show_Hide : Hero_Info_Show_Hide {
	
	public Battle_Array_Hero_Info_Show_Hide() {
	}
	
	public override void Awake() {
		base.Awake();
		NotificationCenter.DefaultCenter().AddObserver( this, "battle_array_on_hero_info_return");
		NotificationCenter.DefaultCenter().AddObserver(this,"battle_array_hero_info_show");
	}
	
	public virtual void Start () {
		init();
	}
	
	public virtual void battle_array_hero_info_show() {
		page_show();
	}
	
	public virtual void battle_array_on_hero_info_return(Notification e)  {
		// The notification data must be a DynamicObject, or this cast throws.
		set_page_info((DynamicObject)e.data);
	}
	
	public virtual void on_release (){
		page_hide();
	}
}
