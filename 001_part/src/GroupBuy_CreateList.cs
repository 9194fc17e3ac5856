/// <summary>
/// Builds the paged hero grid of the group-buy window when a HeroInit notification arrives. The
/// handler destroys the items from the previous build, then clones one GroupBuyItem prefab per
/// entry of HeroList. It fills each clone's head sprite, name, price and buy button from the entry,
/// places it on a 2-column, 8-per-page grid and records it in AllHeroInfoList. After the loop it
/// passes the page count and current page to the Page_Drag component on the same object.
/// CurrentPage is set both from each HeroInit's CurPage and from on_drag_over_page_change.
/// </summary>
[System.Serializable]
public class GroupBuy_CreateList : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Prefab cloned once per hero. It needs children named GroupBuyItem_Head,
    /// GroupBuyItem_name_text, GroupBuyItem_Text_Price, GroupBuyItem_BuyIco,
    /// GroupBuyItem_Button_Buy and GroupBuyItem_Text_BuyTf, each carrying the component looked up
    /// on it; if one is missing, the build throws at that item.
    /// </summary>
    public UnityEngine.Transform GroupBuyItem;
    
    /// <summary>
    /// X offset between the two columns of a row, applied as (i % row) * rowSpacing.
    /// </summary>
    private float rowSpacing = 0.026f;
    
    /// <summary>
    /// Y offset between successive rows within one page.
    /// </summary>
    private float lineSpacing = 0.246f;
    
    /// <summary>
    /// Items per row; also the divisor that turns an index within a page into its row number.
    /// </summary>
    private int row = 2;
    
    private int line = 4;
    
    /// <summary>
    /// Items per page; splits the index into page number and position within the page, and divides
    /// the hero count into pages for Page_Drag.
    /// </summary>
    private int EachPageShowNum = 8;
    
    /// <summary>
    /// X shift added per whole page, so page p's items start p * 0.052 to the right of page 0's
    /// items.
    /// </summary>
    private float EachPageDis = 0.052f;

    public int CurrentPage = 1;
    
    /// <summary>
    /// Transforms cloned by the latest build, kept so destoryAllList can remove them before the
    /// next build.
    /// </summary>
    private System.Collections.ArrayList AllHeroInfoList = new System.Collections.ArrayList();
    
    public virtual void Awake()
    {
        // Registers for the notification whose name matches the handler below.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGroupBuyInit");
    }
    
    public virtual void on_HxGroupBuyInit(Notification e)
    {
        // Any notification whose EventThingsName is not HeroInit is ignored.
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "HeroInit"))
        {
            object HeroList = Reflect.field(Reflect.field(e.data, "EventParam"), "HeroList");
            // The count is held as a float, so the page-count division below does not truncate.
            float HeroListLength = HxArray.getLength(((Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(HeroList, typeof(Array)))));
            haxe.lang.DynamicObject HeroItemInfo = default(haxe.lang.DynamicObject);
            The_2D_Tile_Sprite_MeshUV Head = default(The_2D_Tile_Sprite_MeshUV);
            UnityEngine.TextMesh HeroName_Text = default(UnityEngine.TextMesh);
            UnityEngine.TextMesh GesteBuy_Text = default(UnityEngine.TextMesh);
            GroupBuyItem GroupBuyItem_Script = default(GroupBuyItem);
            // Declared outside the loop and reset for each hero, so a status of 1, 4 or anything
            // unhandled leaves the button name null.
            string ItemBottonStatus = null;
            this.CurrentPage = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(Reflect.field(e.data, "EventParam"), "CurPage"));
            // Clears the previous build first, so a repeated HeroInit replaces the grid instead of
            // stacking new items over the old ones.
            this.destoryAllList();
            for (int i = 0; (i < HeroListLength); i++)
            {
                HeroItemInfo = ((haxe.lang.DynamicObject)(Boo.Lang.Runtime.RuntimeServices.Coerce(HxArray.getChildByIndex(((Array)(Boo.Lang.Runtime.RuntimeServices.Coerce(HeroList, typeof(Array)))), i), typeof(haxe.lang.DynamicObject))));
                UnityEngine.Transform thisItem = ((UnityEngine.Transform)(UnityEngine.Object.Instantiate(this.GroupBuyItem)));
                // Parenting under this object makes the localPosition values set below relative to
                // the list.
                thisItem.parent = this.gameObject.transform;
                GroupBuyItem_Script = ((GroupBuyItem)(thisItem.gameObject.GetComponent("GroupBuyItem")));
                // Passes the whole hero record to the item's own script.
                GroupBuyItem_Script.HeroItemInfo = HeroItemInfo;
                Head = ((The_2D_Tile_Sprite_MeshUV)(thisItem.FindChild("GroupBuyItem_Head").GetComponent("The_2D_Tile_Sprite_MeshUV")));
                Head.SpriteX = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(HeroItemInfo, "HeadPoint"), "X"));
                Head.SpriteY = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Reflect.field(Reflect.field(HeroItemInfo, "HeadPoint"), "Y"));
                // Re-applies the UV mapping once both sprite coordinates are set.
                Head.set_mesh_uv();
                HeroName_Text = ((UnityEngine.TextMesh)(thisItem.FindChild("GroupBuyItem_name_text").GetComponent(typeof(UnityEngine.TextMesh))));
                HeroName_Text.text = ((string)(Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(HeroItemInfo, "HeroName"), typeof(string))));
                GesteBuy_Text = ((UnityEngine.TextMesh)(thisItem.FindChild("GroupBuyItem_Text_Price").GetComponent(typeof(UnityEngine.TextMesh))));
                GesteBuy_Text.text = ((object)(Reflect.field(HeroItemInfo, "GesteBuy"))).ToString();
                UnityEngine.Transform GroupBuyItem_Buy_Ico = thisItem.FindChild("GroupBuyItem_BuyIco");
                The_2D_Tile_Sprite_MeshUV GroupBuyItem_Buy_Ico_Script = ((The_2D_Tile_Sprite_MeshUV)(GroupBuyItem_Buy_Ico.GetComponent("The_2D_Tile_Sprite_MeshUV")));
                UnityEngine.Transform GroupBuyItem_Buy = thisItem.FindChild("GroupBuyItem_Button_Buy");
                UnityEngine.Transform GroupBuyItem_Buy_TextTf = thisItem.FindChild("GroupBuyItem_Text_BuyTf");
                UnityEngine.TextMesh GroupBuyItem_Buy_Text = ((UnityEngine.TextMesh)(GroupBuyItem_Buy_TextTf.GetComponent(typeof(UnityEngine.TextMesh))));
                // BuyStatus picks the button layout. Statuses 1 and 4 give the button, label and
                // icon the same x positions and differ only in the icon's sprite cell. Statuses 0
                // and 2 share the button and label positions, set the label text and set
                // ButtonName to Buy or Active. Any other value keeps the prefab's layout.
                int BuyStatus = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(HeroItemInfo, "BuyStatus"));
                ItemBottonStatus = null;
                if ((BuyStatus == 1))
                {
                    float Local_X = -0.272535f;
                    UnityEngine.Vector3 Local_Pos = GroupBuyItem_Buy.transform.localPosition;
                    Local_Pos.x = Local_X;
                    GroupBuyItem_Buy.transform.localPosition = Local_Pos;
                    float Local_X2 = -0.5220218f;
                    UnityEngine.Vector3 Local_Pos2 = GroupBuyItem_Buy_Text.transform.localPosition;
                    Local_Pos2.x = Local_X2;
                    GroupBuyItem_Buy_Text.transform.localPosition = Local_Pos2;
                    float Local_X3 = -0.2754561f;
                    UnityEngine.Vector3 Local_Pos3 = GroupBuyItem_Buy_Ico.transform.localPosition;
                    Local_Pos3.x = Local_X3;
                    GroupBuyItem_Buy_Ico.transform.localPosition = Local_Pos3;
                    GroupBuyItem_Buy_Ico_Script.SpriteX = 426;
                    GroupBuyItem_Buy_Ico_Script.SpriteY = 949;
                }
                else
                {
                    // Status 0 is the only branch that moves the icon to -0.02304182; status 2
                    // puts it at the same x as statuses 1 and 4.
                    if ((BuyStatus == 0))
                    {
                        ItemBottonStatus = "Buy";
                        float Local_X4 = -0.2163203f;
                        UnityEngine.Vector3 Local_Pos4 = GroupBuyItem_Buy.transform.localPosition;
                        Local_Pos4.x = Local_X4;
                        GroupBuyItem_Buy.transform.localPosition = Local_Pos4;
                        float Local_X5 = 0.05898949f;
                        UnityEngine.Vector3 Local_Pos5 = GroupBuyItem_Buy_Text.transform.localPosition;
                        Local_Pos5.x = Local_X5;
                        GroupBuyItem_Buy_Text.transform.localPosition = Local_Pos5;
                        float Local_X6 = -0.02304182f;
                        UnityEngine.Vector3 Local_Pos6 = GroupBuyItem_Buy_Ico.transform.localPosition;
                        Local_Pos6.x = Local_X6;
                        GroupBuyItem_Buy_Ico.transform.localPosition = Local_Pos6;
                        GroupBuyItem_Buy_Text.text = "购买";
                    }
                    else
                    {
                        if ((BuyStatus == 4))
                        {
                            float Local_X7 = -0.272535f;
                            UnityEngine.Vector3 Local_Pos7 = GroupBuyItem_Buy.transform.localPosition;
                            Local_Pos7.x = Local_X7;
                            GroupBuyItem_Buy.transform.localPosition = Local_Pos7;
                            float Local_X8 = -0.5220218f;
                            UnityEngine.Vector3 Local_Pos8 = GroupBuyItem_Buy_Text.transform.localPosition;
                            Local_Pos8.x = Local_X8;
                            GroupBuyItem_Buy_Text.transform.localPosition = Local_Pos8;
                            float Local_X9 = -0.2754561f;
                            UnityEngine.Vector3 Local_Pos9 = GroupBuyItem_Buy_Ico.transform.localPosition;
                            Local_Pos9.x = Local_X9;
                            GroupBuyItem_Buy_Ico.transform.localPosition = Local_Pos9;
                            GroupBuyItem_Buy_Ico_Script.SpriteX = 426;
                            GroupBuyItem_Buy_Ico_Script.SpriteY = 989;
                        }
                        else
                        {
                            if ((BuyStatus == 2))
                            {
                                ItemBottonStatus = "Active";
                                float Local_X10 = -0.2163203f;
                                UnityEngine.Vector3 Local_Pos10 = GroupBuyItem_Buy.transform.localPosition;
                                Local_Pos10.x = Local_X10;
                                GroupBuyItem_Buy.transform.localPosition = Local_Pos10;
                                float Local_X11 = 0.05898949f;
                                UnityEngine.Vector3 Local_Pos11 = GroupBuyItem_Buy_Text.transform.localPosition;
                                Local_Pos11.x = Local_X11;
                                GroupBuyItem_Buy_Text.transform.localPosition = Local_Pos11;
                                float Local_X12 = -0.2754561f;
                                UnityEngine.Vector3 Local_Pos12 = GroupBuyItem_Buy_Ico.transform.localPosition;
                                Local_Pos12.x = Local_X12;
                                GroupBuyItem_Buy_Ico.transform.localPosition = Local_Pos12;
                                GroupBuyItem_Buy_Text.text = "激活";
                            }
                        }
                    }
                }
                GroupBuy_Button Button_Script = ((GroupBuy_Button)(GroupBuyItem_Buy.GetComponent("GroupBuy_Button")));
                Button_Script.ButtonName = ItemBottonStatus;
                // Applied after the branch for every status, so the icon cell chosen by statuses 1
                // and 4 takes effect.
                GroupBuyItem_Buy_Ico_Script.set_mesh_uv();
                // Integer division and modulo on i give the page and column. For i = 9, the page
                // is 9 / 8 = 1 and the column is 9 % 2 = 1, so x = -0.005 + 0.052 + 0.026 = 0.073.
                float Local_Pos_X = (-0.005f + (((i / this.EachPageShowNum) * this.EachPageDis) + ((i % this.row) * this.rowSpacing)));
                UnityEngine.Vector3 Local_Pos_2 = thisItem.localPosition;
                Local_Pos_2.x = Local_Pos_X;
                thisItem.localPosition = Local_Pos_2;
                // The row within the page is (i % 8) / 2 in integers. For i = 5 that gives 2, so y
                // = -0.22 + 2 * 0.246 = 0.272; i = 9 wraps to row 0 at y = -0.22.
                float Local_Pos_Y = (-0.22f + ((i % this.EachPageShowNum) / this.row) * this.lineSpacing);
                UnityEngine.Vector3 Local_Pos_3 = thisItem.localPosition;
                Local_Pos_3.y = Local_Pos_Y;
                thisItem.localPosition = Local_Pos_3;
                this.AllHeroInfoList.Add(thisItem);
            }
            // Float division then Ceil rounds a partial page up: 9 heroes give 9 / 8 = 1.125, so 2
            // pages; an empty list gives 0.
            int DragPageCount = ((int)(UnityEngine.Mathf.Ceil((HeroListLength / this.EachPageShowNum))));
            float DragMaxX = 4.045f;
            Page_Drag Page_Drag = ((Page_Drag)(this.transform.GetComponent("Page_Drag")));
            // Runs after every item is built, passing Page_Drag the page count, the CurPage value
            // and the constant drag limit.
            Page_Drag.init_page_info(DragPageCount, this.CurrentPage, DragMaxX);
        }
    }
    
    public virtual void on_drag_over_page_change(string _currentPage)
    {
        // Parses the page number passed as text and stores it; the grid is not rebuilt here.
        this.CurrentPage = UnityScript.Lang.UnityBuiltins.parseInt(_currentPage);
    }
    
    public virtual void destoryAllList()
    {
        // DestroyImmediate removes each item at once rather than at the end of the frame, so the
        // rebuild that follows in the same call starts from an empty parent.
        for (int i = 0; (i < this.AllHeroInfoList.Count); i++)
        {
            UnityEngine.Transform CurrentItem = ((UnityEngine.Transform)(AllHeroInfoList[i]));
            UnityEngine.Object.DestroyImmediate(CurrentItem.gameObject);
        }
        // Clearing drops the references to the destroyed objects so a later call does not destroy
        // them again.
        this.AllHeroInfoList.Clear();
    }
    
    public virtual void Main()
    {
    }
}
