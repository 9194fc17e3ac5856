/*
 * Drives the server-select and account panel of the settings page. An "Init" event hands in the
 * server list: each entry is stored, and the one whose Id equals SHUserInfo.NowPlatformServerId
 * fills the two role slots and the current-server name. order_server_list then rebuilds the paged
 * grid of server buttons under SlipObj, and the button carrying the current name is highlighted.
 * Later, a "refresh_account_page_show_info" notification posted by a server button click
 * re-renders the role slots for the chosen server. Hidden widgets are moved to -1000 on every
 * axis, and the positions cached in Awake put them back.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using haxe.lang;

[Serializable]
public class Setting_Page_On_Message_Come2 : MonoBehaviour
{
	/// <summary>
	/// Raw server entries from the last Init message; server_list_clear swaps in a new empty list
	/// each time the buttons are rebuilt, so entries never pile up across repeated Init calls.
	/// </summary>
	private System.Collections.ArrayList ServerArr;//服务器列表
	
	private DynamicObject NowServerInfo;//当前服务器信息
	
	/// <summary>
	/// Instantiated server button objects owned by this component: create_server_info appends each
	/// one and server_list_clear destroys them all before a rebuild.
	/// </summary>
	private System.Collections.ArrayList ServerList;//显示的服务器按钮列表

	public GameObject SlipObj;//分页滑动对象

	public GameObject StartPoint;//服务器编排的开始位置

	public GameObject RoleInfo1;//角色1的信息
	
	public GameObject RoleInfo2;//角色2的信息

	public GameObject ServerInfoPre;//服务器按钮显示预制

	public GameObject NowServerInfoText;//当前服务器名显示信息
	
	public GameObject HeadHideShield;//头像隐藏物

	private Vector3 RoleHeadBmpPos1;//角色头像1的位置
	
	private Vector3 RoleHeadBmpPos2;//角色头像2的位置
	
	private Vector3 RolePlusBtnPos1;//角色+号1的位置
	
	private Vector3 RolePlusBtnPos2;//角色+号2的位置

	private Transform AccountManagement_Btn_T;//已登录状态下，单点登录状态显示

	/// <summary>
	/// Caches the original local positions of both head images and both plus buttons. They must be
	/// read here, before any refresh parks them at -1000, or a slot could not be restored.
	/// </summary>
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this,"refresh_account_page_show_info");//服务器参数更换
		
		ServerArr=new System.Collections.ArrayList();
		
		ServerList=new System.Collections.ArrayList();
		
		RoleHeadBmpPos1=(RoleInfo1.transform.Find("User_Account_Center_Head_Bmp") as Transform).localPosition;
		RoleHeadBmpPos2=(RoleInfo2.transform.Find("User_Account_Center_Head_Bmp") as Transform).localPosition;
		RolePlusBtnPos1=(RoleInfo1.transform.Find("User_Account_Center_Add_Role_Btn") as Transform).localPosition;
		RolePlusBtnPos2=(RoleInfo2.transform.Find("User_Account_Center_Add_Role_Btn") as Transform).localPosition;

		// Finds only a direct child with this name; set_account_page_show_info either places it or
		// parks it off-screen.
		AccountManagement_Btn_T=transform.Find("Setting_Page_Management_Account_Btn");
	}

	/// <summary>
	/// Dispatches on EventThingsName: "Init" passes EventParam to the server-list setup, "Show"
	/// asks for small page 2, and any other name is ignored.
	/// </summary>
	public virtual void setting_page_on_message_come2(DynamicObject _v)
	{
		if(RuntimeServices.EqualityOperator(Reflect.field(_v,"EventThingsName"),"Init"))
		{
			//选服信息
			account_center_page_init_msg_come((DynamicObject)RuntimeServices.Coerce(Reflect.field(_v,"EventParam"),typeof(DynamicObject)));
		}
		else if(RuntimeServices.EqualityOperator(Reflect.field(_v,"EventThingsName"),"Show"))
		{
			//显示账户管理
			NotificationCenter.DefaultCenter().PostNotification(this,"setting_small_page_show",2);
		}
	}

	//选服信息处理
	public virtual void account_center_page_init_msg_come(DynamicObject e)
	{
		// ServerInfo must coerce to an array; its length is read once and each element is coerced
		// to a DynamicObject.
		object server_info=Reflect.field(e,"ServerInfo");
		int server_num=HxArray.getLength((Array)RuntimeServices.Coerce(server_info,typeof(Array)));
		for(int i=0;i<server_num;i++)
		{
			DynamicObject server=(DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(server_info,typeof(Array)),i),typeof(DynamicObject));
			// If several entries match the current server id, each re-renders the panel and the
			// last one stays in NowServerInfo. With no match, the panel and the current-name text
			// keep their earlier content, and the highlight that follows uses that old name.
			if(RuntimeServices.EqualityOperator(Reflect.field(server,"Id"),SHUserInfo.NowPlatformServerId))
			{
				NowServerInfo=server;
				//活动页的用户信息刷新
				set_account_page_show_info(NowServerInfo);
			}
			// Every entry is kept, including full ones, because skipping happens during layout.
			// The buttons must exist before the name-based highlight is posted, since each button
			// registers its listener in Awake.
			ServerArr.Add(server);
		}
		//服务器按钮创建
		order_server_list(ServerArr);

		//强制设置服务器按钮选中状态
		NotificationCenter.DefaultCenter().PostNotification(this,"server_page_btn_select_show_by_name",(NowServerInfoText.GetComponent("TextMesh") as TextMesh).text);
	}

	//刷新账户面板状态的信息
	public virtual void refresh_account_page_show_info(Notification e)
	{
		// Runs the same rendering as Init on whatever entry the notification carries, so a server
		// button click swaps the role slots and current-server name to that server.
		DynamicObject server_info=(DynamicObject)RuntimeServices.Coerce(e.data,typeof(DynamicObject));
		set_account_page_show_info(server_info);
	}

	//设置账户面板显示的内容
	public virtual void set_account_page_show_info(DynamicObject _info)
	{
		//账号状态的显示
		if(SHUserInfo.NowStateIndex==SignInOut_State_Machine.SELF_INDEX)
			AccountManagement_Btn_T.transform.localPosition=new Vector3(0.5231647f,  0.6526213f,  7);
		else
			AccountManagement_Btn_T.transform.localPosition=new Vector3(-1000,-1000,-1000);

		//角色信息
		int role_num = HxArray.getLength((Array)RuntimeServices.Coerce(Reflect.field(_info,"Roles"),typeof(Array)));
		
		//角色1容器实例
		Transform RoleInfo_Btn_0=RoleInfo1.transform.Find("User_Account_Center_Add_Role_Btn");
		// Slot children are looked up by name on every call. The account-management button shows
		// only when SHUserInfo.NowStateIndex equals SignInOut_State_Machine.SELF_INDEX. The Roles
		// count picks the layout: 0 shows two plus buttons, 1 fills slot one and leaves slot two
		// empty, and 2 or more fill both slots.
		Transform RoleInfo_Plus_0=RoleInfo1.transform.Find("User_Account_Center_Add_Role_Text");
		Transform RoleInfo_Head_Bmp_0=RoleInfo1.transform.Find("User_Account_Center_Head_Bmp");
		Transform RoleInfo_Level_Title_0=RoleInfo1.transform.Find("User_Account_Center_Level_Title");
		Transform RoleInfo_Level_0=RoleInfo1.transform.Find("User_Account_Center_Level_Value");
		Transform RoleInfo_Name_0=RoleInfo1.transform.Find("User_Account_Center_User_Name");
		
		//角色2容器实例
		Transform RoleInfo_Btn_1=RoleInfo2.transform.Find("User_Account_Center_Add_Role_Btn");
		Transform RoleInfo_Plus_1=RoleInfo2.transform.Find("User_Account_Center_Add_Role_Text");
		Transform RoleInfo_Head_Bmp_1=RoleInfo2.transform.Find("User_Account_Center_Head_Bmp");
		Transform RoleInfo_Level_Title_1=RoleInfo2.transform.Find("User_Account_Center_Level_Title");
		Transform RoleInfo_Level_1=RoleInfo2.transform.Find("User_Account_Center_Level_Value");
		Transform RoleInfo_Name_1=RoleInfo2.transform.Find("User_Account_Center_User_Name");
		
		//获取角色1的组件
		Setting_Page_Leave_Server_Btn_Clicked Role_1_Plus_Opt=(Setting_Page_Leave_Server_Btn_Clicked)RoleInfo_Head_Bmp_0.GetComponent("Setting_Page_Leave_Server_Btn_Clicked");
		
		//获取角色2的组件
		Setting_Page_Leave_Server_Btn_Clicked Role_1_Delete_Opt=(Setting_Page_Leave_Server_Btn_Clicked)RoleInfo_Head_Bmp_1.GetComponent("Setting_Page_Leave_Server_Btn_Clicked");
		
		//两个角色都没有的情况
		Setting_Page_Leave_Server_Btn_Clicked Role_0_Opt=(Setting_Page_Leave_Server_Btn_Clicked)RoleInfo_Btn_0.GetComponent("Setting_Page_Leave_Server_Btn_Clicked");
		// Head images carry the handler for a filled slot and plus buttons the one for an empty
		// slot. In each branch only the handler on a slot's visible widget gets set_server_info,
		// with this server and its role or null.
		Setting_Page_Leave_Server_Btn_Clicked Role_1_Opt=(Setting_Page_Leave_Server_Btn_Clicked)RoleInfo_Btn_1.GetComponent("Setting_Page_Leave_Server_Btn_Clicked");
		
		//角色数据空的情况
		if(role_num==0) 
		{
			// Empty slot: the plus button returns to its cached spot and its text renders, while
			// the head image is parked and the level and name text stop rendering.
			RoleInfo_Btn_0.localPosition=RolePlusBtnPos1;
			((Component)RoleInfo_Plus_0).renderer.enabled=true;
			RoleInfo_Head_Bmp_0.localPosition=new Vector3(-1000,-1000,-1000);
			((Component)RoleInfo_Level_Title_0).renderer.enabled=false;
			((Component)RoleInfo_Level_0).renderer.enabled=false;
			((Component)RoleInfo_Name_0).renderer.enabled=false;
			
			// A null role tells the plus-button handler the slot has no role.
			Role_0_Opt.set_server_info(_info,(DynamicObject)null);
			
			RoleInfo_Btn_1.localPosition=RolePlusBtnPos2;
			((Component)RoleInfo_Plus_1).renderer.enabled=true;
			RoleInfo_Head_Bmp_1.localPosition=new Vector3(-1000,-1000,-1000);
			((Component)RoleInfo_Level_Title_1).renderer.enabled=false;
			((Component)RoleInfo_Level_1).renderer.enabled=false;
			((Component)RoleInfo_Name_1).renderer.enabled=false;
			
			Role_1_Opt.set_server_info(_info,(DynamicObject)null);
		}
		//角色数据满足1个的情况
		else if(role_num==1)
		{
			// Only the first role is read. Its HeadBmp X and Y choose the head picture through
			// set_mesh_uv_by_xy before the slot is revealed.
			DynamicObject role_one=(DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(Reflect.field(_info,"Roles"),typeof(Array)),0),typeof(DynamicObject));
			DynamicObject BmpInfo_1=(DynamicObject)RuntimeServices.Coerce(Reflect.field(role_one,"HeadBmp"),typeof(DynamicObject));
			float X_1=RuntimeServices.UnboxSingle(Reflect.field(BmpInfo_1,"X"));
			float Y_1=RuntimeServices.UnboxSingle(Reflect.field(BmpInfo_1,"Y"));
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(((Component)RoleInfo_Head_Bmp_0).gameObject,X_1,Y_1);
			Role_1_Plus_Opt.set_server_info(_info,role_one);
			
			// Slot one turns filled: plus button parked, head back at its cached position, and
			// level and nickname shown. Level goes through ToString, so a numeric 12 shows as
			// "12".
			RoleInfo_Btn_0.localPosition=new Vector3(-1000,-1000,-1000);
			((Component)RoleInfo_Plus_0).renderer.enabled=false;
			RoleInfo_Head_Bmp_0.localPosition=RoleHeadBmpPos1;
			((Component)RoleInfo_Level_Title_0).renderer.enabled=true;
			((Component)RoleInfo_Level_0).renderer.enabled=true;
			((Component)RoleInfo_Level_0).GetComponent<TextMesh>().text=Reflect.field(role_one,"Level").ToString();
			((Component)RoleInfo_Name_0).renderer.enabled=true;
			((Component)RoleInfo_Name_0).GetComponent<TextMesh>().text=(string)RuntimeServices.Coerce(Reflect.field(role_one,"NickName"),typeof(string));
			
			// Slot two stays an empty plus slot with a null role.
			RoleInfo_Btn_1.localPosition=RolePlusBtnPos2;
			((Component)RoleInfo_Plus_1).renderer.enabled=true;
			RoleInfo_Head_Bmp_1.localPosition=new Vector3(-1000,-1000,-1000);
			((Component)RoleInfo_Level_Title_1).renderer.enabled=false;
			((Component)RoleInfo_Level_1).renderer.enabled=false;
			((Component)RoleInfo_Name_1).renderer.enabled=false;
			
			Role_1_Opt.set_server_info(_info,(DynamicObject)null);
		}
		//角色数据满足2个的情况
		else if(role_num>=2)
		{
			// Roles past index 1 are never read, so a server with three roles still shows only the
			// first two.
			DynamicObject role_one=(DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(Reflect.field(_info,"Roles"),typeof(Array)),0),typeof(DynamicObject));
			DynamicObject role_two=(DynamicObject)RuntimeServices.Coerce(HxArray.getChildByIndex((Array)RuntimeServices.Coerce(Reflect.field(_info,"Roles"),typeof(Array)),1),typeof(DynamicObject));
			
			DynamicObject BmpInfo_1=(DynamicObject)RuntimeServices.Coerce(Reflect.field(role_one,"HeadBmp"),typeof(DynamicObject));
			DynamicObject BmpInfo_2=(DynamicObject)RuntimeServices.Coerce(Reflect.field(role_two,"HeadBmp"),typeof(DynamicObject));
			
			float X_1=RuntimeServices.UnboxSingle(Reflect.field(BmpInfo_1,"X"));
			float Y_1=RuntimeServices.UnboxSingle(Reflect.field(BmpInfo_1,"Y"));
			
			float X_2=RuntimeServices.UnboxSingle(Reflect.field(BmpInfo_2,"X"));
			float Y_2=RuntimeServices.UnboxSingle(Reflect.field(BmpInfo_2,"Y"));
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(((Component)RoleInfo_Head_Bmp_0).gameObject,X_1,Y_1);
			The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(((Component)RoleInfo_Head_Bmp_1).gameObject,X_2,Y_2);
			
			RoleInfo_Btn_0.localPosition=new Vector3(-1000,-1000,-1000);
			((Component)RoleInfo_Plus_0).renderer.enabled=false;
			RoleInfo_Head_Bmp_0.localPosition=RoleHeadBmpPos1;
			((Component)RoleInfo_Level_Title_0).renderer.enabled=true;
			((Component)RoleInfo_Level_0).renderer.enabled=true;
			((Component)RoleInfo_Level_0).GetComponent<TextMesh>().text=Reflect.field(role_one,"Level").ToString();
			((Component)RoleInfo_Name_0).renderer.enabled=true;
			((Component)RoleInfo_Name_0).GetComponent<TextMesh>().text=(string)RuntimeServices.Coerce(Reflect.field(role_one,"NickName"),typeof(string));
			Role_1_Plus_Opt.set_server_info(_info,role_one);
			
			RoleInfo_Btn_1.localPosition=new Vector3(-1000,-1000,-1000);
			((Component)RoleInfo_Plus_1).renderer.enabled=false;
			RoleInfo_Head_Bmp_1.localPosition=RoleHeadBmpPos2;
			((Component)RoleInfo_Level_Title_1).renderer.enabled=true;
			((Component)RoleInfo_Level_1).renderer.enabled=true;
			((Component)RoleInfo_Level_1).GetComponent<TextMesh>().text=Reflect.field(role_two,"Level").ToString();
			((Component)RoleInfo_Name_1).renderer.enabled=true;
			((Component)RoleInfo_Name_1).GetComponent<TextMesh>().text=(string)RuntimeServices.Coerce(Reflect.field(role_two,"NickName"),typeof(string));
			// After the branches, the server's Name overwrites the current-name text, which
			// account_center_page_init_msg_come reads back to choose the highlighted button.
			Role_1_Delete_Opt.set_server_info(_info,role_two);
		}
		
		//当前服务器的名称
		NowServerInfoText.GetComponent<TextMesh>().text=(string)RuntimeServices.Coerce(Reflect.field(_info,"Name"),typeof(string));
	}

	//服务器按钮列表重置
	private void server_list_clear()
	{
		// The count is taken before the loop because RemoveAt shrinks the list; removing index 0
		// each pass destroys buttons front to back until none are left.
		int length=ServerList.Count;
		for(int i=0;i<length;i++)
		{
			GameObject _server_btn=(GameObject)ServerList[0];
			// DestroyImmediate removes the object at once, not at frame end, so the old buttons
			// are gone before the new ones are built.
			DestroyImmediate(_server_btn);
			ServerList.RemoveAt(0);
		}
		// The caller of order_server_list still holds the old list through its parameter, so the
		// layout loop keeps its data while the field starts empty for the next Init.
		ServerArr=new System.Collections.ArrayList();
	}
	//服务器按钮编排
	public virtual void order_server_list(System.Collections.ArrayList ServerList)
	{
		// The parameter named ServerList hides the button-list field, so inside this method
		// ServerList means the server entries. create_server_info has no such parameter and adds
		// to the field.
		server_list_clear();

		int column=6;//每页的服务器按钮的列
		int row=3;//每页的服务器按钮的行
		float JianJu_Row=1;//按钮的行间距
		float JianJu_Column=1.3f;//按钮的列间距
		float JianJu_End_Row=0.5f;//按钮的末尾行间距

		//获取需要显示的服务器数量和页码数
		int server_num=ServerList.Count;
		// Pages hold one column count of servers, rounded up, and the float parse gives real
		// division: 13 servers / 6 = 2.17, so 3 pages; 0 servers give 0 pages.
		int page_num=(int)Mathf.Ceil(UnityBuiltins.parseFloat(server_num.ToString())/UnityBuiltins.parseFloat(column.ToString()));

		int server_btn_num=0;
		Page_Drag_New drag_page=(Page_Drag_New)SlipObj.gameObject.GetComponent("Page_Drag_New");
		// Page count, 1 and row spacing go to Page_Drag_New before any button exists.
		drag_page.init_page_info(page_num,1,JianJu_Row);//设置分页参数

		//初始化按钮起始坐标
		Vector3 mid_pos=StartPoint.gameObject.transform.position;
		// mid_pos marks the first row of the current six-server group, and server_btn_pos is where
		// the next button goes.
		Vector3 server_btn_pos=StartPoint.gameObject.transform.position;
		// Layout steps use the server's index, not the count of buttons made, so skipped full
		// servers still take their place in the layout.
		while(server_btn_num<server_num)
		{
			DynamicObject server_info=(DynamicObject)RuntimeServices.Coerce(ServerList[server_btn_num],typeof(DynamicObject));
			//跳过调 满人 的服务器
			// Full servers get no button here, so the full-server branch in the button's init
			// is not reached from this screen; their slot stays empty.
			if(!RuntimeServices.EqualityOperator(Reflect.field(server_info,"State"),"full"))
				create_server_info(server_btn_pos,server_info,server_btn_num);//创建服务器按钮
			
			//服务器按钮列表的编写
			if((server_btn_num+1)%column==0)
			{
				// Every sixth server opens a new group one unit above the previous group's first
				// row, back at the starting X. This is tested before the row check because index+1
				// = 6 divides by 3 as well.
				mid_pos.y=mid_pos.y+JianJu_Row;
				server_btn_pos.x=mid_pos.x;
				server_btn_pos.y=mid_pos.y;
			}
			else if((server_btn_num+1)%row==0)
			{
				// After the third server of a group, the next row starts at the group's X and half
				// a unit up. With start (x, y): servers 0–2 sit at x, x+1.3 and x+2.6 on y;
				// servers 3–5 use the same X values on y+0.5; server 6 starts at (x, y+1).
				server_btn_pos.x=mid_pos.x;//每换一页，X坐标初始化为第一排位置
				server_btn_pos.y=server_btn_pos.y+JianJu_End_Row;
			}
			else
			{
				// Other servers step right by one column spacing.
				server_btn_pos.x=server_btn_pos.x+JianJu_Column;
			}
			server_btn_num++;
		}
	}
	
	//服务器按钮的创建
	public virtual void  create_server_info(Vector3 _pos,DynamicObject server_info,int btn_num)
	{
		// The button spawns at world position _pos and is then parented to SlipObj, so it follows
		// SlipObj's transform.
		GameObject server_btn=(GameObject)Instantiate(ServerInfoPre,_pos,Quaternion.identity);
		server_btn.transform.parent=SlipObj.gameObject.transform;
		
		Button_Move_New drag_event=(Button_Move_New)server_btn.GetComponentInChildren(typeof(Button_Move_New));
		// Drags on the button are routed back to SlipObj so the page can still be dragged from a
		// button.
		drag_event.set_drag_back(SlipObj.gameObject);
		drag_event.set_back_can_drag(true);
		
		Setting_Page_Server_Btn_Clicked ser_btn_clicked=(Setting_Page_Server_Btn_Clicked)server_btn.GetComponentInChildren(typeof(Setting_Page_Server_Btn_Clicked));
		ser_btn_clicked.init(server_info,HeadHideShield);
		// The number is the server's list index, not a count of buttons, so with full servers
		// skipped the numbers can have gaps; server_page_btn_select_show compares against it.
		ser_btn_clicked.set_btn_num(btn_num);
		ServerList.Add(server_btn);
	}
}
