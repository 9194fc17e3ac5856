/*
 * Drives the enemy hero info popup. page_show and page_hide play the page's show and hide clips
 * and switch the global click layer between this popup's layer and its parent's. set_page_info
 * fills the popup from a dynamic object: it sets the head-map sprite cell from HeadMap.X and
 * HeadMap.Y and the description from "info". It then resizes the scroll area to the text height.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Enemy_Hero_Info_Show_Hide : MonoBehaviour
{
	public Common_Param_function Common_param_function;

	private int CurPageLayer;

	private int ParentPageLayer;

	public GameObject HeroInfoPage;

	public Transform ColorFont_Text;

	public Transform Drag_T;

	public GameObject HeadMap;

	public Enemy_Hero_Info_Show_Hide()
	{
		// Layer 3 belongs to this popup and layer 1 to the page it returns to; these are the
		// values written to ClickLayer.NowClickLayer.
		CurPageLayer = 3;
		ParentPageLayer = 1;
	}

	public virtual void Awake()
	{
		Common_param_function = (Common_Param_function)GameObject.Find("Common").GetComponent("Common_Param_function");
	}

	public virtual void init()
	{
	}

	public virtual void page_show()
	{
		ClickLayer.NowClickLayer = CurPageLayer;
		Animation animation = (Animation)HeroInfoPage.GetComponent("Animation");
		animation.Play("Battle_Array_Hero_Info_Page_Show");
	}

	public virtual void page_hide()
	{
		Animation animation = (Animation)HeroInfoPage.GetComponent("Animation");
		animation.Play("Battle_Array_Hero_Info_Page_Hide");
		ClickLayer.NowClickLayer = ParentPageLayer;
	}

	public virtual void set_page_info(haxe.lang.DynamicObject page_info)
	{
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)HeadMap.GetComponent("The_2D_Tile_Sprite_MeshUV");
		the_2D_Tile_Sprite_MeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(page_info, "HeadMap"), "X"));
		the_2D_Tile_Sprite_MeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(page_info, "HeadMap"), "Y"));
		// Runs after both coordinates are assigned, so the UV refresh uses the new X and Y
		// together.
		the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		ColorTextMain colorTextMain = (ColorTextMain)ColorFont_Text.GetComponent("ColorTextMain");
		colorTextMain.change_text((string)Reflect.field(page_info, "info"));
		// The scroll end edge uses only the Y axis; a text height of 4 gives (0, 4, 0).
		Vector3 antecedent = new Vector3(0f, colorTextMain.FontTotalHeight, 0f);
		Set_Drag_nums(antecedent);
	}

	private void Set_Drag_nums(Vector3 _v)
	{
		Slip slip = (Slip)Drag_T.GetComponent("Slip");
		slip.reset_page_pos();
		slip.set_end_edge_pos_dis(_v);
	}

	private string color_en_to_cn(string _color)
	{
		// Maps English colour names to single Chinese characters; an unlisted name falls back to
		// the green character, the same as "Green".
		return (!(_color == "Green")) ? ((!(_color == "Blue")) ? ((!(_color == "Purple")) ? ((!(_color == "Orange")) ? ((!(_color == "Red")) ? ((!(_color == "Gold")) ? "绿" : "金") : "红") : "橙") : "紫") : "蓝") : "绿";
	}
}
