/// <summary>
/// Base for player info panels. It holds the references for the hp, health and stamina texts, bars
/// and red warning circles. It also provides shared sprite lookups for the hero type and VIP level.
/// A subclass fills the original scales and widths in its Awake, then calls red_circle_init before
/// red_circle_set_state on each update so that only empty stats stay marked.
/// </summary>
[System.Serializable]
public class Parent_Set_Player_Info : UnityEngine.MonoBehaviour {
    //hp-health-stamina
    public UnityEngine.GameObject HpText;
    public UnityEngine.GameObject HealthText;
    public UnityEngine.GameObject StaminaText;
    public UnityEngine.GameObject HpBmp;
    public UnityEngine.GameObject HealthBmp;
    public UnityEngine.GameObject StaminaBmp;
    /// <summary>
    /// Filled by the subclass's Awake before any update and used as full size when scaling the
    /// bars. The *OrginSpriteX fields hold SpriteWidth values.
    /// </summary>
    public UnityEngine.Vector3 HpBmpOrginScale;
    public UnityEngine.Vector3 HealthBmpOrginScale;
    public UnityEngine.Vector3 StaminaBmpOrginScale;
    public float HpBmpOrginSpriteX;
    public float HealthBmpOrginSpriteX;
    public float StaminaBmpOrginSpriteX;
    //红点
    public UnityEngine.GameObject HpRedCircleBmp;
    public UnityEngine.GameObject HealthRedCircleBmp;
    public UnityEngine.GameObject StaminaRedCircleBmp;
    //职业图标
    [System.NonSerialized]
    public static UnityEngine.Vector2[] HeroTypeMvPos = new UnityEngine.Vector2[]{new UnityEngine.Vector2(366, 3), new UnityEngine.Vector2(366, 34)};
    //VIP
    [System.NonSerialized]
    public static UnityEngine.Vector2[] VipNumMvPos = new UnityEngine.Vector2[]{new UnityEngine.Vector2(153, 192), new UnityEngine.Vector2(54, 166), new UnityEngine.Vector2(87, 166), new UnityEngine.Vector2(120, 166), new UnityEngine.Vector2(154, 166), new UnityEngine.Vector2(186, 166), new UnityEngine.Vector2(9, 192), new UnityEngine.Vector2(42, 192), new UnityEngine.Vector2(75, 192), new UnityEngine.Vector2(108, 192), new UnityEngine.Vector2(139, 192)};
    [System.NonSerialized]
    public static int VipNumTenMvWidth = 37;
    [System.NonSerialized]
    public static float VipNumTenObjScaleX = 0.2890625F;
    /// <summary>
    /// Type 1 maps to the first position and 2 to the second. Any other nonzero value falls back to
    /// the first. Type 0 returns null, so callers that unbox the result must filter 0 first.
    /// </summary>
    public static object get_hero_type_position (int _pro) {
        switch (_pro) {
        case 1:
            return HeroTypeMvPos[0];
        case 2:
            return HeroTypeMvPos[1];
        case 0:
            return null;
        default:
            return HeroTypeMvPos[0];
        }
    }
    public virtual void  red_circle_init () {
        HpRedCircleBmp.renderer.enabled = false;
        HealthRedCircleBmp.renderer.enabled = false;
        StaminaRedCircleBmp.renderer.enabled = false;
    }
    /// <summary>
    /// Only a value of exactly 0 shows and plays its circle. A nonzero value leaves the circle as
    /// it is, which is why red_circle_init is called first.
    /// </summary>
    public virtual void  red_circle_set_state (int hp_value, int health_value, int stamina_value) {
        if (hp_value == 0) {
            HpRedCircleBmp.renderer.enabled = true;
            HpRedCircleBmp.animation.Play();
        }
        if (health_value == 0) {
            HealthRedCircleBmp.renderer.enabled = true;
            HealthRedCircleBmp.animation.Play();
        }
        if (stamina_value == 0) {
            StaminaRedCircleBmp.renderer.enabled = true;
            StaminaRedCircleBmp.animation.Play();
        }
    }
    //VIP用的东西
    public static void  vip_set_value (UnityEngine.GameObject VipObj, int VipLevel) {
        The_2D_Tile_Sprite_MeshUV comp = (VipObj.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV);
        comp.SpriteX = VipNumMvPos[VipLevel].x;
        comp.SpriteY = VipNumMvPos[VipLevel].y;
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(VipLevel, 10)) {
            comp.SpriteWidth = VipNumTenMvWidth;
            UnityEngine.Vector3 temp = VipObj.transform.localScale;
            temp.x = VipNumTenObjScaleX;
            VipObj.transform.localScale = temp;
        }
        comp.set_mesh_uv();
    }
}
