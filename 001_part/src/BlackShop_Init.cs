/*
 * Drives a Unity shop screen with three panels: industry, plunder and info. Each panel is switched
 * in and out by moving its transform's local y, not by toggling objects. Handlers registered in
 * Awake read loosely typed event payloads through Reflect.field and coerce them into strings,
 * arrays or DynamicObjects. They then rewrite TextMesh text, renderer materials and sprite UV
 * rectangles on children found by path strings under this transform. Industry slots go through
 * common_set_funciton, which builds a normalized record, and then set_industry_state, which picks
 * one of four layouts by state. The plunder countdown comes from LeaveTimer and PlunderTagTime,
 * which the plunder handler sets, and is recomputed by Update about once per 1000 timestamp units.
 */
using System;
using Boo.Lang.Runtime;
using haxe.lang;
using UnityEngine;

[System.Serializable]
public class BlackShop_Init : MonoBehaviour
{
    [System.NonSerialized]
    public static double   EightTime                                       = 28800000;
         /// <summary>
         /// Root of the confirmation tip page; on_HxBlackShopTipShowClose moves it to a fixed y to
         /// show it.
         /// </summary>
         public     Transform           tipPage_T;
         public     Transform           tipPageSureBtn_T;
         public     Transform           tipPageCannalBtn_T;
         public     Transform           tipInfoText_T;
         public     Transform           tipPageTip_T;
         /// <summary>
         /// Indexed by get_color_num's result (0 to 4), so at least five materials are needed for
         /// every colour name to resolve.
         /// </summary>
         public     Material[]          textMaterials;
         /// <summary>
         /// Click_Open_Button_Statu uses index 1 for the button and 2 for its text in the pressed
         /// style, and any caller-given index for the unpressed style; the plunder refresh button
         /// passes 3.
         /// </summary>
         public     Material[]          clickMaterials;
         /// <summary>
         /// Remaining refresh time, recomputed in Update as LeaveTimer + PlunderTagTime - now; zero
         /// or below means refresh is available.
         /// </summary>
         public     double              CountdownTimer;
         /// <summary>
         /// Refresh duration read from the plunder payload's "refreshTime" in plunder_set_init.
         /// </summary>
         public     double              LeaveTimer;
         /// <summary>
         /// Timestamp the plunder countdown is measured from; it is set on first display while
         /// still 0, and again on every Refresh.
         /// </summary>
         public     double              PlunderTagTime;
         /// <summary>
         /// Timestamp handed to each running industry's countdown component; it is set on first
         /// industry display while still 0, and again on ManageShow.
         /// </summary>
         public     double              IndustryTagTime;
         /// <summary>
         /// Cached in plunder_set_init; Update skips the countdown refresh until it is set.
         /// </summary>
         private    GuiButton           refreshBtn;
         /// <summary>
         /// Plunder slot index from the last successful PlunderOther, used to hide that slot.
         /// </summary>
         private    int                 plunderNum;
         private    The_2D_Tile_Sprite_MeshUV  script_p;
         public     int                 logNum                                                                        = 6;
         /// <summary>
         /// nowTime and nextTime throttle Update so the countdown work runs at most once per 1000
         /// timestamp units.
         /// </summary>
         private    double              nowTime;
         private    double              nextTime;

    public virtual void Awake()
    {
        nowTime = 0;
        // Starting nextTime at -1 makes the first Update in window 5 pass the throttle at once,
        // since any current timestamp minus -1 is at least 1000.
        nextTime = -1;
        // Each registered name matches a handler method on this class, so renaming one side
        // without the other stops that event from arriving.
        NotificationCenter.DefaultCenter().AddObserver(this,"on_HxBlackShopIndustry");
        NotificationCenter.DefaultCenter().AddObserver(this,"on_HxBlackShopPlunder");
        NotificationCenter.DefaultCenter().AddObserver(this,"on_HxBlackShopInfo");
        NotificationCenter.DefaultCenter().AddObserver(this,"on_HxManagementChoosed");
        NotificationCenter.DefaultCenter().AddObserver(this,"on_HxIndustryShowClose");
        NotificationCenter.DefaultCenter().AddObserver(this,"on_HxBlackShopTipShowClose");
    }

    /// <summary>
    /// Fills and shows the shared confirmation tip. Sets the global click layer to 3, and for the
    /// two known tip types places the inner tip and tells the sure button which action to send and
    /// which layer to restore. Any other type still updates the text and moves the page, but the
    /// buttons keep whatever they were last given.
    /// </summary>
    public virtual void on_HxBlackShopTipShowClose(Notification e)
    {
        object EventThingsName = Reflect.field(e.data, "EventThingsName");
        if (!(EventThingsName is string))
        {
            EventThingsName = RuntimeServices.Coerce(EventThingsName, typeof(string));
        }
        
        var type = ((string)EventThingsName);
        BlackShopTip_Ask_Page_Sure_Btn script_p = ((BlackShopTip_Ask_Page_Sure_Btn)tipPageSureBtn_T.GetComponent("BlackShopTip_Ask_Page_Sure_Btn"));
        BlackShopTip_Ask_Page_Cannal_Btn script_Q = ((BlackShopTip_Ask_Page_Cannal_Btn)tipPageCannalBtn_T.GetComponent("BlackShopTip_Ask_Page_Cannal_Btn"));
        ColorTextMain tipColorTextMain = ((ColorTextMain)tipInfoText_T.GetComponent("ColorTextMain"));
        ClickLayer.NowClickLayer = ((int)3);
        // Adding an empty string turns the payload's EventParam into the text shown, whatever its
        // type.
        var text = RuntimeServices.op_Addition(Reflect.field(e.data, "EventParam"), string.Empty);
        var tipType = type;
        if (tipType == "UpSpeedTip")
        {
            // The upward-speed tip sits 10 units lower than the gold refresh tip and gives both
            // buttons parent layer 1 instead of 2.
            var tipY = ((int)- 10);
            var tipPosition = tipPageTip_T.transform.localPosition;
            tipPosition.y = tipY;
            tipPageTip_T.transform.localPosition = tipPosition;
            script_p.EventThingsName = ((string)"UpSpeed");
            script_p.ParentLayer = ((int)1);
            script_Q.ParentLayer = ((int)1);
        }
        else if (tipType == "GoldRefreshTip")
        {
            var tipY = ((int)0);
            var tipPosition = tipPageTip_T.transform.localPosition;
            tipPosition.y = tipY;
            tipPageTip_T.transform.localPosition = tipPosition;
            script_p.EventThingsName = ((string)"GoldRefresh");
            script_p.ParentLayer = ((int)2);
            script_Q.ParentLayer = ((int)2);
        }
        // The text and page position are updated after the branch, so they apply to every tip
        // type.
        tipColorTextMain.change_text(text);
        var pagePosition = tipPage_T.transform.localPosition;
        pagePosition.y = 1.067934f;
        tipPage_T.transform.localPosition = pagePosition;
    }

    /// <summary>
    /// Handles industry panel events keyed by EventThingsName. The first display shows only the
    /// industry panel, renders all slots and the level label. "Open" forwards the payload as
    /// on_HxIndustryShowClose, which this class also observes but acts on only for "SureBuy".
    /// "ManageShow" restarts the tag time and hands off to management. "UpSpeed" and "Gain" redraw
    /// just the one slot in EventParam.
    /// </summary>
    public virtual void on_HxBlackShopIndustry(Notification e)
    {
        object EventThingsName = Reflect.field(e.data, "EventThingsName");
        if (!(EventThingsName is string))
        {
            EventThingsName = RuntimeServices.Coerce(EventThingsName, typeof(string));
        }
        
        var type = ((string)EventThingsName);
        var eventName = type;
        if (eventName == "onBlackShopIndustry")
        {
            set_gameobject_show_hide("BlackShop_plunder",false);
            set_gameobject_show_hide("BlackShop_info",false);
            set_gameobject_show_hide("BlackShop_industry",true);
            // Only the first display sets the tag time, so reopening the panel keeps the countdown
            // base of running industries.
            if (IndustryTagTime == 0)
            {
                IndustryTagTime = HxDate.timestamp_utc;
            }
            var Datas = Reflect.field(e.data, "EventParam");
            var userData = Reflect.field(Datas, "data");
            set_industrys_statu(e);
            set_gameobject_text_contents("BlackShop_industry/BlackShop_lindustry_evel_text",RuntimeServices.op_Addition(Reflect.field(Datas, "level"), "级"));
        }
        else if (eventName == "Open")
        {
            NotificationCenter.DefaultCenter().PostNotification(this,"on_HxIndustryShowClose",e.data);
        }
        else if (eventName == "ManageShow")
        {
            // The tag time is reset before the management notifications go out, so a later redraw
            // measures from this moment.
            IndustryTagTime = HxDate.timestamp_utc;
            NotificationCenter.DefaultCenter().PostNotification(this,"on_HxManagementInit",e.data);
            NotificationCenter.DefaultCenter().PostNotification(this,"on_HxManagementShowClose",e.data);
        }
        else if (eventName == "UpSpeed")
        {
            set_industry_statu(e);
        }
        else if (eventName == "Gain")
        {
            set_industry_statu(e);
        }
    }

    /// <summary>
    /// Redraws the single slot whose data arrives as EventParam when management reports "Choose";
    /// other names are ignored.
    /// </summary>
    public virtual void on_HxManagementChoosed(Notification e)
    {
        if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "Choose"))
        {
            set_industry_statu(e);
        }
    }

    /// <summary>
    /// Redraws one slot after a "SureBuy" confirmation; the "Open" branch of the industry handler
    /// reposts its payload here.
    /// </summary>
    public virtual void on_HxIndustryShowClose(Notification e)
    {
        if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "SureBuy"))
        {
            set_industry_statu(e);
        }
    }

    /// <summary>
    /// Redraws five slots from EventParam.data, indexes 0 to 4, regardless of how long the array
    /// is. The array is coerced again on every pass and each element is coerced to a DynamicObject
    /// before common_set_funciton.
    /// </summary>
    public virtual void set_industrys_statu(Notification e)
    {
        var Datas = Reflect.field(e.data, "EventParam");
        var userData = Reflect.field(Datas, "data");
        for (var i = 0; i < ((int)5); i++)
        {
            var list = userData;
            if (!(userData is Array))
            {
                list = RuntimeServices.Coerce(list, typeof(Array));
            }
            
            var data = HxArray.getChildByIndex(((Array)list), i);
            var owner = this;
            var industryItem = data;
            if (!(data is DynamicObject))
            {
                industryItem = RuntimeServices.Coerce(industryItem, typeof(DynamicObject));
            }
            
            owner.common_set_funciton(((DynamicObject)industryItem));
        }
    }

    /// <summary>
    /// Copies a server slot record into a new DynamicObject holding only the fields
    /// set_industry_state reads for its state. Icon and color are copied for states 2 and 3, isGray
    /// for state 0, and robCount for state 3. Contents, state, building name, location and time (as
    /// downtime) are always copied. For example, location 2 in state 3 becomes typename "copper"
    /// with its icon, color and robCount.
    /// </summary>
    public virtual void common_set_funciton(DynamicObject industryData)
    {
        var dataField = Reflect.field(industryData, "data");
        if (!(dataField is string))
        {
            dataField = RuntimeServices.Coerce(dataField, typeof(string));
        }
        
        var text = ((string)dataField);
        var state = RuntimeServices.UnboxInt32(Reflect.field(industryData, "state"));
        var location = RuntimeServices.UnboxInt32(Reflect.field(industryData, "location"));
        // The raw location object is passed, not the unboxed int, because
        // get_industry_building_name compares with the runtime's equality operator.
        var industry_building_name = get_industry_building_name(Reflect.field(industryData, "location"));
        var time = RuntimeServices.UnboxDouble(Reflect.field(industryData, "time"));
        var industry = new DynamicObject();
        if (state == ((int)2) || state == ((int)3))
        {
            Reflect.setField(industry, "icon", Reflect.field(industryData, "icon"));
            Reflect.setField(industry, "color", Reflect.field(industryData, "color"));
        }
        else if (state == ((int)0))
        {
            Reflect.setField(industry, "isGray", Reflect.field(industryData, "isGray"));
        }
        
        if (state == ((int)3))
        {
            Reflect.setField(industry, "robCount", Reflect.field(industryData, "robCount"));
        }
        
        Reflect.setField(industry, "contents", ((string)text));
        Reflect.setField(industry, "state", ((int)state));
        Reflect.setField(industry, "typename", ((string)industry_building_name));
        Reflect.setField(industry, "location", ((int)location));
        Reflect.setField(industry, "downtime", ((double)time));
        set_industry_state(industry);
    }

    /// <summary>
    /// Redraws one slot whose record is EventParam itself, not an element of EventParam.data as in
    /// set_industrys_statu.
    /// </summary>
    public virtual void set_industry_statu(Notification e)
    {
        var Datas = Reflect.field(e.data, "EventParam");
        var owner = this;
        var param = Datas;
        if (!(Datas is DynamicObject))
        {
            param = RuntimeServices.Coerce(param, typeof(DynamicObject));
        }
        
        owner.common_set_funciton(((DynamicObject)param));
    }

    /// <summary>
    /// Handles plunder panel events. The first display shows only the plunder panel and fills the
    /// targets. "PlunderOther" hides the robbed target on success and always updates the remaining
    /// count. "Refresh" restarts the countdown base and refills the targets.
    /// </summary>
    public virtual void on_HxBlackShopPlunder(Notification e)
    {
        object EventThingsName = Reflect.field(e.data, "EventThingsName");
        if (!(EventThingsName is string))
        {
            EventThingsName = RuntimeServices.Coerce(EventThingsName, typeof(string));
        }
        
        var type = ((string)EventThingsName);
        var eventName = type;
        if (eventName == "onBlackShopPlunder")
        {
            set_gameobject_show_hide("BlackShop_industry",false);
            set_gameobject_show_hide("BlackShop_plunder",true);
            set_gameobject_show_hide("BlackShop_info",false);
            // Set only while still 0, so reopening the panel does not restart the refresh
            // countdown.
            if (PlunderTagTime == 0)
            {
                PlunderTagTime = HxDate.timestamp_utc;
            }
            plunder_set_init(e);
        }
        else if (eventName == "PlunderOther")
        {
            var ReturnData = Reflect.field(e.data, "EventParam");
            if (RuntimeServices.EqualityOperator(Reflect.field(ReturnData, "result"), "success"))
            {
                // On success, "num" is a slot index 0 to 5 that get_plunder_building_name turns
                // into that slot's path suffix.
                plunderNum = RuntimeServices.UnboxInt32(Reflect.field(ReturnData, "num"));
                set_gameobject_show_hide(RuntimeServices.op_Addition("BlackShop_plunder/BlackShop_plunder_building_", get_plunder_building_name(plunderNum)),false);
            }
            
            // The count label is rewritten even when the result is not "success", using the
            // payload's robCount plus a unit suffix.
            set_gameobject_text_contents("BlackShop_plunder/BlackShop_industry_plunder_nums",RuntimeServices.op_Addition(Reflect.field(ReturnData, "robCount"), "次"));
        }
        else if (eventName == "Refresh")
        {
            // Resetting the base to now makes CountdownTimer start again from the full refreshTime
            // on the next Update.
            PlunderTagTime = HxDate.timestamp_utc;
            plunder_set_init(e);
        }
    }

    /// <summary>
    /// Shows the info panel, builds one marked-up log string for the first background and writes a
    /// fixed rules text into the second. Entries with type HARVEST, ROB or ROBBED each add one
    /// &lt;n&gt;-terminated line; any other type adds nothing. An empty array leaves the log text
    /// empty.
    /// </summary>
    public virtual void on_HxBlackShopInfo(Notification e)
    {
        if (RuntimeServices.EqualityOperator(Reflect.field(e.data, "EventThingsName"), "onBlackShopInfo"))
        {
            set_gameobject_show_hide("BlackShop_industry",false);
            set_gameobject_show_hide("BlackShop_plunder",false);
            set_gameobject_show_hide("BlackShop_info",true);
            var logList = Reflect.field(e.data, "EventParam");
            if (!(logList is Array))
            {
                logList = RuntimeServices.Coerce(logList, typeof(Array));
            }
            
            var length = HxArray.getLength(((Array)logList));
            var urlStr = "BlackShop_info/BlackShop_info_bg";
            var logText = ((ColorTextMain)transform.Find(RuntimeServices.op_Addition(urlStr, "1/ColorFont")).GetComponent("ColorTextMain"));
            var text = string.Empty;
            for (var i = 0; i < length; i++)
            {
                var lineNo = i + 1;
                // EventParam is read and coerced again on every pass; the length is taken once
                // before the loop.
                var logArray = Reflect.field(e.data, "EventParam");
                if (!(logArray is Array))
                {
                    logArray = RuntimeServices.Coerce(logArray, typeof(Array));
                }
                
                var logItem = HxArray.getChildByIndex(((Array)logArray), i);
                if (!(logItem is DynamicObject))
                {
                    logItem = RuntimeServices.Coerce(logItem, typeof(DynamicObject));
                }
                
                var chapterContent = ((DynamicObject)logItem);
                var logType = Reflect.field(chapterContent, "type");
                var storeName = Reflect.field(chapterContent, "storeName");
                var content = Reflect.field(chapterContent, "content");
                var time = RuntimeServices.UnboxDouble(Reflect.field(chapterContent, "time"));
                // Each timestamp gets the EightTime offset before HxDate formats it to hours and
                // minutes.
                var localTime = time + EightTime;
                var playerName = Reflect.field(chapterContent, "name");
                var kind = logType;
                if (RuntimeServices.EqualityOperator(kind, "HARVEST"))
                {
                    // The <s:...> and <c:RRGGBB> tags are ColorTextMain markup: white store name,
                    // yellow time, then white text with the yellow content.
                    text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("<s:0.048><c:FFFFFF>", storeName), "<c:FFFF33>"), HxDate.time_to_string_format(localTime, "HH点mm分")), "<c:FFFFFF>收获了<c:FFFF33>"), content), "<n>"));
                }
                else if (RuntimeServices.EqualityOperator(kind, "ROB"))
                {
                    // ROB lines have no store name; they start with the time and wrap the player
                    // name in yellow inside brackets.
                    text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("<s:0.048><c:FFFF33>", HxDate.time_to_string_format(localTime, "HH点mm分")), "<c:FFFFFF>成功抢夺[<c:FFFF33>"), playerName), "<c:FFFFFF>]"), content), "<n>"));
                }
                else if (RuntimeServices.EqualityOperator(kind, "ROBBED"))
                {
                    // ROBBED lines carry both the store name and the player name, in the HARVEST
                    // and ROB colour scheme.
                    text = RuntimeServices.op_Addition(text, RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("<s:0.048><c:FFFFFF>", storeName), "<c:FFFF33>"), HxDate.time_to_string_format(localTime, "HH点mm分")), "<c:FFFFFF>被[<c:FFFF33>"), playerName), "<c:FFFFFF>]"), content), "<n>"));
                }
                
            }
            
            logText.change_text(text);
            var ruleText = ((ColorTextMain)transform.Find(RuntimeServices.op_Addition(urlStr, "2/ColorFont")).GetComponent("ColorTextMain"));
            // Fixed rules text using the same markup; it is rewritten on every info display.
            var rules = "<s:0.043><c:FFFFFF>产业<n>1.黑店共108级，每聚义一个英雄，升一级，等级越高产出越高；<n>2.黑店经营可以获得体力、铜钱、功勋以及星阶石等；<n>3.黑店等级越高，经营产业的收益越高；<n>4.经营英雄星阶，品质越高，经营产业的收益越高；<n>5.每个店会产出唯一且不同类型的资源<n><n>掠夺<n>1.掠夺其他玩家可以夺得玩家当前收益的一半；<n>2.正在经营中的店不会被掠夺，只有经营结束为可收获的黑店才会被掠夺<n><n><n><n>";
            ruleText.change_text(rules);
        }
    }

    /// <summary>
    /// Styles a button and its label in one of two ways and then rebuilds the sprite mesh. When
    /// flag is true, it applies clickMaterials 2 to the text, clickMaterials 1 to the button, a
    /// fixed atlas rectangle and textStr. When flag is false, it applies clickMaterials[num], an
    /// empty label and the caller's rectangle, and ignores textStr. Callers pass isGray or the
    /// countdown state as flag.
    /// </summary>
    public virtual void Click_Open_Button_Statu(string urlStr, string textUrl, int num, string textStr, int _X, int _Y, int _W, int _H, bool flag)
    {
        var button = transform.Find(urlStr);
        var buttonText = transform.Find(textUrl);
        var sprite = ((The_2D_Tile_Sprite_MeshUV)button.GetComponent("The_2D_Tile_Sprite_MeshUV"));
        if (flag)
        {
            ((MeshRenderer)buttonText.GetComponent(typeof(MeshRenderer))).renderer.material = clickMaterials[((int)2)];
            ((MeshRenderer)button.GetComponent(typeof(MeshRenderer))).renderer.material = clickMaterials[((int)1)];
            set_gameobject_text_contents(textUrl, textStr);
            sprite.SpriteX = ((int)681);
            sprite.SpriteY = ((int)173);
            sprite.SpriteWidth = ((int)110);
            sprite.SpriteHeight = ((int)43);
        }
        else
        {
            ((MeshRenderer)button.GetComponent(typeof(MeshRenderer))).renderer.material = clickMaterials[((int)num)];
            set_gameobject_text_contents(textUrl, string.Empty);
            sprite.SpriteX = _X;
            sprite.SpriteY = _Y;
            sprite.SpriteWidth = _W;
            sprite.SpriteHeight = _H;
        }
        
        // The new SpriteX/Y/Width/Height take effect only after set_mesh_uv rebuilds the UVs.
        sprite.set_mesh_uv();
    }

    /// <summary>
    /// Lays out one industry slot from a normalized record; any state other than 0 to 3 changes
    /// nothing. Paths nest under the building name, so "copper" gives basePath
    /// BlackShop_industry/BlackShop_industry_copper/BlackShop_industry_copper. Under basePath sit
    /// _unopen and _open. Inside _open are BlackShop_industry_copper_opening and _management.
    /// Inside _opening are _ed and _ing. Each state stamps location into its buttons' id and then
    /// shows one branch of this tree while hiding the others.
    /// </summary>
    public virtual void set_industry_state(DynamicObject p)
    {
        var state = RuntimeServices.UnboxInt32(Reflect.field(p, "state"));
        object Str = Reflect.field(p, "typename");
        if (!(Str is string))
        {
            Str = RuntimeServices.Coerce(Str, typeof(string));
        }
        
        var typeName = ((string)Str);
        var location = RuntimeServices.UnboxInt32(Reflect.field(p, "location"));
        // A null typeName from an unknown location still builds paths, and transform.Find then
        // fails to match them.
        var basePath = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("BlackShop_industry/BlackShop_industry_", typeName), "/BlackShop_industry_"), typeName);
        var urlStr = RuntimeServices.op_Addition(basePath, "_open");
        var unopenPath = RuntimeServices.op_Addition(basePath, "_unopen");
        var openingPath = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(urlStr, "/BlackShop_industry_"), typeName), "_opening");
        var managementPath = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(urlStr, "/BlackShop_industry_"), typeName), "_management");
        var endedPath = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(openingPath, "/BlackShop_industry_"), typeName), "_ed");
        var runningPath = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(openingPath, "/BlackShop_industry_"), typeName), "_ing");
        var stateValue = state;
        // State 0 styles the open button by isGray and shows only the unopen branch.
        if (stateValue == ((int)0))
        {
            var isGray = RuntimeServices.UnboxBoolean(Reflect.field(p, "isGray"));
            var openBtn = ((BlackShop_Click_Open_Btn)transform.Find(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(unopenPath, "/BlackShop_industry_"), typeName), "_clickopen_btn")).GetComponent("BlackShop_Click_Open_Btn"));
            openBtn.id = location;
            Click_Open_Button_Statu(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(unopenPath, "/BlackShop_industry_"), typeName), "_clickopen_btn"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(unopenPath, "/BlackShop_industry_"), typeName), "_clickopen_btn"), "/BlackShop_industry_"), typeName), "_clickopen_btn_text"), ((int)0), "点击开启", ((int)239), ((int)421), ((int)88), ((int)33), isGray);
            set_gameobject_show_hide(unopenPath,true);
            set_gameobject_show_hide(urlStr,false);
        }
        else if (stateValue == ((int)1))
        {
            var manageBtn = ((BlackShop_Management_Btn)transform.Find(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(managementPath, "/BlackShop_industry_"), typeName), "_management_btn")).GetComponent("BlackShop_Management_Btn"));
            manageBtn.id = location;
            set_gameobject_show_hide(urlStr,true);
            set_gameobject_show_hide(managementPath,true);
            set_gameobject_show_hide(unopenPath,false);
            set_gameobject_show_hide(openingPath,false);
        }
        else if (stateValue == ((int)2))
        {
            var downtime = RuntimeServices.UnboxDouble(Reflect.field(p, "downtime"));
            var speedBtn = ((BlackShop_Up_Speed_Btn)transform.Find(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(runningPath, "/BlackShop_industry_"), typeName), "_acceleration")).GetComponent("BlackShop_Up_Speed_Btn"));
            speedBtn.id = location;
            var timeDown = ((BlackShop_Industry_TimeDown)transform.Find(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(runningPath, "/BlackShop_industry_"), typeName), "_time_text")).GetComponent("BlackShop_Industry_TimeDown"));
            // The countdown component receives the remaining time, the shared tag time and the
            // open, running and ended paths.
            timeDown.LeaveTimer = ((double)downtime);
            var textOwner = this;
            var textPath = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(openingPath, "/BlackShop_industry_"), typeName), "_text");
            var contents = Reflect.field(p, "contents");
            if (!(contents is string))
            {
                contents = RuntimeServices.Coerce(contents, typeof(string));
            }
            
            textOwner.set_gameobject_text_contents(textPath, ((string)contents));
            var colorOwner = this;
            var colorPath = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(openingPath, "/BlackShop_industry_"), typeName), "_text");
            var colorSource = this;
            var color = Reflect.field(p, "color");
            if (!(color is string))
            {
                color = RuntimeServices.Coerce(color, typeof(string));
            }
            
            colorOwner.set_text_color(colorPath, colorSource.get_color_num(((string)color)));
            timeDown.UrlStr = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(runningPath, "/BlackShop_industry_"), typeName), "_time_text");
            timeDown.tagTime = ((double)IndustryTagTime);
            timeDown.urlStrManagementEnd = endedPath;
            timeDown.urlStrManagementIng = runningPath;
            timeDown.urlStrOpen = urlStr;
            // Calling Update right away makes the time text current without waiting for the next
            // frame.
            timeDown.Update();
            // The harvest button id is set here too, while the ended branch is still hidden.
            var gainBtn = ((BlackShop_Gain_Btn)transform.Find(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(endedPath, "/BlackShop_industry_"), typeName), "_harvest")).GetComponent("BlackShop_Gain_Btn"));
            gainBtn.id = location;
            set_gameobject_show_hide(urlStr,true);
            set_gameobject_show_hide(openingPath,true);
            set_gameobject_show_hide(runningPath,true);
            set_gameobject_show_hide(unopenPath,false);
            set_gameobject_show_hide(managementPath,false);
            set_gameobject_show_hide(endedPath,false);
            pic_position_set(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(openingPath, "/BlackShop_industry_"), typeName), "_hero_pic"), p);
        }
        else if (stateValue == ((int)3))
        {
            var gainBtn = ((BlackShop_Gain_Btn)transform.Find(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(endedPath, "/BlackShop_industry_"), typeName), "_harvest")).GetComponent("BlackShop_Gain_Btn"));
            gainBtn.id = location;
            if (RuntimeServices.EqualityOperator(Reflect.field(p, "robCount"), ((int)0)))
            {
                set_gameobject_show_hide(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(endedPath, "/BlackShop_industry_"), typeName), "_robbed_tag"),false);
            }
            else
            {
                set_gameobject_show_hide(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(endedPath, "/BlackShop_industry_"), typeName), "_robbed_tag"),true);
            }
            
            var textOwner = this;
            var textPath = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(openingPath, "/BlackShop_industry_"), typeName), "_text");
            var contents = Reflect.field(p, "contents");
            if (!(contents is string))
            {
                contents = RuntimeServices.Coerce(contents, typeof(string));
            }
            
            textOwner.set_gameobject_text_contents(textPath, ((string)contents));
            var colorOwner = this;
            var colorPath = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(openingPath, "/BlackShop_industry_"), typeName), "_text");
            var colorSource = this;
            var color = Reflect.field(p, "color");
            if (!(color is string))
            {
                color = RuntimeServices.Coerce(color, typeof(string));
            }
            
            colorOwner.set_text_color(colorPath, colorSource.get_color_num(((string)color)));
            set_gameobject_show_hide(urlStr,true);
            set_gameobject_show_hide(endedPath,true);
            set_gameobject_show_hide(openingPath,true);
            set_gameobject_show_hide(unopenPath,false);
            set_gameobject_show_hide(managementPath,false);
            set_gameobject_show_hide(runningPath,false);
            pic_position_set(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(openingPath, "/BlackShop_industry_"), typeName), "_hero_pic"), p);
        }
        
    }

    /// <summary>
    /// Puts textMaterials[ColorNum] on the renderer of the child at name_s.
    /// </summary>
    public virtual void set_text_color(string name_s, int ColorNum)
    {
        ((MeshRenderer)transform.Find(name_s).GetComponent(typeof(MeshRenderer))).renderer.material = textMaterials[((int)ColorNum)];
    }

    /// <summary>
    /// Maps Green, Blue, Purple, Orange and Red to indexes 0 to 4; any other string, including
    /// null, also gives 0, the same as Green.
    /// </summary>
    public virtual int get_color_num(string ColorString)
    {
        int colorNum = 0;
        var colorName = ColorString;
        if (colorName == "Green")
        {
            colorNum = ((int)0);
        }
        else if (colorName == "Blue")
        {
            colorNum = ((int)1);
        }
        else if (colorName == "Purple")
        {
            colorNum = ((int)2);
        }
        else if (colorName == "Orange")
        {
            colorNum = ((int)3);
        }
        else if (colorName == "Red")
        {
            colorNum = ((int)4);
        }
        
        return colorNum;
    }

    /// <summary>
    /// Moves the sprite's atlas offset to the record's icon X and Y and rebuilds the UVs; width and
    /// height stay as they were.
    /// </summary>
    public virtual void pic_position_set(string url, DynamicObject p)
    {
        var sprite = ((The_2D_Tile_Sprite_MeshUV)transform.Find(url).GetComponent("The_2D_Tile_Sprite_MeshUV"));
        var icon = Reflect.field(p, "icon");
        if (!(icon is DynamicObject))
        {
            icon = RuntimeServices.Coerce(icon, typeof(DynamicObject));
        }
        
        var position = ((DynamicObject)icon);
        sprite.SpriteX = RuntimeServices.UnboxSingle(Reflect.field(position, "X"));
        sprite.SpriteY = RuntimeServices.UnboxSingle(Reflect.field(position, "Y"));
        sprite.set_mesh_uv();
    }

    /// <summary>
    /// Maps location 1 to 5 to the building suffix used in industry paths; any other value returns
    /// null.
    /// </summary>
    public virtual string get_industry_building_name(object Num)
    {
        var buildingName = ((string)null);
        var value = Num;
        if (RuntimeServices.EqualityOperator(value, ((int)1)))
        {
            buildingName = "meritorious_service";
        }
        else if (RuntimeServices.EqualityOperator(value, ((int)2)))
        {
            buildingName = "copper";
        }
        else if (RuntimeServices.EqualityOperator(value, ((int)3)))
        {
            buildingName = "star_stone";
        }
        else if (RuntimeServices.EqualityOperator(value, ((int)4)))
        {
            buildingName = "manua";
        }
        else if (RuntimeServices.EqualityOperator(value, ((int)5)))
        {
            buildingName = ((string)"exp");
        }
        
        return buildingName;
    }

    /// <summary>
    /// Maps plunder slot indexes 0 to 5 to path suffixes "one" to "six"; any other index returns
    /// null.
    /// </summary>
    public virtual string get_plunder_building_name(int Num)
    {
        var buildingName = ((string)null);
        var value = Num;
        if (value == ((int)0))
        {
            buildingName = "one";
        }
        else if (value == ((int)1))
        {
            buildingName = "two";
        }
        else if (value == ((int)2))
        {
            buildingName = "three";
        }
        else if (value == ((int)3))
        {
            buildingName = "four";
        }
        else if (value == ((int)4))
        {
            buildingName = "five";
        }
        else if (value == ((int)5))
        {
            buildingName = "six";
        }
        
        return buildingName;
    }

    /// <summary>
    /// Hides all six plunder slots so that a shorter target list does not leave stale slots
    /// showing.
    /// </summary>
    public virtual void plunder_init_state()
    {
        for (var i = 0; i < ((int)6); i++)
        {
            set_gameobject_show_hide(RuntimeServices.op_Addition("BlackShop_plunder/BlackShop_plunder_building_", get_plunder_building_name(i)),false);
        }
    }

    /// <summary>
    /// Rebuilds the plunder panel. It hides every slot, then shows and fills slot i for each target
    /// i in EventParam.data. It then loads refreshTime, caches the refresh button, puts that button
    /// in its unpressed style and writes the remaining count. Because only six slot names exist, a
    /// seventh target has no slot.
    /// </summary>
    public virtual void plunder_set_init(Notification e)
    {
        plunder_init_state();
        var Datas = Reflect.field(e.data, "EventParam");
        var userData = Reflect.field(Datas, "data");
        for (var i = 0; i < HxArray.getLength(((Array)(userData is Array ? userData : RuntimeServices.Coerce(userData, typeof(Array))))); i++)
        {
            set_gameobject_show_hide(RuntimeServices.op_Addition("BlackShop_plunder/BlackShop_plunder_building_", get_plunder_building_name(i)),true);
            var list = userData;
            if (!(userData is Array))
            {
                list = RuntimeServices.Coerce(list, typeof(Array));
            }
            
            var item = HxArray.getChildByIndex(((Array)list), i);
            if (!(item is DynamicObject))
            {
                item = RuntimeServices.Coerce(item, typeof(DynamicObject));
            }
            
            set_plunder_text(((DynamicObject)item), i, get_plunder_building_name(i));
        }
        
        // LeaveTimer must be set before Update reads it; with PlunderTagTime it fixes when refresh
        // becomes available.
        LeaveTimer = RuntimeServices.UnboxDouble(Reflect.field(Datas, "refreshTime"));
        refreshBtn = ((GuiButton)transform.Find("BlackShop_plunder/BlackShop_plunder_refresh_time_btn").GetComponent("GuiButton"));
        // The button is reset to its unpressed style here, and Update's next refresh_timer_set
        // call then picks the correct style.
        Click_Open_Button_Statu("BlackShop_plunder/BlackShop_plunder_refresh_time_btn", "BlackShop_plunder/BlackShop_plunder_refresh_time_btn/BlackShop_plunder_refresh_time_btn_text", ((int)3), string.Empty, ((int)284), ((int)385), ((int)90), ((int)34), false);
        set_gameobject_text_contents("BlackShop_plunder/BlackShop_industry_plunder_nums",RuntimeServices.op_Addition(Reflect.field(Datas, "count"), "次"));
    }

    /// <summary>
    /// Called from Update once per throttle step. At zero or below it opens the refresh button to
    /// click layer 1 and shows 00:00:00. Otherwise it sets the layer to 0, uses the pressed style
    /// with its label, and formats the remaining CountdownTimer as HH:mm:ss.
    /// </summary>
    public virtual void refresh_timer_set()
    {
        if (!(CountdownTimer > 0))
        {
            refreshBtn.MyClickLayer = ((int)1);
            Click_Open_Button_Statu("BlackShop_plunder/BlackShop_plunder_refresh_time_btn", "BlackShop_plunder/BlackShop_plunder_refresh_time_btn/BlackShop_plunder_refresh_time_btn_text", ((int)3), string.Empty, ((int)284), ((int)385), ((int)90), ((int)34), false);
            set_gameobject_text_contents("BlackShop_plunder/BlackShop_plunder_time_ing", "00:00:00");
        }
        else
        {
            refreshBtn.MyClickLayer = ((int)0);
            Click_Open_Button_Statu("BlackShop_plunder/BlackShop_plunder_refresh_time_btn", "BlackShop_plunder/BlackShop_plunder_refresh_time_btn/BlackShop_plunder_refresh_time_btn_text", ((int)3), "刷新", ((int)284), ((int)385), ((int)90), ((int)34), true);
            set_gameobject_text_contents("BlackShop_plunder/BlackShop_plunder_time_ing", HxDate.time_to_string_format(CountdownTimer, "HH:mm:ss"));
        }
    }

    /// <summary>
    /// Fills one plunder slot's award, strength and player name texts, and gives its rob button the
    /// target's id and the slot index num.
    /// </summary>
    public virtual void set_plunder_text(DynamicObject ev, int num, string name_s)
    {
        var playerName = Reflect.field(ev, "name");
        var strength = Reflect.field(ev, "strength");
        object contentField = Reflect.field(ev, "content");
        if (!(contentField is string))
        {
            contentField = RuntimeServices.Coerce(contentField, typeof(string));
        }
        
        var awards = ((string)contentField);
        var buildingPath = RuntimeServices.op_Addition("BlackShop_plunder/BlackShop_plunder_building_", name_s);
        var awardsPath = RuntimeServices.op_Addition(buildingPath, "/BlackShop_plunder_awards_text");
        var fightingPath = RuntimeServices.op_Addition(buildingPath, "/BlackShop_plunder_fighting_text");
        var playerNamePath = RuntimeServices.op_Addition(buildingPath, "/BlackShop_plunder_playerName_text");
        var robBtn = ((BlackShop_Rob_Btn)transform.Find(RuntimeServices.op_Addition(buildingPath, "/BlackShop_plunder_rob_btn")).GetComponent("BlackShop_Rob_Btn"));
        // The slot index stored in num lets the button report which slot it belongs to.
        robBtn.id = ((int)RuntimeServices.UnboxInt32(Reflect.field(ev, "id")));
        robBtn.num = num;
        set_gameobject_text_contents(awardsPath, awards);
        set_gameobject_text_contents(fightingPath, RuntimeServices.op_Addition("战斗力：", strength));
        set_gameobject_text_contents(playerNamePath, RuntimeServices.op_Addition(playerName, string.Empty));
    }

    /// <summary>
    /// Sets the TextMesh text on the child found at name_s under this transform.
    /// </summary>
    public virtual void set_gameobject_text_contents(string name_s, string text_s)
    {
        TextMesh textMesh = null;
        textMesh = ((TextMesh)transform.Find(name_s).GetComponent(typeof(TextMesh)));
        textMesh.text = text_s;
    }

    /// <summary>
    /// Shows a child by moving its local y to 0 and hides it by moving it to -20, leaving x, z and
    /// the active state untouched.
    /// </summary>
    public virtual void set_gameobject_show_hide(string name_s, bool flag_s)
    {
        var target = transform.Find(name_s);
        if (flag_s)
        {
            var shownY = ((int)0);
            var position = target.transform.localPosition;
            position.y = shownY;
            target.transform.localPosition = position;
        }
        else
        {
            var hiddenY = ((int)- 20);
            var position = target.transform.localPosition;
            position.y = hiddenY;
            target.transform.localPosition = position;
        }
        
    }

    /// <summary>
    /// Runs only while Und3WindowId reports window 5. About once per 1000 timestamp units it
    /// recomputes CountdownTimer, and once refreshBtn is cached it refreshes the button and time
    /// text. For example, with refreshTime 60000 and a tag time 15000 units ago, CountdownTimer is
    /// 45000.
    /// </summary>
    public virtual void Update()
    {
        if (Und3WindowId.Get_WIN_id() == ((int)5))
        {
            nowTime = HxDate.timestamp_utc;
            if (!(nowTime - nextTime < ((int)1000)))
            {
                nextTime = nowTime;
                CountdownTimer = LeaveTimer + PlunderTagTime - HxDate.timestamp_utc;
                // Unity's Object-to-bool check is false until plunder_set_init has cached the
                // button.
                if (refreshBtn)
                {
                    refresh_timer_set();
                }
                
            }
        }
    }

    public virtual void Main()
    {
    }
}
