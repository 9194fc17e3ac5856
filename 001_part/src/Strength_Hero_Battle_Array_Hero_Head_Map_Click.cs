/*
 * This is the click handler for the strengthened hero's head image. It keeps the hero id and name
 * given by set_head_map_info. On release it posts main_on_event requesting GetHeroInfo with those
 * values and a fixed HeroType of Enemy.
 */
using System;
using UnityEngine;

[Serializable]
public class Strength_Hero_Battle_Array_Hero_Head_Map_Click : MonoBehaviour
{
	private string HeroId;
	private string HeroName;
	private string HeroType;
	private string MsgType;
	private string MsgFrom;
	public Strength_Hero_Battle_Array_Hero_Head_Map_Click()
	{
		// These stay empty until set_head_map_info runs, so a release before then sends an empty
		// id and name.
		this.HeroId = string.Empty;
		this.HeroName = string.Empty;
		// Because this is fixed to Enemy, the message router forwards the reply to the enemy info
		// notification rather than the player hero one.
		this.HeroType = "Enemy";
		this.MsgType = "StrengthHero";
		this.MsgFrom = "StrengthHeroBattleArray";
	}
	public virtual void on_release()
	{
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		haxe.lang.DynamicObject dynamicObject2 = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject2, "HeroId", ((string)this.HeroId));
		Reflect.setField(dynamicObject2, "HeroType", ((string)this.HeroType));
		Reflect.setField(dynamicObject2, "HeroName", ((string)this.HeroName));
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", this.MsgType);
		Reflect.setField(dynamicObject, "EventFrom", ((string)Boo.Lang.Runtime.RuntimeServices.op_Addition("UI", ((string)this.MsgFrom))));
		Reflect.setField(dynamicObject, "EventThingsName", "GetHeroInfo");
		Reflect.setField(dynamicObject, "EventParam", dynamicObject2);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}
	/// <summary>
	/// The page setup calls this after the strengthened hero's data arrives, so later clicks ask
	/// about that hero.
	/// </summary>
	public virtual void set_head_map_info(string hero_id, string hero_name)
	{
		this.HeroId = hero_id;
		this.HeroName = hero_name;
	}
	public virtual void Main()
	{
	}
}
