/*
 * Drives a bag pop-up with three panels: pill, prop synthesis and use. Awake fills a static table
 * of badge Y values and registers for two notifications named after its handler methods. The
 * content-init handler reads the Type from the event parameter, moves one panel into view and the
 * others out, and fills that panel. Filling sets labels, rich text, sprite tiles and the counts
 * and IDs that the plus, minus, use and combine buttons later read from this component. The
 * show/close handler plays the window animations, and on Hide it destroys the pop-up's parent
 * after the clip ends.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class Bag_pop_frame_show_close : UnityEngine.MonoBehaviour
{
    public int propMaxNum;
    /// <summary>
    /// use_MaxNum and use_Num are read and changed by the plus and minus buttons, and use_Num is
    /// sent by the use buttons.
    /// </summary>
    public int use_MaxNum;
    public int use_Num;
    public int pillMaxNum;
    public int IndexNum;
    /// <summary>
    /// nums is the count sent by the combine button; it is set to ItemNameNumsAfter by the pill and
    /// prop setups.
    /// </summary>
    public int nums;
    public haxe.lang.DynamicObject Combine_ID_Num;
    /// <summary>
    /// Combine_ID_Num and Use_ID_Num are rebuilt as new objects on each fill, so anything written
    /// into an older object is dropped.
    /// </summary>
    public haxe.lang.DynamicObject Use_ID_Num;
    [NonSerialized()]
    private static int[] arry_float;

    public virtual void Awake()
    {
        arry_float = new int[5];
        arry_float[0] = 279;
        arry_float[1] = 302;
        arry_float[2] = 325;
        arry_float[3] = 346;
        arry_float[4] = 368;
        // Each handler has the same name as the notification it is registered for.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBagPopFrameShowClose");
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBagPopFrameContentInit");
    }

    /// <summary>
    /// Written as an iterator so the Hide branch can wait out the hide clip before destroying. Any
    /// EventThingsName other than Show or Hide does nothing.
    /// </summary>
    public virtual System.Collections.IEnumerator on_HxBagPopFrameShowClose(Notification e)
    {
        object EventThingsName = Reflect.field(e.data, "EventThingsName");
        if (RuntimeServices.EqualityOperator(EventThingsName, "Show"))
        {
            ClickLayer.NowClickLayer = 3;
            animation.Play("Windows_Show");
        }
        else
        {
            if (RuntimeServices.EqualityOperator(EventThingsName, "Hide"))
            {
                ClickLayer.NowClickLayer = 1;
                animation.Play("Windows_Hide");
                yield return new UnityEngine.WaitForSeconds(animation["Windows_Hide"].clip.length);
                // This destroys the parent object, which removes the whole pop-up including this
                // component.
                UnityEngine.Object.DestroyImmediate(transform.parent.gameObject);
            }
        }
    }

    public virtual void on_HxBagPopFrameContentInit(Notification e)
    {
        // EventParam is coerced to a DynamicObject, and its Type selects the panel. An unknown
        // Type leaves every panel and field as it was.
        haxe.lang.DynamicObject _e = (haxe.lang.DynamicObject)RuntimeServices.Coerce(Reflect.field(e.data, "EventParam"), typeof(haxe.lang.DynamicObject));
        object Type = Reflect.field(_e, "Type");
        if (RuntimeServices.EqualityOperator(Type, "Pill"))
        {
            set_gameobject_show_hide("Bag_pop_frame_pill", true);
            set_gameobject_show_hide("Bag_pop_frame_prop_synthesis", false);
            set_gameobject_show_hide("Bag_pop_frame_use", false);
            set_pill_info_show(_e);
        }
        else
        {
            if (RuntimeServices.EqualityOperator(Type, "Prop"))
            {
                set_gameobject_show_hide("Bag_pop_frame_pill", false);
                set_gameobject_show_hide("Bag_pop_frame_prop_synthesis", true);
                set_gameobject_show_hide("Bag_pop_frame_use", false);
                set_prop_info_show(_e);
            }
            else
            {
                if (RuntimeServices.EqualityOperator(Type, "Use"))
                {
                    set_gameobject_show_hide("Bag_pop_frame_pill", false);
                    set_gameobject_show_hide("Bag_pop_frame_prop_synthesis", false);
                    set_gameobject_show_hide("Bag_pop_frame_use", true);
                    set_use_info_show(_e);
                }
            }
        }
    }

    public virtual void set_pill_info_show(haxe.lang.DynamicObject ev)
    {
        Bag_frame_Pill_Num_Plus_Up_Btn _Bag_frame_Pill_Num_Plus_Up_Btn;
        _Bag_frame_Pill_Num_Plus_Up_Btn = (Bag_frame_Pill_Num_Plus_Up_Btn)((UnityEngine.Component)transform.Find("Bag_pop_frame_pill/Bag_pop_frame_pill_top/Bag_pop_frame_pill_plus_up")).GetComponent("Bag_frame_Pill_Num_Plus_Up_Btn");
        // A chained assignment gives nums, pillMaxNum and the pill plus button's num the same
        // ItemNameNumsAfter value.
        nums = pillMaxNum = _Bag_frame_Pill_Num_Plus_Up_Btn.num = RuntimeServices.UnboxInt32(Reflect.field(ev, "ItemNameNumsAfter"));
        set_gameobject_text_contents("Bag_pop_frame_pill/Bag_pop_frame_pill_top/Bag_pop_frame_pill_num", RuntimeServices.op_Addition(pillMaxNum, string.Empty));
        IndexNum = RuntimeServices.UnboxInt32(Reflect.field(ev, "Index"));
        string Color = get_color_num((string)RuntimeServices.Coerce(Reflect.field(ev, "ItemColor"), typeof(string)));
        string Color2 = get_color_num((string)RuntimeServices.Coerce(Reflect.field(ev, "ItemAfterColor"), typeof(string)));
        // Content1 and Content2 arrive as finished text and are passed on unchanged.
        string text1 = (string)RuntimeServices.Coerce(Reflect.field(ev, "Content1"), typeof(string));
        string text2 = (string)RuntimeServices.Coerce(Reflect.field(ev, "Content2"), typeof(string));
        set_contents_text_show(text1, text2, "Bag_pop_frame_pill/Bag_pop_frame_pill_top");
        TextWarp textwarp = (TextWarp)((UnityEngine.Component)transform.Find("Bag_pop_frame_pill/Bag_pop_frame_pill_bottom/Bag_pop_frame_pill_bottom_text1")).GetComponent("TextWarp");
        // or_text must be set before fomat_text is called, which then reformats it.
        textwarp.or_text = RuntimeServices.op_Addition(Reflect.field(ev, "ItemUserInfor"), string.Empty);
        textwarp.fomat_text();
        // The badges for the current and combined levels are chosen separately by type_tag.
        type_tag("Bag_pop_frame_pill/Bag_pop_frame_pill_top/Bag_pop_frame_pill_top_level/Bag_pop_frame_pill_top_level_Name_Text_One", RuntimeServices.UnboxInt32(Reflect.field(ev, "CurrentLevel")));
        type_tag("Bag_pop_frame_pill/Bag_pop_frame_pill_top/Bag_pop_frame_pill_top_level/Bag_pop_frame_pill_top_level_Name_Text_Two", RuntimeServices.UnboxInt32(Reflect.field(ev, "CombinedLevel")));
        Bag_frame_Use_Num_Plus_Up_Btn _Bag_frame_Use_Num_Plus_Up_Btn;
        _Bag_frame_Use_Num_Plus_Up_Btn = (Bag_frame_Use_Num_Plus_Up_Btn)((UnityEngine.Component)transform.Find("Bag_pop_frame_pill/Bag_pop_frame_pill_bottom/Bag_pop_frame_pill_plus_up")).GetComponent("Bag_frame_Use_Num_Plus_Up_Btn");
        // use_Num starts at 1 when at least one item is owned, and at 0 otherwise.
        use_MaxNum = _Bag_frame_Use_Num_Plus_Up_Btn.num = RuntimeServices.UnboxInt32(Reflect.field(ev, "OwnNums"));
        if (use_MaxNum > 0)
            use_Num = 1;
        else
        {
            use_Num = 0;
        }
        set_gameobject_text_contents("Bag_pop_frame_pill/Bag_pop_frame_pill_bottom/Bag_pop_frame_pill_num", RuntimeServices.op_Addition(use_Num, string.Empty));
        pic_position_set("Bag_pop_frame_pill/Bag_pop_frame_pill_top/Bag_pop_frame_pill_pic_one", (haxe.lang.DynamicObject)RuntimeServices.Coerce(Reflect.field(ev, "Point"), typeof(haxe.lang.DynamicObject)));
        pic_position_set("Bag_pop_frame_pill/Bag_pop_frame_pill_top/Bag_pop_frame_pill_pic_two", (haxe.lang.DynamicObject)RuntimeServices.Coerce(Reflect.field(ev, "PointAfter"), typeof(haxe.lang.DynamicObject)));
        object ItemId = Reflect.field(ev, "ItemId");
        // Both ID objects get the same Id here, because the pill panel offers combining as well as
        // using.
        Combine_ID_Num = new haxe.lang.DynamicObject();
        Reflect.setField(Combine_ID_Num, "Id", Reflect.field(ItemId, "Id"));
        Use_ID_Num = new haxe.lang.DynamicObject();
        Reflect.setField(Use_ID_Num, "Id", Reflect.field(ItemId, "Id"));
    }

    public virtual void set_prop_info_show(haxe.lang.DynamicObject ev)
    {
        Bag_frame_Prop_Num_Plus_Up_Btn _Bag_frame_Prop_Num_Plus_Up_Btn;
        _Bag_frame_Prop_Num_Plus_Up_Btn = (Bag_frame_Prop_Num_Plus_Up_Btn)((UnityEngine.Component)transform.Find("Bag_pop_frame_prop_synthesis/Bag_pop_frame_prop_synthesis_plus_up")).GetComponent("Bag_frame_Prop_Num_Plus_Up_Btn");
        // As in the pill setup, nums, propMaxNum and the prop plus button's num all receive
        // ItemNameNumsAfter.
        nums = propMaxNum = _Bag_frame_Prop_Num_Plus_Up_Btn.num = RuntimeServices.UnboxInt32(Reflect.field(ev, "ItemNameNumsAfter"));
        set_gameobject_text_contents("Bag_pop_frame_prop_synthesis/Bag_pop_frame_prop_synthesis_num", RuntimeServices.op_Addition(propMaxNum, string.Empty));
        IndexNum = RuntimeServices.UnboxInt32(Reflect.field(ev, "Index"));
        string Color = get_color_num((string)RuntimeServices.Coerce(Reflect.field(ev, "ItemColor"), typeof(string)));
        string Color2 = get_color_num((string)RuntimeServices.Coerce(Reflect.field(ev, "ItemAfterColor"), typeof(string)));
        // The two lines are built as rich text: a size tag, white color tags, and the item colors
        // from get_color_num placed before each item name, joined with NeedNums, OwnNums and the
        // item names.
        string contents1 = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("<s:0.042><c:FFFFFF>", Reflect.field(ev, "NeedNums")), "个"), Color), Reflect.field(ev, "ItemName")), "<c:FFFFFF>可以合成1个"), Color2), Reflect.field(ev, "ItemNameAfter"));
        string contents2 = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("<s:0.042><c:FFFFFF>你当前拥有", Reflect.field(ev, "OwnNums")), "个"), Color), Reflect.field(ev, "ItemName")), "<c:FFFFFF>可以合成"), Reflect.field(ev, "ItemNameNumsAfter")), "个"), Color2), Reflect.field(ev, "ItemNameAfter"));
        set_contents_text_show(contents1, contents2, "Bag_pop_frame_prop_synthesis");
        // The Sp child is shown only when the Sp field equals true; any other value hides it.
        if (RuntimeServices.EqualityOperator(Reflect.field(ev, "Sp"), true))
            set_gameobject_show_hide("Bag_pop_frame_prop_synthesis/Bag_pop_frame_prop_synthesis_Sp", true);
        else
        {
            set_gameobject_show_hide("Bag_pop_frame_prop_synthesis/Bag_pop_frame_prop_synthesis_Sp", false);
        }
        pic_position_set("Bag_pop_frame_prop_synthesis/Bag_pop_frame_prop_synthesis_pic_one", (haxe.lang.DynamicObject)RuntimeServices.Coerce(Reflect.field(ev, "Point"), typeof(haxe.lang.DynamicObject)));
        pic_position_set("Bag_pop_frame_prop_synthesis/Bag_pop_frame_prop_synthesis_pic_two", (haxe.lang.DynamicObject)RuntimeServices.Coerce(Reflect.field(ev, "PointAfter"), typeof(haxe.lang.DynamicObject)));
        object ItemId = Reflect.field(ev, "ItemId");
        Combine_ID_Num = new haxe.lang.DynamicObject();
        // Only Combine_ID_Num is renewed, so Use_ID_Num, use_Num and use_MaxNum keep their earlier
        // values.
        Reflect.setField(Combine_ID_Num, "Id", Reflect.field(ItemId, "Id"));
    }

    public virtual void set_use_info_show(haxe.lang.DynamicObject ev)
    {
        Bag_frame_Use_Num_Plus_Up_Btn _Bag_frame_Use_Num_Plus_Up_Btn;
        // The button component is looked up under the pill panel's path, even though the use panel
        // is the one shown.
        _Bag_frame_Use_Num_Plus_Up_Btn = (Bag_frame_Use_Num_Plus_Up_Btn)((UnityEngine.Component)transform.Find("Bag_pop_frame_pill/Bag_pop_frame_pill_bottom/Bag_pop_frame_pill_plus_up")).GetComponent("Bag_frame_Use_Num_Plus_Up_Btn");
        // use_Num is set to 1 here whatever OwnNums is.
        use_Num = 1;
        use_MaxNum = _Bag_frame_Use_Num_Plus_Up_Btn.num = RuntimeServices.UnboxInt32(Reflect.field(ev, "OwnNums"));
        IndexNum = RuntimeServices.UnboxInt32(Reflect.field(ev, "Index"));
        string Color = get_color_num((string)RuntimeServices.Coerce(Reflect.field(ev, "ItemColor"), typeof(string)));
        // The item name is drawn in its item color, then a line break, then ItemUserInfor in a
        // fixed color. There is no second line, so set_contents_text_show leaves ColorFont2 alone.
        string contents1 = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("<s:0.042>", Color), Reflect.field(ev, "ItemName")), "<n><c:fff400>"), Reflect.field(ev, "ItemUserInfor"));
        set_contents_text_show(contents1, string.Empty, "Bag_pop_frame_use");
        // The level badge is shown only when CurrentLevel converts to true; otherwise it is moved
        // out of view.
        if (RuntimeServices.ToBool(Reflect.field(ev, "CurrentLevel")))
        {
            set_gameobject_show_hide("Bag_pop_frame_use/Bag_pop_frame_use_level", true);
            type_tag("Bag_pop_frame_use/Bag_pop_frame_use_level/Bag_pop_frame_use_level_Name_Text", RuntimeServices.UnboxInt32(Reflect.field(ev, "CurrentLevel")));
        }
        else
        {
            set_gameobject_show_hide("Bag_pop_frame_use/Bag_pop_frame_use_level", false);
        }
        pic_position_set("Bag_pop_frame_use/Bag_pop_frame_use_item", (haxe.lang.DynamicObject)RuntimeServices.Coerce(Reflect.field(ev, "Point"), typeof(haxe.lang.DynamicObject)));
        object ItemId = Reflect.field(ev, "ItemId");
        Use_ID_Num = new haxe.lang.DynamicObject();
        Reflect.setField(Use_ID_Num, "Id", Reflect.field(ItemId, "Id"));
    }

    public virtual void set_contents_text_show(string contents1, string contents2, string str)
    {
        // ColorFont1 under the given panel path is always updated.
        ColorTextMain ColorTextMainObj = (ColorTextMain)((UnityEngine.Component)transform.Find(RuntimeServices.op_Addition(str, "/ColorFont1"))).GetComponent("ColorTextMain");
        ColorTextMainObj.change_text(contents1);
        // ColorFont2 is only touched for non-empty text, so it keeps whatever text it already had
        // otherwise.
        if (!RuntimeServices.EqualityOperator(contents2, string.Empty))
        {
            ColorTextMain ColorTextMainObj2 = (ColorTextMain)((UnityEngine.Component)transform.Find(RuntimeServices.op_Addition(str, "/ColorFont2"))).GetComponent("ColorTextMain");
            ColorTextMainObj2.change_text(contents2);
        }
    }

    public virtual void pic_position_set(string url, haxe.lang.DynamicObject p)
    {
        The_2D_Tile_Sprite_MeshUV The_2D_Tile_Sprite_MeshUVObj;
        The_2D_Tile_Sprite_MeshUVObj = (The_2D_Tile_Sprite_MeshUV)((UnityEngine.Component)transform.Find(url)).GetComponent("The_2D_Tile_Sprite_MeshUV");
        // The point's X and Y are unboxed as floats, and they must be set before set_mesh_uv,
        // which applies them.
        The_2D_Tile_Sprite_MeshUVObj.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(p, "X"));
        The_2D_Tile_Sprite_MeshUVObj.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(p, "Y"));
        The_2D_Tile_Sprite_MeshUVObj.set_mesh_uv();
    }

    /// <summary>
    /// Picks the level badge. Levels 1–5 use column 441 and levels 6–10 use column 477. Anything
    /// outside 1–10 gets the tile at 477, 258.
    /// </summary>
    public virtual void type_tag(string url, int t)
    {
        The_2D_Tile_Sprite_MeshUV The_2D_Tile_Sprite_MeshUVObj;
        The_2D_Tile_Sprite_MeshUVObj = null;
        The_2D_Tile_Sprite_MeshUVObj = (The_2D_Tile_Sprite_MeshUV)((UnityEngine.Component)transform.Find(url)).GetComponent("The_2D_Tile_Sprite_MeshUV");
        // Example: t=3 gives index 3%6-1=2, so Y is 325 and X is 441. t=8 gives index 8%6=2, so Y
        // is 325 and X is 477. Within 1–10 the index is always 0–4.
        if (t >= 1 && t <= 10)
        {
            if (t > 5)
                The_2D_Tile_Sprite_MeshUVObj.SpriteX = 477;
            else
            {
                The_2D_Tile_Sprite_MeshUVObj.SpriteX = 441;
            }
            if (t < 6)
                The_2D_Tile_Sprite_MeshUVObj.SpriteY = arry_float[t % 6 - 1];
            else
            {
                The_2D_Tile_Sprite_MeshUVObj.SpriteY = arry_float[t % 6];
            }
            The_2D_Tile_Sprite_MeshUVObj.set_mesh_uv();
        }
        else
        {
            The_2D_Tile_Sprite_MeshUVObj.SpriteX = 477;
            The_2D_Tile_Sprite_MeshUVObj.SpriteY = 258;
            The_2D_Tile_Sprite_MeshUVObj.set_mesh_uv();
        }
    }

    public virtual string get_color_num(string ColorString)
    {
        string t_Color;
        t_Color = null;
        // Any other name, including null, leaves t_Color null, and that null is returned.
        switch (ColorString) {
            case "Green":
                t_Color = "<c:00ff00>";
                break;
            case "Blue":
                t_Color = "<c:00c8ff>";
                break;
            case "Purple":
                t_Color = "<c:ff00ff>";
                break;
            case "Orange":
                t_Color = "<c:ff6400>";
                break;
            case "Red":
                t_Color = "<c:ff0000>";
                break;
            case "Gold":
                t_Color = "<c:ffd700>";
                break;
        };
        return t_Color;
    }

    public virtual void set_gameobject_show_hide(string name_s, bool flag_s)
    {
        UnityEngine.Transform p;
        p = transform.Find(name_s);
        // Panels are shown or hidden by moving their local Y to 0 or -20, keeping X and Z; the
        // object stays active either way.
        if (flag_s)
        {
            int shown_y = 0;
            // localPosition returns a Vector3 struct copy, so it is changed and then assigned
            // back; changing the copy alone would not move the panel.
            UnityEngine.Vector3 shown_position = ((UnityEngine.Component)p).transform.localPosition;
            float shown_y_value;
            shown_position.y = shown_y_value = shown_y;
            UnityEngine.Vector3 shown_result;
            ((UnityEngine.Component)p).transform.localPosition = shown_result = shown_position;
        }
        else
        {
            int hidden_y = (-20);
            UnityEngine.Vector3 hidden_position = ((UnityEngine.Component)p).transform.localPosition;
            float hidden_y_value;
            hidden_position.y = hidden_y_value = hidden_y;
            UnityEngine.Vector3 hidden_result;
            ((UnityEngine.Component)p).transform.localPosition = hidden_result = hidden_position;
        }
    }

    public virtual void set_gameobject_text_contents(string name_s, string text_s)
    {
        UnityEngine.TextMesh text;
        text = null;
        // name_s is a path relative to this transform, and the object there must carry a TextMesh.
        text = (UnityEngine.TextMesh)((UnityEngine.Component)transform.Find(name_s)).GetComponent(typeof(UnityEngine.TextMesh));
        text.text = text_s;
    }

    public virtual void Main()
    {
    }
}
