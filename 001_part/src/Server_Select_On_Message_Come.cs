/*
 * Fills an account page from a server message. The "Init" event walks the server list and picks
 * the current server: the one whose Id equals the recorded last server id, or entry 0 when that id
 * is empty. It then shows up to two of that server's roles in two fixed slots and lays out a
 * draggable button under SlipObj for each server not in state "full". ServerArr collects server
 * data for one layout pass, and ServerList holds the spawned button objects so the next pass can
 * destroy them. Slot elements are hidden by moving them to -1000 and restored from positions saved
 * in Awake, so Awake must run before any display call.
 */
using System;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class Server_Select_On_Message_Come : MonoBehaviour {
	/// <summary>
	/// Server entries gathered during one Init pass. server_list_clear assigns a fresh list here
	/// during layout, so entries do not pile up across passes.
	/// </summary>
	System.Collections.ArrayList ServerArr;
	/// <summary>
	/// The server whose roles and name are on show; only account_center_page_init_msg_come assigns
	/// it.
	/// </summary>
	global::haxe.lang.DynamicObject NowServerInfo;
	/// <summary>
	/// Spawned server button GameObjects, kept so server_list_clear can destroy them before the
	/// next layout.
	/// </summary>
	System.Collections.ArrayList ServerList;
	public GameObject SlipObj;
	public GameObject StartPoint;
	public GameObject RoleInfo1;
	public GameObject RoleInfo2;
	public GameObject ServerInfoPre;
	public GameObject NowServerInfoText;
	public GameObject NowServerInfoText2;
	public GameObject NowServerInfoTitle;
	public GameObject NowUserAccount;
	public GameObject LastLoginBtn;
	public GameObject HeadHideShield;
	/// <summary>
	/// Local positions read in Awake for each slot's head image and add-role button.
	/// set_account_page_show_info moves these elements to (-1000,-1000,-1000) to hide them and
	/// restores them from these values.
	/// </summary>
	Vector3 RoleHeadBmpPos1;
	Vector3 RoleHeadBmpPos2;
	Vector3 RolePlusBtnPos1;
	Vector3 RolePlusBtnPos2;
	public Server_Select_On_Message_Come() {
	}
	public virtual void Awake() {
		// The observer and both lists are set up before any message arrives. The positions below
		// are read while the elements still sit where the scene placed them, before any display
		// call moves them.
		NotificationCenter.DefaultCenter().AddObserver(this, "refresh_account_page_show_info");
		ServerArr = new System.Collections.ArrayList();
		ServerList = new System.Collections.ArrayList();
		object head_bmp1_obj = RuntimeServices.Coerce(RoleInfo1.transform.Find("User_Account_Center_Head_Bmp"), typeof(Transform));
		Transform head_bmp1 = ((Transform)(head_bmp1_obj) );
		RoleHeadBmpPos1 = head_bmp1.localPosition;
		object head_bmp2_obj = RuntimeServices.Coerce(RoleInfo2.transform.Find("User_Account_Center_Head_Bmp"), typeof(Transform));
		Transform head_bmp2 = ((Transform)(head_bmp2_obj) );
		RoleHeadBmpPos2 = head_bmp2.localPosition;
		object plus_btn1_obj = RuntimeServices.Coerce(RoleInfo1.transform.Find("User_Account_Center_Add_Role_Btn"), typeof(Transform));
		Transform plus_btn1 = ((Transform)(plus_btn1_obj) );
		RolePlusBtnPos1 = plus_btn1.localPosition;
		object plus_btn2_obj = RuntimeServices.Coerce(RoleInfo2.transform.Find("User_Account_Center_Add_Role_Btn"), typeof(Transform));
		Transform plus_btn2 = ((Transform)(plus_btn2_obj) );
		RolePlusBtnPos2 = plus_btn2.localPosition;
	}
	public virtual void set_now_account() {
		string file = readFile_option();
		((TextMesh)(NowUserAccount.GetComponent(typeof(TextMesh))) ).text = file;
	}
	/// <summary>
	/// Returns the first line of people.txt under persistentDataPath when the session is not a
	/// device login and the file exists. An empty file gives null from ReadLine. Otherwise it
	/// returns a fixed label string, and it returns null only when path is empty.
	/// </summary>
	public virtual string readFile_option() {
		string path = string.Empty;
		path = Application.persistentDataPath + "/";
		string result;
		if (((object)path != (object)null) && path.Length > 0) {
			if (!(SHUserInfo.DeviceLogin) && System.IO.File.Exists(path + "people.txt")) {
				System.IO.StreamReader sr = System.IO.File.OpenText(path + "people.txt");
				string line = sr.ReadLine();
				sr.Close();
				result = line;
			}
			else {
				result = "设备登录";
			}
		}
		else {
			result = null;
		}
		return result;
	}
	/// <summary>
	/// Dispatches on EventThingsName. "Init" builds the page from EventParam, "Show" asks for small
	/// page 2 through "setting_small_page_show", and any other name does nothing.
	/// </summary>
	public virtual void setting_page_on_message_come2(global::haxe.lang.DynamicObject _v) {
		object event_name = Reflect.field(_v, "EventThingsName");
		if (RuntimeServices.EqualityOperator(event_name, "Init")) {
			global::haxe.lang.DynamicObject event_param = ((global::haxe.lang.DynamicObject)(RuntimeServices.Coerce(Reflect.field(_v, "EventParam"), typeof(global::haxe.lang.DynamicObject))) );
			account_center_page_init_msg_come(event_param);
		}
		else {
			if (RuntimeServices.EqualityOperator(event_name, "Show")) {
				NotificationCenter.DefaultCenter().PostNotification(this, "setting_small_page_show", ((int)(2) ));
			}
		}
	}
	/// <summary>
	/// Walks ServerInfo in order. With no last server id recorded, entry 0 becomes current, and the
	/// last-login button and second text are hidden. Otherwise the entry whose Id matches becomes
	/// current, and the last-login button is shown and given that server's State. If no entry
	/// matches, NowServerInfo and the texts keep what they showed before. Every entry is queued in
	/// ServerArr, matched or not.
	/// </summary>
	public virtual void account_center_page_init_msg_come(global::haxe.lang.DynamicObject e) {
		object server_info_list = RuntimeServices.Coerce(Reflect.field(e, "ServerInfo"), typeof(global::Array));
		int len = HxArray.getLength(((global::Array)(server_info_list) ));
		for (int i = 0; i < len; ++i) {
			object server_info_obj = RuntimeServices.Coerce(HxArray.getChildByIndex(((global::Array)(server_info_list) ), i), typeof(global::haxe.lang.DynamicObject));
			global::haxe.lang.DynamicObject server_info = ((global::haxe.lang.DynamicObject)(server_info_obj) );
			// Only index 0 can take this branch. With an empty last id, later entries fall through
			// to an Id comparison against the empty string.
			if (((int)(i) == 0) && RuntimeServices.EqualityOperator(SHUserInfo.GameLastServerId, string.Empty)) {
				NowServerInfoText2.renderer.enabled = false;
				NowServerInfo = ((global::haxe.lang.DynamicObject)(server_info) );
				set_account_page_show_info(NowServerInfo);
				LastLoginBtn.renderer.enabled = false;
			}
			else {
				if (RuntimeServices.EqualityOperator(Reflect.field(server_info, "Id"), SHUserInfo.GameLastServerId)) {
					NowServerInfoText2.renderer.enabled = true;
					NowServerInfo = ((global::haxe.lang.DynamicObject)(server_info) );
					set_account_page_show_info(NowServerInfo);
					LastLoginBtn.renderer.enabled = true;
					object server_state_obj = RuntimeServices.Coerce(Reflect.field(NowServerInfo, "State"), typeof(string));
					string server_state = ((string)(server_state_obj) );
					Server_Select_Fast_Login_Btn_Clicked fast_login_btn = ((Server_Select_Fast_Login_Btn_Clicked)(LastLoginBtn.GetComponent(typeof(Server_Select_Fast_Login_Btn_Clicked))) );
					fast_login_btn.set_server_state(server_state);
				}
			}
			ServerArr.Add(server_info);
		}
		// The layout runs after the loop so every queued entry gets a slot. The posted name is the
		// current server's, read back from the text that set_account_page_show_info wrote.
		order_server_list(ServerArr);
		NotificationCenter.DefaultCenter().PostNotification(this, "server_page_btn_select_show_by_name", ((TextMesh)(NowServerInfoText.GetComponent("TextMesh")) ).text);
		set_now_account();
	}
	public virtual void refresh_account_page_show_info(Notification e) {
		// e.data must be a server object carrying Roles and Name, the same shape as an Init entry.
		object info_obj = RuntimeServices.Coerce(e.data, typeof(global::haxe.lang.DynamicObject));
		global::haxe.lang.DynamicObject info = ((global::haxe.lang.DynamicObject)(info_obj) );
		set_account_page_show_info(info);
	}
	/// <summary>
	/// Shows the first two entries of Roles in the two slots and ignores any entries past the
	/// second. A slot with a role gets the head image, level and nickname, and its add-role button
	/// is moved away. An empty slot gets the add-role button and text, and its head and labels are
	/// hidden. Each visible control's leave script is bound to this server with the role or null,
	/// so a click takes the change-role or create-role path. For example, one role fills slot 1 and
	/// leaves slot 2 as add-role.
	/// </summary>
	public virtual void set_account_page_show_info(global::haxe.lang.DynamicObject _info) {
		object roles = RuntimeServices.Coerce(Reflect.field(_info, "Roles"), typeof(global::Array));
		int role_num = HxArray.getLength(((global::Array)(roles) ));
		Transform plus_btn1 = RoleInfo1.transform.Find("User_Account_Center_Add_Role_Btn");
		Transform plus_text1 = RoleInfo1.transform.Find("User_Account_Center_Add_Role_Text");
		Transform head_bg1 = RoleInfo1.transform.Find("User_Account_Center_Head_Bmp");
		Transform level_title1 = RoleInfo1.transform.Find("User_Account_Center_Level_Title");
		Transform level1 = RoleInfo1.transform.Find("User_Account_Center_Level_Value");
		Transform user_name1 = RoleInfo1.transform.Find("User_Account_Center_User_Name");
		Transform plus_btn2 = RoleInfo2.transform.Find("User_Account_Center_Add_Role_Btn");
		Transform plus_text2 = RoleInfo2.transform.Find("User_Account_Center_Add_Role_Text");
		Transform head_bg2 = RoleInfo2.transform.Find("User_Account_Center_Head_Bmp");
		Transform level_title2 = RoleInfo2.transform.Find("User_Account_Center_Level_Title");
		Transform level2 = RoleInfo2.transform.Find("User_Account_Center_Level_Value");
		Transform user_name2 = RoleInfo2.transform.Find("User_Account_Center_User_Name");
		Server_Select_Leave_Scence_Btn_Clicked head_bg1_pars = ((Server_Select_Leave_Scence_Btn_Clicked)(head_bg1.GetComponent("Server_Select_Leave_Scence_Btn_Clicked")) );
		Server_Select_Leave_Scence_Btn_Clicked head_bg2_pars = ((Server_Select_Leave_Scence_Btn_Clicked)(head_bg2.GetComponent("Server_Select_Leave_Scence_Btn_Clicked")) );
		Server_Select_Leave_Scence_Btn_Clicked plus_btn1_pars = ((Server_Select_Leave_Scence_Btn_Clicked)(plus_btn1.GetComponent("Server_Select_Leave_Scence_Btn_Clicked")) );
		Server_Select_Leave_Scence_Btn_Clicked plus_btn2_pars = ((Server_Select_Leave_Scence_Btn_Clicked)(plus_btn2.GetComponent("Server_Select_Leave_Scence_Btn_Clicked")) );
		if (((int)(role_num) == 0)) {
			plus_btn1.localPosition = ((Vector3)(RolePlusBtnPos1) );
			plus_text1.renderer.enabled = true;
			head_bg1.localPosition = new Vector3((float)(- 1000), (float)(- 1000), (float)(- 1000));
			level_title1.renderer.enabled = false;
			level1.renderer.enabled = false;
			user_name1.renderer.enabled = false;
			plus_btn1_pars.set_server_info(_info, null);
			plus_btn2.localPosition = ((Vector3)(RolePlusBtnPos2) );
			plus_text2.renderer.enabled = true;
			head_bg2.localPosition = new Vector3((float)(- 1000), (float)(- 1000), (float)(- 1000));
			level_title2.renderer.enabled = false;
			level2.renderer.enabled = false;
			user_name2.renderer.enabled = false;
			plus_btn2_pars.set_server_info(_info, null);
		}
		else {
			if (((int)(role_num) == 1)) {
				// HeadBmp X and Y are passed to set_mesh_uv_by_xy for the head image's mesh.
				object role1_obj = RuntimeServices.Coerce(HxArray.getChildByIndex(((global::Array)(roles) ), 0), typeof(global::haxe.lang.DynamicObject));
				global::haxe.lang.DynamicObject role1 = ((global::haxe.lang.DynamicObject)(role1_obj) );
				object head1uv_obj = RuntimeServices.Coerce(Reflect.field(role1, "HeadBmp"), typeof(global::haxe.lang.DynamicObject));
				global::haxe.lang.DynamicObject head1uv = ((global::haxe.lang.DynamicObject)(head1uv_obj) );
				float x1 = RuntimeServices.UnboxSingle(Reflect.field(head1uv, "X"));
				float y1 = RuntimeServices.UnboxSingle(Reflect.field(head1uv, "Y"));
				The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(head_bg1.gameObject, ((float)(x1) ), ((float)(y1) ));
				head_bg1_pars.set_server_info(_info, ((global::haxe.lang.DynamicObject)(role1) ));
				plus_btn1.localPosition = new Vector3((float)(- 1000), (float)(- 1000), (float)(- 1000));
				plus_text1.renderer.enabled = false;
				head_bg1.localPosition = RoleHeadBmpPos1;
				level_title1.renderer.enabled = true;
				level1.renderer.enabled = true;
				((TextMesh)(level1.GetComponent("TextMesh")) ).text = ((object)Reflect.field(role1, "Level")).ToString();
				user_name1.renderer.enabled = true;
				object nick_name1_obj = RuntimeServices.Coerce(Reflect.field(role1, "NickName"), typeof(string));
				((TextMesh)(user_name1.GetComponent("TextMesh")) ).text = ((string)(nick_name1_obj) );
				plus_btn2.localPosition = ((Vector3)(RolePlusBtnPos2) );
				plus_text2.renderer.enabled = true;
				head_bg2.localPosition = new Vector3((float)(- 1000), (float)(- 1000), (float)(- 1000));
				level_title2.renderer.enabled = false;
				level2.renderer.enabled = false;
				user_name2.renderer.enabled = false;
				plus_btn2_pars.set_server_info(_info, null);
			}
			else {
				// Using >= 2 rather than == 2 means accounts with more roles still fill both slots
				// with the first two.
				if (((int)(role_num) >= 2)) {
					object role1_obj = RuntimeServices.Coerce(HxArray.getChildByIndex(((global::Array)(roles) ), 0), typeof(global::haxe.lang.DynamicObject));
					global::haxe.lang.DynamicObject role1 = ((global::haxe.lang.DynamicObject)(role1_obj) );
					object role2_obj = RuntimeServices.Coerce(HxArray.getChildByIndex(((global::Array)(roles) ), 1), typeof(global::haxe.lang.DynamicObject));
					global::haxe.lang.DynamicObject role2 = ((global::haxe.lang.DynamicObject)(role2_obj) );
					object head1uv_obj = RuntimeServices.Coerce(Reflect.field(role1, "HeadBmp"), typeof(global::haxe.lang.DynamicObject));
					global::haxe.lang.DynamicObject head1uv = ((global::haxe.lang.DynamicObject)(head1uv_obj) );
					object head2uv_obj = RuntimeServices.Coerce(Reflect.field(role2, "HeadBmp"), typeof(global::haxe.lang.DynamicObject));
					global::haxe.lang.DynamicObject head2uv = ((global::haxe.lang.DynamicObject)(head2uv_obj) );
					float x1 = RuntimeServices.UnboxSingle(Reflect.field(head1uv, "X"));
					float y1 = RuntimeServices.UnboxSingle(Reflect.field(head1uv, "Y"));
					float x2 = RuntimeServices.UnboxSingle(Reflect.field(head2uv, "X"));
					float y2 = RuntimeServices.UnboxSingle(Reflect.field(head2uv, "Y"));
					The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(head_bg1.gameObject, ((float)(x1) ), ((float)(y1) ));
					The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(head_bg2.gameObject, ((float)(x2) ), ((float)(y2) ));
					plus_btn1.localPosition = new Vector3((float)(- 1000), (float)(- 1000), (float)(- 1000));
					plus_text1.renderer.enabled = false;
					head_bg1.localPosition = RoleHeadBmpPos1;
					level_title1.renderer.enabled = true;
					level1.renderer.enabled = true;
					((TextMesh)(level1.GetComponent("TextMesh")) ).text = ((object)Reflect.field(role1, "Level")).ToString();
					user_name1.renderer.enabled = true;
					object nick_name1_obj = RuntimeServices.Coerce(Reflect.field(role1, "NickName"), typeof(string));
					((TextMesh)(user_name1.GetComponent("TextMesh")) ).text = ((string)(nick_name1_obj) );
					head_bg1_pars.set_server_info(_info, ((global::haxe.lang.DynamicObject)(role1) ));
					plus_btn2.localPosition = new Vector3((float)(- 1000), (float)(- 1000), (float)(- 1000));
					plus_text2.renderer.enabled = false;
					head_bg2.localPosition = RoleHeadBmpPos2;
					level_title2.renderer.enabled = true;
					level2.renderer.enabled = true;
					((TextMesh)(level2.GetComponent("TextMesh")) ).text = ((object)Reflect.field(role2, "Level")).ToString();
					user_name2.renderer.enabled = true;
					object nick_name2_obj = RuntimeServices.Coerce(Reflect.field(role2, "NickName"), typeof(string));
					((TextMesh)(user_name2.GetComponent("TextMesh")) ).text = ((string)(nick_name2_obj) );
					head_bg2_pars.set_server_info(_info, ((global::haxe.lang.DynamicObject)(role2) ));
				}
			}
		}
		// The server name is written for every role count, and account_center_page_init_msg_come
		// later reads this text back.
		object server_name_obj = RuntimeServices.Coerce(Reflect.field(_info, "Name"), typeof(string));
		((TextMesh)(NowServerInfoText.GetComponent("TextMesh")) ).text = ((string)(server_name_obj) );
	}
	/// <summary>
	/// Removes index 0 list_num times, so each pass takes the new head of the list after the
	/// previous removal. DestroyImmediate removes the object at once rather than at the end of the
	/// frame.
	/// </summary>
	void server_list_clear() {
		int list_num = ((int)(ServerList.Count) );
		for (int i = 0; i < list_num; ++i) {
			GameObject lizi = ServerList[0] as GameObject;
			UnityEngine.Object.DestroyImmediate(lizi);
			ServerList.RemoveAt(0);
		}
		// Replacing ServerArr here leaves the list passed to order_server_list intact, because
		// that parameter still refers to the old list.
		ServerArr = new System.Collections.ArrayList();
	}
	/// <summary>
	/// The parameter ServerList hides the field of the same name. Count and indexing here read the
	/// server data passed in, while server_list_clear and create_server_info use the field holding
	/// button objects.
	/// </summary>
	public virtual void order_server_list(System.Collections.ArrayList ServerList) {
		server_list_clear();
		// Servers come in groups of 8, and pageNum counts these groups. Within a group, pairs sit
		// side by side 1.9 apart in x, and each pair is 0.48 further in y than the previous one,
		// giving 2 across by 4 down. Each new group starts 1.92 further in y from the previous
		// group's top.
		int colNum = 8;
		int rowNum = 2;
		float widthSpac = 1.92f;
		float wordWidthSpac = 1.9f;
		float heightSpac = 0.48f;
		int serverNum = ((int)(ServerList.Count) );
		// pageNum is ceil(serverNum / 8): 17 servers give ceil(2.125) = 3, and 0 servers give 0.
		// The counts go through strings and parseFloat so the division is done in floats.
		int pageNum = ((int)(Mathf.Ceil(UnityBuiltins.parseFloat(((int)(serverNum) ).ToString()) / UnityBuiltins.parseFloat(((int)(colNum) ).ToString()))) );
		Page_Drag_New SlipLogic = ((Page_Drag_New)(SlipObj.gameObject.GetComponent("Page_Drag_New")) );
		SlipLogic.init_page_info(((int)(pageNum) ), 1, ((float)(widthSpac) ));
		int i = 0;
		Vector3 StartV3_Top = StartPoint.gameObject.transform.position;
		Vector3 CreateV3 = StartPoint.gameObject.transform.position;
		while ((int)(i) < (int)(serverNum)) {
			object server_info_obj = RuntimeServices.Coerce(ServerList[i], typeof(global::haxe.lang.DynamicObject));
			global::haxe.lang.DynamicObject ServerInfoTmp = ((global::haxe.lang.DynamicObject)(server_info_obj) );
			// "full" servers get no button. i and the position still advance, so the layout counts
			// them as if they took a slot.
			if (!RuntimeServices.EqualityOperator(Reflect.field(ServerInfoTmp, "State"), "full")) {
				create_server_info(((Vector3)(CreateV3) ), ((global::haxe.lang.DynamicObject)(ServerInfoTmp) ), ((int)(i) ));
			}
			// Stepping after slot i: i=0 moves x right by 1.9; i=1 returns x to the start and adds
			// 0.48 to y; i=7 ends a group, so slot 8 starts at the start x and the top y plus
			// 1.92. The group test comes first because every multiple of 8 is also even and would
			// otherwise only start a new row.
			if (((int)((((int)(i) + 1)) % ((int)(colNum))) ) == 0) {
				StartV3_Top.y = ((float)(StartV3_Top.y + widthSpac) );
				CreateV3.x = ((float)(StartV3_Top.x) );
				CreateV3.y = ((float)(StartV3_Top.y) );
			}
			else {
				if (((int)((((int)(i) + 1)) % ((int)(rowNum))) ) == 0) {
					CreateV3.x = ((float)(StartV3_Top.x) );
					CreateV3.y = ((float)(CreateV3.y + heightSpac) );
				}
				else {
					CreateV3.x = ((float)(CreateV3.x + wordWidthSpac) );
				}
			}
			i++;
		}
	}
	/// <summary>
	/// Spawns a button from ServerInfoPre at _pos and parents it under SlipObj so it moves with the
	/// drag surface. Drags on the button are passed back to SlipObj, and the button is given the
	/// server data, HeadHideShield and its index. btn_num is the index in the passed list and
	/// counts skipped full servers, so the numbers can have gaps.
	/// </summary>
	public virtual void create_server_info(Vector3 _pos, global::haxe.lang.DynamicObject server_info, int btn_num) {
		GameObject this_serverBtn = ((GameObject)(UnityEngine.Object.Instantiate(ServerInfoPre, _pos, Quaternion.identity)) );
		this_serverBtn.transform.parent = SlipObj.gameObject.transform;
		Button_Move_New server_move_btn = ((Button_Move_New)(this_serverBtn.GetComponentInChildren(typeof(Button_Move_New))) );
		server_move_btn.set_drag_back(SlipObj.gameObject);
		server_move_btn.set_back_can_drag(true);
		Setting_Page_Server_Btn_Clicked open_server_dialog = ((Setting_Page_Server_Btn_Clicked)(this_serverBtn.GetComponentInChildren(typeof(Setting_Page_Server_Btn_Clicked))) );
		open_server_dialog.init(((global::haxe.lang.DynamicObject)(server_info) ), HeadHideShield);
		open_server_dialog.set_btn_num(((int)(btn_num) ));
		// Recorded so the next server_list_clear destroys it.
		ServerList.Add(this_serverBtn);
	}
} // end Server_Select_On_Message_Come
