/*
 * Confirms guild creation. On release, it reads the text of the TextMesh on m_guildName and posts
 * a Gang Create click event from UITips. The event parameter holds that text as GangName and
 * clickType as Operate. Start sets clickType to 1, and setClickBoxName changes it to match the
 * choice box that was picked.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Tong_Create_Guild_OK_Button : MonoBehaviour {
	int clickType;
	public Transform m_guildName;
	public Tong_Create_Guild_OK_Button() {
	}
	public virtual void Start() {
		// called at initialization step
		this.clickType = 1;
	}
	public virtual void on_release() {
		TextMesh label;
		label = (TextMesh)(object)((Component)this.m_guildName).GetComponent("TextMesh");
		// create Dynamic Object
haxe.lang.DynamicObject result = new haxe.lang.DynamicObject();
haxe.lang.DynamicObject resUpdate = new haxe.lang.DynamicObject();
Reflect.setField(result, "EventType", @"click");
Reflect.setField(result, "EventNode", @"Gang");
Reflect.setField(result, "EventFrom", @"UITips");
Reflect.setField(result, "EventThingsName", @"Create");
Reflect.setField(result, "EventParam", null);
Reflect.setField(resUpdate, "Operate", this.clickType);
Reflect.setField(resUpdate, "GangName", label.text);
Reflect.setField(result, "EventParam", resUpdate);
NotificationCenter.DefaultCenter().PostNotification((object)this, "main_on_event", result);
	}
	public virtual void setClickBoxName(string name) {
		// Tong_Create_guild_ButtonChoose1 gives 1 and Tong_Create_guild_ButtonChoose2 gives 0. Any
		// other name leaves clickType unchanged.
		switch (name) {
			case "Tong_Create_guild_ButtonChoose1": this.clickType = 1; break;
			case "Tong_Create_guild_ButtonChoose2": this.clickType = 0; break;
		}
	}
}
