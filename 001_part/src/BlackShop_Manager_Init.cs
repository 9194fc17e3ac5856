/*
 * Fills a panel of up to four business-strategy slots from event data. On a 'ManageShow' or
 * 'GoldRefresh' notification, ManageInit reads EventParam's location and data array, pushes all
 * four slots down, then raises and fills one slot per array element. Each filled slot gets time
 * and cost TextMesh lines, a name coloured through a material index, colour-font content, a star
 * row through BlackShop_Set_StarsStatu, and a BlackShop_Manage_Choose button primed with the
 * location, a 1-based slot index and the gold cost. Children are found by path strings built from
 * 'BlackShop_business_strategy_' plus one, two, three or four.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable()]
public class BlackShop_Manager_Init : MonoBehaviour {
	/// <summary>
	/// Indexed by the values get_color_num returns (0 to 4), so the array needs five entries to
	/// cover every name colour.
	/// </summary>
	public UnityEngine.Material[] textMaterials;
	/// <summary>
	/// Set from the last event's 'location' and handed to every slot's choose button.
	/// </summary>
	public System.Int32 locationId;
	public BlackShop_Manager_Init() {
	}
	/// <summary>
	/// Both observers are registered only in Start, so events posted before this component starts
	/// are not handled here.
	/// </summary>
	public virtual new void Start() {
		global::NotificationCenter.DefaultCenter().AddObserver(this, "on_HxManagementInit");
		global::NotificationCenter.DefaultCenter().AddObserver(this, "on_HxManagementRefresh");
	}
	public virtual new void Update() {
	}
	public virtual void on_HxManagementInit(global::Notification e) {
		System.Object thingsName	= global::Reflect.field(e.data, "EventThingsName");
		if(global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "ManageShow")) {
			this.ManageInit(e);
		}
	}
	/// <summary>
	/// The refresh path rebuilds the whole panel exactly as the first show does.
	/// </summary>
	public virtual void on_HxManagementRefresh(global::Notification e) {
		System.Object thingsName	= global::Reflect.field(e.data, "EventThingsName");
		if(global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "GoldRefresh")) {
			this.ManageInit(e);
		}
	}
	public virtual void ManageInit(global::Notification e) {
		// EventParam is read as an object with an int 'location' and a 'data' array of entry
		// objects.
		System.Object reData	= global::Reflect.field(e.data, "EventParam");
		locationId				= ((int)(global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(reData, "location"))));
		System.Object o_arr		= global::Reflect.field(reData, "data");
		System.Object _arr	= o_arr;
		// If data is not already a System.Array, it goes through RuntimeServices.Coerce before its
		// length is read.
		if(!(true && _arr is System.Array)) {
			_arr	= ((System.Array)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(_arr, typeof(System.Array))));
		}
		System.Int32	length 		= global::HxArray.getLength((System.Array)_arr);
		// Every slot is moved down first, so slots past the array length stay hidden after a
		// refresh with fewer entries. With two entries, slots three and four stay at y = -20 and
		// slots one and two are raised to 0.
		for(System.Int32 i = 0; (i < 4); ++i) {
			System.String contentName = global::Boo.Lang.Runtime.RuntimeServices.op_Addition("BlackShop_business_strategy_", get_contents_name(i));
			set_gameobject_show_hide(contentName, false);
		}
		// Only indices 0 to 3 map to a slot name in get_contents_name, so the data array is meant
		// to hold at most four entries.
		for(System.Int32 k = 0; (k < length); ++k) {
			System.Object o_arr_s	= o_arr;
			if(!(true && o_arr_s is System.Array)) {
				o_arr_s	= ((System.Array)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(o_arr_s, typeof(System.Array))));
			}
			System.Object _o_arr	= ((System.Object)(global::HxArray.getChildByIndex((System.Array)o_arr_s, k)));
			if(!(true && _o_arr is global::haxe.lang.DynamicObject)) {
				_o_arr	= ((global::haxe.lang.DynamicObject)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(_o_arr, typeof(global::haxe.lang.DynamicObject))));
			}
			// Each element supplies the time, name, color, content, star and gold fields used
			// below.
			global::haxe.lang.DynamicObject reDataChild		= ((global::haxe.lang.DynamicObject)(_o_arr));
			System.String scriptName	= global::Boo.Lang.Runtime.RuntimeServices.op_Addition("BlackShop_business_strategy_", get_contents_name(k));
			set_gameobject_show_hide(scriptName, true);
			// The time line is a fixed prefix, the 'time' value and a fixed suffix. Colour 6 is
			// above 4, so the text's material is left unchanged.
			set_gameobject_text_contents(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(scriptName, "/BlackShop_business_strategy_time_text"), global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition("经营时间：", global::Reflect.field(reDataChild, "time")), "分钟"), 6);
			// The name colour comes from get_color_num. For example, 'Purple' gives 2, so
			// textMaterials[2] is applied.
			this.set_gameobject_text_contents(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(scriptName, "/BlackShop_business_strategy_"), get_contents_name(k)), "_name"), ((System.String)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(reDataChild, "name"), typeof(System.String)))), this.get_color_num(((System.String)(global::Boo.Lang.Runtime.RuntimeServices.Coerce(global::Reflect.field(reDataChild, "color"), typeof(System.String))))));
			// Concatenating with string.Empty converts the content value to a string before it is
			// passed on.
			set_colorFont_text(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(scriptName, "/BlackShop_business_strategy_"), get_contents_name(k)), "_contents_ColorFont"), global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Reflect.field(reDataChild, "content"), string.Empty));
			// The star count goes straight to BlackShop_Set_StarsStatu.starsStatu, which only
			// recognises 1 to 3.
			global::BlackShop_Set_StarsStatu starts	= ((global::BlackShop_Set_StarsStatu)(transform.Find(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(scriptName, "/BlackShop_business_strategy_"), get_contents_name(k)), "_stars")).GetComponent("BlackShop_Set_StarsStatu")));
			starts.starsStatu(global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(reDataChild, "star")));
			System.Int32 gold	= ((int)(global::Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::Reflect.field(reDataChild, "gold"))));
			// A zero or negative gold cost blanks the cost line with spaces instead of showing a
			// number.
			if(gold > 0) {
				set_gameobject_text_contents(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(scriptName, "/BlackShop_business_strategy_cost_text"), global::Boo.Lang.Runtime.RuntimeServices.op_Addition("消耗元宝：", global::Reflect.field(reDataChild, "gold")), 6);
			} else {
				set_gameobject_text_contents(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(scriptName, "/BlackShop_business_strategy_cost_text"), "   ", 6);
			}
			System.String manageScriptName	= global::Boo.Lang.Runtime.RuntimeServices.op_Addition(global::Boo.Lang.Runtime.RuntimeServices.op_Addition(scriptName, "/BlackShop_business_strategy_content_bg_"), get_contents_name(k));
			global::BlackShop_Manage_Choose manageBut	= ((global::BlackShop_Manage_Choose)(transform.Find(manageScriptName).GetComponent("BlackShop_Manage_Choose")));
			// k + 1 makes the slot index 1-based. The third entry (k = 2) sends locInd 3.
			manageBut.set_choose_param(locationId, k + 1, gold);
		}
	}
	public virtual void set_colorFont_text(System.String url, System.String textStr) {
		UnityEngine.Transform t		= transform.Find(url);
		// Empty text skips the ColorTextMain update, so the previous content stays shown.
		if(textStr != string.Empty) {
			global::ColorTextMain cm	= ((global::ColorTextMain)(t.GetComponent("ColorTextMain")));
			cm.change_text(textStr);
		}
	}
	/// <summary>
	/// A colour name that matches no case, or is null, falls through to 0, the same as 'Green'.
	/// </summary>
	public virtual System.Int32 get_color_num(System.String ColorString) {
		System.Int32 colorNum	= new System.Int32();
		switch(ColorString) {
			case "Green":
			colorNum	= 0;
			break;
			case "Blue":
			colorNum	= 1;
			break;
			case "Purple":
			colorNum	= 2;
			break;
			case "Orange":
			colorNum	= 3;
			break;
			case "Red":
			colorNum	= 4;
			break;
		}
		return colorNum;
	}
	/// <summary>
	/// Maps 0 to 3 to the slot suffixes; any other number returns null.
	/// </summary>
	public virtual System.String get_contents_name(System.Int32 Num) {
		System.String returnStr	= null;
		switch(Num) {
			case 0:
			returnStr	= "one";
			break;
			case 1:
			returnStr	= "two";
			break;
			case 2:
			returnStr	= "three";
			break;
			case 3:
			returnStr	= "four";
			break;
		}
		return returnStr;
	}
	/// <summary>
	/// Shows or hides a slot by moving it on y alone: 0 when shown, -20 when hidden. The object is
	/// never deactivated, and x and z are kept.
	/// </summary>
	public virtual void set_gameobject_show_hide(System.String name_s, System.Boolean flag_s) {
		UnityEngine.Transform c_trans	= transform.Find(name_s);
		if(flag_s) {
			System.Int32 c_posY		= 0;
			// localPosition returns a Vector3 copy, so y is changed on the copy and then assigned
			// back.
			UnityEngine.Vector3 l		= ((Transform)(c_trans)).transform.localPosition;
			l.y						= c_posY;
			UnityEngine.Vector3 l2		= ((Transform)(c_trans)).transform.localPosition	= l;
		} else {
			System.Int32 c_posY		= -20;
			UnityEngine.Vector3 l		= ((Transform)(c_trans)).transform.localPosition;
			l.y						= c_posY;
			UnityEngine.Vector3 l3	= ((Transform)(c_trans)).transform.localPosition	= l;
		}
	}
	public virtual void set_gameobject_text_contents(System.String name_s, System.String text_s, System.Int32 ColorNum) {
		UnityEngine.TextMesh c_TextMesh	= null;
		c_TextMesh						= ((UnityEngine.TextMesh)(transform.Find(name_s).GetComponent(typeof(UnityEngine.TextMesh))));
		c_TextMesh.text					= text_s;
		// A ColorNum above 4, such as the 6 used for time and cost, leaves the material untouched.
		// Values 0 to 4 pick textMaterials by index.
		if(ColorNum <= 4) {
			((UnityEngine.MeshRenderer)(transform.Find(name_s).GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.material	= this.textMaterials[ColorNum];
		}
	}
	public virtual void Main() {
	}
}
