/*
 * Shows and hides a login panel by moving the Login transform on y, and posts loading and
 * game-start notifications. Start registers for "show_login_window", "hide_login_window" and
 * "on_load_over_scene_init" and caches the Login_Accept component from Login. show_login_window
 * relies on that cache, so Start must have run first. Hiding sets Login's local y to -30 and the
 * click layer to 1.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Server_Select_On_Game_Start : MonoBehaviour {
	public Transform Login;
	Login_Accept Login_Accept_p;
	public Transform Login_p;
	public Server_Select_On_Game_Start() {
	}
	public virtual void Start() {
		NotificationCenter.DefaultCenter().AddObserver(this, "show_login_window");
		NotificationCenter.DefaultCenter().AddObserver(this, "hide_login_window");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_load_over_scene_init");
		Login_Accept_p = ((Login_Accept)(Login.GetComponent("Login_Accept")) );
		ClickLayer.NowClickLayer = 1;
	}
	public virtual void on_load_over_scene_init(Notification e) {
	}
	public virtual void Game_Start_login() {
		float hidden_y = ((float)(- 30) );
		Vector3 login_pos = Login.localPosition;
		login_pos.y = hidden_y;
		Login.localPosition = login_pos;
		// Sends SELF_INDEX, the same number Server_Select_Game_Start_Btn_Clicked takes as its
		// default.
		NotificationCenter.DefaultCenter().PostNotification(this, "server_select_game_start_btn_clicked", ((int)(SignInOut_State_Machine.SELF_INDEX) ));
		ClickLayer.NowClickLayer = 1;
	}
	public virtual void show_login_window(Notification e) {
		Login_Accept_p.login_start();
		// Login_p's world y is used as Login's local y.
		float shown_y = Login_p.position.y;
		Vector3 login_pos = Login.localPosition;
		login_pos.y = shown_y;
		Login.localPosition = login_pos;
	}
	public virtual void hide_login_window(Notification e) {
		float hidden_y = ((float)(- 30) );
		Vector3 login_pos = Login.localPosition;
		login_pos.y = hidden_y;
		Login.localPosition = login_pos;
		ClickLayer.NowClickLayer = 1;
	}
	public virtual void show_loading() {
		global::haxe.lang.DynamicObject loading_info = new haxe.lang.DynamicObject();
		// Show also sets Screen to true, while hide_loading sends only State.
		Reflect.setField(loading_info, "State", ("Show" ));
		Reflect.setField(loading_info, "Screen", ((bool)(true) ));
		NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", loading_info);
	}
	public virtual void hide_loading() {
		global::haxe.lang.DynamicObject loading_info = new haxe.lang.DynamicObject();
		Reflect.setField(loading_info, "State", ("Hide" ));
		NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", loading_info);
	}
} // end Server_Select_On_Game_Start
