/*
 * Opens the tattoo window only when Bag_frame_Accept reports TattooState_f. It posts a
 * Center_Click event carrying a window id, registers that id through Und3WindowId.SetId,
 * instantiates Tattoo_frame and sets game_people_set. Otherwise it posts a system tip text.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class Bag_frame_Skip_tatoo_Button_Down_RT : MonoBehaviour {
	
	public Transform Tattoo_frame;
	
	private Bag_frame_Accept my_Bag_frame_Accept;
	
	private int windows_id;
	
	public virtual void Awake() {
		my_Bag_frame_Accept = (Bag_frame_Accept) GameObject.Find("Bag_frame").GetComponent("Bag_frame_Accept");
	}
	
	public virtual void on_release() {
		if (my_Bag_frame_Accept.TattooState_f) {
			haxe.lang.DynamicObject TempData = new haxe.lang.DynamicObject();
			Reflect.setField(TempData, "EventType", "click");
			Reflect.setField(TempData, "EventNode", "Bag");
			Reflect.setField(TempData, "EventFrom", "UIBagTattoo");
			Reflect.setField(TempData, "EventThingsName", "Center_Click");
			// A window id of -1 from Bag_frame_Accept falls back to 7, and the same id goes into
			// both the event and SetId.
			if (my_Bag_frame_Accept.windows_id != -1) windows_id = my_Bag_frame_Accept.windows_id;
			else windows_id = (int) 7;
			Reflect.setField(TempData, "EventParam", windows_id);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", TempData);
			Und3WindowId.SetId(windows_id, (int) 15);
			UnityEngine.Object.Instantiate(Tattoo_frame);
			Common_People_UI my_Common = (Common_People_UI) GameObject.Find("Game_people").GetComponent("Common_People_UI");
			my_Common.game_people_set = true;
		}
		else NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>穿戴纹身未开启");
	}
	
	public virtual void Main() {
	}
	
}
