/*
 * Fills the soul-change window from a notification payload. On "Init", the handler stores
 * EventParam in contentsData, and set_contents then reads named fields from it. Those fields fill
 * text meshes, set sprite UVs and show or hide child objects. Showing and hiding work by moving a
 * child's local y, with -20 as the hidden position. The Index field is stored once in index and
 * reused by set_buttom_contents, so set_contents must read it before that call. Children are
 * looked up by path under this transform; a path that Find cannot resolve leads to a null access
 * in the method that uses it.
 */
using System;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;

[Serializable]
public class SoulChangeInit : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Its ColorTextMain receives the TowardSkillDes text as the last step of set_contents.
    /// </summary>
    public UnityEngine.Transform TipColorFontObj;

    /// <summary>
    /// The handler below responds only to EventThingsName "Init".
    /// </summary>
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "On_HxSoulChangeInit");
    }

    public virtual void On_HxSoulChangeInit(Notification e)
    {
        object EventThingsName = global::Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(EventThingsName, "Init"))
        {
            // Every fill method reads contentsData, so it must be assigned before set_contents
            // runs.
            this.contentsData = global::Reflect.field(e.data, "EventParam");
            this.set_contents();
        }
    }

    /// <summary>
    /// Applies the stored payload in a fixed order: left panel, then index-based visibility, then
    /// button state, right panel, bottom strip and tip text.
    /// </summary>
    public virtual void set_contents()
    {
        this.set_left_contents();
        // An Index of 0 shows one of the two Sex-based boxes; any other value shows the condition
        // text and a jueseModel box instead.
        this.index = RuntimeServices.UnboxInt32(global::Reflect.field(this.contentsData, "Index"));
        string str = null;
        if (this.index == 0)
        {
            this.set_object_show_hide("SoulChange_right_contents/SoulChange_right_hunbiantiaojian_text", false, 0f);
            // A Sex of 0 shows SoulChange_nvzhujue_box; any other value shows
            // SoulChange_nanzhujue_box. The other box is parked at -20.
            if (RuntimeServices.EqualityOperator(global::Reflect.field(this.contentsData, "Sex"), 0))
            {
                this.set_object_show_hide("SoulChange_nvzhujue_box", true, 0f);
                this.set_object_show_hide("SoulChange_nanzhujue_box", false, 0f);
            }
            else
            {
                this.set_object_show_hide("SoulChange_nanzhujue_box", true, 0f);
                this.set_object_show_hide("SoulChange_nvzhujue_box", false, 0f);
            }
        }
        else
        {
            // 2.100457 is the y the condition text takes when shown; the Index 0 branch parks it
            // at -20.
            this.set_object_show_hide("SoulChange_right_contents/SoulChange_right_hunbiantiaojian_text", true, 2.100457f);
            this.set_object_show_hide("SoulChange_nanzhujue_box", false, 0f);
            this.set_object_show_hide("SoulChange_nvzhujue_box", false, 0f);
            this.set_object_show_hide("SoulChange_right_contents", true, 0f);
        }
        int i;
        // The loop covers i from 1 to 5, that is names Two through Six. For example, index 3 shows
        // SoulChange_jueseModel_box_Four and parks Two, Three, Five and Six. With index 0 all five
        // are parked, and box_One is never touched here.
        for (i = 1; i < 6; ++i)
        {
            if (i == this.index)
            {
                this.set_object_show_hide(RuntimeServices.op_Addition("SoulChange_jueseModel_box_", this.get_number_name(i)), true, 0f);
            }
            else
            {
                this.set_object_show_hide(RuntimeServices.op_Addition("SoulChange_jueseModel_box_", this.get_number_name(i)), false, 0f);
            }
        }
        // BtnShow decides which of the two soul-change buttons sits in view; see
        // Gain_Button_Statu.
        this.Gain_Button_Statu(RuntimeServices.UnboxBoolean(global::Reflect.field(this.contentsData, "BtnShow")));
        this.set_right_contentts();
        this.set_buttom_contents();
        ColorTextMain component = (ColorTextMain) ((UnityEngine.Component) this.TipColorFontObj).GetComponent("ColorTextMain");
        object towardSkillDes = global::Reflect.field(this.contentsData, "TowardSkillDes");
        // The cast throws if TowardSkillDes is not a string or null. Unlike set_colorFont_text, an
        // empty string here is still passed to change_text.
        str = (string) towardSkillDes;
        component.change_text(str);
    }

    /// <summary>
    /// Fills the left panel with the current state: name, hero picture, the four stat bonuses,
    /// skill name, skill and status pictures, and skill description.
    /// </summary>
    public virtual void set_left_contents()
    {
        this.set_gameobject_text_contents("SoulChange_left_contents/SoulChange_left_PersonName_text", RuntimeServices.op_Addition(global::Reflect.field(this.contentsData, "NickName"), string.Empty));
        // Map, SkillPoint and TargetPoint are objects with X and Y fields that pic_position_set
        // turns into sprite coordinates.
        this.pic_position_set("SoulChange_left_contents/SoulChange_left_contents_hero_pic", (haxe.lang.DynamicObject) global::Reflect.field(this.contentsData, "Map"));
        // Adds is read at index 3 for health, 1 for attack, 2 for armor and 4 for speed; index 0
        // is not read here.
        object adds = global::Reflect.field(this.contentsData, "Adds");
        this.set_gameobject_text_contents("SoulChange_left_contents/SoulChange_left_HealthDes_text", RuntimeServices.op_Addition("额外增加生命：", HxArray.getChildByIndex((Array) adds, 3)));
        this.set_gameobject_text_contents("SoulChange_left_contents/SoulChange_left_AttackDes_text", RuntimeServices.op_Addition("额外增加攻击：", HxArray.getChildByIndex((Array) adds, 1)));
        this.set_gameobject_text_contents("SoulChange_left_contents/SoulChange_left_ArmorDes_text", RuntimeServices.op_Addition("额外增加防御：", HxArray.getChildByIndex((Array) adds, 2)));
        this.set_gameobject_text_contents("SoulChange_left_contents/SoulChange_left_SpeedDes_text", RuntimeServices.op_Addition("额外增加速度：", HxArray.getChildByIndex((Array) adds, 4)));
        this.set_gameobject_text_contents("SoulChange_left_contents/SoulChange_left_contents_skillName_text", RuntimeServices.op_Addition("当前技能：", global::Reflect.field(this.contentsData, "SkillName")));
        this.pic_position_set("SoulChange_left_contents/SoulChange_left_contents_skill_pic", (haxe.lang.DynamicObject) global::Reflect.field(this.contentsData, "SkillPoint"));
        this.pic_position_set("SoulChange_left_contents/SoulChange_left_contents_statu_pic_bg", (haxe.lang.DynamicObject) global::Reflect.field(this.contentsData, "TargetPoint"));
        object skillDes = global::Reflect.field(this.contentsData, "SkillDes");
        this.set_colorFont_text("SoulChange_left_contents/SoulChange_left_contents_ColorFont", (string) skillDes);
    }

    /// <summary>
    /// Fills the right panel the same way as the left, using the Toward* fields. Stat values get a
    /// "+" prefix.
    /// </summary>
    public virtual void set_right_contentts()
    {
        this.set_gameobject_text_contents("SoulChange_right_contents/SoulChange_right_skillName_text", RuntimeServices.op_Addition(global::Reflect.field(this.contentsData, "TowardSkillName"), string.Empty));
        object towardAdds = global::Reflect.field(this.contentsData, "TowardAdds");
        this.set_gameobject_text_contents("SoulChange_right_contents/SoulChange_right_HealthDes_text", RuntimeServices.op_Addition("+", HxArray.getChildByIndex((Array) towardAdds, 3)));
        this.set_gameobject_text_contents("SoulChange_right_contents/SoulChange_right_AttackDes_text", RuntimeServices.op_Addition("+", HxArray.getChildByIndex((Array) towardAdds, 1)));
        this.set_gameobject_text_contents("SoulChange_right_contents/SoulChange_right_ArmorDes_text", RuntimeServices.op_Addition("+", HxArray.getChildByIndex((Array) towardAdds, 2)));
        this.set_gameobject_text_contents("SoulChange_right_contents/SoulChange_right_SpeedDes_text", RuntimeServices.op_Addition("+", HxArray.getChildByIndex((Array) towardAdds, 4)));
        this.pic_position_set("SoulChange_right_contents/SoulChange_right_contents_right_pic", (haxe.lang.DynamicObject) global::Reflect.field(this.contentsData, "TowardSkillPoint"));
        // Condition passes through set_colorFont_text, so an empty string leaves the previous text
        // in place.
        this.set_colorFont_text("SoulChange_right_contents/SoulChange_right_contents_ColorFont", (string) global::Reflect.field(this.contentsData, "Condition"));
    }

    /// <summary>
    /// Sets the picture of each of the six bottom hero slots from SoulMap[0..5] and moves the
    /// people_select marker onto the slot whose number equals index.
    /// </summary>
    public virtual void set_buttom_contents()
    {
        object soulMap = global::Reflect.field(this.contentsData, "SoulMap");
        string str = null;
        UnityEngine.Transform transform = ((UnityEngine.Component) this).transform.Find("SoulChange_buttom_contents/SoulChange_buttom_contents_people_select");
        int i;
        for (i = 0; i < 6; ++i)
        {
            // For example, i = 2 gives
            // "SoulChange_buttom_contents/SoulChange_buttom_contents_Hero_Three/SoulChange_buttom_contents_Hero_Three_pic".
            str = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("SoulChange_buttom_contents/SoulChange_buttom_contents_Hero_", this.get_number_name(i)), "/SoulChange_buttom_contents_Hero_"), this.get_number_name(i)), "_pic");
            this.pic_position_set(str, (haxe.lang.DynamicObject) HxArray.getChildByIndex((Array) soulMap, i));
            // Here index 0 selects the first slot, Hero_One, whereas set_contents' model loop
            // starts at box Two.
            if (this.index == i)
            {
                UnityEngine.Transform transform1 = ((UnityEngine.Component) this).transform.Find(str);
                // x and y are written in two steps, each keeping the other components. The offsets
                // -0.0929759 and -0.11954 match those used by SoulChange_Click_Event, so the
                // marker lands in the same place after a click.
                transform.localPosition = new UnityEngine.Vector3(((UnityEngine.Component) transform1).transform.localPosition.x - 0.0929759f, transform.localPosition.y, transform.localPosition.z);
                transform.localPosition = new UnityEngine.Vector3(transform.localPosition.x, ((UnityEngine.Component) transform1).transform.localPosition.y - 0.11954f, transform.localPosition.z);
            }
        }
    }

    /// <summary>
    /// Reads X and Y from p, unboxes them as floats into SpriteX and SpriteY, and calls set_mesh_uv
    /// only after both are written.
    /// </summary>
    public virtual void pic_position_set(string url, haxe.lang.DynamicObject p)
    {
        The_2D_Tile_Sprite_MeshUV component = (The_2D_Tile_Sprite_MeshUV) ((UnityEngine.Component) ((UnityEngine.Component) this).transform.Find(url)).GetComponent("The_2D_Tile_Sprite_MeshUV");
        component.SpriteX = RuntimeServices.UnboxSingle(global::Reflect.field(p, "X"));
        component.SpriteY = RuntimeServices.UnboxSingle(global::Reflect.field(p, "Y"));
        component.set_mesh_uv();
    }

    /// <summary>
    /// Replaces the text of the TextMesh found at name_s under this transform.
    /// </summary>
    public virtual void set_gameobject_text_contents(string name_s, string text_s)
    {
        UnityEngine.TextMesh component = null;
        component = (UnityEngine.TextMesh) ((UnityEngine.Component) ((UnityEngine.Component) this).transform.Find(name_s)).GetComponent(typeof(UnityEngine.TextMesh));
        component.text = text_s;
    }

    /// <summary>
    /// Keeps exactly one of the two buttons in view. true puts soulChange_button at y 3.277075 and
    /// parks the _Un variant at -20; false swaps them. x and z stay unchanged.
    /// </summary>
    public virtual void Gain_Button_Statu(bool flag)
    {
        UnityEngine.Transform transform = ((UnityEngine.Component) this).transform.Find("SoulChange_right_contents_soulChange_button");
        UnityEngine.Transform transform1 = ((UnityEngine.Component) this).transform.Find("SoulChange_right_contents_soulChange_button_Un");
        if (flag)
        {
            transform.localPosition = new UnityEngine.Vector3(transform.localPosition.x, 3.277075f, transform.localPosition.z);
            transform1.localPosition = new UnityEngine.Vector3(transform1.localPosition.x, -20, transform1.localPosition.z);
        }
        else
        {
            transform1.localPosition = new UnityEngine.Vector3(transform1.localPosition.x, 3.277075f, transform1.localPosition.z);
            transform.localPosition = new UnityEngine.Vector3(transform.localPosition.x, -20, transform.localPosition.z);
        }
    }

    public virtual void set_colorFont_text(string url, string textStr)
    {
        UnityEngine.Transform transform = ((UnityEngine.Component) this).transform.Find(url);
        // An empty textStr skips the update. A null textStr passes this check and reaches
        // change_text.
        if (textStr != string.Empty)
        {
            ColorTextMain component = (ColorTextMain) ((UnityEngine.Component) transform).GetComponent("ColorTextMain");
            component.change_text(textStr);
        }
    }

    /// <summary>
    /// Maps 0–5 to "One"–"Six", so 0 gives "One" and 5 gives "Six"; any other number returns null.
    /// </summary>
    public virtual string get_number_name(int Num)
    {
        string str = null;
        switch (Num)
        {
            case 0:
                str = "One";
                break;
            case 1:
                str = "Two";
                break;
            case 2:
                str = "Three";
                break;
            case 3:
                str = "Four";
                break;
            case 4:
                str = "Five";
                break;
            case 5:
                str = "Six";
                break;
        }
        return str;
    }

    /// <summary>
    /// true sets local y to intPosition and false parks the object at y -20; x and z are always
    /// kept.
    /// </summary>
    public virtual void set_object_show_hide(string name_s, bool flag_s, float intPosition)
    {
        UnityEngine.Transform transform = ((UnityEngine.Component) this).transform.Find(name_s);
        if (flag_s)
        {
            transform.localPosition = new UnityEngine.Vector3(transform.localPosition.x, intPosition, transform.localPosition.z);
        }
        else
        {
            transform.localPosition = new UnityEngine.Vector3(transform.localPosition.x, -20, transform.localPosition.z);
        }
    }

    /// <summary>
    /// The EventParam of the last "Init" event; every fill method reads its fields.
    /// </summary>
    private object contentsData;

    /// <summary>
    /// Index from the payload, read by set_contents and reused by set_buttom_contents.
    /// </summary>
    private int index;
}
