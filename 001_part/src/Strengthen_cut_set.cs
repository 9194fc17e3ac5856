/*
 * Builds and fills a paged grid of item slots. Awake subscribes the component under the name of
 * its handler, HxStrengthenAccept_BagInit. That handler reads the Equips array and calls
 * HxStrengthen_Create_all_Prop, which instantiates enough slot prefabs to fill whole pages of 16.
 * It then passes each slot to HxStrengthenAccept_ALLBag, which shows either an item or the empty
 * look. Slots are kept in AllProp in creation order, and the static now_prop_num counts them, so
 * slot index i matches AllProp[i]; Deleate_AllProp destroys the slots and resets both.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class Strengthen_cut_set : MonoBehaviour
{
	private Common_Param_function my_Common;
	private ArrayList AllProp;
	public Transform Strengthen_Prop;
	public Transform StartPoint;
	public int Sell_NUm_Can;
	[System.NonSerialized]
	private static int now_prop_num;
	[System.NonSerialized]
	private static float V_length = 0.804688f;
	[System.NonSerialized]
	private static float H_length = 0.84375f;
	[System.NonSerialized]
	private static float page_length = 3.34375f;
	[System.NonSerialized]
	private static int page_num = 5;
	[System.NonSerialized]
	private static int page_has_num = 16;
	
	public virtual void Awake ()
	{
		my_Common = ((Common_Param_function)(GameObject.Find("Common").GetComponent("Common_Param_function")));
		AllProp = new ArrayList();
		now_prop_num = 0;
		NotificationCenter.DefaultCenter().AddObserver(this, "HxStrengthenAccept_BagInit");
	}
	
	public virtual void Set_page_num (int nowpage, int nowNUm)
	{
		Page_Drag Page_Drag_cs = ((Page_Drag)(GameObject.Find("Strengthen_cut_page_bg").GetComponent("Page_Drag")));
		// Hands the page count, the given second value and page_length to the drag component found
		// by object name.
		Page_Drag_cs.init_page_info(nowpage, nowNUm, page_length);
	}
	
	public virtual void HxStrengthen_Create_all_Prop (int num_n)
	{
		// Rounds the item count up to whole pages, with one page even for zero items; 20 items
		// gives 20/16+1 = 2 pages, so 32 slots.
		int num_page = 0;
		if (num_n == 0) num_page = 1;
		else if (num_n % 16 != 0) num_page = num_n / 16 + 1;
		else num_page = num_n / 16;
		Set_page_num(num_page, 1);
		// Starting at now_prop_num keeps slots that already exist and only adds the missing ones;
		// a smaller count never removes slots.
		for (int i = now_prop_num; i < num_page * 16; i++)
		{
			Vector3 new_vec = new Vector3();
			// Page offset plus column. For example, i = 21 is page 1, slot 5, column 1, row 1, so
			// x = start + 3.34375 + 0.804688 and y = start + 0.84375.
			new_vec.x = StartPoint.transform.position.x + ((i / page_has_num) * page_length) + ((i % page_has_num) % 4) * V_length;
			new_vec.y = StartPoint.transform.position.y + (i % page_has_num) / 4 * H_length;
			new_vec.z = StartPoint.transform.position.z;
			Transform new_Prop = ((UnityEngine.Object.Instantiate(Strengthen_Prop, new_vec, Quaternion.identity)) as Transform);
			new_Prop.parent = gameObject.transform;
			new_Prop.gameObject.name = ("Strengthen_cut_prop" + i);
			AllProp.Add(new_Prop);
			now_prop_num = now_prop_num + 1;
		}
	}
	
	public virtual void HxStrengthenAccept_BagInit (Notification e)
	{
		// The Equips array inside EventParam sets the slot count; EmptyUV gives the tile used for
		// empty slots.
		haxe.lang.DynamicObject Rows_param = ((haxe.lang.DynamicObject)(RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(haxe.lang.DynamicObject))));
		object Prop_Rows = Reflect.field(Rows_param, "Equips");
		int Prop_Rows_length = HxArray.getLength(((Array)(RuntimeServices.Coerce(Prop_Rows, typeof(Array)))));
		HxStrengthen_Create_all_Prop(Prop_Rows_length);
		
		// Loops over every slot, not only the items, so slots past the item count are set to the
		// empty look.
		for (int i = 0; i < now_prop_num; i++)
		{
			if (i < Prop_Rows_length)
			{
				HxStrengthenAccept_ALLBag(i, ((haxe.lang.DynamicObject)(RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)(RuntimeServices.Coerce(Prop_Rows, typeof(Array)))), i), typeof(haxe.lang.DynamicObject)))), ((haxe.lang.DynamicObject)(RuntimeServices.Coerce(Reflect.field(Rows_param, "EmptyUV"), typeof(haxe.lang.DynamicObject)))), true);
			}
			else
			{
				HxStrengthenAccept_ALLBag(i, ((haxe.lang.DynamicObject)(RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)(RuntimeServices.Coerce(Prop_Rows, typeof(Array)))), i), typeof(haxe.lang.DynamicObject)))), ((haxe.lang.DynamicObject)(RuntimeServices.Coerce(Reflect.field(Rows_param, "EmptyUV"), typeof(haxe.lang.DynamicObject)))), false);
			}
		}
	}
	
	public virtual void HxStrengthenAccept_ALLBag (int num, haxe.lang.DynamicObject _v, haxe.lang.DynamicObject null_v, bool flag)
	{
		// num indexes AllProp, so it must be below now_prop_num.
		Transform obj = ((Transform)(AllProp[num]));
		haxe.lang.DynamicObject ID;
		GameObject Prop_button = obj.FindChild("Strengthen_prop_button_thing").gameObject;
		Transform Level_T = Prop_button.transform.FindChild("Level_Text");
		TextMesh Level_Text_TextMesh = ((TextMesh)(Level_T.gameObject.GetComponent(typeof(TextMesh))));
		The_2D_Tile_Sprite_MeshUV Prop_2D_Tile_Sprite_MeshUV_cs = ((The_2D_Tile_Sprite_MeshUV)(Prop_button.GetComponent("The_2D_Tile_Sprite_MeshUV")));
		Transform Arrow = Prop_button.transform.FindChild("Arrow");
		Common_arrow_Combine Common_arrow_Combine_cs = ((Common_arrow_Combine)(Arrow.GetComponent("Common_arrow_Combine")));
		Common_frame_Button_Move Common_frame_Button_Move_cs = ((Common_frame_Button_Move)(Prop_button.GetComponent("Common_frame_Button_Move")));
		// Dragging is switched off on every slot's button, item or empty.
		Common_frame_Button_Move_cs.BtnCanDrag = false;
		Strengthen_bag_Button_Down_RT Bag_Button_Down_RT_cs = ((Strengthen_bag_Button_Down_RT)(Prop_button.GetComponent("Strengthen_bag_Button_Down_RT")));
		if (flag)
		{
			// The HeadPoint X and Y choose the sprite tile, and set_mesh_uv applies them.
			ID = ((haxe.lang.DynamicObject)(RuntimeServices.Coerce(Reflect.field(_v, "HeadPoint"), typeof(haxe.lang.DynamicObject))));
			Prop_2D_Tile_Sprite_MeshUV_cs.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(ID, "X"));
			Prop_2D_Tile_Sprite_MeshUV_cs.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(ID, "Y"));
			Prop_2D_Tile_Sprite_MeshUV_cs.set_mesh_uv();
			// IsDeify picks red level text, otherwise yellow, using materials from the Common
			// object.
			if (RuntimeServices.ToBool(Reflect.field(_v, "IsDeify"))) ((MeshRenderer)((MeshRenderer)(Level_T.GetComponent(typeof(MeshRenderer))))).renderer.material = my_Common.get_text_color("Red");
			else ((MeshRenderer)((MeshRenderer)(Level_T.GetComponent(typeof(MeshRenderer))))).renderer.material = my_Common.get_text_color("Yellow");
			// When Level is truthy, the text shows "+" and the level at local y 0.1383503.
			// Otherwise it is cleared and moved to local y -30, the same as for an empty slot.
			if (RuntimeServices.ToBool(Reflect.field(_v, "Level")))
			{
				float v = 0.1383503f;
				Vector3 v_localPosition = Level_T.localPosition;
				Vector3 v_localPosition2;
				v_localPosition.y = v;
				Level_T.localPosition = v_localPosition2 = v_localPosition;
				Level_Text_TextMesh.text = RuntimeServices.op_Addition("+", Reflect.field(_v, "Level"));
			}
			else
			{
				float v = -30f;
				Vector3 v_localPosition = Level_T.localPosition;
				Vector3 v_localPosition2;
				v_localPosition.y = v;
				Level_T.localPosition = v_localPosition2 = v_localPosition;
				Level_Text_TextMesh.text = "";
			}
			// An item without a Combine field gets flag 0, the same as an empty slot.
			if (Reflect.hasField(_v, "Combine"))
				Common_arrow_Combine_cs.set_commbine_flag(RuntimeServices.UnboxInt32(Reflect.field(_v, "Combine")));
			else
				Common_arrow_Combine_cs.set_commbine_flag(0);
			ID = ((haxe.lang.DynamicObject)(RuntimeServices.Coerce(Reflect.field(_v, "Identity"), typeof(haxe.lang.DynamicObject))));
			// The Identity Id and Index are stored on the button component; empty slots get "" and
			// -1 instead.
			Bag_Button_Down_RT_cs.set_Prop_param(((string)(RuntimeServices.Coerce(Reflect.field(ID, "Id"), typeof(string)))), RuntimeServices.UnboxInt32(Reflect.field(ID, "Index")));
		}
		else
		{
			Prop_2D_Tile_Sprite_MeshUV_cs.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(null_v, "X"));
			Prop_2D_Tile_Sprite_MeshUV_cs.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(null_v, "Y"));
			Prop_2D_Tile_Sprite_MeshUV_cs.set_mesh_uv();
			float v = -30f;
			Vector3 v_localPosition = Level_T.localPosition;
			Vector3 v_localPosition2;
			v_localPosition.y = v;
			Level_T.localPosition = v_localPosition2 = v_localPosition;
			Level_Text_TextMesh.text = "";
			Common_arrow_Combine_cs.set_commbine_flag(0);
			Bag_Button_Down_RT_cs.set_Prop_param("", -1);
		}
	}
	
	public virtual void Deleate_AllProp ()
	{
		// now_prop_num is reset here, so after clearing, later create calls build slots again
		// from index 0.
		Transform tr = null;
		for (int i = 0; i < AllProp.Count; i++) 
		{
			tr = ((Transform)(AllProp[i]));
			// DestroyImmediate removes each object at once rather than at the end of the frame,
			// before the list is cleared.
			UnityEngine.Object.DestroyImmediate(tr.gameObject);
		}
		AllProp.Clear();
		now_prop_num = 0;
	}
}
