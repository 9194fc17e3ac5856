/*
 * Turns drag and click input on a hero head icon into notifications. It reads the hero id from a
 * Battle_Array_Hero_Info on the same object.
 */
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class Battle_Array_Head_Map_Move_Send_Msg : MonoBehaviour{
	public Battle_Array_Hero_Info HeroInfo;

	public virtual void Start() {
		// Start must run before either handler, or HeroInfo is still null when HeroId is read.
		HeroInfo = (Battle_Array_Hero_Info) ((Component) gameObject.GetComponent("Battle_Array_Hero_Info"));
	}
	
	public virtual void on_button_drag_over(DynamicObject e) {
		DynamicObject _info = new DynamicObject();
		// The origin sent is the parent object, not this one, so listeners receive the whole slot.
		Reflect.setField(_info, "OrginHeroObj", gameObject.transform.parent.gameObject);
		Reflect.setField(_info, "EndPos", Reflect.field(e, "EndPos"));
		Reflect.setField(_info, "HeroId", HeroInfo.HeroId);
		NotificationCenter.DefaultCenter().PostNotification(this,"on_drag_result",_info);
	}
	
	public virtual void on_button_click() {
		DynamicObject _data = new DynamicObject();
		DynamicObject _param = new DynamicObject();
		Reflect.setField(_param, "HeroId", HeroInfo.HeroId);
		
		Reflect.setField(_data, "EventType", "click");
		Reflect.setField(_data, "EventNode", "Battle_Array");
		Reflect.setField(_data, "EventFrom", "UIBattle_Array");
		Reflect.setField(_data, "EventThingsName", "GetHeroInfo");
		Reflect.setField(_data, "EventParam", _param);
		// The info request is posted before the show request, so main_on_event is always raised
		// before the page is asked to appear.
		NotificationCenter.DefaultCenter().PostNotification( this,"main_on_event",_data);
		NotificationCenter.DefaultCenter().PostNotification(this,"battle_array_hero_info_show",null);
	}
}
