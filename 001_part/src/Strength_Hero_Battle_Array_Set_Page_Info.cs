/*
 * Fills the strength-hero battle array page from server data, extending the shared Set_Page_Info.
 * Awake subscribes to the initial-data and refresh notifications, runs the inherited init, sets
 * the message tags and caches the head image click script from HeroHeadMapObj, so HeroHeadMapObj
 * must be assigned before Awake. Initial data fills both formations through the inherited
 * set_hero_in_equip and then the strengthened hero's card. A refresh only re-runs the inherited
 * refresh_set_hero_in_equip.
 */
using System;
using UnityEngine;

[Serializable]
public class Strength_Hero_Battle_Array_Set_Page_Info : Set_Page_Info
{
	public UnityEngine.GameObject HeroNickNameObj;
	public UnityEngine.GameObject HeroLevelObj;
	public UnityEngine.GameObject HeroPoemObj;
	public UnityEngine.GameObject HeroHeadMapObj;
	private Strength_Hero_Battle_Array_Hero_Head_Map_Click HeadMapInfo;
	public virtual void Awake()
	{
		base.Awake();
		NotificationCenter.DefaultCenter().AddObserver(this, "Strength_hero_battle_array_on_receive_page_info");
		NotificationCenter.DefaultCenter().AddObserver(this, "Strength_hero_battle_array_on_refresh_page_info");
		this.init();
		this.MsgType = "StrengthHero";
		this.MsgFrom = "StrengthHeroBattleArray";
		this.HeadMapInfo = (Strength_Hero_Battle_Array_Hero_Head_Map_Click)((Strength_Hero_Battle_Array_Hero_Head_Map_Click)this.HeroHeadMapObj.GetComponent("Strength_Hero_Battle_Array_Hero_Head_Map_Click"));
	}
	public virtual void Strength_hero_battle_array_on_refresh_page_info(Notification e)
	{
		object DynamicObj = e.data;
		this.refresh_set_hero_in_equip(DynamicObj);
	}
	public virtual void Strength_hero_battle_array_on_receive_page_info(Notification e)
	{
		haxe.lang.DynamicObject dynamicObject = (haxe.lang.DynamicObject)e.data;
		// The data must carry MyHeroInfo, EnemyHeroInfo and StrengthenHeroInfo, and EnemyHeroInfo
		// is passed to both setters below.
		object HeroInfo = ((object)Reflect.field(dynamicObject, "MyHeroInfo"));
		object EnemyInfo = ((object)Reflect.field(dynamicObject, "EnemyHeroInfo"));
		object StrengthenHeroInfo = ((object)Reflect.field(dynamicObject, "StrengthenHeroInfo"));
		this.set_hero_in_equip(HeroInfo, EnemyInfo);
		this.set_Strength_hero_info(StrengthenHeroInfo, EnemyInfo);
	}
	/// <summary>
	/// Draws the head image from the X and Y tile coordinates in the first enemy entry's
	/// EquipHeroInfo.HeadMap, so enemy_info must be a non-empty array. Name, colour, strengthen
	/// intro and tips come from hero_info. Finally the head click script receives hero_info's id
	/// and nickname, so a click requests that hero's details.
	/// </summary>
	public virtual void set_Strength_hero_info(object hero_info, object enemy_info)
	{
		haxe.lang.DynamicObject dynamicObject = ((haxe.lang.DynamicObject)HxArray.getChildByIndex(((UnityScript.Lang.Array)enemy_info), 0));
		haxe.lang.DynamicObject dynamicObject2 = ((haxe.lang.DynamicObject)((haxe.lang.DynamicObject)Reflect.field(Reflect.field(dynamicObject, "EquipHeroInfo"), "HeadMap")));
		The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(this.HeroHeadMapObj, Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(dynamicObject2, "X")), Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(dynamicObject2, "Y")));
		UnityEngine.TextMesh HeroNickName = (UnityEngine.TextMesh)this.HeroNickNameObj.GetComponent("TextMesh");
		UnityEngine.TextMesh HeroLevel = (UnityEngine.TextMesh)this.HeroLevelObj.GetComponent("TextMesh");
		HeroNickName.text = ((string)Reflect.field(hero_info, "HeroNickName"));
		// The name's material is chosen from the HeroColor string through the shared helper.
		HeroNickName.renderer.material = this.Common_param_function.get_text_color(((string)Reflect.field(hero_info, "HeroColor")));
		HeroLevel.text = ((string)Reflect.field(hero_info, "HeroStrengthenIntro"));
		ColorTextMain HeroPoem = (ColorTextMain)this.HeroPoemObj.GetComponent("ColorTextMain");
		string info_str = ((string)Reflect.field(hero_info, "HeroStrengthenTips"));
		HeroPoem.change_text(info_str);
		this.HeadMapInfo.set_head_map_info(((string)Reflect.field(hero_info, "HeroId")), ((string)Reflect.field(hero_info, "HeroNickName")));
	}
}
