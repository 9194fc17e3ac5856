/*
 * Builds and fills the tattoo shop grid when an "on_HxTattooShop" notification whose
 * EventThingsName is "Init" arrives. Awake caches the grid script (TattooShop_cut_set) from a
 * child of TattooShop_frame_cut_bg_T and the Common helper, then registers for the notification.
 * set_contents reads the item list, the points label and the slot capacity from the payload. On
 * the first Init it asks the grid to create Length slots, and later Inits reuse them. It then
 * shows or hides slots, gives the pager its page count, and copies each item's data into its slot.
 */
using UnityEngine;
using RuntimeServices = Boo.Lang.Runtime.RuntimeServices;

[System.Serializable]
public class TattooShop_Init : MonoBehaviour
{

    public TattooShop_Init()
    {
    }

    [System.NonSerialized]
    static float V_length = 2.027227f;
    [System.NonSerialized]
    static float H_length = 0.892574f;
    [System.NonSerialized]
    static float page_length = 6.226563f;
    [System.NonSerialized]
    static int page_num = 2;
    [System.NonSerialized]
    static int page_has_num = 12;
    public Transform TattooShop_frame_cut_bg_T;
    public Transform StartPoint;
    System.Collections.ArrayList AllItems;
    private TattooShop_cut_set TattooShopThingsJs;
    private Common_Param_function CommonJs;
    public object IteamArr;
    /// <summary>
    /// False until the first set_contents has created the slots, so Create_all_Ietm runs once per
    /// component.
    /// </summary>
    bool isFirst;

    public virtual void  Awake()
    {
        // Must run before any Init notification, because set_contents calls into
        // TattooShopThingsJs without a check.
        TattooShopThingsJs = (TattooShop_cut_set)TattooShop_frame_cut_bg_T.Find("TattooShop_frame_cut_thing").GetComponent("TattooShop_cut_set");
        CommonJs = (Common_Param_function)GameObject.Find("Common").GetComponent("Common_Param_function");
        // The observer is registered by method name, so on_HxTattooShop must keep this exact name.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxTattooShop");
    }

    public virtual void  Set_page_num(int pages)
    {
        Page_Drag Page_DragJs = (Page_Drag)TattooShop_frame_cut_bg_T.GetComponent("Page_Drag");
        // Passes the page count, 1 and page_length to the pager on the frame background.
        Page_DragJs.init_page_info(pages, 1, page_length);
    }

    public virtual void  on_HxTattooShop(Notification e)
    {
        object EventThingsName = Reflect.field(e.data, "EventThingsName");
        // Any other EventThingsName is ignored by this component.
        if (RuntimeServices.EqualityOperator(EventThingsName, "Init"))
        {
            set_contents(e);
        }
    }


    public virtual void  set_contents(Notification e)
    {
        object MessageP = Reflect.field(e.data, "EventParam");
        IteamArr = Reflect.field(MessageP, "List");
        // For "GOLD_POINT" or "COPPER_POINT" the label text is prefixed to the Points value. Any
        // other tag gives null from tagString.
        string CurTag = tagString((string)Reflect.field(MessageP, "CurTag"));
        set_gameobject_text_contents("TattooShop_own_gold_text", RuntimeServices.op_Addition(CurTag, Reflect.field(MessageP, "Points")));

        // Length is the slot capacity. It is used only on the first Init to decide how many slots
        // to create.
        int IteamArrLength = RuntimeServices.UnboxInt32(Reflect.field(MessageP, "Length"));
        if (!isFirst)
        {
            TattooShopThingsJs.Create_all_Ietm(IteamArrLength);
            isFirst = true;
        }
        // Visibility is updated only when the list fits the capacity, for example Length 24 and 10
        // items shows slots 0–9 and pushes 10–23 back. A longer list keeps the previous
        // visibility.
        if (HxArray.getLength((Array)IteamArr) <= IteamArrLength)
        {
            TattooShopThingsJs.Create_Ietm(HxArray.getLength((Array)IteamArr));
        }
        double AllItemsCount = HxArray.getLength((Array)IteamArr);
        // The count is a double so the division is not truncated: 13 items / 12 gives ceil(1.083)
        // = 2 pages, and 0 items gives 0 pages.
        Set_page_num((int)System.Math.Ceiling(AllItemsCount / page_has_num));
        // Bounded by both the list size and the capacity, so no index goes past the created slots.
        for (int i = 0; i < AllItemsCount && i < IteamArrLength; i++)
        {
            TattooShopThingsJs.Set_Item_Data(i, (haxe.lang.DynamicObject)HxArray.getChildByIndex((Array)IteamArr, i));
        }
    }

    public virtual string tagString(string tagStr)
    {
        string str = default(string);
        if (tagStr == "GOLD_POINT")
        {
            str = "天罡积分:";
        }
        else if (tagStr == "COPPER_POINT")
        {
            str = "地煞积分:";
        }
        return str;
    }




    public virtual void  set_gameobject_text_contents(string name_s, string text_s)
    {
        TextMesh mesh_text = null;
        mesh_text = (TextMesh)transform.Find(name_s).GetComponent(typeof(TextMesh));
        mesh_text.text = text_s;
    }




    public virtual void  Main()
    {
    }
}
