/*
 * Drives an item-description popup and a discount-shop quantity dialog, both reacting to
 * dictionary-style event objects sent through NotificationCenter. Des_Instruct_Aceept receives
 * "Operate", "Show" and "Hide" events. Operate records the item type, wires and places the action
 * buttons, and fills the type-specific tip panel; Show and Hide then slide the panels by changing
 * their x position. Each action button (Des_Instruct_Button_Down_RT) stores the item identity it
 * was given and, on release, posts a "main_on_event" click and restores or sets
 * ClickLayer.NowClickLayer. The discount classes share buyItemNums and buyItemPrice on
 * DiscountInfo_Show_Close, which the plus and minus buttons change, clamp and copy to the confirm
 * button.
 */
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class Des_Instruct_Aceept : UnityEngine.MonoBehaviour 
{
	
	/// <summary>
	/// old_layer stays -1 until DesInstruct_Operate first records the current click layer.
	/// </summary>
	public Des_Instruct_Aceept()
	{
		this.old_layer = -1;
	}
	public virtual void  Awake()
	{
		// Registers for the notification named after the handler method below, so renaming either
		// breaks delivery.
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxDesInstructAccept");
		// Five sprite-sheet Y rows for the drug-level banner in Des_instruct_tips_init. Being
		// static, the table is only ready once some instance's Awake has run.
		Des_Instruct_Aceept.arry_float = new System.Int32[]{279, 302, 325, 346, 368};
		this.my_Common = (Common_Param_function) ((UnityEngine.GameObject) UnityEngine.GameObject.Find("Common")).GetComponent("Common_Param_function");
	}
	/// <summary>
	/// Shows or hides a scene object by moving it along x only, keeping its y and z: true puts it
	/// at x = 0, false at x = -30. The object stays active either way.
	/// </summary>
	public virtual void  set_gameobject_show_hide(System.String name_s, System.Boolean flag_s)
	{
		UnityEngine.GameObject temp_p = UnityEngine.GameObject.Find(name_s);
		
		if (flag_s == true)
		{
			int temp_x = 0;
			UnityEngine.Vector3 position_t = temp_p.transform.position;
			position_t.x = temp_x;
			temp_p.transform.position = position_t;
		}
		else
		{
			int temp_x = - 30;
			UnityEngine.Vector3 position_t = temp_p.transform.position;
			position_t.x = temp_x;
			temp_p.transform.position = position_t;
		}
	}
	/// <summary>
	/// Hands the item identity and the current typed_name to the Des_Instruct_Button_Down_RT on the
	/// named button, so that its later click event carries them. The component must exist on that
	/// object, or the cast result is null and the call throws.
	/// </summary>
	public virtual void  set_gameobject_script(System.String name_s, System.String prop_id, System.Int32 prop_index, System.String prop_side)
	{
		UnityEngine.GameObject temp_p = UnityEngine.GameObject.Find(name_s);
		Des_Instruct_Button_Down_RT prop_script = (Des_Instruct_Button_Down_RT) temp_p.GetComponent("Des_Instruct_Button_Down_RT");
		
		prop_script.set_Prop_param(prop_id, prop_index, prop_side, this.typed_name);
	}
	/// <summary>
	/// Routes on the event's EventThingsName. Only "Operate" reads EventParam; any other name is
	/// ignored.
	/// </summary>
	public virtual void  on_HxDesInstructAccept(Notification e)
	{
		System.Object EventThingsName = Reflect.field(((Notification) e).data, "EventThingsName");
		if (System.Convert.ToString(EventThingsName) == System.Convert.ToString("Operate"))
		{
			this.DesInstruct_Operate(((haxe.lang.DynamicObject) Reflect.field(((Notification) e).data, "EventParam")));
		}
		else if (System.Convert.ToString(EventThingsName) == System.Convert.ToString("Show"))
		{
			this.DesInstruct_Show();
		}
		else if (System.Convert.ToString(EventThingsName) == System.Convert.ToString("Hide"))
		{
			// Hide moves all eight panels and buttons to x = -30, whichever of them Show or
			// Operate used.
			this.set_gameobject_show_hide("Des_instruct_box", false);
			this.set_gameobject_show_hide("Des_instruct_equip_drug", false);
			this.set_gameobject_show_hide("Des_instruct_combine", false);
			this.set_gameobject_show_hide("Des_instruct_use", false);
			this.set_gameobject_show_hide("Des_instruct_wear", false);
			this.set_gameobject_show_hide("Des_instruct_unwear", false);
			this.set_gameobject_show_hide("Des_instruct_tattoo", false);
			this.set_gameobject_show_hide("Des_instruct_gem", false);
		}
	}
	/// <summary>
	/// typed_name is only set by Des_instruct_init, so Show displays the right panel only after an
	/// Operate. Tool and Equip share one panel, and any other type shows only the box.
	/// </summary>
	public virtual void  DesInstruct_Show()
	{
		this.set_gameobject_show_hide("Des_instruct_box", true);
		if (System.Convert.ToString(this.typed_name) == System.Convert.ToString("Tool"))
		{
			this.set_gameobject_show_hide("Des_instruct_equip_drug", true);
		}
		else if (this.typed_name == "Equip")
		{
			this.set_gameobject_show_hide("Des_instruct_equip_drug", true);
		}
		else if (this.typed_name == "Tattoo")
		{
			this.set_gameobject_show_hide("Des_instruct_tattoo", true);
		}
		else if (this.typed_name == "Gem")
		{
			this.set_gameobject_show_hide("Des_instruct_gem", true);
		}
	}
	public virtual void  DesInstruct_Operate(haxe.lang.DynamicObject _v)
	{
		// The previous layer is saved before it is overwritten with 2.
		// Des_Instruct_Button_Down_RT.on_release restores it for Wear, Hide and UnWear.
		this.old_layer = ClickLayer.NowClickLayer;
		ClickLayer.NowClickLayer = 2;
		// Must run before the branch below because it sets typed_name from the event's "Type".
		this.Des_instruct_init(_v);
		if (System.Convert.ToString(this.typed_name) == System.Convert.ToString("Tool"))
		{
			// Tool and Equip both fill the equip/drug tip panel from the "Tips" sub-object.
			this.Des_instruct_tips_init(((haxe.lang.DynamicObject) Reflect.field(_v, "Tips")));
		}
		else if (System.Convert.ToString(this.typed_name) == System.Convert.ToString("Equip"))
		{
			this.Des_instruct_tips_init(((haxe.lang.DynamicObject) Reflect.field(_v, "Tips")));
		}
		else if (System.Convert.ToString(this.typed_name) == System.Convert.ToString("Tattoo"))
		{
			this.Des_instruct_Tattoo(((haxe.lang.DynamicObject) Reflect.field(_v, "Tips")));
		}
		else if (System.Convert.ToString(this.typed_name) == System.Convert.ToString("Gem"))
		{
			this.Des_instruct_Gem(((haxe.lang.DynamicObject) Reflect.field(_v, "Tips")));
		}
	}
	/// <summary>
	/// For each truthy flag among Combine, Use, Wear and UnWear, wires that button with
	/// Identity.Id, Identity.Index and Side, then sets its position. Buttons whose flag is false
	/// are not touched here.
	/// </summary>
	public virtual void  Des_instruct_init(haxe.lang.DynamicObject _v)
	{
		UnityEngine.GameObject temp_p = null;
		this.typed_name = ((System.String) Reflect.field(_v, "Type"));
		System.String prop_side = ((System.String) Reflect.field(_v, "Side"));
		haxe.lang.DynamicObject type_identify = ((haxe.lang.DynamicObject) Reflect.field(_v, "Identity"));
		if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(_v, "Combine")))
		{
			this.set_gameobject_script("Des_instruct_combine", ((System.String) Reflect.field(type_identify, "Id")), Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(type_identify, "Index")), prop_side);
			temp_p = UnityEngine.GameObject.Find("Des_instruct_combine");
			// Combine goes left (x 0.102) when another action is also shown. Example: Combine and
			// Use both set puts Combine at 0.102 and Use at 1.087.
			temp_p.transform.position = new UnityEngine.Vector3(0.1024481f, 4.6f, 38f);
			if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(_v, "Use")) == false && Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(_v, "Wear")) == false && Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(_v, "UnWear")) == false)
			{
				// Combine alone is centred at x 0.5415.
				temp_p.transform.position = new UnityEngine.Vector3(0.5415113f, 4.6f, 38f);
			}
		}

		if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(_v, "Use")))
		{
			this.set_gameobject_script("Des_instruct_use", ((System.String) Reflect.field(type_identify, "Id")), Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(type_identify, "Index")), prop_side);
			temp_p = UnityEngine.GameObject.Find("Des_instruct_use");
			// Use, Wear and UnWear take the right slot (x 1.087) beside Combine, or the centre
			// when Combine is false.
			temp_p.transform.position = new UnityEngine.Vector3(1.086682f, 4.6f, 38f);
			if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(_v, "Combine")) == false)
			{
				temp_p.transform.position = new UnityEngine.Vector3(0.5415113f, 4.6f, 38f);
			}
		}

		if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(_v, "Wear")))
		{
			this.set_gameobject_script("Des_instruct_wear", ((System.String) Reflect.field(type_identify, "Id")), Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(type_identify, "Index")), prop_side);
			temp_p = UnityEngine.GameObject.Find("Des_instruct_wear");
			temp_p.transform.position = new UnityEngine.Vector3(1.086682f, 4.6f, 38f);
			if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(_v, "Combine")) == false)
			{
				temp_p.transform.position = new UnityEngine.Vector3(0.5415113f, 4.6f, 38f);
			}
		}

		if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(_v, "UnWear")))
		{
			this.set_gameobject_script("Des_instruct_unwear", ((System.String) Reflect.field(type_identify, "Id")), Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(type_identify, "Index")), prop_side);
			temp_p = UnityEngine.GameObject.Find("Des_instruct_unwear");
			temp_p.transform.position = new UnityEngine.Vector3(1.086682f, 4.6f, 38f);
			if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(_v, "Combine")) == false)
			{
				temp_p.transform.position = new UnityEngine.Vector3(0.5415113f, 4.6f, 38f);
			}
		}
	}
	/// <summary>
	/// Fills the tattoo panel from tips_v: "Desc" as coloured text, the icon's sprite-sheet cell
	/// from Map.X and Map.Y, and the "Lv" value as the level text.
	/// </summary>
	public virtual void  Des_instruct_Tattoo(haxe.lang.DynamicObject tips_v)
	{
		ColorTextMain str_box = (ColorTextMain) ((UnityEngine.GameObject) UnityEngine.GameObject.Find("Des_instruct_tattoo_tips")).GetComponent("ColorTextMain");
		
		((ColorTextMain) str_box).change_text(((System.String) Reflect.field(tips_v, "Desc")));
		// Map.X and Map.Y are unboxed as floats and take effect only once set_mesh_uv is called.
		haxe.lang.DynamicObject tex_map = ((haxe.lang.DynamicObject) Reflect.field(tips_v, "Map"));
		The_2D_Tile_Sprite_MeshUV tempscript_spirte = (The_2D_Tile_Sprite_MeshUV) ((UnityEngine.GameObject) UnityEngine.GameObject.Find("Des_instruct_tattoo_pic_button")).GetComponent("The_2D_Tile_Sprite_MeshUV");
		
		((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).SpriteX = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(tex_map, "X"));
		((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).SpriteY = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(tex_map, "Y"));
		((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).set_mesh_uv();
		UnityEngine.TextMesh textmesh_script = null;
		textmesh_script = (UnityEngine.TextMesh) ((UnityEngine.TextMesh) ((UnityEngine.GameObject) UnityEngine.GameObject.Find("Des_instruct_tattoo_level")).GetComponent(typeof(UnityEngine.TextMesh)));
		// Concatenating onto string.Empty turns any "Lv" value, or null, into text.
		textmesh_script.text = System.Convert.ToString(string.Empty) + System.Convert.ToString(Reflect.field(tips_v, "Lv"));
	}
	/// <summary>
	/// Same steps as the tattoo panel on the gem objects, plus the "Value" field written to the gem
	/// name text.
	/// </summary>
	public virtual void  Des_instruct_Gem(haxe.lang.DynamicObject tips_v)
	{
		ColorTextMain str_box = (ColorTextMain) ((UnityEngine.GameObject) UnityEngine.GameObject.Find("Des_instruct_gem_tips")).GetComponent("ColorTextMain");
		
		((ColorTextMain) str_box).change_text(((System.String) Reflect.field(tips_v, "Desc")));
		haxe.lang.DynamicObject tex_map = ((haxe.lang.DynamicObject) Reflect.field(tips_v, "Map"));
		The_2D_Tile_Sprite_MeshUV tempscript_spirte = (The_2D_Tile_Sprite_MeshUV) ((UnityEngine.GameObject) UnityEngine.GameObject.Find("Des_instruct_gem_pic_button")).GetComponent("The_2D_Tile_Sprite_MeshUV");
		
		((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).SpriteX = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(tex_map, "X"));
		((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).SpriteY = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(tex_map, "Y"));
		((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).set_mesh_uv();
		UnityEngine.TextMesh textmesh_script = null;
		textmesh_script = (UnityEngine.TextMesh) ((UnityEngine.TextMesh) ((UnityEngine.GameObject) UnityEngine.GameObject.Find("Des_instruct_gem_level")).GetComponent(typeof(UnityEngine.TextMesh)));
		textmesh_script.text = System.Convert.ToString(string.Empty) + System.Convert.ToString(Reflect.field(tips_v, "Lv"));
		textmesh_script = (UnityEngine.TextMesh) ((UnityEngine.TextMesh) ((UnityEngine.GameObject) UnityEngine.GameObject.Find("Des_instruct_gem_name")).GetComponent(typeof(UnityEngine.TextMesh)));
		textmesh_script.text = System.Convert.ToString(string.Empty) + System.Convert.ToString(Reflect.field(tips_v, "Value"));
	}
	/// <summary>
	/// Fills the equip/drug tip panel in a fixed order: description, name-banner sprite, item icon,
	/// amount, reinforce level with its colour, and the combine arrow.
	/// </summary>
	public virtual void  Des_instruct_tips_init(haxe.lang.DynamicObject tips_v)
	{
		ColorTextMain str_box = (ColorTextMain) ((UnityEngine.GameObject) UnityEngine.GameObject.Find("Des_instruct_equip_drug_tips")).GetComponent("ColorTextMain");
		
		((ColorTextMain) str_box).change_text(((System.String) Reflect.field(tips_v, "Desc")));
		The_2D_Tile_Sprite_MeshUV tempscript_spirte = (The_2D_Tile_Sprite_MeshUV) ((UnityEngine.GameObject) UnityEngine.GameObject.Find("Des_instruct_Name_Text")).GetComponent("The_2D_Tile_Sprite_MeshUV");
		// A truthy "Sp" takes the banner cell (441, 258) ahead of any drug level.
		if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(tips_v, "Sp")))
		{
			((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).SpriteX = 441;
			((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).SpriteY = 258;
			((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).set_mesh_uv();
		}
		else if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(tips_v, "DrugLevel")))
		{
			// Drug levels split into two columns: X 441 for 1 to 5 and X 477 for 6 to 10. Each
			// column indexes arry_float for Y.
			int drug_level = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(tips_v, "DrugLevel"));
			
			// Outside 0 to 10 the banner sprite is left as it was, with no set_mesh_uv call.
			if (drug_level >= 0 && drug_level <= 10)
			{
				if (drug_level > 5)
				{
					((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).SpriteX = 477;
				}
				else
				{
					((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).SpriteX = 441;
				}
				// Example: level 3 picks arry_float[3 % 6 - 1] = arry_float[2] = 325 with X 441.
				// Level 8 picks arry_float[8 % 6] = arry_float[2] = 325 with X 477, so both
				// columns share the five rows.
				if (drug_level < 6)
				{
					((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).SpriteY = Des_Instruct_Aceept.arry_float[drug_level % 6 - 1];
				}
				else
				{
					((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).SpriteY = Des_Instruct_Aceept.arry_float[drug_level % 6];
				}
				((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).set_mesh_uv();
			}
		}
		else
		{
			((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).SpriteX = 477;
			((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).SpriteY = 258;
			((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).set_mesh_uv();
		}
		// The item icon cell always comes from "Map", whatever branch the banner took.
		haxe.lang.DynamicObject tex_map = ((haxe.lang.DynamicObject) Reflect.field(tips_v, "Map"));
		tempscript_spirte = (The_2D_Tile_Sprite_MeshUV) ((UnityEngine.GameObject) UnityEngine.GameObject.Find("Des_instruct_prop")).GetComponent("The_2D_Tile_Sprite_MeshUV");
		
		((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).SpriteX = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(tex_map, "X"));
		((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).SpriteY = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(tex_map, "Y"));
		((The_2D_Tile_Sprite_MeshUV) tempscript_spirte).set_mesh_uv();
		UnityEngine.TextMesh textmesh_script = null;
		textmesh_script = (UnityEngine.TextMesh) ((UnityEngine.TextMesh) ((UnityEngine.GameObject) UnityEngine.GameObject.Find("Des_instruct_Amount_Text")).GetComponent(typeof(UnityEngine.TextMesh)));
		// A falsy "Amount" blanks the amount text rather than showing a value.
		if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(tips_v, "Amount")) == true)
		{
			textmesh_script.text = System.Convert.ToString(string.Empty) + System.Convert.ToString(Reflect.field(tips_v, "Amount"));
		}
		else
		{
			textmesh_script.text = string.Empty;
		}
		UnityEngine.GameObject temp_p = UnityEngine.GameObject.Find("Des_instruct_Level_Text");
		textmesh_script = (UnityEngine.TextMesh) ((UnityEngine.TextMesh) temp_p.GetComponent(typeof(UnityEngine.TextMesh)));
		// The reinforce level is shown with a leading "+", for example 3 becomes "+3". A falsy
		// value blanks it.
		if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(tips_v, "ReinForceLevel")) == true)
		{
			textmesh_script.text = System.Convert.ToString("+") + System.Convert.ToString(Reflect.field(tips_v, "ReinForceLevel"));
		}
		else
		{
			textmesh_script.text = string.Empty;
		}
		// The level text's material comes from Common_Param_function: "Red" when "IsDeify" is
		// truthy, otherwise "Yellow". my_Common must have been found in Awake.
		if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(tips_v, "IsDeify")) == true)
		{
			((UnityEngine.MeshRenderer) temp_p.GetComponent(typeof(UnityEngine.MeshRenderer))).renderer.material = (UnityEngine.Material) this.my_Common.get_text_color("Red");
		}
		else
		{
			((UnityEngine.MeshRenderer) temp_p.GetComponent(typeof(UnityEngine.MeshRenderer))).renderer.material = (UnityEngine.Material) this.my_Common.get_text_color("Yellow");
		}
		UnityEngine.GameObject temp_o = UnityEngine.GameObject.Find("Des_instruct_Arrow");
		Common_arrow_Combine show_combine_script = (Common_arrow_Combine) ((UnityEngine.GameObject) temp_o).GetComponent("Common_arrow_Combine");
		
		// Here presence is tested with hasField rather than truthiness, so a present "Combine" of
		// 0 and an absent one both end as flag 0.
		if (Reflect.hasField(tips_v, "Combine"))
		{
			((Common_arrow_Combine) show_combine_script).set_commbine_flag(Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(tips_v, "Combine")));
		}
		else
		{
			((Common_arrow_Combine) show_combine_script).set_commbine_flag(0);
		}
	}
	public virtual void  Main()
	{
	}
	/// <summary>
	/// Set from the Operate payload's "Type" and read by Show, by the tip-panel choice and by each
	/// wired button.
	/// </summary>
	private System.String typed_name;
	private Common_Param_function my_Common;
	/// <summary>
	/// Public so that Des_Instruct_Button_Down_RT can put the click layer back after Wear, Hide or
	/// UnWear.
	/// </summary>
	public System.Int32 old_layer;
	[System.NonSerialized()]
	private static System.Int32[] arry_float;
}
[Serializable]
public class Des_Instruct_Button_Down_RT : UnityEngine.MonoBehaviour 
{
	
	public Des_Instruct_Button_Down_RT()
	{
	}
	/// <summary>
	/// Each call replaces p with a new object holding Id, Index and Side. That object becomes this
	/// button's EventParam on release.
	/// </summary>
	public virtual void  set_Prop_param(System.String _id, System.Int32 _index, System.String Side, System.String type_t)
	{
		this.p = new haxe.lang.DynamicObject();
		Reflect.setField(this.p, "Id", _id);
		Reflect.setField(this.p, "Index", _index);
		Reflect.setField(this.p, "Side", Side);
		this.type = type_t;
	}
	public virtual void  Awake()
	{
		// Needs a scene object named "Des_Instruct" carrying Des_Instruct_Aceept, whose old_layer
		// on_release reads.
		this.des = (Des_Instruct_Aceept) ((UnityEngine.GameObject) UnityEngine.GameObject.Find("Des_Instruct")).GetComponent("Des_Instruct_Aceept");
	}
	public virtual void  on_release()
	{
		// Wear, Hide and UnWear return to the layer saved when the popup opened. Every other
		// action sets layer 3.
		if ((ThingsName == "Wear") || (ThingsName == "Hide") || (ThingsName == "UnWear"))
		{
			ClickLayer.NowClickLayer = this.des.old_layer;
		}
		else
		{
			ClickLayer.NowClickLayer = 3;
		}
		// The click event names its node "DesInstruct" and source "UIDesInstruct", with ThingsName
		// as the action and this button's stored identity as the parameter.
		haxe.lang.DynamicObject _v = new haxe.lang.DynamicObject();
		Reflect.setField(_v, "EventType", "click");
		Reflect.setField(_v, "EventNode", "DesInstruct");
		Reflect.setField(_v, "EventFrom", "UIDesInstruct");
		Reflect.setField(_v, "EventThingsName", ThingsName);
		Reflect.setField(_v, "EventParam", ((haxe.lang.DynamicObject) this.p));
		// Only when Und3WindowId.Get_WIN_id() returns 7 is the bag selection frame moved to (-10,
		// -10, 9).
		if (Und3WindowId.Get_WIN_id() == 7)
		{
			UnityEngine.GameObject temp_p = UnityEngine.GameObject.Find("Bag_frame_cut_select");
			UnityEngine.Vector3 v_t = new UnityEngine.Vector3(- 10f, - 10f, 9f);
			temp_p.transform.position = v_t;
			// A Bag_pop_frame copy is created for Use, and for Combine on any type except Equip.
			// Combine on Equip creates none.
			if ((ThingsName == "Use") || ((ThingsName == "Combine") && (this.type != "Equip")))
			{
				UnityEngine.Object.Instantiate(this.Bag_pop_frame);
			}
		}
		// Posted last, after the layer change and any popup instantiation.
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ((haxe.lang.DynamicObject) _v));
	}
	public virtual void  Main()
	{
	}
	public System.String ThingsName;
	private haxe.lang.DynamicObject p;
	private Des_Instruct_Aceept des;
	private System.String type;
	public UnityEngine.Transform Bag_pop_frame;
}
[Serializable]
public class DiscountInfo_Hide : UnityEngine.MonoBehaviour 
{
	
	public DiscountInfo_Hide()
	{
	}
	/// <summary>
	/// Posts a "hide" click for the DiscountShop node with a null EventParam.
	/// </summary>
	public virtual void  on_release()
	{
		haxe.lang.DynamicObject _v = new haxe.lang.DynamicObject();
		Reflect.setField(_v, "EventType", "click");
		Reflect.setField(_v, "EventNode", "DiscountShop");
		Reflect.setField(_v, "EventFrom", "UIDiscountInfo");
		Reflect.setField(_v, "EventThingsName", "hide");
		Reflect.setField(_v, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", ((haxe.lang.DynamicObject) _v));
	}
	public virtual void  Main()
	{
	}
}
[Serializable]
public class DiscountInfo_Plus : UnityEngine.MonoBehaviour 
{
	
	public DiscountInfo_Plus()
	{
	}
	/// <summary>
	/// DiscountInfo_Show_Close is looked up again on every release rather than cached in Awake.
	/// </summary>
	public virtual void  on_release()
	{
		this.DiscountStores_item_info = (DiscountInfo_Show_Close) ((UnityEngine.GameObject) UnityEngine.GameObject.Find("DiscountStores_Item_Info")).GetComponent("DiscountInfo_Show_Close");
		this.pill_count();
	}
	/// <summary>
	/// Raises the shared quantity by one with a ceiling of 99. Example: 98 becomes 99, and 99
	/// becomes 100 and is then clamped back to 99. The total shown is quantity times buyItemPrice,
	/// for example 5 × 20 = 100.
	/// </summary>
	public virtual void  pill_count()
	{
		this.DiscountStores_item_info.buyItemNums = this.DiscountStores_item_info.buyItemNums + 1;
		if (this.DiscountStores_item_info.buyItemNums >= 99)
		{
			this.DiscountStores_item_info.buyItemNums = 99;
		}
		this.set_gameobject_text_contents("DiscountStores_Item_Info_nums_text", System.Convert.ToString(this.DiscountStores_item_info.buyItemNums) + System.Convert.ToString(string.Empty));
		this.set_gameobject_text_contents("DiscountStores_Item_Info_prices_text", System.Convert.ToString(System.Convert.ToInt32(this.DiscountStores_item_info.buyItemNums * this.DiscountStores_item_info.buyItemPrice)) + System.Convert.ToString(string.Empty));
		DiscountStores_Click_Event confirm_button_script = (DiscountStores_Click_Event) ((UnityEngine.GameObject) UnityEngine.GameObject.Find("DiscountStores_Item_Info_sure")).GetComponent("DiscountStores_Click_Event");
		
		// The confirm button's ItemNums is copied from the clamped quantity, so it matches the
		// number shown.
		confirm_button_script.ItemNums = this.DiscountStores_item_info.buyItemNums;
	}

	/// <summary>
	/// Writes text to the TextMesh of the named scene object. The object and its TextMesh must
	/// exist.
	/// </summary>
	public virtual void  set_gameobject_text_contents(System.String name_s, System.String text_s)
	{
		UnityEngine.TextMesh token_4_stand = null;
		token_4_stand = (UnityEngine.TextMesh) ((UnityEngine.TextMesh) ((UnityEngine.GameObject) UnityEngine.GameObject.Find(name_s)).GetComponent(typeof(UnityEngine.TextMesh)));
		token_4_stand.text = text_s;
	}
	public virtual void  Main()
	{
	}
	private DiscountInfo_Show_Close DiscountStores_item_info;
	public UnityEngine.Transform DiscountStores_Item_Info_T;
}
[Serializable]
public class DiscountInfo_Reduction : UnityEngine.MonoBehaviour 
{
	
	public DiscountInfo_Reduction()
	{
	}
	/// <summary>
	/// Same lookup as the plus button, so both buttons change one shared buyItemNums.
	/// </summary>
	public virtual void  on_release()
	{
		this.DiscountStores_item_info = (DiscountInfo_Show_Close) ((UnityEngine.GameObject) UnityEngine.GameObject.Find("DiscountStores_Item_Info")).GetComponent("DiscountInfo_Show_Close");
		this.pill_count();
	}
	/// <summary>
	/// Lowers the quantity by one with a floor of 1: 1 becomes 0 and is reset to 1. The total and
	/// the confirm button's ItemNums are then updated exactly as on the plus side.
	/// </summary>
	public virtual void  pill_count()
	{
		this.DiscountStores_item_info.buyItemNums = this.DiscountStores_item_info.buyItemNums - 1;
		if (this.DiscountStores_item_info.buyItemNums <= 1)
		{
			this.DiscountStores_item_info.buyItemNums = 1;
		}
		this.set_gameobject_text_contents("DiscountStores_Item_Info_nums_text", System.Convert.ToString(this.DiscountStores_item_info.buyItemNums) + System.Convert.ToString(string.Empty));
		this.set_gameobject_text_contents("DiscountStores_Item_Info_prices_text", System.Convert.ToString(System.Convert.ToInt32(this.DiscountStores_item_info.buyItemNums * this.DiscountStores_item_info.buyItemPrice)) + System.Convert.ToString(string.Empty));
		DiscountStores_Click_Event confirm_button_script = (DiscountStores_Click_Event) ((UnityEngine.GameObject) UnityEngine.GameObject.Find("DiscountStores_Item_Info_sure")).GetComponent("DiscountStores_Click_Event");
		
		confirm_button_script.ItemNums = this.DiscountStores_item_info.buyItemNums;
	}

	public virtual void  set_gameobject_text_contents(System.String name_s, System.String text_s)
	{
		UnityEngine.TextMesh token_4_stand = null;
		token_4_stand = (UnityEngine.TextMesh) ((UnityEngine.TextMesh) ((UnityEngine.GameObject) UnityEngine.GameObject.Find(name_s)).GetComponent(typeof(UnityEngine.TextMesh)));
		token_4_stand.text = text_s;
	}
	public virtual void  Main()
	{
	}
	private DiscountInfo_Show_Close DiscountStores_item_info;
	public UnityEngine.Transform DiscountStores_Item_Info_T;
}
/// <summary>
/// Holds the quantity and unit price read and written by the plus and minus buttons. It also plays
/// the window animation on "show" and "hide" events.
/// </summary>
[Serializable]
public class DiscountInfo_Show_Close : UnityEngine.MonoBehaviour 
{
	
	public DiscountInfo_Show_Close()
	{
	}
	public virtual void  Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxDiscountInfoShow");
	}
	public virtual void  on_HxDiscountInfoShow(Notification e)
	{
		System.Object EventThingsName = Reflect.field(((Notification) e).data, "EventThingsName");
		if (System.Convert.ToString(EventThingsName) == "show")
		{
			// Opening the dialog sets click layer 2, and closing it sets layer 1, whatever the
			// layer was before.
			ClickLayer.NowClickLayer = 2;
			this.animation.Play("Windows_Show");
		}
		else if (System.Convert.ToString(EventThingsName) == "hide")
		{
			ClickLayer.NowClickLayer = 1;
			this.animation.Play("Windows_Hide");
		}
	}
	public virtual void  Main()
	{
	}
	public System.Int32 buyItemNums;
	public System.Int32 buyItemPrice;
}
[Serializable]
public class DiscountStoresHide : UnityEngine.MonoBehaviour 
{
	
	public DiscountStoresHide()
	{
	}
	public virtual void  Start()
	{
	}
	public virtual void  Update()
	{
	}
	public virtual void  Main()
	{
	}
}
