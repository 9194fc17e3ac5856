/*
 * Implements a button that switches the game to another server. On release, while the button is
 * rendered, it opens a confirmation dialog unless HeadMapInfo names the current server and user,
 * in which case nothing happens. The confirmation path leads to setting_page_leave_server_opt,
 * registered as an observer in Awake. That handler copies the server address and the role identity
 * from ServerInfo and HeadMapInfo into SHUserInfo and posts a scene load with disconnect.
 * set_server_info must supply both objects before the button is used.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Setting_Page_Leave_Server_Btn_Clicked : MonoBehaviour
{
	public haxe.lang.DynamicObject ServerInfo;
	/// <summary>
	/// When null, the handler chooses role creation instead of role switching.
	/// </summary>
	public haxe.lang.DynamicObject HeadMapInfo;
	public GameObject SmallAskPage;
	/// <summary>
	/// The handler acts only when the notification data equals this name.
	/// </summary>
	public string BtnMsgName;
	private bool btn_is_clicked;
	public Setting_Page_Leave_Server_Btn_Clicked() : base()
	{
		this.BtnMsgName = string.Empty;
	}
	
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "setting_page_leave_server_opt");
	}
	
	public virtual void on_release()
	{
		// Hidden buttons ignore releases.
		if (!this.gameObject.renderer.enabled)
		{
			return;
		}
		bool ask_for_confirm = false;
		if (RuntimeServices.EqualityOperator(this.HeadMapInfo, null))
		{
			ask_for_confirm = true;
		}
		else
		{
			object boxed_area_id = Reflect.field(this.HeadMapInfo, "AreaId");
			if (!(boxed_area_id is string))
			{
				boxed_area_id = RuntimeServices.Coerce(boxed_area_id, typeof(string));
			}
			string headmap_area_id = (string) boxed_area_id;
			int headmap_user_id = RuntimeServices.UnboxInt32(Reflect.field(this.HeadMapInfo, "UserId"));
			// Example: if the area id equals NowPlatformServerId and the user id equals UserId, no
			// dialog opens and nothing else happens.
			if (headmap_area_id != SHUserInfo.NowPlatformServerId || headmap_user_id != SHUserInfo.UserId)
			{
				ask_for_confirm = true;
			}
		}
		if (ask_for_confirm)
		{
			Small_Ask_Page tmp = (Small_Ask_Page) this.SmallAskPage.GetComponent("Small_Ask_Page");
			haxe.lang.DynamicObject tmp_data = new haxe.lang.DynamicObject();
			Reflect.setField(tmp_data, "Title", "温馨提示");
			Reflect.setField(tmp_data, "Text", "该操作会注销当前登录的角色,你确定吗?");
			// The dialog receives the handler's notification name, with this button's BtnMsgName
			// as the parameter that the handler compares against.
			Reflect.setField(tmp_data, "FuncName", "setting_page_leave_server_opt");
			Reflect.setField(tmp_data, "FuncParam", this.BtnMsgName);
			tmp.small_ask_page_set_info(tmp_data);
			tmp.small_ask_page_show();
		}
	}
	
	public virtual void set_server_info(haxe.lang.DynamicObject server_data, haxe.lang.DynamicObject headmap_info)
	{
		this.ServerInfo = server_data;
		this.HeadMapInfo = headmap_info;
	}
	
	public virtual void setting_page_leave_server_opt(Notification e)
	{
		if (this.btn_is_clicked)
		{
			return;
		}
		// The flag is set before the name check and is never reset.
		this.btn_is_clicked = true;
		object boxed_msg_name = e.data;
		if (!(boxed_msg_name is string))
		{
			boxed_msg_name = RuntimeServices.Coerce(boxed_msg_name, typeof(string));
		}
		string btn_msg_name = (string) boxed_msg_name;
		if (btn_msg_name == this.BtnMsgName)
		{
			SHUserInfo.PHP_LINK = RuntimeServices.op_Addition(Reflect.field(this.ServerInfo, "Url"), "?v=");
			object boxed_tmp = Reflect.field(this.ServerInfo, "Id");
			SHUserInfo.NowPlatformServerId = (string) (boxed_tmp == null ? null : RuntimeServices.Coerce(boxed_tmp, typeof(string)));
			object boxed_tmp0 = Reflect.field(this.ServerInfo, "Host");
			// Host is expected as "name:port"; for example, "name:8080" gives the IP lookup "name"
			// and the port 8080.
			string[] tmp_array = ((string) (boxed_tmp0 == null ? null : RuntimeServices.Coerce(boxed_tmp0, typeof(string)))).Split(new char[] {':'}, System.StringSplitOptions.RemoveEmptyEntries);
			SHUserInfo.SERVER_LINK = Get_Server_IP.get_ip_by_string(tmp_array[0]);
			SHUserInfo.SERVER_PORT = Int32.Parse(tmp_array[1]);
			// With head-map data, the role's name, id, platform and account id are copied and role
			// switching is flagged. Otherwise, role creation is flagged.
			if (!RuntimeServices.EqualityOperator(this.HeadMapInfo, null))
			{
				object boxed_tmp1 = Reflect.field(this.HeadMapInfo, "NickName");
				SHUserInfo.UserName = (string) (boxed_tmp1 == null ? null : RuntimeServices.Coerce(boxed_tmp1, typeof(string)));
				SHUserInfo.UserId = RuntimeServices.UnboxInt32(Reflect.field(this.HeadMapInfo, "UserId"));
				object boxed_tmp2 = Reflect.field(this.HeadMapInfo, "Pf");
				SHUserInfo.NowPlatform = (string) (boxed_tmp2 == null ? null : RuntimeServices.Coerce(boxed_tmp2, typeof(string)));
				object boxed_tmp3 = Reflect.field(this.HeadMapInfo, "OpenId");
				SHUserInfo.NowPlatformAccountId = (string) (boxed_tmp3 == null ? null : RuntimeServices.Coerce(boxed_tmp3, typeof(string)));
				SHUserInfo.JumpChangeRole = true;
			}
			else
			{
				SHUserInfo.JumpCreateRoleScence = true;
			}
			// Same scene-load notification as the change-account button.
			ClickLayer.NowClickLayer = 0;
			haxe.lang.DynamicObject notData = new haxe.lang.DynamicObject();
			Reflect.setField(notData, "NextScene", Game_Scence_Info.LoadingScenceNum);
			Reflect.setField(notData, "IfDisconnect", true);
			NotificationCenter.DefaultCenter().PostNotification(this, "load_scence_from_main_scence", notData);
		}
	}
	
	public virtual void Main()
	{
	}
}
