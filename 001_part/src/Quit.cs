/*
 * Handles the quit button of the gang fight screen. While the fight is not over, it spawns a
 * confirmation object under the BangFight root. Once IsBangFightOver(true) has been called, it
 * restores the main scene objects and posts a quit event.
 */
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class Quit : MonoBehaviour{
	public Transform QuitBangFight;
	private Transform QuitBangFightMc;
	private bool BangFightOver;
	
	public virtual void on_release() {
		if (BangFightOver != true){
			ClickLayer.NowClickLayer = 1;
			// Each press while the fight runs spawns another copy.
			QuitBangFightMc =  (Transform)  Instantiate (this.QuitBangFight)
			as Transform;
			Transform RootObj = GameObject.Find("BangFight").transform;
			QuitBangFightMc.parent = RootObj;
		}
		else{
			transform.parent.parent.SendMessage ("show_hide_main_scecne_obj","show");
			DynamicObject e = new DynamicObject();
			Reflect.setField(e, "EventType", "click");
			Reflect.setField(e, "EventNode", "GangFight");
			Reflect.setField(e, "EventFrom", "UIGangFight");
			Reflect.setField(e, "EventThingsName", "quit");
			Reflect.setField(e, "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification( this,"main_on_event",e);
		}
	}
	
	public virtual void IsBangFightOver (bool _v) {
		this.BangFightOver = _v;
	}
}
