/*
 * Fills the five left-panel button labels from a left_info_box_init notification whose data holds
 * Duel, Online, Strengthen, Slave and BlackStore entries. Awake registers the observer, records
 * two positions for the fifth label and caches each label's ColorTextMain, so it must run before a
 * notification arrives. Each update also posts main_window_left_box_hide_btn_flash to say whether
 * to flash and which labels should shine.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable()]
public class Left_Info_Box : MonoBehaviour {
	private bool PageShow;
	public GameObject[] FiveBoxBtnObj;
	public GameObject[] FiveBoxBtnText;
	private Vector3 Text5OrginPos;
	private Vector3 Text5HighPos;
	private ColorTextMain[] FiveBoxBtnTextMesh;
	public void  Awake (){
		NotificationCenter.DefaultCenter().AddObserver(this, "left_info_box_init");
		// The fifth label's rest position and a lowered copy of it, 0.03 units lower in y, are
		// kept so the label can switch between them.
		this.Text5OrginPos = this.FiveBoxBtnText[4].transform.localPosition;
		this.Text5HighPos = new Vector3(this.FiveBoxBtnText[4].transform.localPosition.x, this.FiveBoxBtnText[4].transform.localPosition.y - 0.03f, this.FiveBoxBtnText[4].transform.localPosition.z);
		// FiveBoxBtnTextMesh is sized to 5 by the constructor, so this loop needs all five
		// FiveBoxBtnText entries to be assigned.
		for (int i = 0; i < this.FiveBoxBtnTextMesh.Length; i++) {
			this.FiveBoxBtnTextMesh[i] = (ColorTextMain)this.FiveBoxBtnText[i].GetComponent("ColorTextMain");
		}
	}
	public virtual void left_info_box_init ( Notification e  ){
		object info = e.data;
		this.set_left_info_box((DynamicObject)info);
		this.PageShow = true;
	}
	/// <summary>
	/// Each entry must carry a ShowString string. Online and BlackStore also need a boolean
	/// IsFlash, because the unboxing casts below throw on a missing or non-bool value.
	/// </summary>
	private void  set_left_info_box ( DynamicObject _info  ){
		DynamicObject duel = (DynamicObject)Reflect.field(_info, "Duel");
		DynamicObject online = (DynamicObject)Reflect.field(_info, "Online");
		DynamicObject strengthen = (DynamicObject)Reflect.field(_info, "Strengthen");
		DynamicObject slave = (DynamicObject)Reflect.field(_info, "Slave");
		DynamicObject black = (DynamicObject)Reflect.field(_info, "BlackStore");
		this.FiveBoxBtnTextMesh[0].change_text((string)Reflect.field(duel, "ShowString"));
		this.FiveBoxBtnTextMesh[1].change_text((string)Reflect.field(online, "ShowString"));
		this.FiveBoxBtnTextMesh[2].change_text((string)Reflect.field(strengthen, "ShowString"));
		this.FiveBoxBtnTextMesh[3].change_text((string)Reflect.field(slave, "ShowString"));
		string Black_Store = (string)Reflect.field(black, "ShowString");
		this.FiveBoxBtnTextMesh[4].change_text(Black_Store);
		// BlackStore text that contains the <n> tag moves the fifth label to the lowered position,
		// and any other text restores the rest position, so repeated updates never stack offsets.
		if (Black_Store.IndexOf(((string)("<n>"))) != -1) this.FiveBoxBtnText[4].transform.localPosition = this.Text5HighPos;
		 else this.FiveBoxBtnText[4].transform.localPosition = this.Text5OrginPos;
		bool OnlineFlash = (bool)Reflect.field(online, "IsFlash");
		bool BlackStoreFlash = (bool)Reflect.field(black, "IsFlash");
		DynamicObject HideBtnPost = new DynamicObject();
		// Show is true if either entry flashes, and ShineObj1 or ShineObj2 is set only for an
		// entry that flashes; for example, Online flashing alone sends Show with ShineObj1.
		if (OnlineFlash || BlackStoreFlash) {
			Reflect.setField(HideBtnPost, "Show", true);
			if (OnlineFlash) Reflect.setField(HideBtnPost, "ShineObj1", this.FiveBoxBtnText[1]);
			if (BlackStoreFlash) Reflect.setField(HideBtnPost, "ShineObj2", this.FiveBoxBtnText[4]);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_window_left_box_hide_btn_flash", HideBtnPost);
		}
		else {
			Reflect.setField(HideBtnPost, "Show", false);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_window_left_box_hide_btn_flash", HideBtnPost);
		}
	}
	public virtual void Main (){
	}
	
	public Left_Info_Box() {
		this.FiveBoxBtnObj = new GameObject[5];
		this.FiveBoxBtnText = new GameObject[5];
		this.FiveBoxBtnTextMesh = new ColorTextMain[5];
	}
}
