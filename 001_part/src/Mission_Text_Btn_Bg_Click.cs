/*
 * Shows this object's renderer as a press highlight. It hides the renderer on release, on release
 * outside, or on a mission_btn_click notification, and on release it forwards the press to the
 * MissionLink on a sibling named link, if there is one.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable()]
public class Mission_Text_Btn_Bg_Click : MonoBehaviour {
	public void  Awake (){
		NotificationCenter.DefaultCenter().AddObserver(this, "mission_btn_click");
	}
	public void  on_press (){
		this.gameObject.renderer.enabled = true;
	}
	public void  on_release (){
		this.gameObject.renderer.enabled = false;
		Transform LinkBtnTransform = this.transform.parent.Find("link");
		MissionLink MLobj = null;
		if (LinkBtnTransform != null) {
			MLobj = (MissionLink)LinkBtnTransform.GetComponent("MissionLink");
		}
		if (MLobj != null) {
			MLobj.on_release();
		}
	}
	public void  on_release_outside (){
		this.gameObject.renderer.enabled = false;
	}
	public void  mission_btn_click ( Notification e  ){
		this.gameObject.renderer.enabled = false;
	}
	public virtual void Main (){
	}
	
	public Mission_Text_Btn_Bg_Click() {
	}
}
