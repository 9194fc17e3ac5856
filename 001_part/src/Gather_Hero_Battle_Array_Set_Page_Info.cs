/*
 * Fills the gather-hero battle-array page from notification data. Awake registers two observers,
 * runs the base setup and init, tags messages as GatherHero from GatherHeroBattleArray, and caches
 * the click handler on the head-map object. A receive notification carries a record with
 * MyHeroInfo, EnemyHeroInfo and GatherHeroInfo. The first two go to the inherited equip setup, and
 * the gathered-hero panel is filled here. A refresh notification passes its payload straight to
 * the inherited refresh method.
 */
using System;
using UnityEngine;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class Gather_Hero_Battle_Array_Set_Page_Info : Set_Page_Info {
    public GameObject HeroNickNameObj;
    public GameObject HeroLevelObj;
    public GameObject HeroPoemObj;
    public GameObject HeroHeadMapObj;
    private Gather_Hero_Battle_Array_Hero_Head_Map_Click HeadMapInfo;
    public override void Awake(){
        base.Awake();
        NotificationCenter.DefaultCenter().AddObserver((object) this, "gather_hero_battle_array_on_receive_page_info");
        NotificationCenter.DefaultCenter().AddObserver((object) this, "gather_hero_battle_array_on_refresh_page_info");
        init();
        this.MsgType = "GatherHero";
        this.MsgFrom = "GatherHeroBattleArray";
        // HeroHeadMapObj must be assigned and carry a Gather_Hero_Battle_Array_Hero_Head_Map_Click
        // component, because set_gather_hero_info calls into this cached reference.
        this.HeadMapInfo = (Gather_Hero_Battle_Array_Hero_Head_Map_Click)HeroHeadMapObj.GetComponent("Gather_Hero_Battle_Array_Hero_Head_Map_Click");
    }
    public virtual void gather_hero_battle_array_on_refresh_page_info(Notification e){
        // Unlike the receive handler, the payload is handed on without coercion.
        object Accept_Data = e.data;
        this.refresh_set_hero_in_equip(Accept_Data);
    }
    public virtual void gather_hero_battle_array_on_receive_page_info(Notification e){
        // Coercing to DynamicObject lets Reflect.field read the three named sub-records below.
        object Accept_Data = Boo.Lang.Runtime.RuntimeServices.Coerce(e.data, typeof(haxe.lang.DynamicObject));
        object MyHeroInfo = Reflect.field(Accept_Data, "MyHeroInfo");
        object EnemyHeroInfo = Reflect.field(Accept_Data, "EnemyHeroInfo");
        object GatherHeroInfo = Reflect.field(Accept_Data, "GatherHeroInfo");
        // Equip slots are filled before the gathered-hero panel, and both calls receive the same
        // EnemyHeroInfo.
        this.set_hero_in_equip(MyHeroInfo, EnemyHeroInfo);
        this.set_gather_hero_info(GatherHeroInfo, EnemyHeroInfo);
    }
    /// <summary>
    /// The portrait comes from enemy_info, while name, colour, level, poem and id come from
    /// hero_info, so the two arguments are separate records.
    /// </summary>
    public virtual void set_gather_hero_info(object hero_info, object enemy_info){
        object EnemyArray = Boo.Lang.Runtime.RuntimeServices.Coerce(enemy_info, typeof(Array));
        // Only element 0 of the enemy array is read, so the array needs at least one entry.
        object FirstEnemy = HxArray.getChildByIndex((Array)EnemyArray, 0);
        object HeroInfo = Boo.Lang.Runtime.RuntimeServices.Coerce(FirstEnemy, typeof(DynamicObject));
        // The path is EnemyHeroInfo[0].EquipHeroInfo.HeadMap, a record whose numeric X and Y
        // select the portrait's mesh UVs below.
        object HeadMapField = Reflect.field(Reflect.field(HeroInfo, "EquipHeroInfo"), "HeadMap");
        object HeadMapData = Boo.Lang.Runtime.RuntimeServices.Coerce(HeadMapField, typeof(DynamicObject));
        object HeadMap_Xy = HeadMapData;
        The_2D_Tile_Sprite_MeshUV.set_mesh_uv_by_xy(HeroHeadMapObj, Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(HeadMap_Xy, "X")), Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(HeadMap_Xy, "Y")));
        // Each text object must carry a TextMesh, which is looked up by component name string.
        TextMesh HeroNickName_TxtMesh = (TextMesh)HeroNickNameObj.GetComponent("TextMesh");
        TextMesh HeroLevel_TxtMesh = (TextMesh)HeroLevelObj.GetComponent("TextMesh");
        TextMesh HeroPoem_TxtMesh = (TextMesh)HeroPoemObj.GetComponent("TextMesh");
        HeroNickName_TxtMesh.text = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(hero_info, "HeroNickName"), typeof(string));
        // The nickname colour is a material chosen from the HeroColor string, not a TextMesh
        // colour value.
        HeroNickName_TxtMesh.renderer.material = Common_param_function.get_text_color((string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(hero_info, "HeroColor"), typeof(string)));
        HeroLevel_TxtMesh.text = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(hero_info, "HeroLevel"), typeof(string));
        HeroPoem_TxtMesh.text = (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(hero_info, "HeroPoem"), typeof(string));
        this.HeadMapInfo.set_head_map_info((string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(hero_info, "HeroId"), typeof(string)), (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(hero_info, "HeroNickName"), typeof(string)));
    }
}
