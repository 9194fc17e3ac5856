/*
 * Manages one server button in the settings page's server grid. init stores the server entry and
 * hide-shield object, shows the name with a colored state tag and role count, and sets BtnEnable
 * from State; set_btn_num gives the index used for highlighting. A click posts an account-panel
 * refresh for this server. For an open server with no roles, it instead connects and loads the
 * next scene. Every button listens to both highlight notifications, so a click or name broadcast
 * lights the matching button and turns the rest off.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable]
public class Setting_Page_Server_Btn_Clicked : MonoBehaviour
{
	public DynamicObject ServerInfo;
	
	public GameObject ShowText;//服务器名称显示

	public GameObject ShowEffect;//按钮选中光效

	public GameObject RoleNumObj;//角色数量显示控件

	public int RoleNum;//角色的数量

	private int BtnEnable;//按钮状态：if -1,false/10,true

	private int BtnNum;//按钮编号

	private string NowServerName;//当前服务器名

	private GameObject HeadHideShield;//头像隐藏物

	private bool btn_is_clicked=false;//按钮被点击后置灰，防止连续点击
	
	public Setting_Page_Server_Btn_Clicked()
	{
		// Defaults to open, so a State outside the four handled values leaves the button usable.
		BtnEnable=1;

		NowServerName=string.Empty;
	}

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this,"server_page_btn_select_show");

		NotificationCenter.DefaultCenter().AddObserver(this,"server_page_btn_select_show_by_name");
	}

	public virtual void on_button_click()
	{
		//设置头像隐藏物
		shield_show_judge();

		// Closed (0) and full (-1) servers only show a tip and refresh the panel. In this class,
		// the server switch is reached only from an open server with no roles.
		if(BtnEnable==1)
		{
			//没有角色的直接跳转，以免二级菜单显示的时候了遮盖第二个角色
			if(RoleNum == 0) 
				setting_page_leave_server_opt();
			else
			{
				NotificationCenter.DefaultCenter().PostNotification(this,"refresh_account_page_show_info",ServerInfo);
			}
		}
		else if(BtnEnable==0)
		{
			NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","<s:0.042><c:ffff00>不好意思，该服务器正在维护!");
			NotificationCenter.DefaultCenter().PostNotification(this,"refresh_account_page_show_info",ServerInfo);
		}
		else if(BtnEnable==-1)
		{
			NotificationCenter.DefaultCenter().PostNotification(this,"system_tip_show_text","<s:0.042><c:ffff00>不好意思，该服务器人数已满!");
			NotificationCenter.DefaultCenter().PostNotification(this,"refresh_account_page_show_info",ServerInfo);
		}

		// Posted on every click whatever the state, so this button lights up and every other
		// button's effect turns off.
		NotificationCenter.DefaultCenter().PostNotification(this,"server_page_btn_select_show",BtnNum);
	}

	//按钮可用性判断
	private void shield_show_judge()
	{
		// With no shield from init nothing moves. Otherwise only the Z of its local position
		// changes: -1000 for an open server, 5 for closed or full.
		if(HeadHideShield!=null)
		{
			Vector3 shield_pos;
			
			if(BtnEnable==1)
			{
				int BtnEnable_neg=-1000;//相反
				
				shield_pos=HeadHideShield.transform.localPosition;
				shield_pos.z=BtnEnable_neg;
				HeadHideShield.transform.localPosition=shield_pos;
			}
			else
			{
				int BtnEnable_pos=5;//正常
				
				shield_pos=HeadHideShield.transform.localPosition;
				shield_pos.z=BtnEnable_pos;
				HeadHideShield.transform.localPosition=shield_pos;
			}
		}
	}
	
	public virtual void setting_page_leave_server_opt()
	{
		//防止连续点击
		if(btn_is_clicked)
			return;

		btn_is_clicked=true;

		SHUserInfo.PHP_LINK=RuntimeServices.op_Addition(Reflect.field(ServerInfo,"Url"),"?v=");
		
		SHUserInfo.NowPlatformServerId=(string)RuntimeServices.Coerce(Reflect.field(ServerInfo,"Id"),typeof(string));
		
		// Host is split on ':' with empty parts dropped: "name:9000" gives two parts and port
		// 9000. A Host with no port leaves one part, and reading index 1 throws.
		string[] ip_port= ((string)RuntimeServices.Coerce(Reflect.field(ServerInfo,"Host"),typeof(string))).Split(new []{':'},StringSplitOptions.RemoveEmptyEntries);

		SHUserInfo.SERVER_LINK=Get_Server_IP.get_ip_by_string(ip_port[0]);
		
		SHUserInfo.SERVER_PORT=int.Parse(ip_port[1]);
		
		
		
		SHUserInfo.JumpCreateRoleScence=true;
		
		ClickLayer.NowClickLayer=0;
		
		DynamicObject event_message=new DynamicObject();
		
		Reflect.setField(event_message,"NextScene",Game_Scence_Info.LoadingScenceNum);
		Reflect.setField(event_message,"IfDisconnect",true);

		NotificationCenter.DefaultCenter().PostNotification(this,"load_scence_from_main_scence",event_message);
	}

	public virtual void init(DynamicObject e,GameObject _b)
	{
		HeadHideShield=_b;
		
		ServerInfo=e;
		
		string ShowNameText="<s:0.04><c:ffff00>";
		NowServerName=(string)RuntimeServices.Coerce(Reflect.field(ServerInfo,"Name"),typeof(string));
		ShowNameText=RuntimeServices.op_Addition(ShowNameText,NowServerName);//服务器名称
		
		//服务器角色数量显示*****
		object roles = Reflect.field(ServerInfo,"Roles");

		// Roles must coerce to an array. Its length drives both the count label and the no-role
		// shortcut in on_button_click: 2 roles show "(2)", and 0 hides the label.
		RoleNum = HxArray.getLength((Array)RuntimeServices.Coerce(roles,typeof(Array)));
		if(RoleNum != 0) (RoleNumObj.GetComponent(typeof(TextMesh)) as TextMesh).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("(",RoleNum.ToString()),")");else RoleNumObj.renderer.enabled=false;

		if(RuntimeServices.EqualityOperator(Reflect.field(ServerInfo,"State"),"new"))
		{
			ShowNameText=RuntimeServices.op_Addition(ShowNameText,"<c:ff0000>(新)");//新服务器
			BtnEnable=1;
		}
		else if(RuntimeServices.EqualityOperator(Reflect.field(ServerInfo,"State"),"close"))
		{
			ShowNameText=RuntimeServices.op_Addition(ShowNameText,"<c:8E8E8E>(维护)");//维护中
			BtnEnable=0;
		}
		else if(RuntimeServices.EqualityOperator(Reflect.field(ServerInfo,"State"),"hot"))
		{
			ShowNameText=RuntimeServices.op_Addition(ShowNameText,"<c:ff7f00>(热)");//热服务器
			BtnEnable=1;
		}
		else if(RuntimeServices.EqualityOperator(Reflect.field(ServerInfo,"State"),"full"))
		{
			ShowNameText=RuntimeServices.op_Addition(ShowNameText,"<c:ffffff>(满)");//服务器已满
			BtnEnable=-1;
		}
		ColorTextMain color_text=(ColorTextMain)ShowText.gameObject.GetComponent("ColorTextMain");
		color_text.change_text(ShowNameText);
	}

	//加载时设置容器按钮的numtag
	public virtual void set_btn_num(int btn_num)
	{
		BtnNum=btn_num;
	}

	//接受切换显示信息（通过按钮位置）
	public virtual void server_page_btn_select_show(Notification e)
	{
		// The data must unbox to an int button index; it is compared with BtnNum.
		int press_btn_num=RuntimeServices.UnboxInt32(e.data);
		if(press_btn_num==BtnNum)
		{
			//开选中效果
			ShowEffect.renderer.enabled=true;
		}
		else
		{
			//关掉选中效果
			ShowEffect.renderer.enabled=false;
		}
	}

	//按服务器名称编排显示
	public virtual void server_page_btn_select_show_by_name(Notification e)
	{
		string server_name=(string)RuntimeServices.Coerce(e.data,typeof(string));
		// Only the button whose name matches also applies the shield, so the Init highlight sets
		// the shield by the current server's state.
		if(server_name==NowServerName)
		{
			//开选中效果
			shield_show_judge();
			ShowEffect.renderer.enabled=true;
		}
		else
		{
			//关掉选中效果
			ShowEffect.renderer.enabled=false;
		}
	}
}
