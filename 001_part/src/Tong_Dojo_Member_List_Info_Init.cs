/*
 * Builds the scrolling member list from the MemberInfo array. It reuses row objects made by
 * earlier calls and instantiates MemeberPre for more. Each call sets the dragger's page count,
 * hides every old row at InvisiblePos, snaps the drag parent onto the show marker, then places
 * rows upward from the marker in steps of MemberInfoHeight. Entries whose Id equals
 * SHUserInfo.UserId get no row. dojo_member_info_init fills one row and wires its two buttons to
 * the member id.
 */
using Boo.Lang.Runtime;
using haxe.lang;
using System.Collections;
using System;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Tong_Dojo_Member_List_Info_Init : MonoBehaviour
{
	public GameObject MemeberPre;

	/// <summary>
	/// Rows created so far, kept across calls and reused in order; this class only ever adds to it.
	/// </summary>
	private ArrayList MemeberListArr;

	public GameObject MemeberListShowPosObj;

	public GameObject MemeberListDragBackObj;

	private Vector3 MemeberListShowPos;

	private Vector3 MemeberListDragBackOrginPos;

	/// <summary>
	/// Vertical step between placed rows.
	/// </summary>
	private float MemberInfoHeight;

	/// <summary>
	/// Page spacing handed to Page_Drag_New.init_page_info.
	/// </summary>
	private float EachPageDis;

	/// <summary>
	/// Rows per page, used only to derive the page count.
	/// </summary>
	private int MaxMemberNumPerPage;

	private Vector3 InvisiblePos;

	public Tong_Dojo_Member_List_Info_Init()
	{
		MemberInfoHeight = 0.37f;
		EachPageDis = 3.33f;
		MaxMemberNumPerPage = 9;
		InvisiblePos = new Vector3(-100f, -100f, -100f);
	}

	public virtual void Awake()
	{
		MemeberListShowPos = MemeberListShowPosObj.transform.position;
		MemeberListDragBackOrginPos = MemeberListDragBackObj.transform.localPosition;
		MemeberListArr = new ArrayList();
	}

	public virtual void tong_dojo_page_member_list_init(DynamicObject e)
	{
		Tong_Dojo_Member_List_Info_Init self = this;
		int progress = RuntimeServices.UnboxInt32(Reflect.field(e, "Progress"));
		// Progress above 20 turns off every member's require-help button; otherwise each button
		// follows that member's IsOnline value.
		int lightFlag;
		if (progress > 20)
		{
			lightFlag = 0;
		}
		else
		{
			lightFlag = 1;
		}
		bool requireHelpBtnLight = lightFlag != 0;
		object memberInfo = Reflect.field(e, "MemberInfo");
		object memberArray = memberInfo;
		if (!(memberInfo is Array))
		{
			memberArray = RuntimeServices.Coerce(memberArray, typeof(Array));
		}
		int memberCount = HxArray.getLength((Array)memberArray);
		// Rounds up: 10 members at 9 per page give 2 pages, and 0 members give 0.
		int pageCount = (int)Mathf.Ceil(UnityBuiltins.parseFloat(memberCount.ToString()) / UnityBuiltins.parseFloat(MaxMemberNumPerPage.ToString()));
		Page_Drag_New pageDrag = (Page_Drag_New)MemeberListDragBackObj.GetComponent("Page_Drag_New");
		// The dragger's current page is read and passed back along with the new page count and
		// spacing.
		pageDrag.init_page_info(pageCount, pageDrag.get_now_page(), EachPageDis);
		// Every old row is hidden before any is placed, so a row that is not repositioned below
		// stays out of view.
		self.member_list_init();
		MemeberListDragBackObj.transform.position = MemeberListShowPosObj.transform.position;
		// Placement restarts at the marker on every call, so the value read in Awake is
		// overwritten here.
		MemeberListShowPos = MemeberListShowPosObj.transform.position;
		int existingCount = MemeberListArr.Count;
		// The data length minus the rows already made; at zero or below, the second loop does
		// nothing.
		int newCount = memberCount - existingCount;
		int dataIndex = 0;
		int listIndex = 0;
		// First pass reuses old rows. dataIndex walks the data and listIndex walks the rows, and
		// both advance on every step. On the user's own entry, the row at that listIndex is not
		// repositioned and stays hidden.
		for (; listIndex < existingCount && listIndex < memberCount; listIndex++)
		{
			object members = memberInfo;
			if (!(memberInfo is Array))
			{
				members = RuntimeServices.Coerce(members, typeof(Array));
			}
			object memberValue = HxArray.getChildByIndex((Array)members, dataIndex);
			if (!(memberValue is DynamicObject))
			{
				memberValue = RuntimeServices.Coerce(memberValue, typeof(DynamicObject));
			}
			DynamicObject member = (DynamicObject)memberValue;
			int memberId = RuntimeServices.UnboxInt32(Reflect.field(member, "Id"));
			if (memberId == SHUserInfo.UserId)
			{
				dataIndex++;
			}
			else
			{
				GameObject memberObj = MemeberListArr[listIndex] as GameObject;
				self.dojo_member_info_init(member, memberObj, requireHelpBtnLight);
				memberObj.transform.position = MemeberListShowPos;
				// The next row sits one step higher; the third placed row is 0.74 above the
				// marker.
				MemeberListShowPos.y = MemeberListShowPos.y + MemberInfoHeight;
				dataIndex++;
			}
		}
		listIndex = 0;
		// Second pass continues in the data from dataIndex. Each new row is parented to the drag
		// object so it moves with it, and is appended to MemeberListArr for reuse on the next
		// call.
		for (; listIndex < newCount; listIndex++)
		{
			object members = memberInfo;
			if (!(memberInfo is Array))
			{
				members = RuntimeServices.Coerce(members, typeof(Array));
			}
			object memberValue = HxArray.getChildByIndex((Array)members, dataIndex);
			if (!(memberValue is DynamicObject))
			{
				memberValue = RuntimeServices.Coerce(memberValue, typeof(DynamicObject));
			}
			DynamicObject member = (DynamicObject)memberValue;
			int memberId = RuntimeServices.UnboxInt32(Reflect.field(member, "Id"));
			if (memberId == SHUserInfo.UserId)
			{
				dataIndex++;
			}
			else
			{
				GameObject memberObj = (GameObject)UnityEngine.Object.Instantiate(MemeberPre, MemeberListShowPos, Quaternion.identity);
				memberObj.transform.parent = MemeberListDragBackObj.transform;
				self.dojo_member_info_init(member, memberObj, requireHelpBtnLight);
				MemeberListShowPos.y = MemeberListShowPos.y + MemberInfoHeight;
				MemeberListArr.Add(memberObj);
				dataIndex++;
			}
		}
	}

	/// <summary>
	/// Fills one row with the name, progress capped at 20, and a status label. Statuses -4 to -1
	/// each get a fixed label and hide the give-help button. Any other status leaves the label
	/// empty and shows the button. Both buttons receive the member id and MemeberListDragBackObj
	/// through set_drag_back.
	/// </summary>
	private void dojo_member_info_init(DynamicObject _data, GameObject _pre, bool require_help_btn_light)
	{
		object nameValue = Reflect.field(_data, "Name");
		if (!(nameValue is string))
		{
			nameValue = RuntimeServices.Coerce(nameValue, typeof(string));
		}
		string memberName = (string)nameValue;
		int progress = RuntimeServices.UnboxInt32(Reflect.field(_data, "Progress"));
		if (progress > 20)
		{
			progress = 20;
		}
		bool isOnline = RuntimeServices.UnboxBoolean(Reflect.field(_data, "IsOnline"));
		int status = RuntimeServices.UnboxInt32(Reflect.field(_data, "Status"));
		int memberId = RuntimeServices.UnboxInt32(Reflect.field(_data, "Id"));
		TextMesh nameMesh = (TextMesh)((Component)_pre.transform.Find("Member_Name")).GetComponent("TextMesh");
		nameMesh.text = memberName;
		TextMesh progressMesh = (TextMesh)((Component)_pre.transform.Find("Member_Progress")).GetComponent("TextMesh");
		progressMesh.text = progress.ToString();
		string stateText = string.Empty;
		bool canGiveHelp = false;
		if (status == -4)
		{
			stateText = "不在线";
		}
		else if (status == -3)
		{
			stateText = "已助威";
		}
		else if (status == -2)
		{
			stateText = "已通关";
		}
		else if (status == -1)
		{
			stateText = "助威已满";
		}
		else
		{
			canGiveHelp = true;
		}
		TextMesh stateMesh = (TextMesh)((Component)_pre.transform.Find("Member_State_Info")).GetComponent("TextMesh");
		stateMesh.text = stateText;
		Transform giveHelpBtn = _pre.transform.Find("Btn_Give_Help");
		Tong_Dojo_Give_Help_Btn_Clicked giveHelpClicked = (Tong_Dojo_Give_Help_Btn_Clicked)((Component)giveHelpBtn).GetComponent("Tong_Dojo_Give_Help_Btn_Clicked");
		giveHelpClicked.set_player_id(memberId);
		Button_Move_New giveHelpMove = (Button_Move_New)((Component)giveHelpBtn).GetComponent("Button_Move_New");
		giveHelpMove.set_drag_back(MemeberListDragBackObj);
		((Component)giveHelpBtn).renderer.enabled = canGiveHelp;
		((Component)giveHelpBtn.Find("Btn_Give_Help_Text")).renderer.enabled = canGiveHelp;
		Transform requireHelpBtn = _pre.transform.Find("Btn_Require_Help");
		Button_Move_New requireHelpMove = (Button_Move_New)((Component)requireHelpBtn).GetComponent("Button_Move_New");
		requireHelpMove.set_drag_back(MemeberListDragBackObj);
		Tong_Dojo_Require_Help_Btn_Clicked requireHelpClicked = (Tong_Dojo_Require_Help_Btn_Clicked)((Component)requireHelpBtn).GetComponent("Tong_Dojo_Require_Help_Btn_Clicked");
		if (!require_help_btn_light)
		{
			requireHelpClicked.set_btn_state(false);
		}
		else
		{
			requireHelpClicked.set_btn_state(isOnline);
		}
		requireHelpClicked.set_player_id(memberId);
	}

	/// <summary>
	/// Rows are hidden by moving them to InvisiblePos rather than by disabling them.
	/// </summary>
	private void member_list_init()
	{
		int count = MemeberListArr.Count;
		for (int i = 0; i < count; i++)
		{
			GameObject memberObj = MemeberListArr[i] as GameObject;
			memberObj.transform.position = InvisiblePos;
		}
	}

	public virtual void Main()
	{
	}
}
