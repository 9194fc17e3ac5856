/*
 * Toggles a sell mode held in the static can_sell, which other bag scripts read and clear. Each
 * release flips the flag, changes the label in Bag_frame_Sell_txt and posts the new state as
 * EventParam. Awake resets the flag to false.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class Bag_frame_Sell_Button_Down_RT : MonoBehaviour {
	
	
	
	
	
	
	[System.NonSerialized]
	public static bool can_sell;
	
	private TextMesh TextMesh_p;
	
	public virtual void Awake() {
		can_sell = false;
		TextMesh_p = (TextMesh) GameObject.Find("Bag_frame_Sell_txt").GetComponent(typeof(TextMesh));
	}
	
	public virtual void on_release() {
		if (can_sell) {
			can_sell = false;
			sell_string_set("出售");
		}
		else {
			can_sell = true;

			sell_string_set("取消出售");
		}
		haxe.lang.DynamicObject TempData = new haxe.lang.DynamicObject();
		Reflect.setField(TempData, "EventType", "click");
		Reflect.setField(TempData, "EventNode", "Bag");
		Reflect.setField(TempData, "EventFrom", "Sell");
		Reflect.setField(TempData, "EventThingsName", "Sell_Click");
		Reflect.setField(TempData, "EventParam", can_sell);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", TempData);
	}
	
	/// <summary>
	/// Bag_frame_Hide and Bag_frame_Cut_set also set this label directly.
	/// </summary>
	public virtual void sell_string_set(string s_f) {
		TextMesh_p.text = s_f;
	}
	
	public virtual void Main() {
	}
	
}
