/*
 * Handles tong_invite_page_on_message_come notifications for the invite window, branching on the
 * data's EventThingsName. Init copies the Tips string from EventParam into the ColorTextMain
 * component on ShowText. Show saves ClickLayer.NowClickLayer in the static LastWindowClickLayer
 * and raises the layer to TongInviteClickLayer. The accept and refuse buttons later restore the
 * layer from LastWindowClickLayer, so Show must happen before either button is released.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;


[System.Serializable]
public class Tong_Invite_Window_On_Message_Come : MonoBehaviour {
	public GameObject ShowText;
	ColorTextMain ShowTextColorText;
	[NonSerialized]
	public static int LastWindowClickLayer;
	int TongInviteClickLayer;
	public Tong_Invite_Window_On_Message_Come() {
		// 99 is the layer set while the invite window is shown.
		this.TongInviteClickLayer = 99;
	}
	static Tong_Invite_Window_On_Message_Come() {
	}
	public virtual void Awake() {
		NotificationCenter.DefaultCenter().AddObserver((object)(this), @"tong_invite_page_on_message_come");
		this.ShowTextColorText = (ColorTextMain)(object)ShowText.GetComponent("ColorTextMain");
	}
	public virtual void tong_invite_page_on_message_come(Notification e) {
		global::haxe.lang.DynamicObject _data;
		object val;
		val = e.data;
		if (val is global::haxe.lang.DynamicObject) ; else val = global::Boo.Lang.Runtime.RuntimeServices.Coerce(val, typeof(global::haxe.lang.DynamicObject));
		_data = (global::haxe.lang.DynamicObject)val;
		object item;
		item = global::Reflect.field(_data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(item, @"Init")) {
			object val3;
			val3 = global::Reflect.field(_data, "EventParam");
			if (val3 is global::haxe.lang.DynamicObject) ; else val3 = global::Boo.Lang.Runtime.RuntimeServices.Coerce(val3, typeof(global::haxe.lang.DynamicObject));
			global::haxe.lang.DynamicObject _param = (global::haxe.lang.DynamicObject)val3;
			ColorTextMain item2 = this.ShowTextColorText;
			object val5;
			val5 = global::Reflect.field(_param, "Tips");
			if (val5 is string) ; else val5 = global::Boo.Lang.Runtime.RuntimeServices.Coerce(val5, typeof(string));
			item2.change_text((string)val5);
		} else if (RuntimeServices.EqualityOperator(item, @"Show")) {
			Tong_Invite_Window_On_Message_Come.LastWindowClickLayer = ClickLayer.NowClickLayer;
			ClickLayer.NowClickLayer = this.TongInviteClickLayer;
		}
	}
}
