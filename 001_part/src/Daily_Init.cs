/*
 * Drives the daily panel from on_HxDailyInfo notifications. Init builds the row pool sized to the
 * array in EventParam. GainReward stores that array, clears the right-hand detail texts and
 * refills the list through set_init_data. Select moves the detail picture into view and fills it
 * and the texts for one task. set_init_data sets the list's drag range, shows one row per task and
 * writes each task into its row through Daily_Cut_Set, so Init must come before the first
 * GainReward, or the rows will not exist.
 */
using System;
using System.Collections;
using GameColors;
using doip;
using haxe.lang;
using haxe.rtti;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable()]
public class Daily_Init : MonoBehaviour
{

	public Transform Daily_left_info_List_Drag_Back_T;

	public Transform Daily_left_info_Content_T;

	/// <summary>
	/// Task array from the latest GainReward notification, read by set_init_data.
	/// </summary>
	private System.Object IteamArr;

	private Daily_Cut_Set DailyThingsJs;

	private ArrayList AllItems;

	public Daily_Init ()
	{
	}
	
	public virtual void  Awake()
	{
		this.DailyThingsJs = ((Daily_Cut_Set)(this.Daily_left_info_Content_T.GetComponent("Daily_Cut_Set")));
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxDailyInfo");
	}
	
	public virtual void  on_HxDailyInfo(Notification e)
	{
		// The title is looked up before branching because both the Select and the GainReward paths
		// write it.
		Transform Daily_right_info_taskTitle = this.transform.Find("Daily_right_info/Daily_Task_Name_Text");
		TextMesh Daily_right_info_taskTitle_js = ((TextMesh)(Daily_right_info_taskTitle.GetComponent(typeof(TextMesh))));
		System.Object thingsName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(thingsName, "Init"))
		{
			this.DailyThingsJs.Create_all_Ietm(HxArray.getLength(((Array)(RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(Array))))));
		}
		else if (!RuntimeServices.EqualityOperator(thingsName, "GainReward"))
		{
			// Every name except Init and GainReward reaches here; only Select does anything, and
			// all of them return.
			if (RuntimeServices.EqualityOperator(thingsName, "Select"))
			{
				System.Object point_obj = Reflect.field(e.data, "EventParam");
				Transform Daily_right_info_itemImg = this.transform.Find("Daily_right_info/Daily_right_info_Item_pic");
				// Moves the detail picture to local y 1.119361, its visible spot, before its
				// sprite region is set.
				float y = 1.119361f;
				Vector3 item_pos = Daily_right_info_itemImg.transform.localPosition;
				item_pos.y = y;
				Daily_right_info_itemImg.transform.localPosition = item_pos;
				this.pic_position_set(Daily_right_info_itemImg, ((DynamicObject)(RuntimeServices.Coerce(Reflect.field(point_obj, "point"), typeof(DynamicObject)))));
				Daily_right_info_taskTitle_js.text = ((string)(RuntimeServices.Coerce(Reflect.field(point_obj, "taskName"), typeof(string))));
				this.set_colorFont_text("Daily_right_info/Daily_Task_Description_ColorFont", ((string)(RuntimeServices.Coerce(Reflect.field(point_obj, "desc"), typeof(string)))));
				this.set_colorFont_text("Daily_right_info/Daily_Task_Reward_ColorFont", ((string)(RuntimeServices.Coerce(Reflect.field(point_obj, "reward"), typeof(string)))));
			}
			return;
		}
		// GainReward path: keeps the new array so set_init_data can read it.
		this.IteamArr = Reflect.field(e.data, "EventParam");
		Daily_right_info_taskTitle_js.text = "";
		// Resets both texts to a string holding only markup tags, because set_colorFont_text
		// ignores an empty string.
		this.set_colorFont_text("Daily_right_info/Daily_Task_Description_ColorFont", "<s:0.042><c:ffffff>");
		this.set_colorFont_text("Daily_right_info/Daily_Task_Reward_ColorFont", "<s:0.042><c:ffffff>");
		this.set_init_data();
	}
	
	public virtual void  set_init_data()
	{
		int IteamArrNum = HxArray.getLength(((Array)(RuntimeServices.Coerce(this.IteamArr, typeof(Array)))));
		// The drag extent grows by 0.4526429 per task, e.g. 7 tasks give 3.1685003.
		Vector3 _v = new Vector3(0, 0.4526429f * IteamArrNum, 0);
		this.Set_Drag_nums(_v);
		this.DailyThingsJs.Create_Ietm(IteamArrNum);
		{
			int i = 0;
			while (true)
			{
				if (i >= IteamArrNum)
				{
					break;
				}
				// Each array element is coerced to DynamicObject and written into the row with the
				// same index.
				this.DailyThingsJs.Set_Item_Data(i, ((DynamicObject)(RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)(RuntimeServices.Coerce(this.IteamArr, typeof(Array)))), i), typeof(DynamicObject)))));
				++i;
				continue;
			}
		}
	}
	
	/// <summary>
	/// An empty textStr leaves the existing text unchanged.
	/// </summary>
	public virtual void  set_colorFont_text(string url, string textStr)
	{
		Transform Daily_right_info_TaskinfoColorFont = this.transform.Find(url);
		if (textStr != "")
		{
			ColorTextMain Daily_right_info_TaskinfoColorFont_js = ((ColorTextMain)(Daily_right_info_TaskinfoColorFont.GetComponent("ColorTextMain")));
			Daily_right_info_TaskinfoColorFont_js.change_text(textStr);
		}
	}
	
	/// <summary>
	/// Changes only the sprite's origin from the point's X and Y; its width and height stay as they
	/// were.
	/// </summary>
	public virtual void  pic_position_set(Transform obj, DynamicObject p)
	{
		The_2D_Tile_Sprite_MeshUV tmp = ((The_2D_Tile_Sprite_MeshUV)(obj.GetComponent("The_2D_Tile_Sprite_MeshUV")));
		tmp.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(p, "X"));
		tmp.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(p, "Y"));
		tmp.set_mesh_uv();
	}

	public virtual void  Set_Drag_nums(Vector3 _v)
	{
		Slip BackDrag_slip = ((Slip)(this.Daily_left_info_List_Drag_Back_T.GetComponent("Slip")));
		BackDrag_slip.set_end_edge_pos_dis(_v);
	}
}
