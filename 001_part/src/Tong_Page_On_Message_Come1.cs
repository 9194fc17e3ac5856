/*
 * Fills the Tong page from event messages. tong_page_on_message_come1 reads EventThingsName and
 * sends EventParam to a setter. The setter writes TextMesh text, sprite UVs and renderer
 * visibility on child objects cached in Awake, so Awake must run before any message arrives. A
 * member list message clears the old rows, then instantiates one MemberInfo row per entry under
 * DragObj and sets the page count on Page_Drag_New. The delete button's state depends on two flags
 * that come from different messages: NowPlayerIsLeader from PersonalInfo and TongMemberNumIsOne
 * from MemberInfo. For that reason tong_delete_btn_show_hide runs after each of these messages.
 */
using System;
using haxe.lang;
using UnityEngine;

[System.Serializable]
public class Tong_Page_On_Message_Come1 : MonoBehaviour
{
    /// <summary>
    /// Found on the "Common" scene object in Awake, and used to get the Yellow and Gray text
    /// materials.
    /// </summary>
    private Common_Param_function Common_param_function;
    //the obj need to set value
    public GameObject Tong_Info_Obj;
    public GameObject Self_Text_Obj;
    public GameObject Self_Btn_Obj;
    public GameObject Notice_Info_Obj;

    private GameObject TongCamp;
    private GameObject TongName;
    private GameObject TongLeaderName;
    private GameObject TongMemberNum;
    private GameObject TongLevel;
    private GameObject TongExp;
    private GameObject TongNotice;
    private GameObject RoleName;
    private GameObject RoleDuty;
    private GameObject RoleLevel;
    private GameObject RoleExploit;
    private GameObject RoleTodayExploit;
    private GameObject RoleSalary;
    private GameObject InviteSendNoticeBtn;
    private GameObject InviteSendNoticeBtnText;
    private GameObject EditNoticeBtn;
    private GameObject EditNoticeBtnText;
    private GameObject LeaveTongBtn;
    private GameObject LeaveTongBtnText;
    private GameObject GetSalaryBtn;
    private GameObject GetSalaryText;
    private GameObject DeleteTongBtn;
    /// <summary>
    /// Z of the delete button as laid out, saved in Awake and restored when the leader view shows
    /// it again after a non-leader view moved it to -10.
    /// </summary>
    private float DeleteTongBtnPosZ;
    public GameObject ClickMenu;
    public GameObject KickOutAskWindow;
    public GameObject MemberInfo;
    public GameObject DragObj;
    public GameObject MemberInfoStartPoint;
    /// <summary>
    /// Local y step between member rows. Seven rows at 0.32 equal MemberInfoPageDis (7 x 0.32 =
    /// 2.24), so one drag page spans exactly EachPageInfoNum rows.
    /// </summary>
    private float MemberInfoEachDis = 0.32f;
    private float MemberInfoPageDis = 2.24f;
    private int EachPageInfoNum = 7;

    [System.NonSerialized]
    public static bool IsTongLeader;

    /// <summary>
    /// Holds every row instantiated by form_member_info, so clear_member_info can destroy them
    /// before a rebuild.
    /// </summary>
    private System.Collections.ArrayList MemberInfoArr;

    /// <summary>
    /// True only when OcupationInt is 1. OcupationInt of 4 or more leaves the previous value in
    /// place.
    /// </summary>
    private bool NowPlayerIsLeader;
    private bool TongMemberNumIsOne;
    [System.NonSerialized]
    public static UnityEngine.Vector2[] CampBmpCoordinate = new UnityEngine.Vector2[]{new UnityEngine.Vector2((float) 280, (float) 604), new UnityEngine.Vector2((float) 280, (float) 703)};

    public virtual void Awake()
    {
        // All child lookups are by exact name, so a renamed child makes Find return null and the
        // .gameObject access throws here.
        MemberInfoArr = new System.Collections.ArrayList();

        Common_param_function = (Common_Param_function) UnityEngine.GameObject.Find("Common").GetComponent("Common_Param_function");

        TongCamp = ((UnityEngine.Component) this.Tong_Info_Obj.transform.Find("Tong_Main_Page_Tong_Type")).gameObject;
        TongName = ((UnityEngine.Component) Tong_Info_Obj.transform.Find("Tong_Name_Value")).gameObject;
        TongLeaderName = ((UnityEngine.Component) Tong_Info_Obj.transform.Find("Tong_Leader_Name_Value")).gameObject;
        TongMemberNum = ((UnityEngine.Component) Tong_Info_Obj.transform.Find("Tong_Member_Num_Value")).gameObject;
        TongLevel = ((UnityEngine.Component) Tong_Info_Obj.transform.Find("Tong_Level_Value")).gameObject;
        TongExp = ((UnityEngine.Component) Tong_Info_Obj.transform.Find("Tong_Exp_Value")).gameObject;
        TongNotice = ((UnityEngine.Component) Notice_Info_Obj.transform.Find("Tong_Notice_Value")).gameObject;

        RoleName = ((UnityEngine.Component) Self_Text_Obj.transform.Find("Person_Info_Name_Value")).gameObject;
        RoleDuty = ((UnityEngine.Component) Self_Text_Obj.transform.Find("Person_Info_Duty_Value")).gameObject;
        RoleLevel = ((UnityEngine.Component) Self_Text_Obj.transform.Find("Person_Info_Level_Value")).gameObject;
        RoleExploit = ((UnityEngine.Component) Self_Text_Obj.transform.Find("Person_Info_Exploit_Value")).gameObject;
        RoleTodayExploit = ((UnityEngine.Component) Self_Text_Obj.transform.Find("Person_Info_Today_Exploit_Value")).gameObject;
        RoleSalary = ((UnityEngine.Component) Self_Text_Obj.transform.Find("Person_Info_Salary_Value")).gameObject;

        EditNoticeBtn = ((UnityEngine.Component) Notice_Info_Obj.transform.Find("Tong_Main_Page_Edit_Notice_Btn")).gameObject;
        EditNoticeBtnText = ((UnityEngine.Component) EditNoticeBtn.transform.Find("Tong_Main_Page_Edit_Notice_Btn_Text")).gameObject;
        InviteSendNoticeBtn = ((UnityEngine.Component) Notice_Info_Obj.transform.Find("Tong_Main_Page_Invite_Send_Notice_Btn")).gameObject;
        InviteSendNoticeBtnText = ((UnityEngine.Component) InviteSendNoticeBtn.transform.Find("Tong_Main_Page_Invite_Send_Notice_Btn_Text")).gameObject;

        LeaveTongBtn = ((UnityEngine.Component) Self_Btn_Obj.transform.Find("Tong_Main_Page_Leave_Tong_Btn")).gameObject;
        LeaveTongBtnText = ((UnityEngine.Component) Self_Btn_Obj.transform.Find("Tong_Main_Page_Leave_Tong_Text")).gameObject;
        GetSalaryBtn = ((UnityEngine.Component) Self_Btn_Obj.transform.Find("Tong_Main_Page_Get_Salary_Btn")).gameObject;
        GetSalaryText = ((UnityEngine.Component) Self_Btn_Obj.transform.Find("Tong_Main_Page_Get_Salary_Text")).gameObject;

        DeleteTongBtn = ((UnityEngine.Component) Self_Btn_Obj.transform.Find("Tong_Main_Page_Tong_Delete_Btn")).gameObject;

        // Saved before any message can move the button to Z -10.
        DeleteTongBtnPosZ = DeleteTongBtn.transform.position.z;
    }

    /// <summary>
    /// Routes on EventThingsName using Boo equality. A name that matches no branch is ignored.
    /// </summary>
    public virtual void tong_page_on_message_come1(haxe.lang.DynamicObject e)
    {
        Tong_Page_On_Message_Come1 p = this;
        object message = e;

        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(message, "EventThingsName"), "TongInfo"))
            p.set_tang_info((object) Reflect.field(message, "EventParam"));
        else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(message, "EventThingsName"), "NoticeInfo"))
            p.set_notice_info((object) Reflect.field(message, "EventParam"));
        else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(message, "EventThingsName"), "MemberInfo"))
        {
            Tong_Page_On_Message_Come1 instance0 = this;
            object member_info = Reflect.field(message, "EventParam");
            // EventParam is coerced to DynamicObject here because set_member_info takes that type
            // directly, unlike the other setters, which coerce inside.
            if (!(member_info is haxe.lang.DynamicObject))
                member_info = Boo.Lang.Runtime.RuntimeServices.Coerce(member_info, typeof (haxe.lang.DynamicObject));
            instance0.set_member_info((haxe.lang.DynamicObject) member_info);
        }
        else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(message, "EventThingsName"), "PersonalInfo"))
            p.set_self_info((object) Reflect.field(message, "EventParam"));
        else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(message, "EventThingsName"), "Show"))
        {        
            // "Show" fills no data. It only asks other listeners to show the small page and the
            // TongPageTip1 tip.
            NotificationCenter.DefaultCenter().PostNotification((object) this, (string) "tong_small_page_show", (object) 1);
            NotificationCenter.DefaultCenter().PostNotification((object) this, (string) "on_tip_type_btn_clicked", (object) "TongPageTip1");
        }
    }

    /// <summary>
    /// Name, Owner, Nums and Exp are coerced to string, while Level and Camp are unboxed as int, so
    /// those two must arrive as numbers.
    /// </summary>
    private void set_tang_info(object _data)
    {
        object _data2 = _data;
        if (!(_data is haxe.lang.DynamicObject))
            _data2 = Boo.Lang.Runtime.RuntimeServices.Coerce(_data2, typeof (haxe.lang.DynamicObject));
        haxe.lang.DynamicObject data = (haxe.lang.DynamicObject) _data2;

        int id;
        object value0 = Reflect.field((object) data, "Id");
        id = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(value0);

        string name;
        object value1 = Reflect.field((object) data, "Name");
        if (!(value1 is string))
            value1 = Boo.Lang.Runtime.RuntimeServices.Coerce(value1, typeof (string));
        name = (string) value1;

        string leader_name;
        object value2 = Reflect.field((object) data, "Owner");
        if (!(value2 is string))
            value2 = Boo.Lang.Runtime.RuntimeServices.Coerce(value2, typeof (string));
        leader_name = (string) value2;

        string nums;
        object value3 = Reflect.field((object) data, "Nums");
        if (!(value3 is string))
            value3 = Boo.Lang.Runtime.RuntimeServices.Coerce(value3, typeof (string));
        nums = (string) value3;

        string exp;
        object value4 = Reflect.field((object) data, "Exp");
        if (!(value4 is string))
            value4 = Boo.Lang.Runtime.RuntimeServices.Coerce(value4, typeof (string));
        exp = (string) value4;

        int level;
        object value5 = Reflect.field((object) data, "Level");
        level = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(value5);

        int camp;
        object value6 = Reflect.field((object) data, "Camp");
        camp = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(value6);

		The_2D_Tile_Sprite_MeshUV mesh_func;
		
		mesh_func = TongCamp.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV;
		
		// Picks the camp sprite and recomputes the mesh UVs, e.g. Camp 1 gives (280, 604) and Camp
		// 2 or 0 gives (280, 703).
		if(camp == 1)
		{
			mesh_func.SpriteX = CampBmpCoordinate[0].x;
			mesh_func.SpriteY = CampBmpCoordinate[0].y;
			
			mesh_func.set_mesh_uv();
		}
		else
		{
			mesh_func.SpriteX = CampBmpCoordinate[1].x;
			mesh_func.SpriteY = CampBmpCoordinate[1].y;
			
			mesh_func.set_mesh_uv();
		}
		
		UnityEngine.TextMesh title_text;
		
		title_text = TongName.GetComponent("TextMesh") as UnityEngine.TextMesh;
		 
		title_text.text = name;
		
		title_text = TongLeaderName.GetComponent("TextMesh") as UnityEngine.TextMesh;
		
		title_text.text = leader_name;
		
		title_text = TongMemberNum.GetComponent("TextMesh") as UnityEngine.TextMesh;
		
		title_text.text = nums;
		
		title_text = TongLevel.GetComponent("TextMesh") as UnityEngine.TextMesh;
		
		title_text.text = level.ToString();
		
		title_text = TongExp.GetComponent("TextMesh") as UnityEngine.TextMesh;
		
		title_text.text = exp;
    }
    /// <summary>
    /// Sets the raw text first and then calls fomat_text, so the wrapped output is built from the
    /// new notice.
    /// </summary>
    private void set_notice_info(object _data)
    {
		string notice_text = _data.ToString();
		
		TextWarp text_warp;
		
		text_warp = TongNotice.GetComponent("TextWarp") as TextWarp;
		 
		text_warp.or_text = notice_text;
		
		text_warp.fomat_text();
    }

    /// <summary>
    /// The row count comes from Size, not from the length of Vos. order_member_info reads Vos by
    /// index up to Size - 1.
    /// </summary>
    private void set_member_info(haxe.lang.DynamicObject _data)
    {
		this.clear_member_info();
		
		this.order_member_info(Reflect.field((object) _data, "Vos"), Boo.Lang.Runtime.RuntimeServices.UnboxInt32((object) Reflect.field((object) _data, "Size")));
    }
    //clear the member information in the page
	public virtual void clear_member_info()
	{
		// Resets the drag area to a single page, then destroys rows from the front. The loop count
		// is taken before removal, so each pass removes index 0 until the list is empty.
		Page_Drag_New page_drag;
		
		int i = MemberInfoArr.Count;
		page_drag = DragObj.GetComponent("Page_Drag_New") as Page_Drag_New;
		
		page_drag.init_page_info( 1, 1, MemberInfoPageDis);
		
		while(i > 0)
		{
			// DestroyImmediate removes the rows at once, before order_member_info instantiates new
			// ones in the same call.
			UnityEngine.Object.DestroyImmediate(MemberInfoArr[0] as UnityEngine.GameObject);
			MemberInfoArr.RemoveAt(0);
			i--;
		}
	}

    /// <summary>
    /// Name, Ocupation and Salary are cast directly to string, so they must already be strings.
    /// Level and the two devote values go through ToString, so numbers are accepted there.
    /// </summary>
    private void set_self_info(object _data)
    {
		Tong_Page_On_Message_Come1 instance = this;
        
        object _data2 = _data;
        if (!(_data is haxe.lang.DynamicObject))
            _data2 = Boo.Lang.Runtime.RuntimeServices.Coerce(_data2, typeof (haxe.lang.DynamicObject));
        haxe.lang.DynamicObject data = (haxe.lang.DynamicObject) _data2;

        string name = (string) Reflect.field((object) data, "Name");

        string ocupation = (string) Reflect.field((object) data, "Ocupation");

        int ocupationInt = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field((object) data, "OcupationInt"));

        string level = ((object) Reflect.field((object) data, "Level")).ToString();

        string all_devote = ((object) Reflect.field((object) data, "AllDevote")).ToString();

        string today_devote = ((object) Reflect.field((object) data, "TodayDevote")).ToString();

        string salary = (string) Reflect.field((object) data, "Salary");

        bool salary_status = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field((object) data, "SalaryStatus"));

        bool notice_btn_status = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field((object) data, "NoticeBtnStatus"));

        // IsTongLeader mirrors NoticeBtnStatus for other classes to read.
        if (notice_btn_status)
            Tong_Page_On_Message_Come1.IsTongLeader = true;
        else
            Tong_Page_On_Message_Come1.IsTongLeader = false;

        UnityEngine.TextMesh text;

        text = RoleName.GetComponent("TextMesh") as UnityEngine.TextMesh;

        text.text = name;

        text = RoleDuty.GetComponent("TextMesh") as UnityEngine.TextMesh;

        text.text = ocupation;

        text = RoleLevel.GetComponent("TextMesh") as UnityEngine.TextMesh;

        text.text = level.ToString();

        text = RoleExploit.GetComponent("TextMesh") as UnityEngine.TextMesh;

        text.text = all_devote.ToString();

        text = RoleTodayExploit.GetComponent("TextMesh") as UnityEngine.TextMesh;

        text.text = today_devote;

        text = RoleSalary.GetComponent("TextMesh") as UnityEngine.TextMesh;

        text.text = salary;

        // SalaryStatus true shows the salary button with yellow text. False hides the button and
        // grays the text.
        if (salary_status == true)
        {
            GetSalaryText.renderer.material = this.Common_param_function.get_text_color("Yellow");

			GetSalaryBtn.renderer.enabled = true;
        }
        else
        {
            GetSalaryText.renderer.material = this.Common_param_function.get_text_color("Gray");

            GetSalaryBtn.renderer.enabled = false;
        }

        // Only values below 4 update the flag, e.g. 1 gives true, 2 gives false and 5 keeps the
        // previous value.
        if (ocupationInt < 4)
        {
            if (ocupationInt == 1)
                NowPlayerIsLeader = true;
            else
                NowPlayerIsLeader = false;
        }

        // The invite and edit notice buttons and the leave button are shown in opposite states, so
        // exactly one of the two groups is visible.
        if (notice_btn_status == true)
        {
            InviteSendNoticeBtn.renderer.enabled = true;
            InviteSendNoticeBtnText.renderer.enabled = true;

            EditNoticeBtn.renderer.enabled = true;
            EditNoticeBtnText.renderer.enabled = true;

            LeaveTongBtn.renderer.enabled = false;
            LeaveTongBtnText.renderer.enabled = false;
        }
        else
        {
            InviteSendNoticeBtn.renderer.enabled = false;
            InviteSendNoticeBtnText.renderer.enabled = false;

            EditNoticeBtn.renderer.enabled = false;
            EditNoticeBtnText.renderer.enabled = false;

            LeaveTongBtn.renderer.enabled = true;
            LeaveTongBtnText.renderer.enabled = true;
        }

        // Recomputed here because NowPlayerIsLeader may have changed. TongMemberNumIsOne keeps
        // whatever the last member list set.
        instance.tong_delete_btn_show_hide();
    }

    /// <summary>
    /// Three outcomes. A leader in a one-member tong sees the button with yellow text and no lock.
    /// A leader with more members sees the lock and gray text with the button renderer off. A
    /// non-leader has all three hidden and the button moved to Z -10.
    /// </summary>
    private void tong_delete_btn_show_hide()
    {
        UnityEngine.Transform lock_btn;
        UnityEngine.Transform btn_text;
		lock_btn = DeleteTongBtn.transform.Find("Tong_Main_Page_Tong_Delete_Lock_Btn");
		btn_text = DeleteTongBtn.transform.Find("Tong_Main_Page_Tong_Delete_Text");
		
		if(NowPlayerIsLeader == true)
		{
			// The leader branch restores the saved Z first. The member-count check below then
			// decides the final renderer state.
			DeleteTongBtn.renderer.enabled = true;
			
			float temp_float;
			
			temp_float = DeleteTongBtnPosZ;
			
			Vector3 new_v = DeleteTongBtn.transform.position;

			new_v.z = temp_float;

			DeleteTongBtn.transform.position = new_v;
			
			if(TongMemberNumIsOne == true)
			{
				DeleteTongBtn.renderer.enabled = true;
				
				btn_text.renderer.enabled = true;
				
				lock_btn.renderer.enabled = false;
				
				btn_text.renderer.material = this.Common_param_function.get_text_color("Yellow");
			}
			else
			{
				DeleteTongBtn.renderer.enabled = false;
				
				btn_text.renderer.enabled = true;
				
				lock_btn.renderer.enabled = true;
				
				btn_text.renderer.material = this.Common_param_function.get_text_color("Gray");
			}
		}
		else
		{
			DeleteTongBtn.renderer.enabled = false;
			
			btn_text.renderer.enabled = false;
				
			lock_btn.renderer.enabled = false;
			
			int temp_num;
			
			// Moving the button to Z -10 takes it out of its laid-out position while it is hidden.
			temp_num = -10;
			
			Vector3 new_v = DeleteTongBtn.transform.position;

			new_v.z = temp_num;

			DeleteTongBtn.transform.position = new_v;
		}
    }

    /// <summary>
    /// Rebuilds the rows and the page count, then updates the one-member flag and the delete
    /// button. It is called after clear_member_info, so rows do not pile up.
    /// </summary>
    public virtual void order_member_info(object member_info_arr, int TotalNum)
    {
		Tong_Page_On_Message_Come1 instance = this;
		int total_page;
		
		// Pages are the ceiling of TotalNum / 7, e.g. 15 members give ceil(2.14) = 3 pages and 0
		// members give 0.
		total_page = (int) UnityEngine.Mathf.Ceil(UnityScript.Lang.UnityBuiltins.parseFloat(TotalNum.ToString()) / UnityScript.Lang.UnityBuiltins.parseFloat(EachPageInfoNum.ToString()));
		
		Page_Drag_New page_drag;
		
		page_drag = DragObj.GetComponent("Page_Drag_New") as Page_Drag_New;
		
		page_drag.init_page_info( total_page, 1, MemberInfoPageDis);
		
		int i = 0;
		UnityEngine.Vector3 start_pos = MemberInfoStartPoint.transform.localPosition;
		// Each row starts at the start point's local position and is placed 0.32 higher in y than
		// the one before.
		UnityEngine.Vector3 temp_pos = MemberInfoStartPoint.transform.localPosition;
		while(i < TotalNum)
		{
			object value1 = member_info_arr;
			// The list is coerced to Array on each pass, and element i is read and coerced to
			// DynamicObject.
			if (!(member_info_arr is Array))
				value1 = Boo.Lang.Runtime.RuntimeServices.Coerce(value1, typeof (Array));

			object value0 = HxArray.getChildByIndex((Array) value1, i);
			if (!(value0 is haxe.lang.DynamicObject))
				value0 = Boo.Lang.Runtime.RuntimeServices.Coerce(value0, typeof (haxe.lang.DynamicObject));

			haxe.lang.DynamicObject entity = (haxe.lang.DynamicObject) value0;

			instance.form_member_info(entity, temp_pos);
			
			temp_pos.y = temp_pos.y + MemberInfoEachDis;
			
			i++;
		}
		
		// Set from the TotalNum argument, so a Size of 1 enables the delete button for a leader.
		if(TotalNum == 1)
			TongMemberNumIsOne = true;
		else
			TongMemberNumIsOne = false;
		
		instance.tong_delete_btn_show_hide();
    }

    /// <summary>
    /// Instantiates one row and registers it in MemberInfoArr. The row is first parented to the
    /// start point's parent so _pos is applied in that local space. It is then reparented to
    /// DragObj, which keeps its world position, so it moves with the drag.
    /// </summary>
    private void form_member_info(haxe.lang.DynamicObject member_info, UnityEngine.Vector3 _pos)
    {
		UnityEngine.GameObject member_info_obj;
		
		member_info_obj = UnityEngine.Object.Instantiate(MemberInfo, _pos,  UnityEngine.Quaternion.identity) as UnityEngine.GameObject;
		
		// Dragging on the row's button is passed back to DragObj, so the list can still scroll
		// while a row is pressed.
		Button_Move_New BMNS_func = member_info_obj.GetComponentInChildren(typeof(Button_Move_New)) as Button_Move_New;
		BMNS_func.set_drag_back(DragObj);
		BMNS_func.set_back_can_drag(true);
		
		MemberInfoArr.Add(member_info_obj);

		member_info_obj.transform.parent = MemberInfoStartPoint.transform.parent;
		
		member_info_obj.transform.localPosition = _pos;
		
		member_info_obj.transform.parent = DragObj.transform;
		
		Tong_Page1_Member_Info_Clicked member_click_func = member_info_obj.GetComponentInChildren(typeof(Tong_Page1_Member_Info_Clicked)) as Tong_Page1_Member_Info_Clicked;
		
		// Gives the row's click handler the player id, name and both devote values. PlayerId,
		// AllDevote and TodayDevote must be numbers to unbox.
		member_click_func.set_player_info( Boo.Lang.Runtime.RuntimeServices.UnboxInt32((object) Reflect.field((object) member_info, "PlayerId")), ((object) Reflect.field((object) member_info, "Name")).ToString(), Boo.Lang.Runtime.RuntimeServices.UnboxInt32((object) Reflect.field((object) member_info, "AllDevote")), Boo.Lang.Runtime.RuntimeServices.UnboxInt32((object) Reflect.field((object) member_info, "TodayDevote")));
		
		UnityEngine.Transform time_text_obj;
		UnityEngine.Transform all_devote_obj;
		UnityEngine.Transform today_devote_obj;
		UnityEngine.Transform level_obj;
		UnityEngine.Transform duty_obj;
		UnityEngine.Transform name_text_obj;
		
		// Each row's text fields are looked up by child name in the MemberInfo prefab.
		time_text_obj = member_info_obj.transform.Find("Tong_Player_Info_Last_Login_Time");
		all_devote_obj = member_info_obj.transform.Find("Tong_Player_Info_Total_Exploit");

		today_devote_obj = member_info_obj.transform.Find("Tong_Player_Info_Today_Exploit");

		level_obj = member_info_obj.transform.Find("Tong_Player_Info_Level");

		duty_obj = member_info_obj.transform.Find("Tong_Player_Info_Duty");

		name_text_obj = member_info_obj.transform.Find("Tong_Player_Info_Name");

		UnityEngine.TextMesh title_text;


		title_text = time_text_obj.GetComponent("TextMesh") as UnityEngine.TextMesh;

		title_text.text = ((object) Reflect.field((object) member_info, "LoginTime")).ToString();

		title_text = all_devote_obj.GetComponent("TextMesh") as UnityEngine.TextMesh;

		title_text.text = ((object) Reflect.field((object) member_info, "AllDevote")).ToString();

		title_text = today_devote_obj.GetComponent("TextMesh") as UnityEngine.TextMesh;

		title_text.text = ((object) Reflect.field((object) member_info, "TodayDevote")).ToString();

		title_text = level_obj.GetComponent("TextMesh") as UnityEngine.TextMesh;

		title_text.text = ((object) Reflect.field((object) member_info, "Level")).ToString();

		title_text = duty_obj.GetComponent("TextMesh") as UnityEngine.TextMesh;

		title_text.text = ((object) Reflect.field((object) member_info, "Ocupation")).ToString();

		title_text = name_text_obj.GetComponent("TextMesh") as UnityEngine.TextMesh;

		// Name is cast straight to string here, while the other fields go through ToString.
		title_text.text = (string) Reflect.field((object) member_info, "Name");
    }

    public virtual void Main()
    {
    }
}
