/*
 * Shows the quality-upgrade page for one character. Awake registers for on_page_info_in and caches
 * the TextMesh and sprite components of the serialized objects, so those objects must be assigned
 * in the scene beforehand. Each notification's EventParam carries UserInfo, SuccessRate,
 * QualityLvUpItem and QualityLvUpProtectItem. The handler writes these into texts, sprite cells
 * and tick renderers. It then rebroadcasts the whole event as child_event_out to this object and
 * its children, so they update from the same data.
 */
using Boo.Lang.Runtime;
[System.Serializable]
public class Qualification_Upgrade : UnityEngine.MonoBehaviour
{
    private HxMain main;
    public UnityEngine.GameObject NameText;
    public UnityEngine.GameObject HpText;
    public UnityEngine.GameObject AttackText;
    public UnityEngine.GameObject DefenseText;
    public UnityEngine.GameObject SpeedText;
    public UnityEngine.GameObject QualityText;
    public UnityEngine.GameObject SuccessRateText;
    public UnityEngine.GameObject QualityLvUpItemNumText;
    public UnityEngine.GameObject QualityLvUpItemPriceText;
    public UnityEngine.GameObject QualityLvUpProtectItemNumText;
    /// <summary>
    /// Tick marks whose renderer visibility is set directly from the Btn flag of the upgrade item
    /// and of the protection item.
    /// </summary>
    public UnityEngine.GameObject QualityTick;
    public UnityEngine.GameObject ProtectTick;
    /// <summary>
    /// Cached once in Awake, so each notification writes to these without another component lookup.
    /// </summary>
    private UnityEngine.TextMesh NameTextMesh;
    private UnityEngine.TextMesh HpTextMesh;
    private UnityEngine.TextMesh AttackTextMesh;
    private UnityEngine.TextMesh DefenseTextMesh;
    private UnityEngine.TextMesh SpeedTextMesh;
    private UnityEngine.TextMesh QualityTextMesh;
    private UnityEngine.TextMesh SuccessRateTextMesh;
    private UnityEngine.TextMesh QualityLvUpItemNumTextMesh;
    private UnityEngine.TextMesh QualityLvUpItemPriceTextMesh;
    private UnityEngine.TextMesh QualityLvUpProtectItemNumTextMesh;
    public UnityEngine.GameObject HeadBmp;
    public UnityEngine.GameObject QualityItemBmp;
    public UnityEngine.GameObject QualityProtectItemBmp;
    private The_2D_Tile_Sprite_MeshUV HeadBmpMeshUV;
    private The_2D_Tile_Sprite_MeshUV QualityItemBmpMeshUV;
    private The_2D_Tile_Sprite_MeshUV QualityProtectItemBmpMeshUV;
    public Qualification_Upgrade () : base() {}
    public virtual void Awake()
    {
        (NotificationCenter.DefaultCenter()).AddObserver(this, "on_page_info_in");
        this.NameTextMesh = ((UnityEngine.TextMesh)(NameText.GetComponent("TextMesh")));
        this.HpTextMesh = ((UnityEngine.TextMesh)(HpText.GetComponent("TextMesh")));
        this.AttackTextMesh = ((UnityEngine.TextMesh)(AttackText.GetComponent("TextMesh")));
        this.DefenseTextMesh = ((UnityEngine.TextMesh)(DefenseText.GetComponent("TextMesh")));
        this.SpeedTextMesh = ((UnityEngine.TextMesh)(SpeedText.GetComponent("TextMesh")));
        this.QualityTextMesh = ((UnityEngine.TextMesh)(QualityText.GetComponent("TextMesh")));
        this.SuccessRateTextMesh = ((UnityEngine.TextMesh)(SuccessRateText.GetComponent("TextMesh")));
        this.QualityLvUpItemNumTextMesh = ((UnityEngine.TextMesh)(QualityLvUpItemNumText.GetComponent("TextMesh")));
        this.QualityLvUpItemPriceTextMesh = ((UnityEngine.TextMesh)(QualityLvUpItemPriceText.GetComponent("TextMesh")));
        this.QualityLvUpProtectItemNumTextMesh = ((UnityEngine.TextMesh)(QualityLvUpProtectItemNumText.GetComponent("TextMesh")));
        this.HeadBmpMeshUV = ((The_2D_Tile_Sprite_MeshUV)(HeadBmp.GetComponent("The_2D_Tile_Sprite_MeshUV")));
        this.QualityItemBmpMeshUV = ((The_2D_Tile_Sprite_MeshUV)(QualityItemBmp.GetComponent("The_2D_Tile_Sprite_MeshUV")));
        this.QualityProtectItemBmpMeshUV = ((The_2D_Tile_Sprite_MeshUV)(QualityProtectItemBmp.GetComponent("The_2D_Tile_Sprite_MeshUV")));
    }
    
    /// <summary>
    /// Every nested object that the handler reads (UserInfo, HeadBmp, QualityLvUpItem,
    /// QualityLvUpProtectItem and their Bmp) must be present in EventParam.
    /// </summary>
    public virtual void on_page_info_in(Notification e)
    {
        haxe.lang.DynamicObject ev = ((haxe.lang.DynamicObject)(RuntimeServices.Coerce(e.data, typeof(haxe.lang.DynamicObject))));
        haxe.lang.DynamicObject lv = ((haxe.lang.DynamicObject)(RuntimeServices.Coerce(Reflect.field(ev, "EventParam"), typeof(haxe.lang.DynamicObject))));
        this.NameTextMesh.text = ((string)(RuntimeServices.Coerce(Reflect.field(Reflect.field(lv, "UserInfo"), "Name"), typeof(string))));
        // Numeric stats go through ToString, so any boxed number type displays; only Name is
        // coerced to string.
        this.HpTextMesh.text = Reflect.field(Reflect.field(lv, "UserInfo"), "Hp").ToString();
        this.AttackTextMesh.text = Reflect.field(Reflect.field(lv, "UserInfo"), "Attack").ToString();
        this.DefenseTextMesh.text = Reflect.field(Reflect.field(lv, "UserInfo"), "Defense").ToString();
        this.SpeedTextMesh.text = Reflect.field(Reflect.field(lv, "UserInfo"), "Speed").ToString();
        this.QualityTextMesh.text = Reflect.field(Reflect.field(lv, "UserInfo"), "Quality").ToString();
        this.SuccessRateTextMesh.text = Reflect.field(lv, "SuccessRate").ToString();
        // The item count is shown against one required item; for example, Num 3 displays as "3/1".
        this.QualityLvUpItemNumTextMesh.text = RuntimeServices.op_Addition(Reflect.field(Reflect.field(lv, "QualityLvUpItem"), "Num").ToString(), "/1");
        // The price is wrapped in parentheses with the currency suffix; for example, Price 20
        // displays as "(20元宝)".
        this.QualityLvUpItemPriceTextMesh.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("(", Reflect.field(Reflect.field(lv, "QualityLvUpItem"), "Price").ToString()), "元宝)");
        this.QualityLvUpProtectItemNumTextMesh.text = RuntimeServices.op_Addition(Reflect.field(Reflect.field(lv, "QualityLvUpProtectItem"), "Num").ToString(), "/1");
        // The head icon cell comes from UserInfo.HeadBmp and each item icon from that item's Bmp.
        // Their X and Y must unbox to float.
        this.HeadBmpMeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(Reflect.field(lv, "UserInfo"), "HeadBmp"), "X"));
        this.HeadBmpMeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(Reflect.field(lv, "UserInfo"), "HeadBmp"), "Y"));
        this.HeadBmpMeshUV.set_mesh_uv();
        this.QualityItemBmpMeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(Reflect.field(lv, "QualityLvUpItem"), "Bmp"), "X"));
        this.QualityItemBmpMeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(Reflect.field(lv, "QualityLvUpItem"), "Bmp"), "Y"));
        // set_mesh_uv is called after both coordinates of each sprite are set, so each icon is
        // refreshed once per notification.
        this.QualityItemBmpMeshUV.set_mesh_uv();
        this.QualityProtectItemBmpMeshUV.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(Reflect.field(lv, "QualityLvUpProtectItem"), "Bmp"), "X"));
        this.QualityProtectItemBmpMeshUV.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(Reflect.field(lv, "QualityLvUpProtectItem"), "Bmp"), "Y"));
        this.QualityProtectItemBmpMeshUV.set_mesh_uv();
        // Each notification overwrites the current tick visibility with the Btn flags, whatever
        // the ticks showed before.
        bool qualityBtn = RuntimeServices.UnboxBoolean(Reflect.field(Reflect.field(lv, "QualityLvUpItem"), "Btn"));
        QualityTick.renderer.enabled = qualityBtn;
        bool protectBtn = RuntimeServices.UnboxBoolean(Reflect.field(Reflect.field(lv, "QualityLvUpProtectItem"), "Btn"));
        ProtectTick.renderer.enabled = protectBtn;
        // Passes the original event rather than lv, so receivers read EventParam themselves and
        // can filter on EventThingsName, as child_event_out does.
        BroadcastMessage("child_event_out", ev);
    }
    
}
