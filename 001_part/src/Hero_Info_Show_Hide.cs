/*
 * Drives the hero info popup. page_show sets the click layer to 3 and plays the show clip, and
 * page_hide plays the hide clip and restores layer 1. set_page_info reads a dynamic object and
 * fills the head-map sprite cell, the star display, the description from "Info" and the strengthen
 * label. It also sizes the scroll area to the text height.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Hero_Info_Show_Hide : MonoBehaviour
{
	public Common_Param_function Common_param_function;

	private int CurPageLayer;

	private int ParentPageLayer;

	public GameObject HeroInfoPage;

	public GameObject HeadMap;

	public GameObject Star1;

	public GameObject Star2;

	public GameObject Star3;

	public Transform StrengthNum;

	public Transform ColorFont_Text;

	public Transform Drag_T;

	public Hero_Info_Show_Hide()
	{
		// 3 is this popup's click layer and 1 is its parent's.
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
		// Every HeroType, whether "Me", "Enemy" or anything else, goes through set_hero_info.
		object obj = Reflect.field(page_info, "HeroType");
		if (RuntimeServices.EqualityOperator(obj, "Me"))
		{
			set_hero_info(page_info);
		}
		else if (RuntimeServices.EqualityOperator(obj, "Enemy"))
		{
			set_hero_info(page_info);
		}
		else
		{
			set_hero_info(page_info);
		}
	}

	private void set_hero_info(haxe.lang.DynamicObject page_info)
	{
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)HeadMap.GetComponent("The_2D_Tile_Sprite_MeshUV");
		the_2D_Tile_Sprite_MeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(page_info, "HeadMap"), "X"));
		the_2D_Tile_Sprite_MeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(page_info, "HeadMap"), "Y"));
		the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		// HeroStarLevel is unboxed as Int32, so the field must hold a boxed int; it is passed to
		// set_star_state together with the three star objects.
		int hxHeroStarLevel = RuntimeServices.UnboxInt32(Reflect.field(page_info, "HeroStarLevel"));
		Battle_Array_Set_Hero_Page.set_star_state(Star1, Star2, Star3, hxHeroStarLevel);
		ColorTextMain colorTextMain = (ColorTextMain)ColorFont_Text.GetComponent("ColorTextMain");
		colorTextMain.change_text((string)Reflect.field(page_info, "Info"));
		Vector3 antecedent = new Vector3(0f, colorTextMain.FontTotalHeight, 0f);
		Set_Drag_nums(antecedent);
		// The label is found among StrengthNum's children; if StrengthenLevel is absent, the label
		// keeps its previous text.
		TextMesh textMesh = (TextMesh)StrengthNum.GetComponentInChildren(typeof(TextMesh));
		if (!RuntimeServices.EqualityOperator(Reflect.field(page_info, "StrengthenLevel"), null))
		{
			// The level is read as a double and converted to int, so 3.0 shows "+3", while 0 or a
			// negative value clears the label.
			int num = Std.@int(RuntimeServices.UnboxDouble(Reflect.field(page_info, "StrengthenLevel")));
			if (num > 0)
			{
				textMesh.text = RuntimeServices.op_Addition("+", num);
			}
			if (num <= 0)
			{
				textMesh.text = string.Empty;
			}
		}
	}

	private void Set_Drag_nums(Vector3 _v)
	{
		Slip slip = (Slip)Drag_T.GetComponent("Slip");
		slip.reset_page_pos();
		slip.set_end_edge_pos_dis(_v);
	}

	/// <summary>
	/// Fills only the head map and the stars, leaving the text, scroll size and strengthen label
	/// untouched.
	/// </summary>
	private void set_enemy_hero_info(haxe.lang.DynamicObject page_info)
	{
		The_2D_Tile_Sprite_MeshUV the_2D_Tile_Sprite_MeshUV = (The_2D_Tile_Sprite_MeshUV)HeadMap.GetComponent("The_2D_Tile_Sprite_MeshUV");
		the_2D_Tile_Sprite_MeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(page_info, "HeadMap"), "X"));
		the_2D_Tile_Sprite_MeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(page_info, "HeadMap"), "Y"));
		the_2D_Tile_Sprite_MeshUV.set_mesh_uv();
		int hxHeroStarLevel = RuntimeServices.UnboxInt32(Reflect.field(page_info, "HeroStarLevel"));
		Battle_Array_Set_Hero_Page.set_star_state(Star1, Star2, Star3, hxHeroStarLevel);
	}
}
