/*
 * Fills the player detail page from the payload of "player_detail_info_page_init_msg_come". It
 * writes value/max text for hp, health, stamina and exp, plus level, name, profession, quality and
 * VIP tip labels. It tints the name and quality with a material chosen from the payload's Color.
 * It resizes the four bars, sets the head sprite and the VIP badge. Awake must run first: it
 * caches each bar's original scale and sprite width that every later resize is based on. It also
 * finds the Common_Param_function used for colours. HpBmp, HealthBmp, StaminaBmp and their cached
 * originals belong to Parent_Set_Player_Info.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;
using System.Runtime.CompilerServices;
[Serializable]
public class Player_Detail_Info_Page : Parent_Set_Player_Info
{
    /// <summary>
    /// This is looked up once in Awake on the GameObject named "Common". It maps the payload's
    /// Color string to a text material.
    /// </summary>
    private Common_Param_function Common_param_function;
    public GameObject ExpBmp;
    /// <summary>
    /// This holds the exp bar's scale before any resize. It is passed to set_progress_bar on each
    /// update.
    /// </summary>
    private Vector3 ExpBmpOrginScale;
    private float ExpBmpOrginSpriteX;
    public GameObject HeadBmp;
    public GameObject VIPBmp;
    public GameObject VIPTipText;
    public GameObject ExpText;
    public GameObject LevelText;
    public GameObject NameText;
    public GameObject ProfessionText;
    public GameObject QualityText;

    /// <summary>
    /// The sizes are captured here, before any message can resize the bars, so the cached values
    /// are the untouched originals.
    /// </summary>
    public virtual void Awake()
	{
        HpBmpOrginScale = HpBmp.transform.localScale;
        HealthBmpOrginScale = HealthBmp.transform.localScale;
        StaminaBmpOrginScale = StaminaBmp.transform.localScale;
        ExpBmpOrginScale = ExpBmp.transform.localScale;
        object base2 = HpBmp.GetComponent("The_2D_Tile_Sprite_MeshUV");
        The_2D_Tile_Sprite_MeshUV __HpBmp = base2 as The_2D_Tile_Sprite_MeshUV;
        HpBmpOrginSpriteX = __HpBmp.SpriteWidth;
        object base3 = HealthBmp.GetComponent("The_2D_Tile_Sprite_MeshUV");
        The_2D_Tile_Sprite_MeshUV __HealthBmp = base3 as The_2D_Tile_Sprite_MeshUV;
        HealthBmpOrginSpriteX = __HealthBmp.SpriteWidth;
        object base4 = StaminaBmp.GetComponent("The_2D_Tile_Sprite_MeshUV");
        The_2D_Tile_Sprite_MeshUV __StaminaBmp = base4 as The_2D_Tile_Sprite_MeshUV;
        StaminaBmpOrginSpriteX = __StaminaBmp.SpriteWidth;
        object base5 = ExpBmp.GetComponent("The_2D_Tile_Sprite_MeshUV");
        The_2D_Tile_Sprite_MeshUV __ExpBmp = base5 as The_2D_Tile_Sprite_MeshUV;
        ExpBmpOrginSpriteX = __ExpBmp.SpriteWidth;
        // GameObject.Find returns null when no object named "Common" exists. In that case the
        // GetComponent call throws and the rest of Awake, including the observer registration, is
        // skipped.
        object base7 = UnityEngine.GameObject.Find("Common").GetComponent("Common_Param_function");
        Common_Param_function _Common_param_function = base7 as Common_Param_function;
        Common_param_function = _Common_param_function;
        NotificationCenter.DefaultCenter().AddObserver(this, "player_detail_info_page_init_msg_come");
        red_circle_init();
    }

    public virtual void player_detail_info_page_init_msg_come( Notification e)
	{
        object _v = e.data;
        haxe.lang.DynamicObject obj1 = _v as haxe.lang.DynamicObject;
        int _hp = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(obj1, "Hp"));
        int _max_hp = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(obj1, "MaxHp"));
        int _health = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(obj1, "Health"));
        int _max_health = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(obj1, "MaxHealth"));
        int _stamina = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(obj1, "Stamina"));
        int _max_stamina = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(obj1, "MaxStamina"));
        int _exp = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(obj1, "Exp"));
        int _max_exp = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(obj1, "MaxExp"));
        object base1 = HpText.GetComponent("TextMesh");
        TextMesh _HpText = base1 as TextMesh;
        object base2 = HpText.GetComponent("TextEffect");
        TextEffect _HpText__effect = base2 as TextEffect;
        // Each stat shows as "value/max"; for example Hp 35 and MaxHp 120 give "35/120".
        _HpText.text = _hp.ToString() + "/" + _max_hp.ToString();
        // rebuild_text is called after each text change so the TextEffect follows the new string.
        _HpText__effect.rebuild_text();
        object base3 = HealthText.GetComponent("TextMesh");
        TextMesh _HealthText = base3 as TextMesh;
        object base4 = HealthText.GetComponent("TextEffect");
        TextEffect _HealthText__effect = base4 as TextEffect;
        _HealthText.text = _health.ToString() + "/" + _max_health.ToString();
        _HealthText__effect.rebuild_text();
        object base5 = StaminaText.GetComponent("TextMesh");
        TextMesh _StaminaText = base5 as TextMesh;
        object base6 = StaminaText.GetComponent("TextEffect");
        TextEffect _StaminaText__effect = base6 as TextEffect;
        _StaminaText.text = _stamina.ToString() + "/" + _max_stamina.ToString();
        _StaminaText__effect.rebuild_text();
        object base7 = ExpText.GetComponent("TextMesh");
        TextMesh _ExpText = base7 as TextMesh;
        object base8 = ExpText.GetComponent("TextEffect");
        TextEffect _ExpText__effect = base8 as TextEffect;
        _ExpText.text = _exp.ToString() + "/" + _max_exp.ToString();
        _ExpText__effect.rebuild_text();
        object base9 = LevelText.GetComponent("TextMesh");
        TextMesh _LevelText = base9 as TextMesh;
        // Level goes through ToString on the boxed value, so a numeric or string field displays
        // the same way.
        _LevelText.text = ((object)Reflect.field(obj1, "Level")).ToString();
        object base10 = NameText.GetComponent("TextMesh");
        TextMesh _NameText = base10 as TextMesh;
        _NameText.text = Reflect.field(obj1, "Name").ToString();
        object base11 = ProfessionText.GetComponent("TextMesh");
        TextMesh _ProfessionText = base11 as TextMesh;
        _ProfessionText.text = Reflect.field(obj1, "Profession").ToString();
        object base12 = QualityText.GetComponent("TextMesh");
        TextMesh _QualityText = base12 as TextMesh;
        _QualityText.text = Reflect.field(obj1, "Qualification").ToString();
        object base13 = VIPTipText.GetComponent("TextMesh");
        TextMesh _VIPTipText = base13 as TextMesh;
        _VIPTipText.text = Reflect.field(obj1, "VipTip").ToString();
        object _Str = (string)Reflect.field(obj1, "Color");
        // The same material, from the one Color string, goes to both the name and the quality
        // label.
        NameText.renderer.material = Common_param_function.get_text_color((string)_Str);
        QualityText.renderer.material = Common_param_function.get_text_color((string)_Str);
        // The red circles are reinitialised before their state is set from the current hp, health
        // and stamina. The init runs on every message as well as in Awake.
        red_circle_init();
        red_circle_set_state(_hp, _health, _stamina);
        // The originals cached in Awake are passed each time, not the bar's current scale. For
        // example, exp 30 of max 60 is given the same base width however often the page refreshes.
        Battle_Array_Set_Hero_Page.set_progress_bar(ExpBmp, _exp, _max_exp, ExpBmpOrginScale.x, ExpBmpOrginSpriteX);
        Battle_Array_Set_Hero_Page.set_progress_bar(HpBmp, _hp, _max_hp, HpBmpOrginScale.x, HpBmpOrginSpriteX);
        Battle_Array_Set_Hero_Page.set_progress_bar(HealthBmp, _health, _max_health, HealthBmpOrginScale.x, HealthBmpOrginSpriteX);
        Battle_Array_Set_Hero_Page.set_progress_bar(StaminaBmp, _stamina, _max_stamina, StaminaBmpOrginScale.x, StaminaBmpOrginSpriteX);
        object _HeadImage = HeadBmp.GetComponent("The_2D_Tile_Sprite_MeshUV");
        The_2D_Tile_Sprite_MeshUV _HeadImage1 = _HeadImage as The_2D_Tile_Sprite_MeshUV;
        // HeadBmp in the payload is a nested object whose X and Y are unboxed as floats.
        // set_mesh_uv below applies them to the sprite.
        _HeadImage1.SpriteX = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(obj1, "HeadBmp"), "X"));
        _HeadImage1.SpriteY = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(obj1, "HeadBmp"), "Y"));
        _HeadImage1.set_mesh_uv();
        // VIP_Level is unboxed as an int and handed to the inherited vip_set_value to set the VIP
        // badge.
        int _tmp_level = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(obj1, "VIP_Level"));
        Parent_Set_Player_Info.vip_set_value(VIPBmp, _tmp_level);
    }
}
