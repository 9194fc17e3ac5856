/*
 * Fills a sign-in activity panel when an info notification arrives. on_HxSignActivityInfo reads
 * the EventParam object for the score, the next gift, the gift list and data for three months. It
 * then calls the helpers to set the month sprites, the 42-cell calendar, the exchange buttons and
 * the text fields. Children are reached with Transform.Find on fixed paths under this object, so
 * those child names must exist. The giftList field is shared state: the handler stores it before
 * show_Exchange_Button runs, and Hide_Exchange_Button reads its first six entries.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;
using UnityScript.Lang;
using System.Runtime.CompilerServices;

[Serializable]
public class SignActivity_Init : MonoBehaviour
{
	public Transform SignActivity_right_bg1_contents_T;

	private SignActivity_Date_Set data_item_dayJs;

	public DynamicObject thisMonthData;

	public DynamicObject lastMonthData;

	public DynamicObject beforeLastMonthData;

	public DynamicObject thisDayData;

	public DynamicObject lastDayData;

	public DynamicObject beforeLastDayData;

	public int thisWeek;

	public int lashWeek;

	public int beforeLastWeek;

	public int thisMonthDays;

	public int lasMonthDays;

	public int beforeLasMonthDays;

	public int thisMonth;

	public int lastMonth;

	public int beforeLastMonth;

	public int thisYear;

	public int lastYear;

	public int beforeLastYear;

	private object giftList;

	private DynamicObject nextGift;

	private bool isSign;

	private int showButtonNums;

	public SignActivity_Init()
	{
	}

	public virtual void Awake()
	{
		// Caches the calendar component that set_data_init draws through.
		data_item_dayJs = (SignActivity_Date_Set)SignActivity_right_bg1_contents_T.GetComponent("SignActivity_Date_Set");
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxSignActivityInfo");
	}

	public virtual void on_HxSignActivityInfo(Notification e)
	{
		DynamicObject dyno = (DynamicObject)RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(DynamicObject));
		// Only the EventParam object itself is tested for null here.
		if (dyno != null)
		{
			int score = RuntimeServices.UnboxInt32(Reflect.field(dyno, "score"));
			nextGift = (DynamicObject)RuntimeServices.Coerce(Reflect.field(dyno, "nextGift"), typeof(DynamicObject));
			giftList = Reflect.field(dyno, "giftList");
			Transform MonthObjectFirst = transform.Find("SignActivity_Month1_Num");
			Transform MonthObjectSecond = transform.Find("SignActivity_Month2_Num");
			thisMonthData = (DynamicObject)RuntimeServices.Coerce(Reflect.field(dyno, "thisMonth"), typeof(DynamicObject));
			lastMonthData = (DynamicObject)RuntimeServices.Coerce(Reflect.field(dyno, "lastMonth"), typeof(DynamicObject));
			beforeLastMonthData = (DynamicObject)RuntimeServices.Coerce(Reflect.field(dyno, "beforeLastMonth"), typeof(DynamicObject));
			// Each month object supplies week (used as the calendar cell where day 1 goes), data
			// (day flags keyed by day number), days, month and year.
			thisWeek = (int)RuntimeServices.UnboxInt32(Reflect.field(thisMonthData, "week"));
			lashWeek = (int)RuntimeServices.UnboxInt32(Reflect.field(lastMonthData, "week"));
			beforeLastWeek = (int)RuntimeServices.UnboxInt32(Reflect.field(beforeLastMonthData, "week"));
			thisDayData = (DynamicObject)RuntimeServices.Coerce(Reflect.field(thisMonthData, "data"), typeof(DynamicObject));
			lastDayData = (DynamicObject)RuntimeServices.Coerce(Reflect.field(lastMonthData, "data"), typeof(DynamicObject));
			beforeLastDayData = (DynamicObject)RuntimeServices.Coerce(Reflect.field(beforeLastMonthData, "data"), typeof(DynamicObject));
			thisMonthDays = (int)RuntimeServices.UnboxInt32(Reflect.field(thisMonthData, "days"));
			lasMonthDays = (int)RuntimeServices.UnboxInt32(Reflect.field(lastMonthData, "days"));
			beforeLasMonthDays = (int)RuntimeServices.UnboxInt32(Reflect.field(beforeLastMonthData, "days"));
			thisMonth = (int)RuntimeServices.UnboxInt32(Reflect.field(thisMonthData, "month"));
			lastMonth = (int)RuntimeServices.UnboxInt32(Reflect.field(lastMonthData, "month"));
			beforeLastMonth = (int)RuntimeServices.UnboxInt32(Reflect.field(beforeLastMonthData, "month"));
			thisYear = (int)RuntimeServices.UnboxInt32(Reflect.field(thisMonthData, "year"));
			lastYear = (int)RuntimeServices.UnboxInt32(Reflect.field(lastMonthData, "year"));
			beforeLastYear = (int)RuntimeServices.UnboxInt32(Reflect.field(beforeLastMonthData, "year"));
			// The left sprite shows last month in the plain row and the right sprite shows this
			// month in the red row; see Month.
			pic_position_set_Trans(MonthObjectFirst, Month(lastMonth, false));
			pic_position_set_Trans(MonthObjectSecond, Month(thisMonth, true));
			// Only this month is drawn in the calendar; last month's day count fills the cells
			// before day 1.
			set_data_init(thisWeek, lasMonthDays, thisMonthDays, thisDayData);
			// Must come after giftList is stored above, because show_Exchange_Button ends in
			// Hide_Exchange_Button, which reads giftList.
			show_Exchange_Button(score);
			set_gameobject_text_contents("SignActivity_sign_nums_text", RuntimeServices.op_Addition(Reflect.field(dyno, "signins"), string.Empty));
			set_gameobject_text_contents("SignActivity_Integration_text", RuntimeServices.op_Addition(score, string.Empty));
			// The tip places nextGift's score between two fixed strings.
			set_gameobject_text_contents("SignActivity_right_bg2_contents/SignActivity_tips_text", RuntimeServices.op_Addition(RuntimeServices.op_Addition("你还差", Reflect.field(nextGift, "score")), "积分可获取"));
			SignActivity_Gift_Check_Info giftCheckInfo = (SignActivity_Gift_Check_Info)transform.Find("SignActivity_Exchange_Gift_Item_pic").GetComponent("SignActivity_Gift_Check_Info");
			string nextString = Std.@string(Reflect.field(nextGift, "id"));
			string next_gift_name = null;
			// Scans the first six gift entries for nextGift's id to get its name and reward, so
			// giftList needs at least six entries. With no match the name stays null,
			// nextGiftPicPointX returns 0 and the picture goes to X 0.
			for (int i = 0; i < 6; i++)
			{
				object giftItem = HxArray.getChildByIndex((Array)RuntimeServices.Coerce(giftList, typeof(Array)), i);
				if (nextString == Std.@string(Reflect.field(giftItem, "id")))
				{
					next_gift_name = Std.@string(Reflect.field(giftItem, "name"));
					giftCheckInfo.sendId = Std.@string(Reflect.field(giftItem, "reward"));
				}
			}
			set_gameobject_text_contents("SignActivity_Exchange_Gift_Name_text", next_gift_name);
			pic_position_set("SignActivity_Exchange_Gift_Item_pic", nextGiftPicPointX(next_gift_name));
		}
	}

	public virtual void set_data_init(int initDay, int lastDays, int Days, object DayDatas)
	{
		// Fills 42 cells. Cells before initDay show the end of the previous month, the next Days
		// cells show this month with its signed flag, and the rest count the next month from 1.
		// Example with initDay 3, lastDays 30 and Days 31: cells 0 to 2 show 28, 29, 30; cell 3
		// shows day 1; cell 34 shows 1 again.
		for (int i = 0; i < 42; i++)
		{
			if (i < initDay)
			{
				int date = lastDays - initDay + i + 1;
				data_item_dayJs.date_list_show(i, date, false, false);
			}
			else if (i >= initDay && i < initDay + Days)
			{
				// DayDatas is keyed by the day number as a string; a value equal to 1 marks that
				// day as signed.
				if (RuntimeServices.EqualityOperator(Reflect.field(DayDatas, RuntimeServices.op_Addition(i - initDay + 1, string.Empty)), 1))
				{
					data_item_dayJs.date_list_show(i, i - initDay + 1, true, true);
				}
				else
				{
					data_item_dayJs.date_list_show(i, i - initDay + 1, true, false);
				}
			}
			else if (i >= initDay + Days)
			{
				data_item_dayJs.date_list_show(i, i - (initDay + Days) + 1, false, false);
			}
		}
	}

	/// <summary>
	/// Maps each of six gift names to a sprite X offset, stepping by 81 from 1; any other name, or
	/// null, gives 0.
	/// </summary>
	public virtual int nextGiftPicPointX(string Str)
	{
		int nextDif = default(int);
		switch (Str)
		{
		case "紫晶礼包":
			nextDif = 1;
			break;
		case "黄玉礼包":
			nextDif = 82;
			break;
		case "粉晶礼包":
			nextDif = 163;
			break;
		case "碧玉礼包":
			nextDif = 244;
			break;
		case "青玉礼包":
			nextDif = 325;
			break;
		case "金石礼包":
			nextDif = 406;
			break;
		}
		return nextDif;
	}

	public virtual void show_Exchange_Button(int scoresNum)
	{
		// The thresholds 3, 7, 15, 30, 50 and 70 unlock 1 to 6 buttons. For example, a score of 20
		// passes 15 but not 30, so 3 buttons show.
		if (scoresNum >= 70)
		{
			showButtonNums = 6;
		}
		else if (scoresNum >= 50)
		{
			showButtonNums = 5;
		}
		else if (scoresNum >= 30)
		{
			showButtonNums = 4;
		}
		else if (scoresNum >= 15)
		{
			showButtonNums = 3;
		}
		else if (scoresNum >= 7)
		{
			showButtonNums = 2;
		}
		else if (scoresNum >= 3)
		{
			showButtonNums = 1;
		}
		else
		{
			showButtonNums = 0;
		}
		Hide_Exchange_Button();
	}

	public virtual void Hide_Exchange_Button()
	{
		// Slots 1 to 6 match gift entries 0 to 5 and the children SignActivity_libao_one to
		// SignActivity_libao_six. A slot's button shows if the slot number is within
		// showButtonNums. Its click script gets the entry's id and its picture gets the entry's
		// reward, whether or not the button is shown.
		for (int i = 1; i < 7; i++)
		{
			if (i <= showButtonNums)
			{
				set_gameobject_show_hide(RuntimeServices.op_Addition(RuntimeServices.op_Addition("SignActivity_libao_", get_String_name(i)), "/Exchange_Btn"), true);
			}
			else
			{
				set_gameobject_show_hide(RuntimeServices.op_Addition(RuntimeServices.op_Addition("SignActivity_libao_", get_String_name(i)), "/Exchange_Btn"), false);
			}
			object giftItem = HxArray.getChildByIndex((Array)RuntimeServices.Coerce(giftList, typeof(Array)), i - 1);
			SigActivity_Click_Event sigActivityClickEventScript = (SigActivity_Click_Event)transform.Find(RuntimeServices.op_Addition(RuntimeServices.op_Addition("SignActivity_libao_", get_String_name(i)), "/Exchange_Btn/ExchangeBtn")).GetComponent("SigActivity_Click_Event");
			SignActivity_Gift_Check_Info giftInfo = (SignActivity_Gift_Check_Info)transform.Find(RuntimeServices.op_Addition(RuntimeServices.op_Addition("SignActivity_libao_", get_String_name(i)), "/SignActivity_fixed_Item_pic")).GetComponent("SignActivity_Gift_Check_Info");
			sigActivityClickEventScript.sendId = (string)RuntimeServices.Coerce(Reflect.field(giftItem, "id"), typeof(string));
			giftInfo.sendId = (string)RuntimeServices.Coerce(Reflect.field(giftItem, "reward"), typeof(string));
		}
	}

	public virtual string get_String_name(int Num)
	{
		string str2 = null;
		// Numbers outside 1 to 6 give null.
		switch (Num)
		{
		case 1:
			str2 = "one";
			break;
		case 2:
			str2 = "two";
			break;
		case 3:
			str2 = "three";
			break;
		case 4:
			str2 = "four";
			break;
		case 5:
			str2 = "five";
			break;
		case 6:
			str2 = "six";
			break;
		}
		return str2;
	}

	public virtual void pic_position_set_Trans(Transform obj, DynamicObject p)
	{
		// Copies X, Y, W and H from a Month result into the sprite script and sets the x scale
		// from ScaleX; set_mesh_uv runs last so it uses the new rectangle.
		The_2D_Tile_Sprite_MeshUV objScript = (The_2D_Tile_Sprite_MeshUV)obj.GetComponent("The_2D_Tile_Sprite_MeshUV");
		objScript.SpriteX = (float)RuntimeServices.UnboxSingle(Reflect.field(p, "X"));
		objScript.SpriteY = (float)RuntimeServices.UnboxSingle(Reflect.field(p, "Y"));
		objScript.SpriteWidth = (float)RuntimeServices.UnboxSingle(Reflect.field(p, "W"));
		objScript.SpriteHeight = (float)RuntimeServices.UnboxSingle(Reflect.field(p, "H"));
		object o = Reflect.field(p, "ScaleX");
		Vector3 scale = obj.transform.localScale;
		scale.x = RuntimeServices.UnboxSingle(o);
		obj.transform.localScale = scale;
		objScript.set_mesh_uv();
	}

	public virtual void pic_position_set(string url, int _X)
	{
		The_2D_Tile_Sprite_MeshUV objScript = (The_2D_Tile_Sprite_MeshUV)transform.Find(url).GetComponent("The_2D_Tile_Sprite_MeshUV");
		// Only the sprite's X changes; its other rectangle values stay as they were.
		objScript.SpriteX = _X;
		objScript.set_mesh_uv();
	}

	public virtual void set_gameobject_text_contents(string name_s, string text_s)
	{
		TextMesh textTips = null;
		textTips = (TextMesh)transform.Find(name_s).GetComponent(typeof(TextMesh));
		textTips.text = text_s;
	}

	public virtual DynamicObject Month(int MonthNum, bool isRed)
	{
		// Builds the sprite rectangle for a month number. Months 1 to 9 are 38 wide and step by 47
		// in x starting from 4; months 10 to 12 are 49 wide with a larger x scale. Example: month
		// 3 in red gives X 96, Y 673, W 38, ScaleX 0.296875. A number outside 1 to 12 keeps X at
		// 0.
		float fontWidth = 0.038453f;
		int x = default(int);
		int y = default(int);
		int pos_x = default(int);
		int w = 38;
		int h = 22;
		float r = 0.296875f;
		switch (MonthNum)
		{
		case 1:
			x = 4;
			break;
		case 2:
			x = 51;
			break;
		case 3:
			x = 98;
			break;
		case 4:
			x = 145;
			break;
		case 5:
			x = 192;
			break;
		case 6:
			x = 239;
			break;
		case 7:
			x = 286;
			break;
		case 8:
			x = 333;
			break;
		case 9:
			x = 380;
			break;
		case 10:
			x = 427;
			w = 49;
			r = 0.398438f;
			break;
		case 11:
			x = 489;
			w = 49;
			r = 0.398438f;
			break;
		case 12:
			x = 549;
			w = 49;
			r = 0.398438f;
			break;
		}
		// The scale is set again here from MonthNum alone, matching the width chosen in the
		// switch.
		if (MonthNum >= 10)
		{
			r = 0.398438f;
			pos_x = (int)fontWidth;
		}
		else
		{
			r = 0.296875f;
			pos_x = 0;
		}
		// The red row sits at y 673 and is shifted 2 units left of the plain row at y 645.
		if (isRed)
		{
			x -= 2;
			y = 673;
		}
		else
		{
			y = 645;
		}
		DynamicObject obj = new DynamicObject();
		Reflect.setField(obj, "X", x);
		Reflect.setField(obj, "Y", y);
		Reflect.setField(obj, "W", w);
		Reflect.setField(obj, "H", h);
		Reflect.setField(obj, "positionX", pos_x);
		Reflect.setField(obj, "ScaleX", r);
		return obj;
	}

	public virtual void set_gameobject_show_hide(string name_s, bool flag_s)
	{
		// Shows or hides the child by moving its local y to 0 or -20; the object itself stays
		// active.
		Transform obj = transform.Find(name_s);
		if (flag_s)
		{
			int YPoint = 0;
			Vector3 YPos = obj.transform.localPosition;
			YPos.y = YPoint;
			obj.transform.localPosition = YPos;
		}
		else
		{
			int YPoint2 = -20;
			Vector3 YPos2 = obj.transform.localPosition;
			YPos2.y = YPoint2;
			obj.transform.localPosition = YPos2;
		}
	}

	public virtual void Main()
	{
	}
}
