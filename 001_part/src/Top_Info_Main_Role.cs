/// <summary>
/// Fills the top player panel when top_info_main_role_info_come arrives, which
/// Main_Scence_On_Init_Msg_Come posts for Player_Info_Init. Awake records each bar's starting scale
/// and sprite width before it subscribes, then hides the red circles. The handler reads the dynamic
/// payload and writes the texts. It then refreshes the warning circles and bars, and picks the
/// head, type and VIP sprites through helpers inherited from Parent_Set_Player_Info.
/// </summary>
[System.Serializable]
public class Top_Info_Main_Role : Parent_Set_Player_Info {
    public UnityEngine.GameObject TypeBmp;
    public UnityEngine.GameObject HeadBmp;
    public UnityEngine.GameObject VIPBmp;
    public UnityEngine.GameObject PowerText;
    public UnityEngine.GameObject LevelText;
    public UnityEngine.GameObject GoldText;
    public UnityEngine.GameObject MoneyText;
    public UnityEngine.GameObject ExploitText;
    [System.NonSerialized]
    public static UnityEngine.Vector2[] HeroSexMvPos = new UnityEngine.Vector2[]{new UnityEngine.Vector2(268, 93), new UnityEngine.Vector2(349, 93)};
    
    /// <summary>
    /// The scales and widths are captured before the first update, so the bars are always scaled
    /// from their full size, not from a shrunken one.
    /// </summary>
    public virtual void  Awake () {
        HpBmpOrginScale = HpBmp.transform.localScale;
        HealthBmpOrginScale = HealthBmp.transform.localScale;
        StaminaBmpOrginScale = StaminaBmp.transform.localScale;
        HpBmpOrginSpriteX = ((HpBmp.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV)).SpriteWidth;
        HealthBmpOrginSpriteX = ((HealthBmp.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV)).SpriteWidth;
        StaminaBmpOrginSpriteX = ((StaminaBmp.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV)).SpriteWidth;
        NotificationCenter.DefaultCenter().AddObserver(this, "top_info_main_role_info_come");
        red_circle_init();
    }
    /// <summary>
    /// Every numeric field is unboxed as an int, so a missing field throws here before any text
    /// changes. Power, Level, Gold, Money and Exploit are shown as given, without conversion.
    /// </summary>
    public virtual void  top_info_main_role_info_come (Notification e) {
        var n_ = e.data as haxe.lang.DynamicObject;
        int hp = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(n_, "Hp"));
        int maxhp = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(n_, "MaxHp"));
        int health = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(n_, "Health"));
        int maxhealth = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(n_, "MaxHealth"));
        int stamina = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(n_, "Stamina"));
        int maxstamina = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(n_, "MaxStamina"));
        UnityEngine.TextMesh HpTextBmp = (HpText.GetComponent("TextMesh") as UnityEngine.TextMesh);
        TextEffect HpTextEffe = (HpText.GetComponent("TextEffect") as TextEffect);
        // Each TextMesh change is followed by rebuild_text, so the TextEffect matches the new
        // string.
        HpTextBmp.text = (hp + string.Empty);
        HpTextEffe.rebuild_text();
        UnityEngine.TextMesh HealthTextBmp = (HealthText.GetComponent("TextMesh") as UnityEngine.TextMesh);
        TextEffect HealthTextEffe = (HealthText.GetComponent("TextEffect") as TextEffect);
        HealthTextBmp.text = (health + string.Empty);
        HealthTextEffe.rebuild_text();
        UnityEngine.TextMesh StaminaTextBmp = (StaminaText.GetComponent("TextMesh") as UnityEngine.TextMesh);
        TextEffect StaminaTextEffe = (StaminaText.GetComponent("TextEffect") as TextEffect);
        // Unlike hp and health, stamina shows value/max. For example, 40 and 100 give "40/100".
        StaminaTextBmp.text = stamina + string.Empty + '/' + (maxstamina + string.Empty);
        StaminaTextEffe.rebuild_text();
        (PowerText.GetComponent("TextMesh") as UnityEngine.TextMesh).text = (Reflect.field(n_, "Power") + string.Empty);
        (LevelText.GetComponent("TextMesh") as UnityEngine.TextMesh).text = (Reflect.field(n_, "Level") + string.Empty);
        (GoldText.GetComponent("TextMesh") as UnityEngine.TextMesh).text = (Reflect.field(n_, "Gold") + string.Empty);
        (MoneyText.GetComponent("TextMesh") as UnityEngine.TextMesh).text = (Reflect.field(n_, "Money") + string.Empty);
        (ExploitText.GetComponent("TextMesh") as UnityEngine.TextMesh).text = (Reflect.field(n_, "Exploit") + string.Empty);
        // Clears all circles, then marks only the stats that are exactly 0. A stat that refilled
        // since the last message therefore loses its circle.
        red_circle_init();
        red_circle_set_state(hp, health, stamina);
        // Each bar gets its current value, its maximum, and the original X scale and width
        // recorded in Awake.
        Battle_Array_Set_Hero_Page.set_progress_bar(HpBmp, hp, maxhp, HpBmpOrginScale.x, HpBmpOrginSpriteX);
        Battle_Array_Set_Hero_Page.set_progress_bar(HealthBmp, health, maxhealth, HealthBmpOrginScale.x, HealthBmpOrginSpriteX);
        Battle_Array_Set_Hero_Page.set_progress_bar(StaminaBmp, stamina, maxstamina, StaminaBmpOrginScale.x, StaminaBmpOrginSpriteX);
        The_2D_Tile_Sprite_MeshUV headBmp = (HeadBmp.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV);
        // HeroSex picks the head sprite. Male, an unknown value and null all select the first
        // position.
        UnityEngine.Vector2 headmvpos = set_hero_head_bmp_by_sex((Reflect.field(n_, "HeroSex") as string));
        headBmp.SpriteX = headmvpos.x;
        headBmp.SpriteY = headmvpos.y;
        headBmp.set_mesh_uv();
        var temp_type = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(n_, "Type"));
        The_2D_Tile_Sprite_MeshUV typeBmp = (TypeBmp.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV);
        // Type 0 hides the icon instead of looking it up. This matters because
        // get_hero_type_position returns null for 0, and the cast below would throw on it.
        if (temp_type == 0) {
            TypeBmp.renderer.enabled = false;
        } else {
            TypeBmp.renderer.enabled = true;
            UnityEngine.Vector2 typemvpos = (UnityEngine.Vector2) get_hero_type_position(temp_type);
            typeBmp.SpriteX = typemvpos.x;
            typeBmp.SpriteY = typemvpos.y;
            typeBmp.set_mesh_uv();
        }
        // VIP_Level must be between 0 and 10, or vip_set_value throws.
        vip_set_value(VIPBmp, Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(n_, "VIP_Level")));
    }
    /// <summary>
    /// Female selects the second head position. Every other value falls back to the first.
    /// </summary>
    UnityEngine.Vector2 set_hero_head_bmp_by_sex (string HeroSex) {
        switch (HeroSex) {
        case "Male":
            return HeroSexMvPos[0];
        case "Female":
            return HeroSexMvPos[1];
        default:
            return HeroSexMvPos[0];
        }
    }
    public virtual void  Main () {
    }
}
