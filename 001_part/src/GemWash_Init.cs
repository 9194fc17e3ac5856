/*
 * Drives a gem-washing panel from notifications: Awake subscribes this component, and each
 * notification's EventThingsName picks which part of the panel to refresh. FuInit fills five charm
 * slots, the gold cost and six value readouts, and can first wait 0.8 s behind a washing clip.
 * rightTopGemInit fills the right-hand detail panel for one gem. initDownGem grows a paged grid of
 * instantiated buttons, 9 columns by 2 rows per page, and fills each slot as a gem or as an empty
 * slot. Every lookup is a path under this transform, and nodes are shown or hidden by moving their
 * local y to 0 or -20 rather than deactivating them.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using System.Collections;
using Boo.Lang;

[Serializable]
public class GemWash_Init : MonoBehaviour
{
	/// <summary>
	/// Resets the static slot counter so the grid starts again at slot 0, creates the slot list,
	/// subscribes to notifications and starts with the right-hand panel hidden.
	/// </summary>
	public virtual  void  Awake()
	{
		GemNum = 0;
		AllGem = new System.Collections.ArrayList();
		// Registers this component under the name On_HxGemWashInit, which is the handler below.
		NotificationCenter.DefaultCenter().AddObserver(this, "On_HxGemWashInit");
		set_object_show_hide("GemWash_Right_Node/GemWash_Right_Node_Init_Hide", false);
	}
	
	/// <summary>
	/// Destroys every spawned grid button, empties AllGem and resets GemNum, so create_DownGem
	/// rebuilds the grid from the first slot.
	/// </summary>
	public virtual  void  Deleate_AllProp()
	{
		Transform aGem = null;
		for (int i = 0; i < AllGem.Count; i++)
		{
			aGem = AllGem[i] as Transform;
			UnityEngine.Object.DestroyImmediate(aGem.gameObject);
		}
		AllGem.Clear();
		GemNum = 0;
	}
	
	/// <summary>
	/// Reads EventParam and EventThingsName from the notification data, coercing each one when it
	/// is not already the expected type, then routes on the name; names that no case matches are
	/// ignored.
	/// </summary>
	public virtual  void  On_HxGemWashInit(Notification e)
	{
		GemWash_Init aGemWash_Init_Controlor = this;
		object __temp_as_3 = Reflect.field(e.data, "EventParam");
		DynamicObject eventParams = (__temp_as_3 as haxe.lang.DynamicObject) != null?(DynamicObject)(__temp_as_3):(DynamicObject)(DynamicObject)Boo.Lang.Runtime.RuntimeServices.Coerce(__temp_as_3, typeof(haxe.lang.DynamicObject));
		object __temp_as_4 = Reflect.field(e.data, "EventThingsName");
		string eventName = (__temp_as_4 as System.String) != null?(string)(__temp_as_4):(string)(string)Boo.Lang.Runtime.RuntimeServices.Coerce(__temp_as_4, typeof(string));
		string __switch9 = eventName;
		switch (__switch9)
		{
			// ValueInit and SelectFu both redraw the charm and value area; FuInit runs as a
			// coroutine because it may wait for the washing clip.
			case "ValueInit":
			case "SelectFu":
			{
				StartCoroutine_Auto(FuInit(eventParams));
				break;
			}
			
			case "PackInit":
			{
				aGemWash_Init_Controlor.initDownGem(eventParams);
				break;
			}
			
			case "SelectGem":
			{
				rightTopGemInit(eventParams);
				break;
			}
			
			default:
			{
				break;
			}
			
		}
	}
	
	/// <summary>
	/// Shows the right-hand node, then fills it from one gem record: Map picks the sprite, Index
	/// goes to the GemWash_info_Check component, IsPerfect shows or hides the perfect badge, and
	/// ValueMap, Scope, Name, Value and Copper become label text.
	/// </summary>
	public virtual  void  rightTopGemInit(DynamicObject info)
	{
		string nodeName = "GemWash_Right_Node/GemWash_Right_Node_Init_Hide";
		string rightGemInfoFather = Boo.Lang.Runtime.RuntimeServices.op_Addition(nodeName, "/GemWash_Right_Gem_Information");
		string rightGemInfoChild = Boo.Lang.Runtime.RuntimeServices.op_Addition(rightGemInfoFather, "/GemWash_Right_Gem_Information_perfect");
		set_object_show_hide(nodeName, true);
		this.pic_position_set(rightGemInfoFather, (DynamicObject)(DynamicObject)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(info, "Map"), typeof(haxe.lang.DynamicObject)));
		GemWash_info_Check checkP = (GemWash_info_Check) GemWash_Right_Gem_Information_T.GetComponent("GemWash_info_Check");
		checkP.index = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(info, "Index"));
		if (Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(info, "IsPerfect")))
		{
			set_object_show_hide(rightGemInfoChild, true);
		}
		else
		{
			set_object_show_hide(rightGemInfoChild, false);
		}
		// Concatenating with string.Empty turns each boxed field into its text form before it is
		// written to the TextMesh.
		set_gameobject_text_contents(Boo.Lang.Runtime.RuntimeServices.op_Addition(nodeName, "/GemWash_Right_Bg3/GemWash_Right_gongji_text"), Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(info, "ValueMap"), string.Empty));
		set_gameobject_text_contents(Boo.Lang.Runtime.RuntimeServices.op_Addition(nodeName, "/GemWash_Right_Wash_RangeNum"), Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(info, "Scope"), string.Empty));
		set_gameobject_text_contents(Boo.Lang.Runtime.RuntimeServices.op_Addition(nodeName, "/GemWash_Right_GemName_Text"), Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(info, "Name"), string.Empty));
		set_gameobject_text_contents(Boo.Lang.Runtime.RuntimeServices.op_Addition(rightGemInfoFather, "/GemWash_Right_Gem_Num_Text"), Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(info, "Value"), string.Empty));
		set_gameobject_text_contents(Boo.Lang.Runtime.RuntimeServices.op_Addition(nodeName, "/GemWash_Right_Cost_CoinNum"), Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(info, "Copper"), string.Empty));
	}
	
	/// <summary>
	/// Fills charm nodes Bg_Lock2 to Bg_Lock6 from Fu entries 0 to 4 and writes the gold cost, then
	/// writes the six entries of Values and their multiplier labels.
	/// </summary>
	public virtual  IEnumerator FuInit(DynamicObject info)
	{
		object fuData = Reflect.field(info, "Fu");
		int length = HxArray.getLength((fuData as Array) != null?(Array)(fuData):(Array)Boo.Lang.Runtime.RuntimeServices.Coerce(fuData, typeof(Array)));
		// i runs from 2 to 6 because the node suffixes start at 2 while the array index is i - 2;
		// for example, i = 2 reads Fu[0] into GemWash_Bg_Lock2/GemWash_Middle_tu2.
		int i = 2;
		while (i <= 6)
		{
			object fu = HxArray.getChildByIndex((fuData as Array) != null?(Array)(fuData):(Array)Boo.Lang.Runtime.RuntimeServices.Coerce(fuData, typeof(Array)), i - 2);
			string fuStr = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("GemWash_Middle_Node/GemWash_Bg_Lock", i), "/GemWash_Middle_tu"), i);
			string fuNumStr = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("GemWash_Middle_Node/GemWash_Bg_Lock", i), "/GemWash_Middle_tu_num"), i);
			object tuPoint = Reflect.field(fu, "Map");
			int fuNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(fu, "Amount"));
			this.pic_position_set(fuStr, (tuPoint as haxe.lang.DynamicObject) != null?(DynamicObject)(tuPoint):(DynamicObject)Boo.Lang.Runtime.RuntimeServices.Coerce(tuPoint, typeof(haxe.lang.DynamicObject)));
			// An amount of 0 swaps in material 1 and blanks the count; any other amount uses
			// material 0 and prints the number.
			if (fuNum == 0)
			{
				((MeshRenderer) this.transform.Find(fuStr).GetComponent(typeof(MeshRenderer))).renderer.material = fuTransform[1];
				set_gameobject_text_contents(fuNumStr, string.Empty);
			}
			else
			{
				((MeshRenderer) this.transform.Find(fuStr).GetComponent(typeof(MeshRenderer))).renderer.material = fuTransform[0];
				set_gameobject_text_contents(fuNumStr, Boo.Lang.Runtime.RuntimeServices.op_Addition(fuNum, string.Empty));
			}
			i++;
		}
		set_gameobject_text_contents("GemWash_Middle_Node/GemWash_Middle_Cost_Information_Num", Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(info, "Gold"), string.Empty));
		// With Animation set, the washing clip is shown, all value and multiplier texts are
		// cleared, and the new numbers appear after 0.8 s; otherwise only the multiplier texts are
		// cleared.
		bool isSuccinct = Boo.Lang.Runtime.RuntimeServices.UnboxBoolean(Reflect.field(info, "Animation"));
		int fuSelectNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(info, "SelectFuIndex"));
		if (isSuccinct)
		{
			set_object_show_hide("GemWash_Top_Node/GemWash_Top_Node_GemWashing_Clip", true);
			cleanMultipNum(true);
			yield return new WaitForSeconds(0.8F);
		}
		else
		{
			cleanMultipNum(false);
		}
		object listNumData = Reflect.field(info, "Values");
		int j = 0;
		while (j < 6)
		{
			string listStr = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("GemWash_Top_Node/GemWash_Bg_Num", j + 1), "/GemWash_Num_Text"), j + 1);
			int listNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(HxArray.getChildByIndex((listNumData as Array) != null?(Array)(listNumData):(Array)Boo.Lang.Runtime.RuntimeServices.Coerce(listNumData, typeof(Array)), j));
			// Values under 10 get a leading zero, so 7 shows as "07" while 12 shows as "12".
			if (listNum < 10)
			{
				set_gameobject_text_contents(listStr, Boo.Lang.Runtime.RuntimeServices.op_Addition("0", listNum));
			}
			else
			{
				set_gameobject_text_contents(listStr, Boo.Lang.Runtime.RuntimeServices.op_Addition(listNum, string.Empty));
			}
			// The multiplier label path repeats the slot number once more than the value label:
			// for j = 0 it ends in GemWash_Bg_Num1/GemWash_Num_Text11.
			string multipleStr1 = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("GemWash_Top_Node/GemWash_Bg_Num", j + 1), "/GemWash_Num_Text"), j + 1), j + 1);
			// SelectFuIndex 1 blanks every multiplier. Otherwise, with animation, the first
			// SelectFuIndex slots show "×N": for example, 3 writes "×3" into slots 1 to 3 and
			// blanks slots 4 to 6. Without animation those first slots keep the empty text that
			// cleanMultipNum left.
			if (fuSelectNum == 1)
			{
				set_gameobject_text_contents(multipleStr1, string.Empty);
			}
			else
			{
				if (j < fuSelectNum)
				{
					if (isSuccinct)
					{
						set_gameobject_text_contents(multipleStr1, Boo.Lang.Runtime.RuntimeServices.op_Addition("×", fuSelectNum));
					}
				}
				else
				{
					set_gameobject_text_contents(multipleStr1, string.Empty);
				}
			}
			j++;
		}
		// Hides the washing clip again; on the non-animated path it was never shown, so this only
		// repeats the hidden position.
		set_object_show_hide("GemWash_Top_Node/GemWash_Top_Node_GemWashing_Clip", false);
	}
		
		/// <summary>
		/// Clears the multiplier label of each of the six slots, and with isNull also clears the
		/// value label; for example, i = 2 clears Num_Text22 and, if asked, Num_Text2.
		/// </summary>
		public virtual  void  cleanMultipNum(bool isNull)
		{
			for (int i = 1; i < 7; i++)
			{
				string oper = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("GemWash_Top_Node/GemWash_Bg_Num", i), "/GemWash_Num_Text"), i), i);
				this.set_gameobject_text_contents(oper, string.Empty);
				if (isNull)
				{
					string oper_s = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("GemWash_Top_Node/GemWash_Bg_Num", i), "/GemWash_Num_Text"), i);
					this.set_gameobject_text_contents(oper_s, string.Empty);
				}
			}
		}
		
		/// <summary>
		/// Computes the page count as num / 18 rounded up, with at least one page: 0 or 18 gives 1,
		/// while 19 or 36 gives 2. The pager is told that count, and buttons are created only from
		/// GemNum up to pages × 18, so existing buttons are kept and the grid never shrinks here.
		/// </summary>
		private void  create_DownGem(int num)
		{
			int x;
			if (0 == num)
			{
				x = 1;
			}
			else
			{
				if (0 != num % 18)
				{
					x = num / 18 + 1;
				}
				else
				{
					x = num / 18;
				}
			}
			Transform cut_bg = ((Transform) this.transform.Find("GemWash_Down_Node/GemWash_cut/GemWash_cut_bg")).transform;
			Page_Drag_New drag_t = (Page_Drag_New) cut_bg.GetComponent(typeof(Page_Drag_New));
			drag_t.init_page_info(x, 1, 6.9133F);
			for (int i = GemNum; i < x * 18; i++)
			{
				UnityEngine.Vector3 pos;
				pos = new UnityEngine.Vector3();
				// Slot i sits on page i / 18, shifted by page_length; within the page it takes
				// column i % 18 % 9 and row i % 18 / 9. For example, i = 27 is page 1, column 0,
				// row 1, so x = start + 6.9133 and y = start + 0.6.
				pos.x = gemStartPoint.position.x + i / page_has_num * page_length + i % page_has_num % 9 * V_length;
				pos.y = gemStartPoint.position.y + i % page_has_num / 9 * H_length;
				pos.z = gemStartPoint.position.z;
				Transform hp = (Transform) UnityEngine.Object.Instantiate(this.m_gamButton, pos, UnityEngine.Quaternion.identity);
				hp.parent = m_downGemBgParent;
				hp.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("GemWash_Gem", i);
				// Each button lands at index i of AllGem, which initAllGem relies on when it looks
				// up a slot by number.
				AllGem.Add(hp);
				GemNum++;
			}
		}
		
		/// <summary>
		/// With tag set, the slot shows a gem: the sprite comes from HeadPoint, the picture is
		/// raised to y 0.7068428, the name comes from Property, and the perfect badge moves to 0 or
		/// -20 depending on IsPerfect. Without tag, the slot is empty: the sprite comes from
		/// EmptyUV, the picture moves to -30, the badge is hidden and the select index is -1.
		/// </summary>
		private void  initAllGem(int num, object info, DynamicObject null_uv, bool tag)
		{
			Transform allGemTran = AllGem[num] as Transform;
			The_2D_Tile_Sprite_MeshUV st = (The_2D_Tile_Sprite_MeshUV) allGemTran.GetComponent("The_2D_Tile_Sprite_MeshUV");
			Transform gem_pic = allGemTran.FindChild("GemWash_Down_Gem_bg");
			TextMesh name_p = (TextMesh) gem_pic.FindChild("GemWash_Gem_Button_Text").GetComponent(typeof(TextMesh));
			Transform perfect = allGemTran.FindChild("GemWash_Down_Gem_perfect");
			GemWash_Gem_Select selectBall = (GemWash_Gem_Select) allGemTran.GetComponent("GemWash_Gem_Select");
			if (tag)
			{
				object property = Reflect.field(info, "Property");
				string nameGem = (property as System.String) != null?(string)(property):(string)Boo.Lang.Runtime.RuntimeServices.Coerce(property, typeof(string));
				object hp = Reflect.field(info, "HeadPoint");
				st.SpriteX = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(hp, "X"));
				st.SpriteY = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(hp, "Y"));
				st.set_mesh_uv();
				float x_16 = 0.7068428F;
				UnityEngine.Vector3 to = gem_pic.localPosition;
				float _angular23;
				to.y = _angular23 = x_16;
				UnityEngine.Vector3 _angular21;
				gem_pic.localPosition = (_angular21 = to);
				name_p.text = nameGem;
				if (!Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(info, "IsPerfect")))
				{
					int y_412 = -20;
					UnityEngine.Vector3 to_713 = perfect.localPosition;
					float _angular24_814;
					to_713.y = _angular24_814 = y_412;
					UnityEngine.Vector3 _angular22_915;
					perfect.localPosition = (_angular22_915 = to_713);
				}
				else
				{
					int y = 0;
					UnityEngine.Vector3 to_7 = perfect.localPosition;
					float _angular22;
					to_7.y = _angular22 = y;
					UnityEngine.Vector3 _angular20;
					perfect.localPosition = (_angular20 = to_7);
				}
				// Index is turned into text and parsed back, so the select component receives an
				// int whatever boxed type the record holds.
				string transedIndex = Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(info, "Index"), string.Empty);
				selectBall.setIndex(UnityBuiltins.parseInt(transedIndex));
				selectBall.selectBar = GameObject.Find("GemWash_Down_Node_Gem_Select").transform;
			}
			else
			{
				st.SpriteX = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(null_uv, "X"));
				st.SpriteY = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(null_uv, "Y"));
				st.set_mesh_uv();
				float y_1 = -30F;
				UnityEngine.Vector3 to_2 = gem_pic.localPosition;
				float _angular24_3;
				to_2.y = _angular24_3 = y_1;
				UnityEngine.Vector3 _angular22_4;
				gem_pic.localPosition = (_angular22_4 = to_2);
				int y_15 = -20;
				UnityEngine.Vector3 to_9 = perfect.localPosition;
				float _angular24_1016;
				to_9.y = _angular24_1016 = y_15;
				UnityEngine.Vector3 _angular22_1117;
				perfect.localPosition = (_angular22_1117 = to_9);
				selectBall.setIndex(-1);
			}
		}
		
		/// <summary>
		/// Hides the selection marker, sizes the grid to the length of Gems, then fills every
		/// existing slot: the first Gems.Length slots as gems and the rest as empty. For example,
		/// 20 gems give 36 slots, and slots 20 to 35 are empty. Leftover slots from an earlier,
		/// longer list are also shown as empty.
		/// </summary>
		private void  initDownGem(DynamicObject info)
		{
			GemWash_Init _this;
			_this = this;
			GameObject go = GameObject.Find("GemWash_Down_Node_Gem_Select");
			int oy = -20;
			UnityEngine.Vector3 to = go.transform.localPosition;
			float _angular19;
			to.y = _angular19 = oy;
			UnityEngine.Vector3 _angular17;
			go.transform.localPosition = (_angular17 = to);
			object gems_1;
			gems_1 = Reflect.field(info, "Gems");
			object null_uv_2;
			null_uv_2 = Reflect.field(info, "EmptyUV");
			int num_3;
			object __temp_unary21 = gems_1;
			num_3 = HxArray.getLength((Array) (__temp_unary21 as Array) != null?(Array) (__temp_unary21):(Array) (Array) Boo.Lang.Runtime.RuntimeServices.Coerce(__temp_unary21, typeof(Array))) ;
			_this.create_DownGem(num_3);
			for (int i = 0; i < GemNum; i++)
			{
				if (i < num_3)
				{
					object _sdxcv = gems_1;
					object __temp_unary20 = _sdxcv;
					object _temp_argument22 = HxArray.getChildByIndex((Array) (__temp_unary20 as Array) != null?(Array) (__temp_unary20):(Array) (Array) Boo.Lang.Runtime.RuntimeServices.Coerce(__temp_unary20, typeof(Array)), i) ;
					object __temp_unary23 = null_uv_2;
					this.initAllGem(i, _temp_argument22, (DynamicObject) (DynamicObject) (__temp_unary23 as haxe.lang.DynamicObject) != null?(DynamicObject) (__temp_unary23):(DynamicObject) (DynamicObject) Boo.Lang.Runtime.RuntimeServices.Coerce(__temp_unary23, typeof(haxe.lang.DynamicObject)), true) ;
				}
				else
				{
					object __temp_unary26 = null_uv_2;
					this.initAllGem(i, null, (DynamicObject) (DynamicObject) (__temp_unary26 as haxe.lang.DynamicObject) != null?(DynamicObject) (__temp_unary26):(DynamicObject) (DynamicObject) Boo.Lang.Runtime.RuntimeServices.Coerce(__temp_unary26, typeof(haxe.lang.DynamicObject)), false) ;
				}
			}
		}
		
		/// <summary>
		/// Copies X and Y from p into the sprite component of the node at the path, then
		/// set_mesh_uv applies them.
		/// </summary>
		public virtual  void  pic_position_set(string name_s, DynamicObject p)
		{
			Transform floar_nub = this.transform.Find(name_s);
			The_2D_Tile_Sprite_MeshUV uv_t = (The_2D_Tile_Sprite_MeshUV) floar_nub.GetComponent("The_2D_Tile_Sprite_MeshUV");
			uv_t.SpriteX = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(p, "X"));
			uv_t.SpriteY = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(p, "Y"));
			uv_t.set_mesh_uv();
		}
		
		/// <summary>
		/// The path is relative to this transform, and the node it names must carry a TextMesh.
		/// </summary>
		public virtual  void  set_gameobject_text_contents(string name_s, string text_s)
		{
			TextMesh cost_information = null;
			cost_information = (TextMesh) this.transform.Find(name_s).GetComponent(typeof(TextMesh));
			cost_information.text = text_s;
		}
		
		/// <summary>
		/// Showing sets local y to 0 and hiding sets it to -20; x and z are unchanged and the
		/// object stays active.
		/// </summary>
		public virtual  void  set_object_show_hide(string name_s, bool flag_s)
		{
			Transform cost_information = this.transform.Find(name_s);
			if (flag_s)
			{
				int y = 0;
				UnityEngine.Vector3 to = cost_information.transform.localPosition;
				float _angular23;
				to.y = _angular23 = y;
				UnityEngine.Vector3 _angular21;
				cost_information.transform.localPosition = (_angular21 = to);
			}
			else
			{
				int y_1 = -20;
				UnityEngine.Vector3 to_2 = cost_information.transform.localPosition;
				float _angular22;
				to_2.y = _angular22 = y_1;
				UnityEngine.Vector3 _angular20;
				cost_information.transform.localPosition = (_angular20 = to_2);
			}
		}
		
		/// <summary>
		/// Horizontal spacing between grid columns.
		/// </summary>
		[NonSerialized]
		private static float V_length = 0.76814F;
		
		/// <summary>
		/// Vertical spacing between the two grid rows.
		/// </summary>
		[NonSerialized]
		private static float H_length = 0.6F;
		
		/// <summary>
		/// Buttons per page, 9 columns × 2 rows; create_DownGem also uses 18 as its page divisor.
		/// </summary>
		[NonSerialized]
		private static int page_has_num = 18;
		
		/// <summary>
		/// Horizontal distance between pages; the same value is passed to init_page_info.
		/// </summary>
		[NonSerialized]
		private static float page_length = 6.9133F;
		
		public UnityEngine.Transform m_downGemNode;
		
		public UnityEngine.Transform m_downGemBgParent;
		
		/// <summary>
		/// Material 0 is for a charm slot with a nonzero amount, material 1 for a slot with 0.
		/// </summary>
		public UnityEngine.Material[] fuTransform;
		
		/// <summary>
		/// World position of slot 0; every other slot is offset from it.
		/// </summary>
		public UnityEngine.Transform gemStartPoint;
		
		/// <summary>
		/// Prefab cloned once for each grid slot.
		/// </summary>
		public UnityEngine.Transform m_gamButton;
		
		public UnityEngine.Transform m_rightGemBgButton;
		
		public UnityEngine.Transform GemWash_Down_Node_Gem_Select_T;
		
		public UnityEngine.Transform GemWash_Right_Gem_Information_T;
		
		/// <summary>
		/// Static, so the count is shared by every GemWash_Init; Awake and Deleate_AllProp reset it
		/// to 0.
		/// </summary>
		[NonSerialized]
		private static int GemNum;
		
		/// <summary>
		/// Grid buttons in slot order, matched index for index with GemNum.
		/// </summary>
		private System.Collections.ArrayList AllGem;
}
