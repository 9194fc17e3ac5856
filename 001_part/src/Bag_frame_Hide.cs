/*
 * Closes the bag on release. It resets ClickLayer to 0, leaves sell mode through the static
 * can_sell flag, resets the sell button label, posts a Hide click event, and clears
 * game_people_set on the Common_People_UI of Game_people. The sell button reference is looked up
 * once, in Awake.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class Bag_frame_Hide : MonoBehaviour {
	
	
	
	
	
	
	private Bag_frame_Sell_Button_Down_RT sell_button;
	
	public virtual void Awake() {
		sell_button = (Bag_frame_Sell_Button_Down_RT) GameObject.Find("Bag_frame_Sell_Button").GetComponent("Bag_frame_Sell_Button_Down_RT");
	}
	
	public virtual void on_release() {
		ClickLayer.NowClickLayer = (int) 0;
		Bag_frame_Sell_Button_Down_RT.can_sell = false;
		sell_button.sell_string_set("出售");
		haxe.lang.DynamicObject TempData = new haxe.lang.DynamicObject();
		Reflect.setField(TempData, "EventType", "click");
		Reflect.setField(TempData, "EventNode", "Bag");
		Reflect.setField(TempData, "EventFrom", "UIBagFrameHide");
		Reflect.setField(TempData, "EventThingsName", "Hide");
		Reflect.setField(TempData, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", TempData);
		Common_People_UI my_Common = (Common_People_UI) GameObject.Find("Game_people").GetComponent("Common_People_UI");
		my_Common.game_people_set = false;
	}
	
	public virtual void Main() {
	}
	
}
