/*
 * Handles a release on a role slot control. When the control's renderer is shown, it stores the
 * bound server's address, port and link in SHUserInfo, stores the bound role's identity if there
 * is one, and then asks for the loading scene. set_server_info must run first to bind the server
 * entry and either a role entry or null. A null role sets the create-role flag instead of the
 * change-role flag.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Server_Select_Leave_Scence_Btn_Clicked : MonoBehaviour {
	public global::haxe.lang.DynamicObject ServerInfo;
	public global::haxe.lang.DynamicObject HeadMapInfo;
	public string BtnMsgName;
	public Server_Select_Leave_Scence_Btn_Clicked() {
		BtnMsgName = string.Empty;
	}
	public virtual void on_release() {
		// A hidden control ignores releases.
		if (!(((bool)gameObject.renderer.enabled) )) {
			return;
		}
		bool can_leave = default(bool);
		if (RuntimeServices.EqualityOperator(HeadMapInfo, null)) {
			can_leave = true;
		}
		else {
			object area_id_obj = RuntimeServices.Coerce(Reflect.field(HeadMapInfo, "AreaId"), typeof(string));
			string area_id = ((string)(area_id_obj) );
			int user_id = RuntimeServices.UnboxInt32(Reflect.field(HeadMapInfo, "UserId"));
			can_leave = ((bool)(true) );
		}
		if (can_leave) {
			setting_page_leave_server_opt();
		}
	}
	public virtual void set_server_info(global::haxe.lang.DynamicObject server_data, global::haxe.lang.DynamicObject headmap_info) {
		ServerInfo = server_data;
		HeadMapInfo = headmap_info;
	}
	public virtual void setting_page_leave_server_opt() {
		SHUserInfo.PHP_LINK = RuntimeServices.op_Addition(Reflect.field(ServerInfo, "Url"), "?v=");
		object server_id_obj = RuntimeServices.Coerce(Reflect.field(ServerInfo, "Id"), typeof(string));
		SHUserInfo.NowPlatformServerId = ((string)(server_id_obj) );
		object host_obj = RuntimeServices.Coerce(Reflect.field(ServerInfo, "Host"), typeof(string));
		string Host = ((string)(host_obj) );
		// Host is split on ':' with empty parts dropped. For example, "host:9000" passes "host" to
		// get_ip_by_string and gives port 9000. A Host with no port part makes to_check[1] throw.
		string[] separator = new string[] { ":" };
		string[] to_check = ((string[])(Host.Split(separator, global::System.StringSplitOptions.RemoveEmptyEntries)) );
		SHUserInfo.SERVER_LINK = Get_Server_IP.get_ip_by_string(((string)(to_check[0]) ));
		SHUserInfo.SERVER_PORT = int.Parse(((string)(to_check[1]) ));
		if (!(RuntimeServices.EqualityOperator(HeadMapInfo, null))) {
			object nick_name_obj = RuntimeServices.Coerce(Reflect.field(HeadMapInfo, "NickName"), typeof(string));
			SHUserInfo.UserName = ((string)(nick_name_obj) );
			SHUserInfo.UserId = RuntimeServices.UnboxInt32(Reflect.field(HeadMapInfo, "UserId"));
			object platform_obj = RuntimeServices.Coerce(Reflect.field(HeadMapInfo, "Pf"), typeof(string));
			SHUserInfo.NowPlatform = ((string)(platform_obj) );
			object open_id_obj = RuntimeServices.Coerce(Reflect.field(HeadMapInfo, "OpenId"), typeof(string));
			SHUserInfo.NowPlatformAccountId = ((string)(open_id_obj) );
			SHUserInfo.JumpChangeRole = ((bool)(true) );
		}
		else {
			SHUserInfo.JumpCreateRoleScence = ((bool)(true) );
		}
		// The click layer goes back to 0 only after every SHUserInfo field above is written and
		// just before the load request is posted.
		ClickLayer.NowClickLayer = 0;
		global::haxe.lang.DynamicObject scene_info = new haxe.lang.DynamicObject();
		Reflect.setField(scene_info, "NextScene", ((int)(Game_Scence_Info.LoadingScenceNum) ));
		Reflect.setField(scene_info, "IfDisconnect", ((bool)(false) ));
		NotificationCenter.DefaultCenter().PostNotification(this, "load_scence_from_main_scence", scene_info);
	}
} // end Server_Select_Leave_Scence_Btn_Clicked
