/*
 * Lets a hero head icon in the strength-hero battle array report drags and clicks. Start caches
 * the sibling Battle_Array_Hero_Info, whose HeroId, HeroType and HeroName feed both messages, so
 * neither handler works before Start has run. A finished drag posts on_drag_result with the icon's
 * parent object, the drop position and the hero id, which the drop handler matches against slot
 * positions. A click posts main_on_event asking for GetHeroInfo about this hero.
 */
using System;
using UnityEngine;

[Serializable]
public class Strength_Hero_Battle_Array_Head_Map_Move_Send_Msg : MonoBehaviour
{
	public Battle_Array_Hero_Info HeroInfo;
	private string MsgType;
	private string MsgFrom;
	public Strength_Hero_Battle_Array_Head_Map_Move_Send_Msg()
	{
		this.MsgType = "StrengthHero";
		this.MsgFrom = "StrengthHeroBattleArray";
	}
	// Use this for initialization
	public virtual void Start()
	{
		this.HeroInfo = (Battle_Array_Hero_Info)((Battle_Array_Hero_Info)this.gameObject.GetComponent("Battle_Array_Hero_Info"));
	}
	public virtual void on_button_drag_over(haxe.lang.DynamicObject e)
	{
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		// The parent is sent rather than this object because the drop handler compares this
		// object's position with the slot table positions to find the origin slot.
		Reflect.setField(dynamicObject, "OrginHeroObj", ((UnityEngine.GameObject)this.gameObject.transform.parent.gameObject));
		Reflect.setField(dynamicObject, "EndPos", Reflect.field(e, "EndPos"));
		Reflect.setField(dynamicObject, "HeroId", this.HeroInfo.HeroId);
		NotificationCenter.DefaultCenter().PostNotification(this, "on_drag_result", dynamicObject);
	}
	public virtual void on_button_click()
	{
		haxe.lang.DynamicObject dynamicObject = new haxe.lang.DynamicObject();
		haxe.lang.DynamicObject dynamicObject2 = new haxe.lang.DynamicObject();
		Reflect.setField(dynamicObject2, "HeroId", this.HeroInfo.HeroId);
		Reflect.setField(dynamicObject2, "HeroType", this.HeroInfo.HeroType);
		Reflect.setField(dynamicObject2, "HeroName", ((string)this.HeroInfo.HeroName));
		Reflect.setField(dynamicObject, "EventType", "click");
		Reflect.setField(dynamicObject, "EventNode", this.MsgType);
		// This gives "UIStrengthHeroBattleArray", the same EventFrom the start button hard-codes.
		Reflect.setField(dynamicObject, "EventFrom", ((string)Boo.Lang.Runtime.RuntimeServices.op_Addition("UI", ((string)this.MsgFrom))));
		Reflect.setField(dynamicObject, "EventThingsName", "GetHeroInfo");
		Reflect.setField(dynamicObject, "EventParam", dynamicObject2);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", dynamicObject);
	}
	public virtual void Main()
	{
	}
}
