/*
 * Sends a yes/no answer about one player from a list-row button. On release, the button's
 * GameObject name selects answer code 1 for the OK button or 2 for the NO button. That code and
 * the stored player id are posted as a TongPanel Answer click event on main_on_event.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Tong_Apply_Guild_Button : MonoBehaviour {
	int m_playerID;
	public Tong_Apply_Guild_Button() {
	}
	public virtual void on_release() {
		string name;
		name = ((UnityEngine.Object)((Component)this).gameObject).name;
		// Any other object name posts nothing. If setPlayerID was never called, the player id sent
		// is 0.
		switch (name) {
			case "Tong_List_Element_Button_BG_OK": this.sendMessageToHx(1); break;
			case "Tong_List_Element_Button_BG_NO": this.sendMessageToHx(2); break;
		}
	}
	public virtual void setPlayerID(int id) {
		this.m_playerID = id;
	}
	void sendMessageToHx(int type) {
		// create Dynamic Object
haxe.lang.DynamicObject result = new haxe.lang.DynamicObject();
haxe.lang.DynamicObject resUpdate = new haxe.lang.DynamicObject();
Reflect.setField(result, "EventType", @"click");
Reflect.setField(result, "EventNode", @"TongPanel");
Reflect.setField(result, "EventFrom", @"UIDynamic");
Reflect.setField(result, "EventThingsName", @"Answer");
Reflect.setField(resUpdate, "join", type);
Reflect.setField(resUpdate, "playerId", this.m_playerID);
Reflect.setField(result, "EventParam", resUpdate);
NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", result);
	}
}
