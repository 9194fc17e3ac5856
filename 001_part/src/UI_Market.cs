/*
 * Market and maze UI components that respond to taps and to notifications sent through
 * NotificationCenter. Click handlers pack EventType, EventNode, EventFrom, EventThingsName and
 * EventParam into a DynamicObject and post it, mostly to "main_on_event". Show/hide components
 * register in Awake under the name of their handler, read EventThingsName from the notification
 * data, set ClickLayer.NowClickLayer and play Windows_Show or Windows_Hide. The plus and minus
 * buttons share the purchase count kept on Market_Item_Info_Show_Close. Market_cut_set lays out
 * item cells in pages of three columns by four rows and fills each cell from a DynamicObject
 * record.
 */
using UnityEngine;
using System.Collections;
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[System.Serializable]
public class Market_ItemInfo_Plus : MonoBehaviour
{
    private Market_Item_Info_Show_Close market_item_info;
    
    public Transform Market_Item_Info_T;
    
    public Transform Market_Item_Info_sure_T;
    
    public Transform Market_Item_Info_nums_text_T;
    
    public Transform Market_Item_Info_prices_text_T;

    public virtual void  on_release()
    {
        // Looked up again on every press, so both the plus and the minus button always read and
        // write the same buyItemNums on the panel that Market_Item_Info_T points to.
        market_item_info = (Market_Item_Info_Show_Close)Market_Item_Info_T.GetComponent("Market_Item_Info_Show_Close");
        pill_count();
    }

    //加
    public  virtual void  pill_count()
    {
        // The count goes up first and is then capped. For example, 98 becomes 99 and stays there,
        // while 99 becomes 100 and is clamped back to 99.
        market_item_info.buyItemNums = market_item_info.buyItemNums + 1;
        if(market_item_info.buyItemNums>=99)
            market_item_info.buyItemNums = 99;
        // Adding string.Empty through the Boo runtime turns the int into its text, so a count of 7
        // is shown as "7".
        set_gameobject_text_contents(Market_Item_Info_nums_text_T, Boo.Lang.Runtime.RuntimeServices.op_Addition(market_item_info.buyItemNums, string.Empty));
        // The total price is recomputed from the clamped count. For example, a count of 3 at a
        // unit price of 50 shows "150".
        set_gameobject_text_contents(Market_Item_Info_prices_text_T, Boo.Lang.Runtime.RuntimeServices.op_Addition(market_item_info.buyItemNums * market_item_info.buyItemPrice, string.Empty));
        Market_Buy_Btn Market_Buy_btn = (Market_Buy_Btn)Market_Item_Info_sure_T.GetComponent("Market_Buy_Btn");
        // The confirm button's Market_Buy_Btn gets the current count in its ItemId field, so
        // whatever reads that button sees the latest value after each press.
        Market_Buy_btn.ItemId = market_item_info.buyItemNums;
    }

    /// <summary>
    /// The transform must carry a TextMesh. If it does not, GetComponent returns null and the
    /// assignment throws a NullReferenceException.
    /// </summary>
    public  virtual void  set_gameobject_text_contents(Transform name_s, string text_s)
    {
        TextMesh text_temp = null;
        text_temp = (TextMesh)name_s.GetComponent(typeof(TextMesh));
        text_temp.text = text_s;
    }
    
    public virtual void  Main()
    {
    }
}

[System.Serializable]
public class Market_ItemInfo_Reduction : MonoBehaviour
{
    private Market_Item_Info_Show_Close market_item_info;
    
    public Transform Market_Item_Info_T;
    
    public Transform Market_Item_Info_sure_T;
    
    public Transform Market_Item_Info_nums_text_T;
    
    public Transform Market_Item_Info_prices_text_T;

    public virtual void  on_release()
    {
        // Same lookup as in the plus button: both buttons work on the shared count stored on the
        // info panel.
        market_item_info = (Market_Item_Info_Show_Close)Market_Item_Info_T.GetComponent("Market_Item_Info_Show_Close");
        pill_count();
    }

    //减
    public  virtual void  pill_count()
    {
        // The count goes down first and is floored at 1. For example, 2 becomes 1, and 1 becomes 0
        // and is raised back to 1. Because the field starts at 0, the first press of either button
        // shows 1.
        market_item_info.buyItemNums = market_item_info.buyItemNums - 1;
        if(market_item_info.buyItemNums<=1)
            market_item_info.buyItemNums = 1;
        set_gameobject_text_contents(Market_Item_Info_nums_text_T, Boo.Lang.Runtime.RuntimeServices.op_Addition(market_item_info.buyItemNums, string.Empty));
        set_gameobject_text_contents(Market_Item_Info_prices_text_T, Boo.Lang.Runtime.RuntimeServices.op_Addition(market_item_info.buyItemNums * market_item_info.buyItemPrice, string.Empty));
        Market_Buy_Btn Market_Buy_btn = (Market_Buy_Btn)Market_Item_Info_sure_T.GetComponent("Market_Buy_Btn");
        Market_Buy_btn.ItemId = market_item_info.buyItemNums;
    }

    public  virtual void  set_gameobject_text_contents(Transform name_s, string text_s)
    {
        TextMesh text_temp = null;
        text_temp = (TextMesh)name_s.GetComponent(typeof(TextMesh));
        text_temp.text = text_s;
    }
    
    public virtual void  Main()
    {
    }
}

[System.Serializable]
public class Market_Item_Info_Show_Close : MonoBehaviour
{
    /// <summary>
    /// The purchase count shared by the plus and minus buttons. The constructor starts it at 0, and
    /// those buttons keep it in the range 1 to 99 once pressed.
    /// </summary>
    public int buyItemNums;
    
    /// <summary>
    /// The unit price that the buttons multiply by the count. It is read here but set elsewhere.
    /// </summary>
    public int buyItemPrice;
    
    public Market_Item_Info_Show_Close()
    {
        this.buyItemNums = 0;
        this.buyItemPrice = 0;
    }
    
    public virtual void Awake()
    {
        // Registers under the same name as the handler below, so notifications with that name
        // reach on_HxMarketInfoShow.
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxMarketInfoShow");
    }
    
    public virtual void  on_HxMarketInfoShow(Notification e)
    {
        // Only "Show" and "Hide" change anything. Any other EventThingsName value, or none, leaves
        // the click layer and the animation unchanged.
        object _loc1_ = Reflect.field(e.data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_loc1_, "Show"))
        {
            // The info panel uses click layer 2 while open and drops back to 1 on hide. Layer 1 is
            // the value Market_Show_Hide sets when the market window itself is shown.
            ClickLayer.NowClickLayer = 2;
            animation.Play("Windows_Show");
        }
        else
        {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_loc1_, "Hide"))
            {
                ClickLayer.NowClickLayer = 1;
                animation.Play("Windows_Hide");
            }
        }
    }
    
    public virtual void  Main()
    {
    }
}

[System.Serializable]
public class Market_Show_Hide : MonoBehaviour
{
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "on_HxMarketShowClose");
    }
    
    /// <summary>
    /// Written as an iterator, so the body runs only when the returned IEnumerator is advanced, for
    /// example by StartCoroutine. The yield in the Hide branch depends on this.
    /// </summary>
    public virtual IEnumerator on_HxMarketShowClose(Notification e)
    {
        object _loc1_ = Reflect.field(e.data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_loc1_, "Show"))
        {
            ClickLayer.NowClickLayer = 1;
            animation.Play("Windows_Show");
        }
        else
        {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(_loc1_, "Hide"))
            {
                ClickLayer.NowClickLayer = 0;
                animation.Play("Windows_Hide");
                // Waits for the full length of the hide clip, so the window finishes animating
                // before it is removed. Destroying it sooner would cut the animation off.
                yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
                // Removes the parent GameObject together with all its children, including this
                // component. A later Show therefore needs a new instance of the window.
                UnityEngine.Object.DestroyImmediate(transform.parent.gameObject);
            }
        }
    }
    
    public virtual void  Main()
    {
    }
}

[System.Serializable]
public class Market_Type_Button_Down_RT : MonoBehaviour
{
    public string ThingsName;

    /// <summary>
    /// ThingsName is set in the inspector and is sent as EventThingsName, with EventNode "Market"
    /// and EventFrom "UIMarket".
    /// </summary>
    public virtual void  on_release()
    {
        DynamicObject vars = new DynamicObject();
        Reflect.setField(vars, "EventType", "click");
        Reflect.setField(vars, "EventNode", "Market");
        Reflect.setField(vars, "EventFrom", "UIMarket");
        Reflect.setField(vars, "EventThingsName", ThingsName);
        Reflect.setField(vars, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", vars);
    }
    
    public virtual void  Main()
    {

    }
}

[Serializable]
public class Market_cut_set : MonoBehaviour
{
    /// <summary>
    /// Holds the instantiated cell Transforms in creation order. Create_Ietm and Set_Item_Data
    /// index into this list, so a list index is the same as a slot number.
    /// </summary>
    public ArrayList AllItems;
    
    public Transform Sell_Item;
    
    public Transform StartPoint;
    
    private Common_Param_function CommonJs;
    
    /// <summary>
    /// Column spacing along x between the three cells of a row.
    /// </summary>
    [NonSerialized]
    private static float V_length = 2.027227f;
    
    /// <summary>
    /// Row spacing along y between the four rows of a page.
    /// </summary>
    [NonSerialized]
    private static float H_length = 0.892574f;
    
    /// <summary>
    /// Extra x offset added for each full page of 12 cells.
    /// </summary>
    [NonSerialized]
    private static float page_length = 6.226563f;
    
    [NonSerialized]
    private static int page_num = 2;
    
    [NonSerialized]
    private static int page_has_num = 12;

    /// <summary>
    /// A five-entry table of sprite Y coordinates used by type_tag. It is filled in Awake.
    /// </summary>
    [NonSerialized]
    static int[] arry_float;

    public virtual void Awake()
    {
        // The table is static, so every instance's Awake rebuilds the same shared table.
        arry_float = new int[5];
        arry_float[0]=279;
        arry_float[1]=302;
        arry_float[2]=325;
        arry_float[3]=346;
        arry_float[4]=368;
        // Needs a scene object named "Common" that has a Common_Param_function component.
        // set_gameobject_text_contents uses it to fetch text colour materials.
        CommonJs = ((Common_Param_function)(GameObject.Find("Common").GetComponent("Common_Param_function")));

    }
    
    /// <summary>
    /// Must run before Create_Ietm and Set_Item_Data, because it builds AllItems. Each call starts
    /// a new list that holds only the cells created in that call.
    /// </summary>
    public virtual void  Create_all_Ietm(int ItemsNums)
    {
        AllItems = new ArrayList();
        int i = 0;
        for (; i < ItemsNums; i += 1)
        {
            //检测位置;
            Vector3 pointTemp = new Vector3();
            // Uses integer division for the page and the row. For i = 14: page 1 gives 6.226563,
            // column 14%12%3 = 2 gives 4.054454, so x = 6.226563 + 4.054454 - 10 = 0.281017. For i
            // = 5: x = 2 × 2.027227 - 10 = -5.945546.
            pointTemp.x = i / page_has_num * page_length + i%page_has_num%3 * V_length-10;
            // The row index is (i % 12) / 3, which runs from 0 to 3. For i = 5 that is row 1, so y
            // = 0.892574.
            pointTemp.y = i % page_has_num / 3 * H_length ;

            pointTemp.z = 6;

            // The cell is placed at this world position. Setting the parent afterwards keeps the
            // world position and converts it to local coordinates.
            Transform ItemTemp = (Transform)Instantiate(Sell_Item, pointTemp, Quaternion.identity);
            
            ItemTemp.parent = gameObject.transform;
            // Names follow the slot index, for example Market_cut_item7.
            ItemTemp.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("Market_cut_item", i);
            AllItems.Add(ItemTemp);
        }
    }
    
    /// <summary>
    /// Every cell is first reset to local z -2, so a cell pushed back by an earlier call returns.
    /// Cells at index ItemsNums or above then go to z 50. For example, with 30 cells and ItemsNums
    /// 20, cells 0 to 19 sit at -2 and cells 20 to 29 at 50.
    /// </summary>
    public virtual void  Create_Ietm(int ItemsNums)
    {

        for(int i = 0;i<AllItems.Count;i++)
        {
            Transform CutItemTemp = (Transform)AllItems[i];
            int SetTemp = -2;
            
            Vector3 CutItemCol = CutItemTemp.transform.localPosition;

            CutItemCol.z = SetTemp;

            CutItemTemp.transform.localPosition = CutItemCol;
            
            if(i >= ItemsNums)//如果多余物品数 关闭
            {
                int SetTemp_s = 50;
                Vector3 CutItemCol_s = CutItemTemp.transform.localPosition;

                CutItemCol_s.z = SetTemp_s;

                CutItemTemp.transform.localPosition = CutItemCol_s;
            }
        }
    }

    /// <summary>
    /// num must be a valid index into AllItems, or an ArgumentOutOfRangeException is thrown. Each
    /// named child must exist, or reading .gameObject on null throws. The fields read from data are
    /// ItemId, Level, point, IteamName, IteamNameColor and IteamPrice.
    /// </summary>
    public virtual void  Set_Item_Data(int num,DynamicObject data)
    {
        Transform CutItemTemp = (Transform)AllItems[num];
        GameObject Set_BuyItem_Btn = CutItemTemp.FindChild("Market_buy_btn").gameObject;
        GameObject Set_Item_data = CutItemTemp.FindChild("Market_Item_pic").gameObject;
        GameObject Set_Item_name = CutItemTemp.FindChild("Market_item_name_text").gameObject;
        GameObject Set_Item_Price = CutItemTemp.FindChild("Market_item_price_text").gameObject;

        Market_Buy_Btn Set_Buy_Info = (Market_Buy_Btn)Set_BuyItem_Btn.GetComponent("Market_Buy_Btn");
        Set_Buy_Info.ItemId = Reflect.field(data, "ItemId");

        GameObject Set_ItemLevel_data = CutItemTemp.FindChild("Market_Item_Level_Name_Text").gameObject;
        // ToBool treats a missing or zero Level as false. In that case the level tag is moved to y
        // -20. Otherwise the tag goes to y 0.8739572 and its sprite is chosen by type_tag.
        if (Boo.Lang.Runtime.RuntimeServices.ToBool(Reflect.field(data, "Level")))
        {
            set_gameobject_show_hide(Set_ItemLevel_data, 0.8739572f);
            // UnboxInt32 requires Level to be a boxed int.
            type_tag(Set_ItemLevel_data, Boo.Lang.Runtime.RuntimeServices.UnboxInt32(Reflect.field(data, "Level")));
        }
        else
            set_gameobject_show_hide(Set_ItemLevel_data, -20);



        // The picture also carries a Market_Buy_Btn and gets the same ItemId as the buy button.
        Market_Buy_Btn Set_ItemBUY_info = (Market_Buy_Btn)Set_Item_data.GetComponent("Market_Buy_Btn");
        Set_ItemBUY_info.ItemId = Reflect.field(data, "ItemId");
        pic_position_set(Set_Item_data, (haxe.lang.DynamicObject)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(data, "point"), typeof(DynamicObject)));
        set_gameobject_text_contents(Set_Item_name, (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(data, "IteamName"), typeof(string)), (string)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(data, "IteamNameColor"), typeof(string)));

        // The price gets an empty colour, so set_gameobject_text_contents leaves its current
        // material in place.
        set_gameobject_text_contents(Set_Item_Price, Boo.Lang.Runtime.RuntimeServices.op_Addition(Reflect.field(data, "IteamPrice"), string.Empty), string.Empty);

    }

    public virtual void type_tag(GameObject obj,int t)
    {
        The_2D_Tile_Sprite_MeshUV temp=null;
        temp = (The_2D_Tile_Sprite_MeshUV)obj.GetComponent("The_2D_Tile_Sprite_MeshUV");
        // Levels 6 to 10 use the x column 477, and levels up to 5 use 441. Both halves share the
        // same five Y rows from arry_float.
        if (t >= 0 && t <= 10)
        {
            if (t > 5)
                temp.SpriteX = 477;
            else
                temp.SpriteX = 441;

            // Maps each level to a table index. For example, t = 3 uses index 2, giving 325. t = 8
            // uses 8 % 6 = 2, also 325. t = 10 uses index 4, giving 368.
            if (t < 6)
                temp.SpriteY = arry_float[t % 6 - 1];
            else
                temp.SpriteY = arry_float[t % 6];

            temp.set_mesh_uv();
        }
        else
        {
            // Any level outside 0 to 10 gets one fixed sprite position.
            temp.SpriteX = 477;
            temp.SpriteY = 258;
            temp.set_mesh_uv();
        }
    }
    
    public virtual void  set_gameobject_show_hide(GameObject obj,float _p)
    {
        // Only the local y changes; x and z keep their current values.
        float Suse_s = _p;
        Vector3 tempcol = obj.transform.localPosition;
        tempcol.y = Suse_s;
        obj.transform.localPosition = tempcol;
    }
    
    public virtual void  set_gameobject_text_contents(GameObject obj,string text_s,string color)
    {
        TextMesh text_temp = null;
        text_temp = (TextMesh)obj.GetComponent(typeof(TextMesh));
        text_temp.text = text_s;

        // An empty colour string skips the material swap, so the text keeps the material it
        // already had.
        if (color != string.Empty)
        {
            ((MeshRenderer)obj.GetComponent(typeof(MeshRenderer))).renderer.material = CommonJs.get_text_color(color);
        }
    }
    
    public virtual void  pic_position_set(GameObject obj,DynamicObject p)
    {
        The_2D_Tile_Sprite_MeshUV Item_pic_uv = (The_2D_Tile_Sprite_MeshUV)obj.GetComponent("The_2D_Tile_Sprite_MeshUV");
        // Both coordinates are coerced to float from the point record. set_mesh_uv must be called
        // afterwards for the new values to take effect.
        Item_pic_uv.SpriteX = (float)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(p, "X"), typeof(float));
        Item_pic_uv.SpriteY = (float)Boo.Lang.Runtime.RuntimeServices.Coerce(Reflect.field(p, "Y"), typeof(float));
        Item_pic_uv.set_mesh_uv();
    }
    
    public virtual void  Main()
    {
    }
}

[System.Serializable]
public class Maze_Break_Show_Hide : MonoBehaviour
{
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "On_HxBreakMazeShowClose");
    }
    
    public virtual void  On_HxBreakMazeShowClose(Notification e)
    {
        // Only "Show" and "Hide" change anything. They switch between click layers 2 and 1 in the
        // same way as the market info panel.
        object temp = Reflect.field(e.data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(temp, "Show"))
        {
            ClickLayer.NowClickLayer = 2;
            animation.Play("Windows_Show");
        }
        else
        {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(temp, "Hide"))
            {
                ClickLayer.NowClickLayer = 1;
                animation.Play("Windows_Hide");
            }
        }
    }
    
    public virtual void  Main()
    {
    }
}

[System.Serializable]
public class Maze_Click_Event : MonoBehaviour
{
    public string EventFrom;
    
    public string EventThingsName;
    
    public Transform hook_bg_T;
    
    public bool isAttackBoss;
    
    public Transform tip_hook_bg_T;
    
    public int num;
    
    public virtual void Awake()
    {
    }

    public virtual void  on_release()
    {
        DynamicObject vars = new DynamicObject();
		Reflect.setField(vars, "EventType", "click");
		Reflect.setField(vars, "EventNode", "Maze");
		Reflect.setField(vars, "EventFrom", EventFrom);
		Reflect.setField(vars, "EventThingsName", EventThingsName);
		Reflect.setField(vars, "EventParam", null);
        // Explain, Rank, RankExplain and Help show/hide clicks, plus TipsHide, go to their own
        // notification names. All other values fall through to "main_on_event", where some of them
        // attach an EventParam first.
        if ((EventThingsName == "ExplainShow") || (EventThingsName == "ExplainHide"))
            NotificationCenter.DefaultCenter().PostNotification(this, "MazeExplain", vars);
        else if ((EventThingsName == "RankShow") || (EventThingsName == "RankHide"))
            NotificationCenter.DefaultCenter().PostNotification(this, "MazeRanking", vars);
        else if ((EventThingsName == "RankExplainShow") || (EventThingsName == "RankExplainHide"))
            NotificationCenter.DefaultCenter().PostNotification(this, "MazeRankingReward", vars);
        else if ((EventThingsName == "HelpShow") || (EventThingsName == "HelpHide"))
            NotificationCenter.DefaultCenter().PostNotification(this, "MazeHelping", vars);
        else if(EventThingsName == "TipsHide")
            NotificationCenter.DefaultCenter().PostNotification(this, "on_HxMazeTipShowClose", vars);
        else{
            // MazeHelping is posted before EventParam is set. A num of 0 leaves EventParam null
            // for the following main_on_event post.
            if(EventThingsName == "HelpDice"){
                NotificationCenter.DefaultCenter().PostNotification(this, "MazeHelping", vars);
                if(this.num != 0){
                    Reflect.setField(vars, "EventParam", this.num);
                }
            }else if(EventThingsName == "Attack"){
                // Without hook_bg_T, EventParam stays null. Otherwise it carries the hookTag bool
                // of that BlackShop_Gold_Sales_Hook_Btn.
                if(hook_bg_T != null){
                    BlackShop_Gold_Sales_Hook_Btn BSGSHB_temp = (BlackShop_Gold_Sales_Hook_Btn)hook_bg_T.GetComponent("BlackShop_Gold_Sales_Hook_Btn");
                    bool hook_tag_temp = BSGSHB_temp.hookTag;
                    Reflect.setField(vars, "EventParam", hook_tag_temp);
                }
            }else if(EventThingsName == "AttackBoss"){
                // isAttackBoss is set in the inspector and is sent unchanged.
                Reflect.setField(vars, "EventParam", this.isAttackBoss);
            }else if(EventThingsName == "BuyActionCount" || EventThingsName == "BuyItemCount"){
                // Both buy actions read hookTag from tip_hook_bg_T in the same way Attack reads
                // hook_bg_T.
                if(tip_hook_bg_T != null){
                    BlackShop_Gold_Sales_Hook_Btn BSGSHB_temp2 = (BlackShop_Gold_Sales_Hook_Btn)tip_hook_bg_T.GetComponent("BlackShop_Gold_Sales_Hook_Btn");
                    bool hook_tag_temp2 = BSGSHB_temp2.hookTag;
                    Reflect.setField(vars, "EventParam", hook_tag_temp2);
                }
            }
            NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", vars);
        }
    }
    
    public virtual void  Main()
    {
    }
}

[System.Serializable]
public class Maze_Eplain_Show_Hide : MonoBehaviour
{
    public virtual void Awake()
    {
        // Listens for the MazeExplain notifications that Maze_Click_Event posts for the
        // ExplainShow and ExplainHide values.
        NotificationCenter.DefaultCenter().AddObserver(this, "MazeExplain");
    }
    
    public virtual void MazeExplain(Notification e)
    {
        object temp = Reflect.field(e.data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(temp, "ExplainShow"))
        {
            ClickLayer.NowClickLayer = 2;
            animation.Play("Windows_Show");
        }
        else
        {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(temp, "ExplainHide"))
            {
                ClickLayer.NowClickLayer = 1;
                animation.Play("Windows_Hide");
            }
        }
    }
    
    public virtual void  Main()
    {
    }
}

[System.Serializable]
public class Maze_Game_Shield_Click : MonoBehaviour
{
    public GameObject ParentObject;

    public virtual void  on_release()
    {
        // Moves the whole parent to the fixed world position (100, -1000, 0) and puts the click
        // layer back to 1.
        ParentObject.transform.position = new Vector3(100, -1000, 0);
        ClickLayer.NowClickLayer = 1;
    }
    
    public virtual void  Main()
    {
    }
}

[System.Serializable]
public class Maze_Helping_Click_Num : MonoBehaviour
{
    public Transform sure_T;
    
    public Transform select_T;
    
    public Transform help_sure_btn_T;
    
    /// <summary>
    /// The number this button stands for. The default is 0, which Maze_Click_Event treats as no
    /// EventParam for HelpDice.
    /// </summary>
    public int num;
    
    private Maze_Click_Event sure_T_JS;
    
    public Maze_Helping_Click_Num()
    {
        this.num = 0;
    }
    
    public virtual void Awake()
    {
        // sure_T must carry a Maze_Click_Event. on_release writes the chosen number into it.
        sure_T_JS = (Maze_Click_Event)sure_T.GetComponent("Maze_Click_Event");
        int SetTemp = -20;
        Vector3 tempCol = help_sure_btn_T.transform.localPosition;

        // The confirm button starts at y -20 and moves to y 0 only after a number is picked in
        // on_release.
        tempCol.y = SetTemp;

        help_sure_btn_T.transform.localPosition = tempCol;
    }

    public virtual void  on_release()
    {
        // Passes the number to the confirm button, which sends it as EventParam when HelpDice is
        // clicked.
        sure_T_JS.num = num;
        // Places the selection marker at this button's local position minus a fixed offset. For
        // example, a button at (1, 2, 0) puts the marker at (0.416072, 1.408969, 0.5).
        select_T.localPosition = gameObject.transform.localPosition - new Vector3(0.583928f, 0.591031f, -0.5f);
        int SetTemp = 0;
        Vector3 tempCol = help_sure_btn_T.transform.localPosition;

        tempCol.y = SetTemp;

        help_sure_btn_T.transform.localPosition = tempCol;
    }
    
    public virtual void  Main()
    {
    }
}

[System.Serializable]
public class Maze_Helping_Show_Hide : MonoBehaviour
{
    public Transform select_T;
    
    public Transform help_sure_btn_T;
    
    public virtual void Awake()
    {
        // Receives the HelpShow, HelpHide and HelpDice notifications that Maze_Click_Event posts
        // under MazeHelping.
        NotificationCenter.DefaultCenter().AddObserver(this, "MazeHelping");
    }
    
    public virtual void MazeHelping(Notification e)
    {
        object temp = Reflect.field(e.data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(temp, "HelpShow"))
        {

            // On show, the selection marker and the confirm button are both put back to y -20, so
            // the positions from a previous pick are cleared.
            int SetTemp = -20;
            Vector3 tempCol = select_T.transform.localPosition;

            tempCol.y = SetTemp;

            select_T.transform.localPosition = tempCol;

            int SetTemp_b = -20;
            Vector3 tempCol_b = help_sure_btn_T.transform.localPosition;

            tempCol_b.y = SetTemp_b;

            help_sure_btn_T.transform.localPosition = tempCol_b;

            ClickLayer.NowClickLayer = 2;
            animation.Play("Windows_Show");
        }
        else
        {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(temp, "HelpHide"))
            {
                ClickLayer.NowClickLayer = 1;
                animation.Play("Windows_Hide");
            }else if(Boo.Lang.Runtime.RuntimeServices.EqualityOperator(temp, "HelpDice"))
            {
                ClickLayer.NowClickLayer = 1;
                animation.Play("Windows_Hide");
            }
        }
    }
    
    public virtual void  Main()
    {
    }
}

[System.Serializable]
public class Maze_Hide : MonoBehaviour
{
    public virtual void  on_release()
    {
        DynamicObject vars = new DynamicObject();
        Reflect.setField(vars, "EventType", "click");
        Reflect.setField(vars, "EventNode", "Maze");
        Reflect.setField(vars, "EventFrom", "UIMaze");
        // Sends a fixed "Hide" click from UIMaze to main_on_event with no parameter.
        Reflect.setField(vars, "EventThingsName", "Hide");
        Reflect.setField(vars, "EventParam", null);
        NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", vars);
    }
    
    public virtual void  Main()
    {
    }
}

[System.Serializable]
public class Maze_Hit_Boss_Init : MonoBehaviour
{
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void  Main()
    {
    }
}

[System.Serializable]
public class Maze_Hit_Boss_Show_Hide : MonoBehaviour
{
    public virtual void Awake()
    {
        NotificationCenter.DefaultCenter().AddObserver(this, "On_HxBossMazeShowClose");
    }
    
    public virtual void  On_HxBossMazeShowClose(Notification e)
    {
        object temp = Reflect.field(e.data, "EventThingsName");
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(temp, "Show"))
        {
            ClickLayer.NowClickLayer = 2;
            // On show, the tip text is placed at y 2.750838, the cool-up button is moved to y -20
            // and the timer text is replaced with a single space.
            set_gameobject_show_hide("Maze_Hit_Boss_tip_text", true, 2.750838f);
            set_gameobject_show_hide("Maze_Hit_Boss_Cool_Up_Btn", false, 0);
            set_gameobject_text_contents("Maze_Hit_Boss_time_text"," ");
            animation.Play("Windows_Show");
        }
        else
        {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(temp, "Hide"))
            {
                ClickLayer.NowClickLayer = 1;
                animation.Play("Windows_Hide");
            }
        }
    }
    
    /// <summary>
    /// transform.Find must locate the named child, or temp is null and the next line throws. When
    /// flag_s is false, _Y is ignored and y is always set to -20.
    /// </summary>
    public virtual void  set_gameobject_show_hide(string name_s,bool flag_s,double _Y)
    {
        Transform temp = transform.Find(name_s);

        if(flag_s == true)        
        {       
            double Suse_s = _Y;
            Vector3 tempcol = temp.transform.localPosition;
            tempcol.y = (float)Suse_s;
            temp.transform.localPosition = tempcol;
        }
        else
        {
            int SetTemp_s = -20;
            Vector3 tempcol_s = temp.transform.localPosition;
            tempcol_s.y = SetTemp_s;
            temp.transform.localPosition = tempcol_s;
        }


    }
    
    public virtual void  set_gameobject_text_contents(string name_s,string text_s)
    {
        TextMesh text_temp = null;
        // Finds the child by name and writes to its TextMesh. A missing child or a missing
        // TextMesh causes a NullReferenceException.
        text_temp = (TextMesh)transform.Find(name_s).GetComponent(typeof(TextMesh));
        text_temp.text = text_s;
    }
    
    public virtual void  Main()
    {
    }
}
