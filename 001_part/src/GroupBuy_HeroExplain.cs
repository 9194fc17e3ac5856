/// <summary>
/// Fills the hero detail panel from one dynamic hero record passed as the notification data, then
/// asks for the panel to be shown. The handler looks up each text child by path under
/// GroupBuy_HeroExplain_Text and writes the record's fields into it. It colours the name and
/// quality texts by the record's Quality through getMaterials and toggles the gather bonus lines on
/// IsGather. It finishes by posting a Show event on on_GroupBuy_HeroExplainShowClose, which
/// GroupBuy_HeroExplain_ShowCloseWin answers by playing the show animation.
/// </summary>
[System.Serializable]
public class GroupBuy_HeroExplain : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Quality colours in a fixed order: indices 0 to 5 for Green, Blue, Purple, Orange, Red and
    /// Gold, so the array needs six entries for Gold to resolve.
    /// </summary>
    public UnityEngine.Material[] TextMaterials;
    
    public virtual void Awake()
    {
        // Registers for the notification whose name matches the handler below.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGroupBuy_HeroExplain_Init");
    }
    
    public virtual void on_HxGroupBuy_HeroExplain_Init(Notification e)
    {
        // The notification data itself is the hero record, whereas the HeroInit event wraps its
        // list inside EventParam.
        haxe.lang.DynamicObject CurInfo = ((haxe.lang.DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(e.data, typeof(haxe.lang.DynamicObject))));
        The_2D_Tile_Sprite_MeshUV HeroHeadBmp = ((The_2D_Tile_Sprite_MeshUV)(this.transform.Find("GroupBuy_HeadBmp").GetComponent("The_2D_Tile_Sprite_MeshUV")));
        // HeadPoint holds the X and Y sprite coordinates for the head tile; set_mesh_uv follows
        // once both are set.
        HeroHeadBmp.SpriteX = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(CurInfo, "HeadPoint"), "X"));
        HeroHeadBmp.SpriteY = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(CurInfo, "HeadPoint"), "Y"));
        HeroHeadBmp.set_mesh_uv();
        // Every lookup below uses a path under GroupBuy_HeroExplain_Text. A missing child makes
        // Find return null and the following GetComponent call throw, which stops the fill before
        // the Show event is posted.
        UnityEngine.TextMesh HeroName_Text = ((UnityEngine.TextMesh)(this.transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_HeroName").GetComponent(typeof(UnityEngine.TextMesh))));
        // Quality is read as a string and mapped to a material; a quality outside the six known
        // names yields a null material from getMaterials.
        HeroName_Text.renderer.material = this.getMaterials(((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(CurInfo, "Quality"), typeof(string)))));
        HeroName_Text.text = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(CurInfo, "HeroName"), typeof(string))));
        UnityEngine.TextMesh HeroOccupation_Text = ((UnityEngine.TextMesh)(this.transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_Occupation_Value").GetComponent(typeof(UnityEngine.TextMesh))));
        HeroOccupation_Text.text = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(CurInfo, "Career"), typeof(string))));
        UnityEngine.TextMesh HeroQuality_Text = ((UnityEngine.TextMesh)(this.transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_Quality_Value").GetComponent(typeof(UnityEngine.TextMesh))));
        HeroQuality_Text.renderer.material = this.getMaterials(((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(CurInfo, "Quality"), typeof(string)))));
        // The same Quality string also picks the displayed quality word through getQualityValue,
        // which returns null for unmatched values.
        HeroQuality_Text.text = this.getQualityValue(((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(CurInfo, "Quality"), typeof(string)))));
        UnityEngine.TextMesh HeroSkill_Text = ((UnityEngine.TextMesh)(this.transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_Skill_Value").GetComponent(typeof(UnityEngine.TextMesh))));
        HeroSkill_Text.text = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(CurInfo, "SkillName"), typeof(string))));
        UnityEngine.TextMesh HeroGestBuy_Text = ((UnityEngine.TextMesh)(this.transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_Buy_Value").GetComponent(typeof(UnityEngine.TextMesh))));
        // Std.string converts the price to text whatever its type, and then the fixed suffix is
        // appended.
        HeroGestBuy_Text.text = (Std.@string(Reflect.field(CurInfo, "GesteBuy")) + "元宝");
        UnityEngine.TextMesh HeroLifeQuality_Text = ((UnityEngine.TextMesh)(this.transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_LifeQuality_Value").GetComponent(typeof(UnityEngine.TextMesh))));
        // The four stat values go through Std.string, so numeric fields display without a prior
        // cast.
        HeroLifeQuality_Text.text = Std.@string(Reflect.field(CurInfo, "LifeQuality"));
        UnityEngine.TextMesh HeroAttackQuality_Text = ((UnityEngine.TextMesh)(this.transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_AttackQuality_Value").GetComponent(typeof(UnityEngine.TextMesh))));
        HeroAttackQuality_Text.text = Std.@string(Reflect.field(CurInfo, "AttackQuality"));
        UnityEngine.TextMesh HeroDefenseQuality_Text = ((UnityEngine.TextMesh)(this.transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_DefenseQuality_Value").GetComponent(typeof(UnityEngine.TextMesh))));
        HeroDefenseQuality_Text.text = Std.@string(Reflect.field(CurInfo, "DefenseQuality"));
        UnityEngine.TextMesh HeroSpeedQuality_Text = ((UnityEngine.TextMesh)(this.transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_SpeedQuality_Value").GetComponent(typeof(UnityEngine.TextMesh))));
        HeroSpeedQuality_Text.text = Std.@string(Reflect.field(CurInfo, "SpeedQuality"));
        TextWarp HeroRoleList_Text = ((TextWarp)(this.transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_RoleList").GetComponent("TextWarp")));
        // The role list goes into the TextWarp component's or_text field, not a TextMesh, after a
        // fixed prefix.
        HeroRoleList_Text.or_text = ("激活角色列表：" + Reflect.field(CurInfo, "RoleList"));
        UnityEngine.TextMesh HeroProgress_Text = ((UnityEngine.TextMesh)(this.transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_Progress").GetComponent(typeof(UnityEngine.TextMesh))));
        HeroProgress_Text.text = ("激活进度：" + Reflect.field(CurInfo, "Progress"));
        UnityEngine.TextMesh AddAttackTitle = ((UnityEngine.TextMesh)(this.transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_AddAttack_Value").GetComponent(typeof(UnityEngine.TextMesh))));
        UnityEngine.TextMesh NextStarAttackTitle = ((UnityEngine.TextMesh)(this.transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_NextStarAddAttack_Value").GetComponent(typeof(UnityEngine.TextMesh))));
        // When IsGather is true, both AddAttack renderers are shown, the value text is filled with
        // GatherAttr and GatheredAttr gets one heading. When it is false, both renderers are
        // hidden, GatheredAttr gets a different heading and AddAttackTitle's text is left
        // untouched.
        if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(CurInfo, "IsGather")))
        {
            ((UnityEngine.MeshRenderer)(this.transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_AddAttack_Value").GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.enabled = true;
            ((UnityEngine.MeshRenderer)(this.transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_AddAttack").GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.enabled = true;
            AddAttackTitle.text = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(CurInfo, "GatherAttr"), typeof(string))));
            NextStarAttackTitle.text = ("下一星阶聚义加成：" + Reflect.field(CurInfo, "GatheredAttr"));
        }
        else
        {
            ((UnityEngine.MeshRenderer)(this.transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_AddAttack_Value").GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.enabled = false;
            ((UnityEngine.MeshRenderer)(this.transform.Find("GroupBuy_HeroExplain_Text/HeroExplain_Text_AddAttack").GetComponent(typeof(UnityEngine.MeshRenderer)))).renderer.enabled = false;
            NextStarAttackTitle.text = ("聚义后加成：" + Reflect.field(CurInfo, "GatheredAttr"));
        }
        // Posted last, after every field is filled, so the panel is populated before
        // GroupBuy_HeroExplain_ShowCloseWin plays its show animation and raises ClickLayer to 2.
        haxe.lang.DynamicObject Notification_Data = new haxe.lang.DynamicObject();
        Reflect.setField(Notification_Data, "EventType", "click");
        Reflect.setField(Notification_Data, "EventNode", "GroupBuy");
        Reflect.setField(Notification_Data, "EventFrom", "UIGroupBuy");
        Reflect.setField(Notification_Data, "EventParam", null);
        Reflect.setField(Notification_Data, "EventThingsName", "Show");
        NotificationCenter.DefaultCenter().PostNotification(this, "on_GroupBuy_HeroExplainShowClose", Notification_Data);
    }
    
    /// <summary>
    /// Maps a quality name to its TextMaterials slot by exact, case-sensitive comparison. For
    /// example, Purple gives TextMaterials[2], and any other string, including null, returns null.
    /// </summary>
    public virtual UnityEngine.Material getMaterials(string _param)
    {
        UnityEngine.Material M = default(UnityEngine.Material);
        string temp_Switch = _param;
        if ((temp_Switch == "Green"))
        {
            M = this.TextMaterials[0];
        }
        else
        {
            if ((temp_Switch == "Blue"))
            {
                M = this.TextMaterials[1];
            }
            else
            {
                if ((temp_Switch == "Purple"))
                {
                    M = this.TextMaterials[2];
                }
                else
                {
                    if ((temp_Switch == "Orange"))
                    {
                        M = this.TextMaterials[3];
                    }
                    else
                    {
                        if ((temp_Switch == "Red"))
                        {
                            M = this.TextMaterials[4];
                        }
                        else
                        {
                            if ((temp_Switch == "Gold"))
                            {
                                M = this.TextMaterials[5];
                            }
                        }
                    }
                }
            }
        }
        return M;
    }
    
    /// <summary>
    /// Uses the same six-way match as getMaterials but returns the display word for the quality
    /// instead of a material; unmatched input returns null.
    /// </summary>
    public virtual string getQualityValue(string _param)
    {
        string returnValue = default(string);
        string temp_Switch = _param;
        if ((temp_Switch == "Green"))
        {
            returnValue = "绿";
        }
        else
        {
            if ((temp_Switch == "Blue"))
            {
                returnValue = "蓝";
            }
            else
            {
                if ((temp_Switch == "Purple"))
                {
                    returnValue = "紫";
                }
                else
                {
                    if ((temp_Switch == "Orange"))
                    {
                        returnValue = "橙";
                    }
                    else
                    {
                        if ((temp_Switch == "Red"))
                        {
                            returnValue = "红";
                        }
                        else
                        {
                            if ((temp_Switch == "Gold"))
                            {
                                returnValue = "金";
                            }
                        }
                    }
                }
            }
        }
        return returnValue;
    }
    
    public virtual void Main()
    {
    }
}
