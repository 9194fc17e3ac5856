/*
 * Holds static lookup tables and helpers for quality tiers, colours, stone item ids, equipment
 * slot order, camp labels and a fight-power formula. Quality codes 1 to 6 (COLOR_GREEN to
 * COLOR_GOLD) double as indexes into the per-quality arrays, and slot 0 of each array holds a
 * filler value. The static constructor fills every table when the type is first used. The
 * exception is qualityPrice, which getStonePrice loads from configuration on first call and keeps
 * afterwards.
 */
using System;
using haxe.lang;

public class HxConstant : global::haxe.lang.HxObject {
	public HxConstant() {
		global::HxConstant.__hx_ctor(this);
	}
	
	public HxConstant(global::haxe.lang.EmptyObject empty) {
	}
	
	/// <summary>
	/// These codes get their values in the static constructor, not here; the button states are 1 to
	/// 4.
	/// </summary>
	public static int BTN_UP;
	
	public static int BTN_OVER;
	
	public static int BTN_DOWN;
	
	public static int BTN_DISABLE;
	
	public static int STATUS_OPEN;
	
	public static int STATUS_CLOSE;
	
	public static int COLOR_GREEN;
	
	public static int COLOR_BLUE;
	
	public static int COLOR_PERPLE;
	
	public static int COLOR_ORANGE;
	
	public static int COLOR_RED;
	
	public static int COLOR_GOLD;
	
	public static int SCROLLBAR_WIDTH;
	
	public static int SCROLLBAR_ARROW_HEIGHT;
	
	/// <summary>
	/// One three-id array per quality code, with an empty array at index 0. getStoneId reads
	/// element 1 and getQualityStoneId reads element 2.
	/// </summary>
	public static global::Array colorArr;
	
	/// <summary>
	/// Stays null until the first getStonePrice call fills it.
	/// </summary>
	public static global::Array qualityPrice;
	
	public static global::Array<object> Stone;
	
	public static global::Array<object> ColorNum;
	
	public static global::Array<object> qualityArr;
	
	public static global::Array<object> qualityEArr;
	
	public static global::Array<object> qualityLabelArr;
	
	/// <summary>
	/// indexArr maps a UI slot index to an equipment code. epartArr[code - 1] gives the UI index
	/// back: indexArr[0] is 6, and epartArr[5] is 0.
	/// </summary>
	public static global::Array<int> indexArr;
	
	public static global::Array<int> epartArr;
	
	public static void __hx_ctor(global::HxConstant __temp_me70) {
	}
	
	/// <summary>
	/// Checks half-open bands in order: [0,30) is 1, [30,50) is 2, [50,70) is 3, [70,130) is 4 and
	/// [130,200) is 5. Anything else, including negatives, returns COLOR_GOLD. For example, 70
	/// fails the purple test (70 &lt; 70) and returns orange.
	/// </summary>
	public static int getQualityByGrowth(int param1) {
		global::Array<int> temp = new global::Array<int>(new int[]{0, 30, 50, 70, 130, 200});
		if (param1 >= temp[0] && param1 < temp[1]) {
			return global::HxConstant.COLOR_GREEN;
		}
		
		if (param1 >= temp[1] && param1 < temp[2]) {
			return global::HxConstant.COLOR_BLUE;
		}
		
		if (param1 >= temp[2] && param1 < temp[3]) {
			return global::HxConstant.COLOR_PERPLE;
		}
		
		if (param1 >= temp[3] && param1 < temp[4]) {
			return global::HxConstant.COLOR_ORANGE;
		}
		
		if (param1 >= temp[4] && param1 < temp[5]) {
			return global::HxConstant.COLOR_RED;
		}
		
		return global::HxConstant.COLOR_GOLD;
	}
	
	
	/// <summary>
	/// The config string is split on commas once and cached for later calls. Quality q reads entry
	/// q - 1, so quality 1 reads the first comma-separated value.
	/// </summary>
	public static int getStonePrice(int quality) {
		if (global::HxConstant.qualityPrice == null) {
			string qualityPriceStr = global::haxe.lang.Runtime.toString(global::HxDataManager.instance().getConfigValue("PLAYER:STAR_COST"));
			global::HxConstant.qualityPrice = ((global::Array) (global::haxe.lang.StringExt.split(qualityPriceStr, ",")) );
		}
		
		return global::Std.parseInt(global::haxe.lang.Runtime.toString(((object) (global::HxConstant.qualityPrice[quality - 1]) ))).value;
	}
	
	
	/// <summary>
	/// Calls the runtime __get on the quality's id array with index 1.
	/// </summary>
	public static string getStoneId(int val) {
		return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(((object) (global::HxConstant.colorArr[val]) ), "__get", 1915412854, new global::Array<object>(new object[]{1})));
	}
	
	
	public static string getQualityStoneId(int val) {
		return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(((object) (global::HxConstant.colorArr[val]) ), "__get", 1915412854, new global::Array<object>(new object[]{2})));
	}
	
	
	/// <summary>
	/// Entries are six-digit hex strings without a prefix, indexed by quality code.
	/// </summary>
	public static string getColor(int param1) {
		return global::haxe.lang.Runtime.toString(global::HxConstant.ColorNum[param1]);
	}
	
	
	public static string getColorbyIndex(int param1) {
		return global::haxe.lang.Runtime.toString(global::HxConstant.qualityArr[param1]);
	}
	
	
	public static string getEColorbyIndex(int param1) {
		return global::haxe.lang.Runtime.toString(global::HxConstant.qualityEArr[param1]);
	}
	
	
	public static string getLabelColorbyIndex(int param1) {
		return global::haxe.lang.Runtime.toString(global::HxConstant.qualityLabelArr[param1]);
	}
	
	
	/// <summary>
	/// isChat defaults to false when not given, and only side 0 reads it. Sides 1 and 2 have fixed
	/// tags, and any other side returns an empty string.
	/// </summary>
	public static string getSideColor(int side, global::haxe.lang.Null<bool> __temp_isChat68) {
		bool isChat = ( (__temp_isChat68).hasValue ? (__temp_isChat68).value : false );
		string color = "";
		int __temp_switch69 = (int) (side);
		switch (__temp_switch69) {
			case 0:
			{
				if (isChat) {
					color = "<c:ffff00>";
				}
				 else {
					color = "<c:ffffff>";
				}
				
				break;
			}
			
			
			case 1:
			{
				color = "<c:00c8ff>";
				break;
			}
			
			
			case 2:
			{
				color = "<c:00ff00>";
				break;
			}
			
			
		}
		
		return color;
	}
	
	
	public static int UILocToEquipCode(int index) {
		return global::HxConstant.indexArr[index];
	}
	
	
	public static int EquipCodeLocToUI(int index) {
		return global::HxConstant.epartArr[index];
	}
	
	
	/// <summary>
	/// param10 defaults to 0. When it is 1, only the first four inputs count, with param3 weighted
	/// 0.48. Otherwise eight weighted inputs are scaled by 0.7 + param9 * 0.1. For example, param3
	/// = 100 with the rest 0 gives 41 * 0.7 = 28.7, which floors to 28.
	/// </summary>
	public static int calFightPower(int param1, int param2, int param3, int param4, int param5, int param6, int param7, int param8, int param9, global::haxe.lang.Null<int> __temp_param1069) {
		int param10 = ( (__temp_param1069).hasValue ? (__temp_param1069).value : 0 );
		if (param10 == 1) {
			return (int) global::System.Math.Floor(((double) (param3 * 0.48) ) + param1 + ((double) (param2 * 0.4) ) + ((double) (param4 * 0.15) ));
		}
		
		return (int) global::System.Math.Floor(( param3 * 0.41 + param1 + param2 * 0.4 + param4 * 0.15 + param5 * 0.35 + param6 * 0.35 + param7 * 0.35 + param8 * 0.35 ) * ( 0.7 + param9 * 0.1 ));
	}
	
	
	/// <summary>
	/// Code 0 and any unknown code share text 278.
	/// </summary>
	public static string CampColor(int Code) {
		if (Code == 1) {
			return global::HxTEXT.OneString(273);
		}
		
		if (Code == 2) {
			return global::HxTEXT.OneString(272);
		}
		
		if (Code == 0) {
			return global::HxTEXT.OneString(278);
		}
		
		return global::HxTEXT.OneString(278);
	}
	
	
	/// <summary>
	/// Any code other than 1 or 2 maps to "White".
	/// </summary>
	public static string CampEColor(int Code) {
		if (Code == 1) {
			return "Blue";
		}
		
		if (Code == 2) {
			return "Green";
		}
		
		if (Code == 0) {
			return "White";
		}
		
		return "White";
	}
	
	
	/// <summary>
	/// Codes 1 and 2 have their own text; every other code returns text 181.
	/// </summary>
	public static string Camp(int Code) {
		if (Code == 1) {
			return global::HxTEXT.OneString(279);
		}
		 else {
			if (Code == 2) {
				return global::HxTEXT.OneString(280);
			}
			
		}
		
		return global::HxTEXT.OneString(181);
	}
	
	
	public static object __hx_createEmpty() {
		return new global::HxConstant(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	public static object __hx_create(global::Array arr) {
		return new global::HxConstant();
	}
	
	
	/// <summary>
	/// Runs before the first static member access. It calls HxTEXT.OneString, so HxTEXT must be
	/// able to supply text when HxConstant is first used.
	/// </summary>
	static HxConstant() {
		global::HxConstant.BTN_UP = 1;
		global::HxConstant.BTN_OVER = 2;
		global::HxConstant.BTN_DOWN = 3;
		global::HxConstant.BTN_DISABLE = 4;
		global::HxConstant.STATUS_OPEN = 1;
		global::HxConstant.STATUS_CLOSE = 2;
		global::HxConstant.COLOR_GREEN = 1;
		global::HxConstant.COLOR_BLUE = 2;
		global::HxConstant.COLOR_PERPLE = 3;
		global::HxConstant.COLOR_ORANGE = 4;
		global::HxConstant.COLOR_RED = 5;
		global::HxConstant.COLOR_GOLD = 6;
		global::HxConstant.SCROLLBAR_WIDTH = 15;
		global::HxConstant.SCROLLBAR_ARROW_HEIGHT = 14;
		global::HxConstant.colorArr = new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{"it:lvsexingjieshisuipian", "it:lvsexingjieshi", "it:lvsezizhidan"}), new global::Array<object>(new object[]{"it:lansexingjieshisuipian", "it:lansexingjieshi", "it:lansezizhidan"}), new global::Array<object>(new object[]{"it:zisexingjieshisuipian", "it:zisexingjieshi", "it:zisezizhidan"}), new global::Array<object>(new object[]{"it:chengsexingjieshisuipian", "it:chengsexingjieshi", "it:chengsezizhidan"}), new global::Array<object>(new object[]{"it:hongsexingjieshisuipian", "it:hongsexingjieshi", "it:hongsezizhidan"}), new global::Array<object>(new object[]{"it:jinsexingjieshisuipian", "it:jinsexingjieshi", "it:jinsezizhidan"})});
		// Resetting to null makes getStonePrice load prices from configuration on first use.
		global::HxConstant.qualityPrice = null;
		global::HxConstant.Stone = new global::Array<object>(new object[]{"", global::HxTEXT.OneString(266), global::HxTEXT.OneString(267), global::HxTEXT.OneString(268), global::HxTEXT.OneString(269), global::HxTEXT.OneString(270), global::HxTEXT.OneString(271)});
		global::HxConstant.ColorNum = new global::Array<object>(new object[]{"000000", "00ff12", "33cdff", "ff46e7", "ff831e", "ff3149", "e8e00a"});
		global::HxConstant.qualityArr = new global::Array<object>(new object[]{"", global::HxTEXT.OneString(272), global::HxTEXT.OneString(273), global::HxTEXT.OneString(274), global::HxTEXT.OneString(275), global::HxTEXT.OneString(276), global::HxTEXT.OneString(277)});
		global::HxConstant.qualityEArr = new global::Array<object>(new object[]{"", "Green", "Blue", "Purple", "Orange", "Red", "Gold"});
		global::HxConstant.qualityLabelArr = new global::Array<object>(new object[]{"<c:ffffff>", "<c:00ff00>", "<c:00c8ff>", "<c:ff00ff>", "<c:ff6400>", "<c:ff0000>", "<c:ffd700>"});
		global::HxConstant.indexArr = new global::Array<int>(new int[]{6, 1, 3, 2, 5, 4});
		global::HxConstant.epartArr = new global::Array<int>(new int[]{1, 3, 2, 5, 4, 0});
	}
	
}
