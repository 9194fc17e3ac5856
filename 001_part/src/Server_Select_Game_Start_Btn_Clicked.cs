/*
 * Posts notifications for a start action: the number defaults at construction to
 * SignInOut_State_Machine.SELF_INDEX and is sent with "player_has_login_check" on release, while
 * server_select_game_start_btn_clicked asks for LoadingScenceNum as NextScene with IfDisconnect
 * false.
 */
using System;
using haxe.lang;
using UnityEngine;

[Serializable]
public class Server_Select_Game_Start_Btn_Clicked : MonoBehaviour {
	public int btn_num;
	public Server_Select_Game_Start_Btn_Clicked() {
		btn_num = (int)SignInOut_State_Machine.SELF_INDEX;
	}
	public virtual void Awake() {
	}
	public virtual void on_release() {
		NotificationCenter.DefaultCenter().PostNotification(this, "player_has_login_check", btn_num);
	}
	public virtual void server_select_game_start_btn_clicked() {
		global::haxe.lang.DynamicObject scene_info = new haxe.lang.DynamicObject();
		Reflect.setField(scene_info, "NextScene", ((int)(Game_Scence_Info.LoadingScenceNum) ));
		Reflect.setField(scene_info, "IfDisconnect", ((bool)(false) ));
		NotificationCenter.DefaultCenter().PostNotification(this, "load_scence_from_main_scence", scene_info);
	}
} // end Server_Select_Game_Start_Btn_Clicked
