/*
 * Loads the server list for the selection page. Awake sets the click layer to 2. Start shows a
 * screen-covering loading indicator, then starts a coroutine that requests the list with the
 * device MAC, platform account id, platform and session id, plus an MD5 signature over those
 * fields, all inside a JSON body. On code 0, each area and each of its roles gets capitalized
 * copies of its fields, and the last-login area's name is shown. An Init event is then sent to
 * this GameObject; other outcomes go out as notifications. The loading indicator is hidden after
 * either branch returns.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Server_Select_Server_List_Page_Init : MonoBehaviour
{
	public GameObject LastLoginServerText;
	public Server_Select_Server_List_Page_Init () {}
	public void Awake ()
	{
		ClickLayer.NowClickLayer = 2;
	}
	public void Start ()
	{
		var _net= new haxe.lang.DynamicObject();
		Reflect.setField(_net, "State", "Show");
		Reflect.setField(_net, "Screen", true);
		NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", _net);
		get_server_list();
	}
	public void get_server_list ()
	{
		Server_Select_Server_List_Page_Init _local1 = this;
		this.StartCoroutine(_local1.get_server_list_opt(_local1.form_server_list_link()));
	}
	IEnumerator get_server_list_opt (string _link)
	{
		var www= new WWW(_link);
		while (!www.isDone && www.error == null)
		{
			yield return www;
		}
		// A transport error posts both a tip and a reconnect prompt; it does not retry.
		if (www.error != null)
		{
			NotificationCenter.DefaultCenter().PostNotification(this, "system_tip_show_text", "<s:0.042><c:ffff00>获取服务器数据错误!");
			var _send_data1= new haxe.lang.DynamicObject();
			Reflect.setField(_send_data1, "Title", "您的帐号出现异常,请重新进入游戏!");
			Reflect.setField(_send_data1, "BtnText", "确定");
			NotificationCenter.DefaultCenter().PostNotification(this, "reconnect_server_show_tip_by_text", _send_data1);
		}
		else
		{
			string _result = www.text;
			this.on_php_return(_result);
		}
		// This step sits after the if/else, so the loading shown in Start is hidden on the error
		// path as well as after a parsed reply.
		var _data= new haxe.lang.DynamicObject();
		Reflect.setField(_data, "State", "Hide");
		NotificationCenter.DefaultCenter().PostNotification(this, "system_show_loading", _data);
	}
	string form_server_list_link ()
	{
		// The signature input is a query-style string of mac, openid, pf and sessionid in that
		// order, with a suffix appended. It is URL-escaped, upper-cased and MD5-hashed, so any
		// change to field order, escaping or case changes the sig.
		string _t1 = ("mac=" + SignInOut_State_Machine.GetMacAddress());
		string _t2 = (_t1 + ("&openid=" + SHUserInfo.NowPlatformAccountId));
		string _t3 = (_t2 + ("&pf=" + SHUserInfo.NowPlatform));
		string _t4 = (_t3 + ("&sessionid=" + SHUserInfo.sessionid));
		string _api_param_string = (_t4 + ("SIGN_SALT_PLACEHOLDER"));
		string _temp_Url = WWW.EscapeURL(_api_param_string);
		string _sig = md5CS.Md5Sum(_temp_Url.ToUpper());
		// The JSON body repeats the same values plus the sig and the list code. The whole body is
		// escaped once and appended to the main link.
		string _t5 = ("{\"ServerData\":{\"openid\":\"" + SHUserInfo.NowPlatformAccountId);
		string _t6 = (_t5 + ("\",\"pf\":\"" + SHUserInfo.NowPlatform));
		string _t7 = (_t6 + ("\",\"mac\":\"" + SignInOut_State_Machine.GetMacAddress()));
		string _t8 = (_t7 + ("\",\"sig\":\"" + _sig));
		string _t9 = (_t8 + ("\",\"sessionid\":\"" + SHUserInfo.sessionid));
		string _t10 = (_t9 + ("\"},\"Code\":\"" + SHUserInfo.ServerListCode));
		string _data= SHUserInfo.MAIN_SERVER_LINK + WWW.EscapeURL(_t10 + "\"}");
		return _data;
	}
	void on_php_return (string _result)
	{
		Server_Select_Server_List_Page_Init _local1 = this;
		var data= (haxe.lang.DynamicObject)haxe.Json.parse(_result);
		var server_data= (haxe.lang.DynamicObject)Reflect.field(data, "ServerData");
		var _content= (haxe.lang.DynamicObject)Reflect.field(server_data, "content");
		// Nonzero codes go to the shared error handler with isReconnect set; code 0 passes the
		// content object on.
		int _code = System.Convert.ToInt32(Reflect.field(server_data, "code"));
		if (_code == 0)
		{
			_local1.send_need_data(_content);
		}
		else
		{
			var _error_data= new haxe.lang.DynamicObject();
			Reflect.setField(_error_data, "code", _code);
			Reflect.setField(_error_data, "isReconnect", true);
			NotificationCenter.DefaultCenter().PostNotification(this, "php_Error_code_handle", _error_data);
		}
	}
	void send_need_data (haxe.lang.DynamicObject _info)
	{
		var _back_data= new haxe.lang.DynamicObject();
		var _event_data= new haxe.lang.DynamicObject();
		haxe.lang.DynamicObject _last_login_ = (haxe.lang.DynamicObject)(Reflect.field(_info, "lastlogin"));
		var _all_server= Reflect.field(_info, "areas");
		int _all_server_lens = HxArray.getLength((Array)_all_server);
		// Cleared first so it stays empty when no area matches the last-login area id.
		SHUserInfo.GameLastServerId = string.Empty;
		for (int i= 0; (i < _all_server_lens); (i) ++)
		{
			var _temp_server_info= (haxe.lang.DynamicObject)HxArray.getChildByIndex((Array)_all_server, i);
			// Capitalized copies are written onto the same objects beside the lowercase originals,
			// so the areas array passed on carries both spellings.
			Reflect.setField(_temp_server_info, "Id", Reflect.field(_temp_server_info, "id"));
			Reflect.setField(_temp_server_info, "Name", Reflect.field(_temp_server_info, "name"));
			Reflect.setField(_temp_server_info, "Url", Reflect.field(_temp_server_info, "url"));
			Reflect.setField(_temp_server_info, "Host", Reflect.field(_temp_server_info, "host"));
			Reflect.setField(_temp_server_info, "Players", Reflect.field(_temp_server_info, "players"));
			Reflect.setField(_temp_server_info, "State", Reflect.field(_temp_server_info, "state"));
			var _temp_server_info_user_list= Reflect.field(_temp_server_info, "roles");
			int _temp_server_info_len = HxArray.getLength((Array)_temp_server_info_user_list);
			for (int _k_num= 0; (_k_num < _temp_server_info_len); (_k_num) ++)
			{
				var _temp_user_data= (haxe.lang.DynamicObject)HxArray.getChildByIndex((Array)_temp_server_info_user_list, _k_num);
				Reflect.setField(_temp_user_data, "Id", Reflect.field(_temp_user_data, "id"));
				Reflect.setField(_temp_user_data, "AreaId", Reflect.field(_temp_user_data, "areaId"));
				Reflect.setField(_temp_user_data, "Pf", Reflect.field(_temp_user_data, "pf"));
				Reflect.setField(_temp_user_data, "OpenId", Reflect.field(_temp_user_data, "openid"));
				Reflect.setField(_temp_user_data, "UserId", Reflect.field(_temp_user_data, "user_id"));
				Reflect.setField(_temp_user_data, "NickName", Reflect.field(_temp_user_data, "nickname"));
				Reflect.setField(_temp_user_data, "JoinTime", Reflect.field(_temp_user_data, "jointime"));
				var _temp_head_data= new haxe.lang.DynamicObject();
				// Head coordinates depend on sex. A value of 1 gives X 82; anything else,
				// including a missing field, gives X 1. Y is 1 either way.
				if (object.Equals(Reflect.field(_temp_user_data, "sex"), 1))
				{
					Reflect.setField(_temp_head_data, "X", 82);
					Reflect.setField(_temp_head_data, "Y", 1);
				}
				else
				{
					Reflect.setField(_temp_head_data, "X", 1);
					Reflect.setField(_temp_head_data, "Y", 1);
				}
				Reflect.setField(_temp_user_data, "HeadBmp", _temp_head_data);
				Reflect.setField(_temp_user_data, "LoginTime", Reflect.field(_temp_user_data, "logintime"));
				Reflect.setField(_temp_user_data, "Level", Reflect.field(_temp_user_data, "level"));
			}
			// Roles refers to the same array whose entries were just modified in place.
			Reflect.setField(_temp_server_info, "Roles", _temp_server_info_user_list);
			// object.Equals compares boxed values, so the area id and the lastlogin areaId must
			// match in both type and value. A match shows that area's name and records the id.
			if (object.Equals(Reflect.field(_temp_server_info, "id"), Reflect.field(_last_login_, "areaId")))
			{
				TextMesh last_login_server_text = LastLoginServerText.GetComponent("TextMesh") as TextMesh;
				last_login_server_text.text = (string)Reflect.field(_temp_server_info, "name");
				SHUserInfo.GameLastServerId = (string)Reflect.field(_last_login_, "areaId");
			}
		}
		Reflect.setField(_back_data, "ServerInfo", _all_server);
		// NowServerId comes straight from lastlogin, even when no area matched.
		Reflect.setField(_back_data, "NowServerId", Reflect.field(_last_login_, "areaId"));
		Reflect.setField(_event_data, "EventThingsName", "Init");
		Reflect.setField(_event_data, "EventParam", _back_data);
		// SendMessage calls setting_page_on_message_come2 on each component of this GameObject
		// that defines it.
		gameObject.SendMessage("setting_page_on_message_come2", _event_data);
	}
	public void Main ()
	{
	}
}
