/*
 * Toggles the mission list between its show and hide animations and controls a flashing indicator.
 * The flash request arrives as a bool from main_window_right_mission_box_hide_btn_flash and is
 * shown only while the list is hidden. Showing the list stops the flash, and hiding it again
 * replays the flash if the last request was true.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable()]
public class MissionListShowHide : MonoBehaviour {
	private bool ListShow;
	public GameObject MissionListObj;
	private bool AnimationShow;
	public GameObject AnimationObj;
	public void  Awake (){
		NotificationCenter.DefaultCenter().AddObserver(this, "main_window_right_mission_box_hide_btn_flash");
	}
	public void  on_release (){
		if (this.ListShow) {
			this.MissionListObj.animation.Play("mission_list_hide");
			this.ListShow = false;
			if (this.AnimationShow) {
				this.animation.Play();
				this.AnimationObj.renderer.enabled = true;
			}
		}
		else {
			this.MissionListObj.animation.Play("mission_list_show");
			this.ListShow = true;
			this.animation.Stop();
			this.AnimationObj.renderer.enabled = false;
		}
	}
	public virtual void main_window_right_mission_box_hide_btn_flash ( Notification e  ){
		this.AnimationShow = (bool)e.data;
		if (!(this.ListShow) && this.AnimationShow) {
			this.animation.Play();
			this.AnimationObj.renderer.enabled = true;
		}
		else {
			this.animation.Stop();
			this.AnimationObj.renderer.enabled = false;
		}
	}
	public virtual void Main (){
	}
	
	public MissionListShowHide() {
		this.ListShow = true;
	}
}
