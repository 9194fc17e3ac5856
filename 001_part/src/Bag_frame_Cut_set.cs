/*
 * Lays out a paged grid of bag slots and fills each slot's button from dynamic item data. Awake
 * builds 160 slot instances (8 pages of 20) at positions computed from StartPoint and keeps them
 * in AllProp; their order there is the slot index that every other method uses.
 * HxBagFrameAccept_ALLGoods paints one slot as filled or empty. The sell methods move markers on
 * the first Sell_NUm_Can slots and, together with the static can_sell flag of
 * Bag_frame_Sell_Button_Down_RT, decide whether buttons can be dragged. Deleate_AllProp destroys
 * the slots so they can be rebuilt.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class Bag_frame_Cut_set : MonoBehaviour {
	
	
	
	
	
	
	private Common_Param_function my_Common;
	
	/// <summary>
	/// Slot transforms in slot-index order; every num passed in must be below its Count.
	/// </summary>
	private System.Collections.ArrayList AllProp;
	
	public Transform Bag_Prop;
	
	public Transform StartPoint;
	
	/// <summary>
	/// V_length steps along x between columns, H_length steps along y between rows, page_length
	/// shifts x by one page, and page_has_num is the number of slots per page.
	/// </summary>
	[System.NonSerialized]
	private static float V_length = 0.6562509f;
	
	[System.NonSerialized]
	private static float H_length = 0.765625f;
	
	[System.NonSerialized]
	private static float page_length = 3.617188f;
	
	[System.NonSerialized]
	private static int page_has_num = 20;
	
	public int Sell_NUm_Can;
	
	/// <summary>
	/// Sprite Y values for DrugLevel name cells, filled in Awake; valid indexes are 0 to 4.
	/// </summary>
	[System.NonSerialized]
	private static int[] arry_float;
	
	private Bag_frame_Sell_Button_Down_RT sell_button;
	
	private GameObject prop_select;
	
	public int prop_num;
	
	public int Page_num;
	
	public virtual void Awake() {
		arry_float = new int[]{279, 302, 325, 346, 368};
		prop_select = GameObject.Find("Bag_frame_cut_select");
		sell_button = (Bag_frame_Sell_Button_Down_RT) GameObject.Find("Bag_frame_Sell_Button").GetComponent("Bag_frame_Sell_Button_Down_RT");
		my_Common = (Common_Param_function) GameObject.Find("Common").GetComponent("Common_Param_function");
		AllProp = new System.Collections.ArrayList();
		// 20 * 8 = 160 slots are created before any data arrives.
		HxBagFrame_Create_all_Prop(page_has_num * 8);
	}
	
	/// <summary>
	/// Page count with a floor of four pages: 50 items give 4, 100 give 5 and 101 give 6.
	/// </summary>
	public virtual void  HxBagPage(int num_p) {
		if (num_p <= 80) {
			Page_num = 4;
		}
		else if (num_p % 20 == 0) {
			Page_num = num_p / 20;
		}
		else {
			Page_num = num_p / 20 + 1;
		}
	}
	
	public virtual void  HxBagFrame_Create_all_Prop(int num_p) {
		// Starting from the current Count means repeated calls only add the missing slots; a
		// smaller num_p adds nothing.
		int i = AllProp.Count;
		while (i < num_p) {
			Vector3 prop_temp = new Vector3();
			// Integer division picks page and column: slot 27 is on page 1 (27/20) in column 2
			// (7%5), so x = start.x + 3.617188 + 2 * 0.6562509.
			prop_temp.x = StartPoint.transform.position.x + i / page_has_num * page_length + i % page_has_num % 5 * V_length;
			// The row is (i % 20) / 5, so slot 27 is in row 1 and y = start.y + 0.765625; rows
			// grow upward, four per page.
			prop_temp.y = StartPoint.transform.position.y + i % page_has_num / 5 * H_length;
			prop_temp.z = StartPoint.transform.position.z;
			Transform Prop_One = (Transform) (UnityEngine.Object.Instantiate(Bag_Prop, prop_temp, Quaternion.identity) as Transform);
			Prop_One.parent = this.gameObject.transform;
			// Names run Bag_frame_cut_prop0, Bag_frame_cut_prop1 and so on, in slot order.
			Prop_One.gameObject.name = RuntimeServices.op_Addition("Bag_frame_cut_prop", i);
			AllProp.Add(Prop_One);
			++i;
		}
		prop_num = (int) AllProp.Count;
	}
	
	/// <summary>
	/// Shows "+value" of field get_name in text child name of slot num, moves it to local y y_pos
	/// and colours it by IsDeify. A null _v, or a field that ToBool treats as false, clears the
	/// text and moves it to local y -30.
	/// </summary>
	private void  set_mesh_cut_bg(int num, string name, haxe.lang.DynamicObject _v, string get_name, float y_pos) {
		Transform Prop_One = (Transform) AllProp[num] ;
		Transform Button_Body = Prop_One.FindChild("Bag_frame_right_frame_button");
		Transform Button_Text = Button_Body.FindChild(name);
		TextMesh cs = (TextMesh) Button_Text.GetComponent(typeof(TextMesh));
		if (!RuntimeServices.EqualityOperator(_v, null) && RuntimeServices.ToBool(Reflect.field(_v, get_name))) {
			cs.text = RuntimeServices.op_Addition("+", Reflect.field(_v, get_name));
			Vector3 smst_temp = Button_Text.localPosition;
			smst_temp.y = y_pos;
			Button_Text.localPosition = smst_temp;
			if (RuntimeServices.ToBool(Reflect.field(_v, "IsDeify"))) {
				((MeshRenderer) Button_Text.GetComponent(typeof(MeshRenderer))).renderer.material = my_Common.get_text_color("Red");
			}
			else {
				((MeshRenderer) Button_Text.GetComponent(typeof(MeshRenderer))).renderer.material = my_Common.get_text_color("Yellow");
			}


		}
		else {
			cs.text = string.Empty;
			Vector3 smst_temp_0 = Button_Text.localPosition;
			smst_temp_0.y = (float) -30;
			Button_Text.localPosition = smst_temp_0;
		}
	}
	
	/// <summary>
	/// Paints slot num. With flag true it uses item data _v (icon, count, combine arrow, level,
	/// name sprite, identity and sell marker). With flag false it paints an empty slot from the
	/// icon coordinates in null_v. Both branches end by moving prop_select to a fixed point.
	/// </summary>
	public virtual void HxBagFrameAccept_ALLGoods(int num, haxe.lang.DynamicObject _v, haxe.lang.DynamicObject null_v, bool flag) {
		Transform Prop_One = (Transform) AllProp[num] ;
		Transform Button_Body = Prop_One.FindChild("Bag_frame_right_frame_button");
		Common_frame_Button_Down_RT smst_temp_1 = (Common_frame_Button_Down_RT) Button_Body.GetComponent("Common_frame_Button_Down_RT");
		Common_frame_Button_Move smst_temp_2 = (Common_frame_Button_Move) Button_Body.GetComponent("Common_frame_Button_Move");
		// Outside sell mode, dragging follows flag; in sell mode the earlier drag setting stays.
		if (!Bag_frame_Sell_Button_Down_RT.can_sell) {
			smst_temp_2.BtnCanDrag = flag;
		}
		The_2D_Tile_Sprite_MeshUV smst_temp_3 = (The_2D_Tile_Sprite_MeshUV) null;
		TextMesh cs = (TextMesh) null;
		haxe.lang.DynamicObject Re_Var = (haxe.lang.DynamicObject) null;
		Common_arrow_Combine ac = (Common_arrow_Combine) Button_Body.FindChild("Arrow").GetComponent("Common_arrow_Combine");
		if (flag) {
			smst_temp_3 = (The_2D_Tile_Sprite_MeshUV) Button_Body.GetComponent("The_2D_Tile_Sprite_MeshUV");
			object ref_temp = Reflect.field(_v, "HeadPoint");
			if (!(ref_temp is haxe.lang.DynamicObject)) ref_temp = RuntimeServices.Coerce(ref_temp, typeof(haxe.lang.DynamicObject));
			Re_Var = (haxe.lang.DynamicObject) ref_temp;
			smst_temp_3.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(Re_Var, "X"));
			smst_temp_3.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(Re_Var, "Y"));
			smst_temp_3.set_mesh_uv();
			cs = (TextMesh) Button_Body.FindChild("Num_Text").GetComponent(typeof(TextMesh));
			// The count is shown only when Num is nonzero, so a count of 0 leaves the text empty.
			if (!RuntimeServices.EqualityOperator(Reflect.field(_v, "Num"), (int) 0)) cs.text = RuntimeServices.op_Addition(string.Empty, Reflect.field(_v, "Num"));
			else cs.text = string.Empty;
			object ref_temp_0 = Reflect.field(_v, "Property");
			if (!(ref_temp_0 is haxe.lang.DynamicObject)) ref_temp_0 = RuntimeServices.Coerce(ref_temp_0, typeof(haxe.lang.DynamicObject));
			Re_Var = (haxe.lang.DynamicObject) ref_temp_0;
			// A missing Combine field counts as 0 for the arrow.
			if (Reflect.hasField(Re_Var, "Combine")) {
				ac.set_commbine_flag(RuntimeServices.UnboxInt32(Reflect.field(Re_Var, "Combine")));
			}
			else {
				ac.set_commbine_flag((int) 0);
			}
			set_mesh_cut_bg(num, "Level_Text", Re_Var, "EquipLevel", 0.03749619f);
			// An EquipLevel that counts as true sets wear_f. A null EquipLevel also disables
			// dragging, while any other false-like value only clears wear_f.
			if (RuntimeServices.ToBool(Reflect.field(Re_Var, "EquipLevel"))) {
				smst_temp_1.wear_f = true;
			}
			else {
				smst_temp_1.wear_f = false;
				if (RuntimeServices.EqualityOperator(Reflect.field(Re_Var, "EquipLevel"), null)) smst_temp_2.BtnCanDrag = false;
			}
			smst_temp_3 = (The_2D_Tile_Sprite_MeshUV) Button_Body.FindChild("Name_Text").GetComponent("The_2D_Tile_Sprite_MeshUV");
			// The name sprite is chosen in this order: Sp, then DrugLevel, then the default cell.
			if (RuntimeServices.ToBool(Reflect.field(Re_Var, "Sp"))) {
				smst_temp_3.SpriteX = (int) 441;
				smst_temp_3.SpriteY = (int) 258;
				smst_temp_3.set_mesh_uv();
			}
			else if (RuntimeServices.ToBool(Reflect.field(Re_Var, "DrugLevel"))) {
				int i = RuntimeServices.UnboxInt32(Reflect.field(Re_Var, "DrugLevel"));
				// Levels 1 to 5 use column 441 and arry_float[level - 1]; levels 6 to 10 use
				// column 477 and arry_float[level % 6], so level 7 gives 477, 302. A level above
				// 10 or below 0 leaves the sprite unchanged.
				if (i >= (int) 0 && i <= (int) 10) {
					if (i > (int) 5) {
						smst_temp_3.SpriteX = (int) 477;
					}
					else {
						smst_temp_3.SpriteX = (int) 441;
					}
					if (i < (int) 6) {
						smst_temp_3.SpriteY = arry_float[i % (int) 6 - (int) 1];
					}
					else {
						smst_temp_3.SpriteY = arry_float[i % (int) 6];
					}
					smst_temp_3.set_mesh_uv();
				}
			}
			else {
				smst_temp_3.SpriteX = (int) 477;
				smst_temp_3.SpriteY = (int) 258;
				smst_temp_3.set_mesh_uv();
			}
			object ref_temp_1 = Reflect.field(_v, "Identity");
			if (!(ref_temp_1 is haxe.lang.DynamicObject)) ref_temp_1 = RuntimeServices.Coerce(ref_temp_1, typeof(haxe.lang.DynamicObject));
			Re_Var = (haxe.lang.DynamicObject) ref_temp_1;
			Common_frame_Button_Down_RT smst_temp_4 = smst_temp_1;
			object ref_temp_2 = Reflect.field(Re_Var, "Id");
			if (!(ref_temp_2 is string)) ref_temp_2 = RuntimeServices.Coerce(ref_temp_2, typeof(string));
			// The Index stored here is what HxBagFrameAccept_select later compares with
			// get_Prop_Index.
			smst_temp_4.set_Prop_param((string) ref_temp_2, RuntimeServices.UnboxInt32(Reflect.field(Re_Var, "Index")));
			HxBagFrameAccept_ALLGoods_Sell(num, "button_select", RuntimeServices.UnboxBoolean(Reflect.field(_v, "SellStatus")), "button_select_p");
		}
		else {
			smst_temp_3 = (The_2D_Tile_Sprite_MeshUV) Button_Body.GetComponent("The_2D_Tile_Sprite_MeshUV");
			smst_temp_3.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(null_v, "X"));
			smst_temp_3.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(null_v, "Y"));
			smst_temp_3.set_mesh_uv();
			cs = (TextMesh) Button_Body.FindChild("Num_Text").GetComponent(typeof(TextMesh));
			cs.text = string.Empty;
			set_mesh_cut_bg(num, "Level_Text", null, null, 0.03749619f);
			smst_temp_3 = (The_2D_Tile_Sprite_MeshUV) Button_Body.FindChild("Name_Text").GetComponent("The_2D_Tile_Sprite_MeshUV");
			smst_temp_3.SpriteX = (int) 477;
			smst_temp_3.SpriteY = (int) 258;
			smst_temp_3.set_mesh_uv();
			// An empty slot gets an empty id and index -1.
			smst_temp_1.set_Prop_param(string.Empty, -1);

			smst_temp_1.wear_f = false;
			ac.set_commbine_flag((int) 0);
		}
		// The select marker rests at this point until HxBagFrameAccept_select moves it over a
		// chosen slot.
		prop_select.transform.position = new Vector3((float) -10, (float) -30, (float) 9);
	}
	
	/// <summary>
	/// Moves child name_s of slot num. When flag is true it takes the world y of child name_p;
	/// otherwise its world y becomes -20. For "button_frame", dragging is set to the opposite of
	/// flag.
	/// </summary>
	public virtual void HxBagFrameAccept_ALLGoods_Sell(int num, string name_s, bool flag, string name_p) {
		Transform Prop_One = (Transform) AllProp[num] ;
		Transform Button_Body = Prop_One.FindChild("Bag_frame_right_frame_button");
		if (name_s == "button_frame") {
			Common_frame_Button_Move smst_temp_5 = (Common_frame_Button_Move) Button_Body.GetComponent("Common_frame_Button_Move");
			if (flag) {
				smst_temp_5.BtnCanDrag = false;
			}
			else {
				smst_temp_5.BtnCanDrag = true;
			}
		}
		Transform button_frame_MC = Button_Body.FindChild(name_s);
		Transform button_frame_p = Button_Body.FindChild(name_p);
		if (flag) {
			float pos_y = button_frame_p.position.y;
			Vector3 smst_temp_6 = button_frame_MC.position;
			smst_temp_6.y = pos_y;
			button_frame_MC.position = smst_temp_6;
		}
		else {
			int pos_y_0 = (int) -20;
			Vector3 smst_temp_7 = button_frame_MC.position;
			smst_temp_7.y = pos_y_0;
			button_frame_MC.position = smst_temp_7;
		}
	}
	
	/// <summary>
	/// Covers slots 0 to Sell_NUm_Can - 1, so Sell_NUm_Can must not exceed AllProp.Count.
	/// </summary>
	public virtual void HxBagFrameAccept_ALLGoods_Sell_frame(string name_s, bool flag, string name_p) {
		int i = 0;
		while (i < Sell_NUm_Can) {
			HxBagFrameAccept_ALLGoods_Sell(i, name_s, flag, name_p);
			++i;
		}
	}
	
	/// <summary>
	/// Finds the first of those slots whose stored index equals _v.Index and sets its select marker
	/// from SellStatus. When SellStatus is true, prop_select is placed 0.03 below and left of that
	/// slot's button. The sell button label then depends only on whether SellNum is nonzero, even
	/// when no slot matched.
	/// </summary>
	public virtual void HxBagFrameAccept_select(haxe.lang.DynamicObject _v) {
		TextMesh title_Input = (TextMesh) GameObject.Find("Bag_frame_Sell_txt").GetComponent(typeof(TextMesh));
		int i = 0;
		while (i < Sell_NUm_Can) {
			Transform Prop_One = (Transform) AllProp[i] ;
			Transform Button_Body = Prop_One.FindChild("Bag_frame_right_frame_button");
			Common_frame_Button_Down_RT smst_temp_8 = (Common_frame_Button_Down_RT) Button_Body.GetComponent("Common_frame_Button_Down_RT");
			if (RuntimeServices.EqualityOperator(smst_temp_8.get_Prop_Index(), Reflect.field(_v, "Index"))) {
				HxBagFrameAccept_ALLGoods_Sell(i, "button_select", RuntimeServices.UnboxBoolean(Reflect.field(_v, "SellStatus")), "button_select_p");
				if (RuntimeServices.EqualityOperator(Reflect.field(_v, "SellStatus"), (bool) true)) prop_select.transform.position = new Vector3(Button_Body.position.x - 0.03f, Button_Body.position.y - 0.03f, (float) 9);
				else prop_select.transform.position = new Vector3((float) -10, (float) -10, (float) 9);
				break;
			}
			++i;
		}
		if (!RuntimeServices.EqualityOperator(Reflect.field(_v, "SellNum"), (int) 0)) sell_button.sell_string_set("确认出售");
		else sell_button.sell_string_set("取消出售");
	}
	
	/// <summary>
	/// DestroyImmediate removes each slot object at once; the list is then emptied so that
	/// HxBagFrame_Create_all_Prop rebuilds from index 0.
	/// </summary>
	public virtual void Deleate_AllProp() {
		Transform Prop_One = null;
		int i = 0;
		while (i < AllProp.Count) {
			Prop_One = (Transform) AllProp[i];
			UnityEngine.Object.DestroyImmediate(Prop_One.gameObject);
			++i;
		}
		AllProp.Clear();
	}
	
	public virtual void Main() {
	}
	
}
