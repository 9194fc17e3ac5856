/*
 * Fills the discount shop panel from notifications posted under the name On_HxDiscountShopInit,
 * choosing the handler by the message's EventThingsName. "init" and "refresh" read a GoodList
 * array and an OwnGold value, size the card grid through DiscountStores_Cut_Set, set the page
 * count for dragging, and copy each good into its card by index. "discountInfo" fills the
 * single-item detail panel, and "timerefresh" rewrites each card's countdown text. "refresh" and
 * "timerefresh" both work on the card list that "init" builds, so "init" has to arrive first.
 */
using UnityEngine;

public class DiscountStoresInit : MonoBehaviour
{
    /// <summary>
    /// Found on DiscountStores_frame_cut_thing_T in Awake; every handler writes cards through it.
    /// </summary>
    private DiscountStores_Cut_Set DiscountThingsJs;
    private Common_Param_function CommonJs;

    public Transform DiscountStores_Item_Info_T;
    public Transform DiscountStores_frame_cut_thing_T;

    /// <summary>
    /// Last GoodList received; replaced on every init or refresh.
    /// </summary>
    private object IteamArr;

    public void Awake()
    {
        DiscountThingsJs = DiscountStores_frame_cut_thing_T.GetComponent("DiscountStores_Cut_Set") as DiscountStores_Cut_Set;
        CommonJs = GameObject.Find("Common").GetComponent("Common_Param_function") as Common_Param_function;

        NotificationCenter.DefaultCenter().AddObserver(this, "On_HxDiscountShopInit");
    }

    public void On_HxDiscountShopInit(Notification e)
    {
        object MsgType = Reflect.field(e.data, "EventThingsName");

        if (object.Equals(MsgType, "init"))
            set_contents(e);
        else if (object.Equals(MsgType, "refresh"))
            refresh_contents(e);
        else if (object.Equals(MsgType, "discountInfo"))
            setItemInfo(e);
        else if (object.Equals(MsgType, "timerefresh"))
        {
            object timeText = Reflect.field(e.data, "EventParam");

            // EventParam is read as an array with one string per card; entry i goes to card i, so
            // it must not hold more entries than cards exist.
            double totalNums = HxArray.getLength(timeText as Array);

            for (int i = 0; i < totalNums; i++)
            {
                // Concatenating with "" turns each entry into a string, a null entry into an empty
                // one.
                string text_temp = "" + HxArray.getChildByIndex(timeText as Array, i);
                DiscountThingsJs.time_text_set(i, text_temp);
            }
        }
    }

    public void set_contents(Notification e)
    {
        object EventParam = Reflect.field(e.data, "EventParam");

        IteamArr = Reflect.field(EventParam, "GoodList");

        TextMesh OwnGold_text = null;
        OwnGold_text = transform.Find("DiscountItem_own_gold_num_text").GetComponent(typeof(TextMesh)) as TextMesh;
        OwnGold_text.text = Reflect.field(EventParam, "OwnGold") + "";

        // Builds one card per good in a fresh card list.
        DiscountThingsJs.Create_all_Ietm((int)HxArray.getLength(IteamArr as Array));

        double total_num = HxArray.getLength(IteamArr as Array);

        // Four cards fit on a page, so the page count rounds up: 5 goods give 5 / 4 = 1.25,
        // ceiling 2 pages; an empty list gives 0.
        Set_page_num((int)Mathf.Ceil((float)(total_num / 4)));

        for (int i = 0; i < total_num; i++)
        {
            DiscountThingsJs.Set_Item_Data(i, HxArray.getChildByIndex(IteamArr as Array, i) as haxe.lang.DynamicObject);
        }
    }

    /// <summary>
    /// Reuses the cards built by set_contents, adds those a longer list needs and pushes surplus
    /// ones back.
    /// </summary>
    public void refresh_contents(Notification e)
    {
        object EventParam = Reflect.field(e.data, "EventParam");

        IteamArr = Reflect.field(EventParam, "GoodList");

        TextMesh OwnGold_text2 = null;
        OwnGold_text2 = transform.Find("DiscountItem_own_gold_num_text").GetComponent(typeof(TextMesh)) as TextMesh;
        OwnGold_text2.text = Reflect.field(EventParam, "OwnGold") + "";

        DiscountThingsJs.Create_Ietm((int)HxArray.getLength(IteamArr as Array));

        double total_num2 = HxArray.getLength(IteamArr as Array);

        Set_page_num((int)Mathf.Ceil((float)(total_num2 / 4)));

        for (int i2 = 0; i2 < total_num2; i2++)
        {
            DiscountThingsJs.Set_Item_Data(i2, HxArray.getChildByIndex(IteamArr as Array, i2) as haxe.lang.DynamicObject);
        }
    }

    public void setItemInfo(Notification e)
    {
        object EventParam = Reflect.field(e.data, "EventParam");
        // Moves the detail icon to the sprite-sheet coordinates held in the "point" field.
        pic_position_set("DiscountStores_Item_Info_pic", Reflect.field(EventParam, "point") as haxe.lang.DynamicObject);

        ColorTextMain temp = DiscountStores_Item_Info_T.Find("DiscountStores_Item_Info_ColorFont").GetComponent("ColorTextMain") as ColorTextMain;
        string TempStr = Reflect.field(EventParam, "Content") as string;
        temp.change_text(TempStr);

        // Scrolls back to the start, then extends the drag range by the laid-out text height so a
        // long description can be dragged to its end.
        Slip temp_slip = DiscountStores_Item_Info_T.Find("DiscountStoresItem_InfoList_Drag_Back").GetComponent(typeof(Slip)) as Slip;
        temp_slip.reset_page_pos();
        temp_slip.set_end_edge_pos_dis(new Vector3(0, temp.FontTotalHeight, 0));

        DiscountInfo_Show_Close TempObj = DiscountStores_Item_Info_T.GetComponent("DiscountInfo_Show_Close") as DiscountInfo_Show_Close;
        // Each time the detail fills, the quantity restarts at 1 and the unit price comes from
        // IteamPrice; the confirm button gets the same quantity below, so its buy event carries 1
        // unless changed elsewhere.
        TempObj.buyItemNums = 1;
        TempObj.buyItemPrice = System.Convert.ToInt32(Reflect.field(EventParam, "IteamPrice"));

        set_gameobject_text_contents("DiscountStores_Item_Info_prices_text", Reflect.field(EventParam, "IteamPrice") + "");
        set_gameobject_text_contents("DiscountStores_Item_Info_nums_text", TempObj.buyItemNums + "");

        DiscountStores_Click_Event temp_event = DiscountStores_Item_Info_T.Find("DiscountStores_Item_Info_sure").GetComponent("DiscountStores_Click_Event") as DiscountStores_Click_Event;
        temp_event.ItemNums = TempObj.buyItemNums;
    }

    public void pic_position_set(string url, haxe.lang.DynamicObject p)
    {
        The_2D_Tile_Sprite_MeshUV p_mesh = DiscountStores_Item_Info_T.Find(url).GetComponent("The_2D_Tile_Sprite_MeshUV") as The_2D_Tile_Sprite_MeshUV;
        // X and Y are converted to float whatever numeric type the fields hold.
        p_mesh.SpriteX = System.Convert.ToSingle(Reflect.field(p, "X"));
        p_mesh.SpriteY = System.Convert.ToSingle(Reflect.field(p, "Y"));
        p_mesh.set_mesh_uv();
    }

    public void set_gameobject_text_contents(string name_s, string text_s)
    {
        TextMesh text_temp = null;
        text_temp = DiscountStores_Item_Info_T.Find(name_s).GetComponent(typeof(TextMesh)) as TextMesh;
        text_temp.text = text_s;
    }

    public void Set_page_num(int pages)
    {
        Page_Drag bg_s = GameObject.Find("DiscountStores_frame_cut_bg").GetComponent("Page_Drag") as Page_Drag;
        // Passes 1 and a page length of 5.11094, equal to the spacing DiscountStores_Cut_Set puts
        // between card pages.
        bg_s.init_page_info(pages, 1, 5.11094f);
    }
}
