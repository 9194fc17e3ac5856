/*
 * Decides which scene comes next when the entry scene starts, and drives the login handshake with
 * the main server. Start does one-time device setup and opens the local database. It then sends
 * the first run to server selection, a pending charge jump to the recharge scene, or otherwise
 * builds the login URL and fetches the last-login record. on_php_return copies that record into
 * SHUserInfo statics and starts www_set_online, which posts "game_start_load_scence" when the
 * server returns code 0. Static flags that outlive scene reloads choose the branch, and results
 * leave only as NotificationCenter posts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using haxe.lang;

[System.Serializable]
public class GameStart : MonoBehaviour{
	/// <summary>
	/// Built by form_link and read by on_game_start; it stays empty until form_link runs.
	/// </summary>
	private string LoginLink;

	/// <summary>
	/// Static, so it survives scene reloads; it is true only until the first Start, which routes to
	/// server selection.
	/// </summary>
	public static bool GameFirstIn = true;

	/// <summary>
	/// Cleared as soon as Start consumes it, so each request triggers one jump to the recharge
	/// scene.
	/// </summary>
	public static bool JumpChargePage;

	private static bool DataFirstIn = true;

	/// <summary>
	/// Guards sh_game_init so quality and URL setup run once per process, not once per scene load.
	/// </summary>
	private static bool GameHasInit;

	
	public GameStart(){
		LoginLink = string.Empty;
	}
	
	public virtual void Start(){
		GameStart self_ = this;
		if (GameHasInit == false) 
			self_.sh_game_init();
		if (DataFirstIn == true) {
			DataFirstIn = true;
			Sql_SH_Read_Write.init("rr.db");
		}
		// Branch order: first run beats a charge jump, which beats the login request. The Logo
		// component must sit on this same GameObject.
		if (GameFirstIn == true) {
			GameFirstIn = false;
			Logo _tip_script = (Logo)((Component)this).GetComponent("Logo");
			_tip_script.game_start_load_scence(Game_Scence_Info.ServerSelectScenceNum);
		}
		else {
			if (JumpChargePage == true) {
				JumpChargePage = false;
				Logo _tip_script = (Logo)((Component)this).GetComponent("Logo");
				_tip_script.game_start_load_scence(Game_Scence_Info.RechageScenceNum);
			}
			else {
				// form_link must run before the coroutine starts, because on_game_start requests
				// LoginLink.
				this.form_link(SHUserInfo.NowPlatformAccountId);
				StartCoroutine(on_game_start());
			}
		}
	}
	
	private void sh_game_init(){
		int system_mem = SystemInfo.systemMemorySize;
		// Below 400 MB of reported memory the low-memory flag is set and quality level 0 is used;
		// for example, 512 MB gives level 3.
		if (system_mem < 400) {
			SHUserInfo.LowMem = true;
			QualitySettings.SetQualityLevel(0, true);
		}
		else QualitySettings.SetQualityLevel(3, true);
		SHUserInfo.SetGameUrl(Bonjour.getGameMainUrl());
		SHUserInfo.GameVersion = Bonjour.getGameVersionName();
		GameHasInit = true;
	}
	
	public virtual void form_link(string openid){
		// The URL is the main server link with the escaped JSON from M1003_Model_Set appended
		// directly after it.
		LoginLink = SHUserInfo.MAIN_SERVER_LINK;
		LoginLink = LoginLink + M1003_Model_Set(openid);
	}
	
	public static string M1003_Model_Set(string openid){
		// The signed string lists mac, openid, pf and sessionid in a fixed order plus a suffix; it
		// is URL-escaped, uppercased and MD5-hashed into sig. Any change of order, names or casing
		// alters sig.
		string code_md5 = md5CS.Md5Sum(WWW.EscapeURL("mac=" + SignInOut_State_Machine.GetMacAddress() + "&openid=" + openid + "&pf=" + SHUserInfo.NowPlatform + "&sessionid=" + SHUserInfo.sessionid + "SIGN_SALT_PLACEHOLDER" ).ToUpper());
		// The same values, plus sig and ServerListCode as Code, go into JSON that is URL-escaped
		// as a whole so it can sit in the query.
		return WWW.EscapeURL("{\"ServerData\":{\"openid\":\"" + openid + "\",\"pf\":\"" + SHUserInfo.NowPlatform + "\",\"sig\":\"" + code_md5 + "\",\"sessionid\":\"" + SHUserInfo.sessionid + "\" ,\"mac\":\"" + SignInOut_State_Machine.GetMacAddress() + "\"},\"Code\":\"" + SHUserInfo.ServerListCode + "\"}");
	}
	
	public virtual string M1004_Model_Set(string openid){
		// Same signing scheme as M1003_Model_Set, with areaId first and user_id last added. Both
		// values come from SHUserInfo, so on_php_return must fill them first.
		string code_md5 = md5CS.Md5Sum(WWW.EscapeURL("areaId=" + SHUserInfo.NowPlatformServerId + "&mac=" + SignInOut_State_Machine.GetMacAddress() + "&openid=" + openid + "&pf=" + SHUserInfo.NowPlatform + "&sessionid=" + SHUserInfo.sessionid + "&user_id=" + SHUserInfo.UserId + "SIGN_SALT_PLACEHOLDER" ).ToUpper());
		return WWW.EscapeURL("{\"ServerData\":{\"openid\":\"" + openid + "\",\"pf\":\"" + SHUserInfo.NowPlatform + "\",\"areaId\":\"" + SHUserInfo.NowPlatformServerId + "\",\"mac\":\"" + SignInOut_State_Machine.GetMacAddress() + "\",\"user_id\":\"" + SHUserInfo.UserId + "\",\"sig\":\"" + code_md5 + "\",\"sessionid\":\"" + SHUserInfo.sessionid + "\"},\"Code\":\"" + SHUserInfo.SetOnlineCode + "\"}");
	}
	
	public virtual IEnumerator on_game_start(){
		// This path sends no request; on_php_return ignores its argument when JumpChangeRole is
		// set.
		if(SHUserInfo.JumpChangeRole == true) 
			on_php_return(string.Empty);
			
		else {
			WWW www= new WWW(LoginLink);
			// Yields until the request finishes or reports an error; an error posts a reconnect
			// tip instead of parsing.
			while(!www.isDone && www.error == null)
				yield return www;
			if (www.error != null) {
				NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
			}
			else {
				string _result= www.text;
				on_php_return(_result);
			}
		}
	}
	
	public virtual IEnumerator www_set_online(int next_scence){
		show_loading();
		string set_online_link = SHUserInfo.MAIN_SERVER_LINK;
		set_online_link = set_online_link + M1004_Model_Set(SHUserInfo.NowPlatformAccountId);
		WWW www= new WWW(set_online_link);
		while(!www.isDone && www.error == null)
			yield return www;
		if (www.error != null) {
			NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip", null);
		}
		else {
			// The reply is unescaped before parsing and must hold an integer ServerData.code.
			string _result= WWW.UnEscapeURL(www.text);
			object _main_data= haxe.Json.parse(_result);
			DynamicObject _data= (DynamicObject)_main_data;
			DynamicObject _server_data= (DynamicObject)Reflect.field(_data, "ServerData");
			int _code= Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_server_data, "code"));
			
			hide_loading();
			// Code 0 moves on to the requested scene; any other code goes to the error handler
			// with isReconnect true.
			if (_code == 0) {
				NotificationCenter.DefaultCenter().PostNotification(this, "game_start_load_scence", next_scence);
			}
			else{
				DynamicObject _php_Error_data= new DynamicObject();
				Reflect.setField(_php_Error_data, "code", _code);
				Reflect.setField(_php_Error_data, "isReconnect", true);
				NotificationCenter.DefaultCenter().PostNotification(this, "php_Error_code_handle", _php_Error_data);
			}
		}
		
	}

	private void on_php_return(string _result){
		int _next_scence = 0; 
		// The change-role path clears its flag and goes straight to set-online for the main scene,
		// reusing the SHUserInfo values already held.
		if (SHUserInfo.JumpChangeRole == true) {
			_next_scence = Game_Scence_Info.GameMainScenceNum;
			SHUserInfo.JumpChangeRole = false;
			StartCoroutine(this.www_set_online(_next_scence));
		}
		else {
			object _main_data= haxe.Json.parse(_result);
			DynamicObject _data= (DynamicObject)_main_data;
			DynamicObject _server_data= (DynamicObject)Reflect.field(_data, "ServerData");
			DynamicObject _content_data= (DynamicObject)Reflect.field(_server_data, "content");
			DynamicObject _last_login= (DynamicObject)Reflect.field(_content_data, "lastlogin");
			// A missing lastlogin object, or a forced jump, leads to role creation. Otherwise the
			// fields are stored first, because M1004_Model_Set reads them.
			if (SHUserInfo.JumpCreateRoleScence == true || _last_login == null) {
				_next_scence = Game_Scence_Info.CreateRoleScenceNum;
				SHUserInfo.JumpCreateRoleScence = false;
				NotificationCenter.DefaultCenter().PostNotification(this, "game_start_load_scence", _next_scence);
			}
			else{
				SHUserInfo.PHP_LINK = Reflect.field(_last_login, "url") + "?v=";
				SHUserInfo.UserName = (string)Reflect.field(_last_login, "nickname");
				SHUserInfo.UserId = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(_last_login, "user_id"));
				SHUserInfo.NowPlatform = (string)Reflect.field(_last_login, "pf");
				SHUserInfo.NowPlatformAccountId = (string)Reflect.field(_last_login, "openid");
				SHUserInfo.NowPlatformServerId = (string)Reflect.field(_last_login, "areaId");
				string ip_and_port = (string)Reflect.field(_last_login, "host");
				string[] port_split = new string[]{":"};
				string[] ip_port_parts = ip_and_port.Split(port_split, System.StringSplitOptions.RemoveEmptyEntries);
				SHUserInfo.SERVER_LINK = Get_Server_IP.get_ip_by_string(ip_port_parts[0]);
				SHUserInfo.SERVER_PORT = Int32.Parse(ip_port_parts[1]);
				_next_scence = Game_Scence_Info.GameMainScenceNum;
				StartCoroutine(this.www_set_online(_next_scence));
			}
		}
	}
	
	public virtual void show_loading(){
		// show_loading and hide_loading post the same notification and differ in State; only show
		// sets Screen.
		DynamicObject _DynamicObject= new DynamicObject();
		Reflect.setField(_DynamicObject, "State", "Show");
		Reflect.setField(_DynamicObject, "Screen", true);
		NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", _DynamicObject);
	}
	
	public virtual void hide_loading(){
		DynamicObject _DynamicObject= new DynamicObject();
		Reflect.setField(_DynamicObject, "State", "Hide");
		NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", _DynamicObject);
	}
} // class GameStart
