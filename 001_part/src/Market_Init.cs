/*
 * 包括三类绘制：
 * 1,开始进行交易界面的生成（横向，主要有价格，物品图标/模型，物品数量三种需要添加的东西组合起来就行）；
 * 2，切换进行的绘制；
 * 3，下方选择物品后的详细信息绘制（上方不同档位的绘制，主图标不同的选中处理）
*/

[System.Serializable]
public class Market_Init : UnityEngine.MonoBehaviour {
    /// <summary>
    /// HxMarket_Type_Button indexes this array with 0 to 11, and HxMarketInit visits all twelve. It
    /// therefore needs at least twelve entries.
    /// </summary>
    public UnityEngine.Transform[] Type_button_trans;
    public UnityEngine.Transform Sell_Item;
    public UnityEngine.Transform StartPoint;
    public UnityEngine.Transform Market_frame_cut_thing_T;
    public UnityEngine.Transform Market_frame_cut_bg_T;
    public UnityEngine.Transform Market_Item_Info;
    System.Collections.ArrayList AllItems;
    /// <summary>
    /// Resolved in Awake from Market_frame_cut_thing_T. It builds the item cells and fills them
    /// with data.
    /// </summary>
    Market_cut_set MarketThingsJs = null;
    [System.NonSerialized]
    static float V_length = 2.027227F;
    [System.NonSerialized]
    static float H_length = 0.892574F;
    [System.NonSerialized]
    static float page_length = 6.226563F;
    [System.NonSerialized]
    static int page_num = 2;
    /// <summary>
    /// Twelve items fit on one page, the same count set_contents divides by when it works out the
    /// number of pages.
    /// </summary>
    [System.NonSerialized]
    static int page_has_num = 12;
    Common_Param_function CommonJs = null;
    /// <summary>
    /// The index of the highlighted category button. It starts at 0 and is changed only by the
    /// twelve category names. Init, MarketInfo and BuySuccess therefore keep the previous
    /// highlight.
    /// </summary>
    int _vnum;
    /// <summary>
    /// The goods array from the last list update. set_contents reads its length for paging and cell
    /// filling.
    /// </summary>
    public object IteamArr;
    public double tagLength;
    
    /// <summary>
    /// Needs a scene object named Common. Without it, Find returns null and the GetComponent call
    /// throws before the subscription is made.
    /// </summary>
    public virtual void  Awake () {
        MarketThingsJs = (Market_frame_cut_thing_T.GetComponent("Market_cut_set") as Market_cut_set);
        CommonJs = (UnityEngine.GameObject.Find("Common").GetComponent("Common_Param_function") as Common_Param_function);
        NotificationCenter.DefaultCenter().AddObserver(this, "HxMarketInit");
    }
    public virtual void  Set_page_num (int pages) {
        Page_Drag Pic_pageJs = (Market_frame_cut_bg_T.GetComponent("Page_Drag") as Page_Drag);
        Pic_pageJs.init_page_info(pages, 1, page_length);
    }
    /// <summary>
    /// Dispatches on EventThingsName. Init and the twelve category names rebuild the list, and each
    /// category name also chooses a button index. MarketInfo fills the detail panel, and BuySuccess
    /// updates the gold text. Names that match nothing only repaint the buttons.
    /// </summary>
    public virtual void  HxMarketInit (Notification e) {
        Notification n_ = e as Notification;
        var thing = Reflect.field(n_.data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thing, "Init")) {
            set_contents(n_);
        } else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thing, "All")) {
            set_contents(n_);
            _vnum = 0;
        } else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thing, "Hots")) {
            set_contents(n_);
            _vnum = 1;
        } else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thing, "BloodBag")) {
            set_contents(n_);
            _vnum = 2;
        } else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thing, "Qualification")) {
            set_contents(n_);
            _vnum = 3;
        } else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thing, "StarStone")) {
            set_contents(n_);
            _vnum = 4;
        } else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thing, "BloodRed")) {
            set_contents(n_);
            _vnum = 5;
        } else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thing, "Defense")) {
            set_contents(n_);
            _vnum = 6;
        } else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thing, "Experience")) {
            set_contents(n_);
            _vnum = 7;
        } else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thing, "Speed")) {
            set_contents(n_);
            _vnum = 8;
        } else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thing, "Attack")) {
            set_contents(n_);
            _vnum = 9;
        } else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thing, "MeritoriousService")) {
            set_contents(n_);
            _vnum = 10;
        } else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thing, "ALockCharm")) {
            set_contents(n_);
            _vnum = 11;
        } else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thing, "MarketInfo")) {
            setItemInfo(n_);
        } else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thing, "BuySuccess")) {
            // For BuySuccess, EventParam is written as the new gold amount. Adding the empty
            // string turns it into text.
            set_gameobject_text_contents("Market_own_gold_text", Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(e.data, "EventParam"),string.Empty));
        }
        // Repaints all twelve buttons so exactly one is highlighted. For example, Speed sets _vnum
        // to 8, so button 8 gets the selected sprite and the other eleven get the normal one.
        for (int i = 0; i < 12; i++) {
            if (i == _vnum) {
                HxMarket_Type_Button(i, true);
            } else {
                HxMarket_Type_Button(i, false);
            }
        }
    }
    /// <summary>
    /// Finds the child at path url under Market_Item_Info and copies X and Y from p into its
    /// sprite. set_mesh_uv then applies the change. A missing child or a missing field throws.
    /// </summary>
    public virtual void  pic_position_set (string url, haxe.lang.DynamicObject p) {
        (((Market_Item_Info.Find(url) as UnityEngine.Transform)).transform.gameObject.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV).SpriteX = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(p, "X"));
        (((Market_Item_Info.Find(url) as UnityEngine.Transform)).transform.gameObject.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV).SpriteY = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(p, "Y"));
        (((Market_Item_Info.Find(url) as UnityEngine.Transform)).transform.gameObject.GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV).set_mesh_uv();
    }
    /// <summary>
    /// For Init, the gold text is set first. If GoodsList is null, length empty cells are built and
    /// the method returns before any paging or data filling. Otherwise GoodsList becomes IteamArr.
    /// For category messages, EventParam itself is the array, and Create_Ietm is used instead of
    /// Create_all_Ietm.
    /// </summary>
    public virtual void  set_contents (Notification e) {
        var param = Reflect.field(e.data, "EventParam");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Init")) {
            set_gameobject_text_contents("Market_own_gold_text", Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(param, "OwnGolds"),string.Empty));
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(param, "GoodsList"), null)) {
                int count = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(param, "length"));
                MarketThingsJs.Create_all_Ietm(count);
                return;
            } else {
                IteamArr = Reflect.field(param, "GoodsList");
                MarketThingsJs.Create_all_Ietm(HxArray.getLength(IteamArr));
            }
        } else {
            IteamArr = param;
            MarketThingsJs.Create_Ietm(HxArray.getLength(IteamArr));
        }
        double length = HxArray.getLength(IteamArr);
        // The length is a double, so the division keeps its fraction before rounding up. For
        // example, 25 items give 25 / 12 ≈ 2.08, which rounds up to 3 pages, and 0 items give 0
        // pages.
        Set_page_num((int) System.Math.Ceiling(length / 12));
        // Hands cell i the i-th goods entry, so cells and entries line up by index.
        for (int i = 0; i < length; i++) {
            MarketThingsJs.Set_Item_Data(i, HxArray.getChildByIndex(IteamArr, i) as haxe.lang.DynamicObject);
        }
    }
    /// <summary>
    /// EventParam must carry point, Content, Level and IteamPrice.
    /// </summary>
    public virtual void  setItemInfo (Notification e) {
        var info = Reflect.field(e.data, "EventParam");
        pic_position_set("Market_Item_Info_pic", Reflect.field(info, "point") as haxe.lang.DynamicObject);
        ColorTextMain ColorMainJs = ((Market_Item_Info.FindChild("Market_Item_Info_ColorFont") as UnityEngine.Transform)
            .GetComponent("ColorTextMain") as ColorTextMain);
        ColorMainJs.change_text(Reflect.field(info, "Content") as string);
        Slip SlipJS = ((Market_Item_Info.FindChild("Market_Item_InfoList_Drag_Back") as UnityEngine.Transform)
            .GetComponent("Slip") as Slip);
        // Resets the scroll position before setting the end edge to the new text height. The
        // scroll range then fits this item's description and does not keep the offset from the
        // previous one.
        SlipJS.reset_page_pos();
        SlipJS.set_end_edge_pos_dis(new UnityEngine.Vector3(0, ColorMainJs.FontTotalHeight, 0));
        var thing = ((Market_Item_Info.FindChild("Market_Item_Info_Level_Name_Text") as UnityEngine.Transform)
            .gameObject);
        // A truthy Level tags the level text and passes a positive value to
        // set_gameobject_show_hide. A missing or zero Level passes -20 instead.
        if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(info, "Level"))) {
            MarketThingsJs.type_tag(thing, Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(info, "Level")));
            MarketThingsJs.set_gameobject_show_hide(thing, 69.7327308654785F / 40);
        } else {
            MarketThingsJs.set_gameobject_show_hide(thing, -20);
        }
        Market_Item_Info_Show_Close infoInitJs = (Market_Item_Info
            .GetComponent("Market_Item_Info_Show_Close") as Market_Item_Info_Show_Close);
        // The quantity goes back to 1 each time details open. The price and quantity texts are
        // written from the same values stored on Market_Item_Info_Show_Close.
        infoInitJs.buyItemNums = 1;
        infoInitJs.buyItemPrice = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(info, "IteamPrice"));
        set_transform_text_contents("Market_Item_Info_prices_text", Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(info, "IteamPrice"),string.Empty));
        set_transform_text_contents("Market_Item_Info_nums_text", Boo.Lang.Runtime.RuntimeServices.op_Addition(infoInitJs.buyItemNums,string.Empty));
        var Market_Buy_Btn_js = (Market_Item_Info.Find("Market_Item_Info_sure").GetComponent("Market_Buy_Btn") as Market_Buy_Btn);
        Market_Buy_Btn_js.ItemId = infoInitJs.buyItemNums;
    }
    /// <summary>
    /// Looks up name_s under this object's transform, while set_transform_text_contents looks under
    /// Market_Item_Info. In both, a missing child or TextMesh throws.
    /// </summary>
    public virtual void  set_gameobject_text_contents (string name_s, string text_s) {
        UnityEngine.TextMesh text = null;
        text = (((transform.Find(name_s) as UnityEngine.Transform).GetComponent(typeof(UnityEngine.TextMesh)) as UnityEngine.TextMesh));
        text.text = text_s;
    }
    public virtual void  set_transform_text_contents (string name_s, string text_s) {
        UnityEngine.TextMesh text = null;
        text = (((Market_Item_Info.Find(name_s) as UnityEngine.Transform).GetComponent(typeof(UnityEngine.TextMesh)) as UnityEngine.TextMesh));
        text.text = text_s;
    }
    /// <summary>
    /// Selected and unselected buttons use two sprite positions that differ only in X. set_mesh_uv
    /// must follow the change for it to show.
    /// </summary>
    public virtual void  HxMarket_Type_Button (int num, bool flag) {
        The_2D_Tile_Sprite_MeshUV comp = (((Type_button_trans[num]) as UnityEngine.Transform).GetComponent("The_2D_Tile_Sprite_MeshUV") 
            as The_2D_Tile_Sprite_MeshUV);
        if (flag) {
            comp.SpriteX = 229;
            comp.SpriteY = 305;
        } else {
            comp.SpriteX = 334;
            comp.SpriteY = 305;
        }
        comp.set_mesh_uv();
    }
    public virtual void  Main () {
    }
}
