/*
 * Runs a five-location production feature, a plunder list and an event log, all through one lazily
 * created shared instance. Player actions reach event_in as event objects, which either send an
 * HxMessage request or push stored data out through root. Reply messages (objects with code and
 * content) come back into the D-prefixed handlers, which update domainData, robList, plotArr and
 * messageInfo. Where a display needs industry sample data, the handler first calls
 * HxDataManager.loadIndustryByIds, and DataReady finishes the job according to the Mark string
 * attached to that call. init must run before any reply handler, because those handlers index
 * nameArr.
 */
using System;
using haxe.lang;
using UnityEngine;

/// <summary>
/// Other code can reach members directly or through the name-hash overrides at the end of the
/// class. A field or method added here is visible dynamically only once those switches have a case
/// for its hash.
/// </summary>
public class HxBlackShop : HxObject
{
    /// <summary>
    /// The normal construction path. It runs __hx_ctor, which sets nothing, so every field keeps
    /// its C# default (null arrays, zero counters, false flags) until init is called.
    /// </summary>
    public HxBlackShop() {
        unchecked {
            HxBlackShop.__hx_ctor(this);
        }
    }
    
    
    /// <summary>
    /// Skips __hx_ctor entirely; __hx_createEmpty uses this path. Because __hx_ctor has an empty
    /// body, both constructors produce the same starting state.
    /// </summary>
    public HxBlackShop(EmptyObject empty) {
    }
    
    
    /// <summary>
    /// Has an empty body, so no per-instance setup happens at construction. The real field setup
    /// lives in init.
    /// </summary>
    public static void __hx_ctor(HxBlackShop __temp_me35) {
    }
    
    /// <summary>
    /// Assigns the mark codes 1 to 16 that select an outgoing event in industryOut, plunderOut and
    /// BlackShopControl. The three methods share one number space, but each tests only its own
    /// subset of it.
    /// </summary>
    static HxBlackShop() {
        unchecked {
            {
                HxBlackShop.INDUSTRY_SHOW = 1;
                HxBlackShop.PLUNDER_SHOW = 2;
                HxBlackShop.INFO_SHOW = 3;
                HxBlackShop.ROB_ONE = 4;
                HxBlackShop.ROB_LIST_REFRESH = 5;
                HxBlackShop.INDUSTRY_OPEN = 6;
                HxBlackShop.INDUSTRY_PLOT_SHOW = 7;
                HxBlackShop.INDUSTRY_PLOT_SELECT = 8;
                HxBlackShop.INDUSTRY_PLOT_HIDE = 9;
                HxBlackShop.INDUSTRY_SPEED = 10;
                HxBlackShop.INDUSTRY_GOLE_REFRESH = 11;
                HxBlackShop.INDUSTRY_GAIN = 12;
                HxBlackShop.INDUSTRY_BUY_DOMAIN = 13;
                HxBlackShop.INDUSTRY_BUY_HIDE = 14;
                HxBlackShop.INDUSTRY_GOLD_OPERATE = 15;
                HxBlackShop.INDUSTRY_GOLD_HIDE = 16;
            }
        }
    }
    
    
    /// <summary>
    /// Backing store for instance(). It stays null until the first instance() call creates the
    /// object.
    /// </summary>
    public static HxBlackShop BlackShop;
    
    /// <summary>
    /// Returns the shared object and creates it on the first call. Creation does not call init, so
    /// nameArr and the arrays are still null until some caller runs init.
    /// </summary>
    public static HxBlackShop instance() {
        unchecked {
            if ((HxBlackShop.BlackShop == null)) {
                HxBlackShop.BlackShop = new global::HxBlackShop();
            }
            
            return HxBlackShop.BlackShop;
        }
    }

    #region generated code
    
    #pragma warning disable 109
    /// <summary>
    /// Lets the haxe runtime create an instance without running __hx_ctor. It passes the
    /// EmptyObject marker to the matching constructor.
    /// </summary>
    public new static object __hx_createEmpty() {
        unchecked {
            return new global::HxBlackShop(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
    }
    #pragma warning restore 109
    
    #pragma warning disable 109
    /// <summary>
    /// Ignores the argument array and builds through the normal constructor, so no values from arr
    /// reach the new object.
    /// </summary>
    public new static object __hx_create(global::Array arr) {
        unchecked {
            return new global::HxBlackShop();
        }
    }
    #pragma warning restore 109
    
    #endregion
    
    
    /// <summary>
    /// Set from the tip panel's GoldRefresh event. While true, a GoldRefresh from the manage panel
    /// sends the refresh request at once instead of first showing confirmation text 653.
    /// </summary>
    public bool refreshNotTip;
    
    /// <summary>
    /// Number of cooldown clears counted so far. It is loaded from cdCount at initialisation and
    /// incremented after each successful DclearCD. The UpSpeed cost formula in event_in uses
    /// speedCount + 1 as its base.
    /// </summary>
    public int speedCount;
    
    /// <summary>
    /// Raw plot entries (indVos) from the last plot-list or gold-refresh reply. DataReady turns
    /// them into plotList once their industry samples have been requested.
    /// </summary>
    public global::Array plotArr;
    
    /// <summary>
    /// Copied from Hx_Hero_HeroManager.gatherHeroNum at initialisation. It is sent to the industry
    /// panel alongside domainData.
    /// </summary>
    public int level;
    
    /// <summary>
    /// Set from the gold-cost confirmation panel. Once true, choosing a plot that costs gold runs
    /// it straight away, without showing the confirmation again.
    /// </summary>
    public bool notTipAgain;
    
    /// <summary>
    /// Log entries that getInfor renders. At initialisation it is parsed from the jsonLogs JSON
    /// string; after collecting or a successful rob it is replaced with the logVos array taken
    /// directly from the reply.
    /// </summary>
    public global::Array messageInfo;
    
    /// <summary>
    /// Display rows that setPlotListData rebuilds from plotArr. Each row holds name, star, color,
    /// gold, content and time.
    /// </summary>
    public global::Array plotList;
    
    /// <summary>
    /// Display rows for the plunder panel, rebuilt by setRobList. Each row has name, strength,
    /// content and id.
    /// </summary>
    public global::Array robList;
    
    /// <summary>
    /// False from initBlackShop until all five location entries have been collected into
    /// domainData. It is written in this class but never read here.
    /// </summary>
    public bool isInitOk;
    
    /// <summary>
    /// An end time from a reply minus that reply's sysTime. For example, a refreshTime of 5000 with
    /// a sysTime of 2000 stores 3000, an amount relative to the reply rather than an absolute
    /// moment.
    /// </summary>
    public double refreshTime;
    
    /// <summary>
    /// Rob counter as last reported by the server, at initialisation or after a rob. It is shown on
    /// the plunder panel and sent back with fight data.
    /// </summary>
    public int robCount;
    
    /// <summary>
    /// One entry per location, with fields such as state, name, location (1 to 5), time, isGray,
    /// icon, color and data. After initialisation completes it is sorted by location, so index
    /// equals location minus one; event_in relies on that order.
    /// </summary>
    public global::Array domainData;
    
    /// <summary>
    /// The num value of the target chosen in the plunder panel. DrobOtherDomain echoes it back in
    /// the fight result data.
    /// </summary>
    public int robId;
    
    /// <summary>
    /// The locInd of the plot chosen in the manage panel. It is kept so that a later gold
    /// confirmation can still call runDomain with the same plot.
    /// </summary>
    public int plotId;
    
    /// <summary>
    /// The 1-based location the player last acted on. DbuyLocation, DgainDomain and DclearCD find
    /// their entry by this value rather than by anything in the reply, so it must not change
    /// between a request and its reply.
    /// </summary>
    public int currentStoreId;
    
    /// <summary>
    /// Target of every outgoing panel event. The output methods call event_out or event_out_asyn on
    /// it by name, so it has to hold an object offering those methods. It is set only through the
    /// dynamic setters.
    /// </summary>
    public object root;
    
    /// <summary>
    /// Count of location entries pushed into domainData during the current initialisation.
    /// Initialisation is complete when it equals domainStaticArr.length, which is five after the
    /// stall fields are read.
    /// </summary>
    public int tempDomainNum;
    
    /// <summary>
    /// Initial state of each location, in order from stall1 to stall5. DinitDomain reads it by
    /// location minus one to give a still-running location its state.
    /// </summary>
    public global::Array<int> domainStaticArr;
    
    /// <summary>
    /// Five display names, one per location, indexed by location minus one. Every handler that
    /// names a location reads from this array.
    /// </summary>
    public global::Array<object> nameArr;
    
    /// <summary>
    /// True from init until the first UICreated. While it is true, a completed initialisation does
    /// not push the industry or main panels.
    /// </summary>
    public bool isFirst;
    
    /// <summary>
    /// Mark 1. BlackShopControl sends domainData and level with it. It is also the value every
    /// output method falls back to when the mark is missing.
    /// </summary>
    public static int INDUSTRY_SHOW;
    
    /// <summary>
    /// Mark 2. BlackShopControl sends the rob list, rob count and refresh time with it.
    /// </summary>
    public static int PLUNDER_SHOW;
    
    /// <summary>
    /// Mark 3. BlackShopControl sends the log rows built by getInfor with it.
    /// </summary>
    public static int INFO_SHOW;
    
    /// <summary>
    /// Mark 4. plunderOut forwards a finished fight's data with it as PlunderOther.
    /// </summary>
    public static int ROB_ONE;
    
    /// <summary>
    /// Mark 5. plunderOut sends the rob list update with it as Refresh.
    /// </summary>
    public static int ROB_LIST_REFRESH;
    
    /// <summary>
    /// Mark 6. industryOut sends the open-location text with it as Open.
    /// </summary>
    public static int INDUSTRY_OPEN;
    
    /// <summary>
    /// Mark 7. industryOut sends plot rows with it as ManageShow.
    /// </summary>
    public static int INDUSTRY_PLOT_SHOW;
    
    /// <summary>
    /// Mark 8. industryOut sends the updated location entry with it as Choose after a successful
    /// run.
    /// </summary>
    public static int INDUSTRY_PLOT_SELECT;
    
    /// <summary>
    /// Mark 9. industryOut sends Hide with it to close the manage panel.
    /// </summary>
    public static int INDUSTRY_PLOT_HIDE;
    
    /// <summary>
    /// Mark 10. industryOut sends the location entry with it as UpSpeed after a cooldown is
    /// cleared.
    /// </summary>
    public static int INDUSTRY_SPEED;
    
    /// <summary>
    /// Mark 11. industryOut sends refreshed plot rows with it as GoldRefresh.
    /// </summary>
    public static int INDUSTRY_GOLE_REFRESH;
    
    /// <summary>
    /// Mark 12. industryOut sends the collected location entry with it as Gain.
    /// </summary>
    public static int INDUSTRY_GAIN;
    
    /// <summary>
    /// Mark 13. industryOut sends the bought location entry with it as SureBuy.
    /// </summary>
    public static int INDUSTRY_BUY_DOMAIN;
    
    /// <summary>
    /// Mark 14. industryOut sends Hide with it to close the buy panel.
    /// </summary>
    public static int INDUSTRY_BUY_HIDE;
    
    /// <summary>
    /// Mark 15. industryOut sends the gold confirmation text with it as Show.
    /// </summary>
    public static int INDUSTRY_GOLD_OPERATE;
    
    /// <summary>
    /// Mark 16. industryOut sends Hide with it to close the gold confirmation panel.
    /// </summary>
    public static int INDUSTRY_GOLD_HIDE;
    
    /// <summary>
    /// Finishes work that was waiting on a loadIndustryByIds call, choosing the branch by the Mark
    /// field that call's first argument carried. Loads started without a Mark (from initialisation
    /// and DrunDomain) match none of the branches, so nothing happens for them.
    /// </summary>
    public virtual void DataReady(object _v) {
        unchecked {
            // The "plot" mark comes from DgetPlotList. The rows go to the manage panel together
            // with the location being managed.
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "Mark", 858745901, true), "plot")) {
                this.setPlotListData(this.plotArr);
                // The object sent has two fields matched by hash elsewhere in this class: data
                // holds plotList and location holds currentStoreId as a double.
                this.industryOut(new global::haxe.lang.Null<int>(global::HxBlackShop.INDUSTRY_PLOT_SHOW, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1113806378}), new global::Array<object>(new object[]{this.plotList}), new global::Array<int>(new int[]{1699114549}), new global::Array<double>(new double[]{((double) (global::haxe.lang.Runtime.toDouble(this.currentStoreId)) )})));
                // Tells the guide system that the location-management panel has opened.
                global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_HAPPYFOREST_DOMAIN, global::HxGuideCondition.PARAMS_OPEN_PANEL);
            }
            else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "Mark", 858745901, true), "refreshplot")) {
                this.setPlotListData(this.plotArr);
                this.industryOut(new global::haxe.lang.Null<int>(global::HxBlackShop.INDUSTRY_GOLE_REFRESH, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1113806378}), new global::Array<object>(new object[]{this.plotList}), new global::Array<int>(new int[]{1699114549}), new global::Array<double>(new double[]{((double) (global::haxe.lang.Runtime.toDouble(this.currentStoreId)) )})));
            }
            else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "Mark", 858745901, true), "RobList")) {
                // The "RobList" mark comes from DinitRobList and DrefreshRobList. Their Param
                // field holds the raw robIndustryVos array.
                this.setRobList(((global::Array) (global::haxe.lang.Runtime.getField(_v, "Param", 1350758509, true)) ));
            }
            
        }
    }
    
    
    /// <summary>
    /// Builds a one-line reward description from an industry sample's columns, with param1 as the
    /// amount. The first non-zero column among param2 to param5 picks the label; after those, a
    /// non-empty param6 picks one; otherwise param7 is read as a JSON item list. For example, exp 0
    /// and copper 5 with param1 300 give text entry 675 followed by "300".
    /// </summary>
    public virtual string getStrData(int param1, int param2, int param3, int param4, int param5, string param6, string param7) {
        unchecked {
            // Stays empty when all four numbers are zero and both strings are empty, so such an
            // entry shows no text.
            string str = string.Empty;
            string num = global::Std.@string(param1);
            // The checks run in a fixed order: exp, copper, geste, physical, endurance, item. If a
            // sample sets more than one, only the first match is shown.
            if ((param2 != 0)) {
                str = global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(166), num);
            }
            else if ((param3 != 0)) {
                str = global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(675), num);
            }
            else if ((param4 != 0)) {
                str = global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(676), num);
            }
            else if ((param5 != 0)) {
                str = global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(677), num);
            }
            else if ((!string.Equals(param6, string.Empty))) {
                str = global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(678), num);
            }
            else if ((!string.Equals(param7, string.Empty))) {
                // param7 must parse as an array. Its element 0 is used as the item id for the
                // lookup.
                object item = global::haxe.Json.parse(param7);
                // Produces the item's name, a full-width colon, then the amount. For example, an
                // item named "Ore" with param1 2 gives "Ore：2".
                str = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(item, "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{0})) )))), "name", 1224700491, true)), "："), global::haxe.lang.Runtime.toString(param1));
            }
            
            return str;
        }
    }
    
    
    /// <summary>
    /// Turns messageInfo log entries into display rows and sends them to the info panel. Each row's
    /// text comes from getStrData, using the log's parms.value and its industry sample. The type
    /// decides whether a target or robber name, a prefix text and a location name are added.
    /// </summary>
    public virtual void getInfor() {
        unchecked {
            global::Array logs = this.messageInfo;
            int index = 0;
            // Accumulates the rows; it is passed to BlackShopControl once every log has been read.
            global::Array temp = new global::Array<object>(new object[]{});
            object temp2;
            // The bound is re-read as logs.length on each pass, so an empty messageInfo sends an
            // empty row list.
            while (((global::haxe.lang.Runtime.compare(index, ((int) (global::haxe.lang.Runtime.getField_f(logs, "length", 520590566, true)) )) < 0))) {
                object i = index;
                index++;
                int i1 = ((int) (global::haxe.lang.Runtime.toInt(i)) );
                // Pre-filled with empty strings under the hashes used elsewhere for content,
                // storeName, name and type. A row whose type matches no branch below therefore
                // still has all four fields, with empty content.
                object temp4 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{427265337, 622638796, 1224700491, 1292432058}), new global::Array<object>(new object[]{string.Empty, string.Empty, string.Empty, string.Empty}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                global::haxe.lang.Runtime.setField(temp4, "type", 1292432058, global::haxe.lang.Runtime.getField(logs[((int) (global::haxe.lang.Runtime.toInt(i1)) )], "type", 1292432058, true));
                global::haxe.lang.Runtime.setField(temp4, "time", 1291635725, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(logs[((int) (global::haxe.lang.Runtime.toInt(i1)) )], "parms", 1029016327, true), "time", 1291635725, true));
                // Looks up the sample by the log's sampleId. Initialisation requests these samples
                // for the logs it reads.
                temp2 = global::HxDataManager.instance().getIndustrySO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(logs[((int) (global::haxe.lang.Runtime.toInt(i1)) )], "sampleId", 1287814821, true)));
                string content = this.getStrData(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(logs[((int) (global::haxe.lang.Runtime.toInt(i1)) )], "parms", 1029016327, true), "value", 834174833, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(temp2, "exp", 5049501, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(temp2, "copper", 1227642649, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(temp2, "geste", 291501382, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(temp2, "physical", 1220568599, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp2, "endurance", 925807559, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp2, "item", 1170195731, true)));
                // ROB rows: the player robbed someone. The name is taken from parms.target, and
                // text entry 673 is put before the reward text.
                if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(logs[((int) (global::haxe.lang.Runtime.toInt(i1)) )], "type", 1292432058, true), "ROB")) {
                    global::haxe.lang.Runtime.setField(temp4, "name", 1224700491, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(logs[((int) (global::haxe.lang.Runtime.toInt(i1)) )], "parms", 1029016327, true), "target", 116192081, true));
                    global::haxe.lang.Runtime.setField(temp4, "content", 427265337, ((object) (global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(673), content)) ));
                }
                else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(logs[((int) (global::haxe.lang.Runtime.toInt(i1)) )], "type", 1292432058, true), "HARVEST")) {
                    global::haxe.lang.Runtime.setField(temp4, "content", 427265337, ((object) (content) ));
                    if ((global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(logs[((int) (global::haxe.lang.Runtime.toInt(i1)) )], "parms", 1029016327, true), "loc", 5395584, true) != null)) {
                        // loc is 1-based. For example, loc 2 gives index 1, which selects the
                        // second name in nameArr.
                        int obj = ((int) (((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(logs[((int) (global::haxe.lang.Runtime.toInt(i1)) )], "parms", 1029016327, true), "loc", 5395584, true))) - 1) ));
                        global::haxe.lang.Runtime.setField(temp4, "storeName", 622638796, ((object) (global::haxe.lang.Runtime.toString(this.nameArr[obj])) ));
                    }
                    
                }
                else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(logs[((int) (global::haxe.lang.Runtime.toInt(i1)) )], "type", 1292432058, true), "ROBBED")) {
                    global::haxe.lang.Runtime.setField(temp4, "name", 1224700491, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(logs[((int) (global::haxe.lang.Runtime.toInt(i1)) )], "parms", 1029016327, true), "robber", 1060840554, true));
                    global::haxe.lang.Runtime.setField(temp4, "content", 427265337, ((object) (global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(674), content)) ));
                    if ((global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(logs[((int) (global::haxe.lang.Runtime.toInt(i1)) )], "parms", 1029016327, true), "loc", 5395584, true) != null)) {
                        int obj1 = ((int) (((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(logs[((int) (global::haxe.lang.Runtime.toInt(i1)) )], "parms", 1029016327, true), "loc", 5395584, true))) - 1) ));
                        global::haxe.lang.Runtime.setField(temp4, "storeName", 622638796, ((object) (global::haxe.lang.Runtime.toString(this.nameArr[obj1])) ));
                    }
                    
                }
                
                global::haxe.lang.Runtime.callField(temp, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{temp4})) ));
            }
            
            this.BlackShopControl(new global::haxe.lang.Null<int>(global::HxBlackShop.INFO_SHOW, true), temp);
        }
    }
    
    
    /// <summary>
    /// Summarises domainData for HxMainPromptBean. isHaveOpen is true if any entry has state 1,
    /// isPickUP if any has state 3, and blackShopTime is the smallest positive time. It runs again
    /// after every change to an entry's state or time.
    /// </summary>
    public virtual void sendMessageObj() {
        unchecked {
            object dataObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
            bool isHaveOpen = false;
            bool isPickUP = false;
            // The value -10 means no positive time was found; the first positive time replaces it.
            double time = ((double) (-10) );
            {
                int index = 0;
                // count is read once before the loop, but no loop step changes domainData, so the
                // bound stays accurate.
                int count = ((int) (global::haxe.lang.Runtime.getField_f(this.domainData, "length", 520590566, true)) );
                while (((index < count))) {
                    int i = index++;
                    dataObj = this.domainData[i];
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(dataObj, "state", 67859985, true), 1)) {
                        isHaveOpen = true;
                    }
                    
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(dataObj, "state", 67859985, true), 3)) {
                        isPickUP = true;
                    }
                    
                    // Keeps the smallest positive time. For times [0, 5000, 3000]: the 0 is
                    // skipped, 5000 replaces -10 through the second branch, and 3000 replaces 5000
                    // through the first. The result is 3000.
                    if ((((time > global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(dataObj, "time", 1291635725, true)))) && (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(dataObj, "time", 1291635725, true), 0) > 0))) {
                        time = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(dataObj, "time", 1291635725, true))) );
                    }
                    else if (((time <= 0) && (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(dataObj, "time", 1291635725, true), 0) > 0))) {
                        time = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(dataObj, "time", 1291635725, true))) );
                    }
                    
                }
                
            }
            
            // All three values are written even when domainData is empty, leaving false, false and
            // -10.
            global::HxMainPromptBean.instance().isHaveOpen = isHaveOpen;
            global::HxMainPromptBean.instance().isPickUP = isPickUP;
            global::HxMainPromptBean.instance().blackShopTime = time;
        }
    }
    
    
    /// <summary>
    /// Returns true when the role's level is below the threshold. With threshold 40, level 35 gives
    /// true and level 40 gives false, because an equal level passes.
    /// </summary>
    public virtual bool isGray(int level) {
        unchecked {
            if ((global::HxRoleUser.instance().getLevel() >= level)) {
                return false;
            }
            
            return true;
        }
    }
    
    
    /// <summary>
    /// Handles the initialisation reply. It reads the tavern block, rebuilds the five location
    /// entries and loads the samples the logs need. Locations in state 2 are not built here: each
    /// one triggers a getCurrentDomain request, and DinitDomain adds that entry later. The show
    /// step runs only when every location is in domainData and UICreated has already cleared
    /// isFirst.
    /// </summary>
    public virtual void DinitBlackShop(object msg) {
        unchecked {
            object temp5 = default(object);
            int i = 0;
            this.level = global::Hx_Hero_HeroManager.gatherHeroNum;
            // Resets the per-initialisation state, so a repeated initialisation starts from empty
            // lists instead of appending to the previous ones.
            this.domainData = new global::Array<object>(new object[]{});
            this.domainStaticArr = new global::Array<int>(new int[]{});
            this.tempDomainNum = 0;
            object temp = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "tavern", 160453784, true);
            // When refreshTime is absent, the previous value is kept.
            if ((global::haxe.lang.Runtime.getField(temp, "refreshTime", 1100503944, true) != null)) {
                this.refreshTime = ((double) (((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(temp, "refreshTime", 1100503944, true))) - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "sysTime", 2117971898, true)))) );
            }
            
            // jsonLogs arrives as a JSON string. When it is absent, messageInfo keeps its old
            // array, which after init is empty.
            if ((global::haxe.lang.Runtime.getField(temp, "jsonLogs", 1195983287, true) != null)) {
                this.messageInfo = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp, "jsonLogs", 1195983287, true)))) );
            }
            
            this.speedCount = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(temp, "cdCount", 1846392430, true))) );
            this.robCount = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(temp, "robCount", 214917258, true))) );
            // The five stall states are pushed in order, so index i in domainStaticArr belongs to
            // location i + 1.
            this.domainStaticArr.push(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(temp, "stall1", 99994897, true))) ));
            this.domainStaticArr.push(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(temp, "stall2", 99994898, true))) ));
            this.domainStaticArr.push(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(temp, "stall3", 99994899, true))) ));
            this.domainStaticArr.push(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(temp, "stall4", 99994900, true))) ));
            this.domainStaticArr.push(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(temp, "stall5", 99994901, true))) ));
            // Each pass either builds a finished entry or, for state 2, asks the server for that
            // location's details. Only finished entries are pushed and counted.
            for (; ((i < this.domainStaticArr.length)); i++) {
                object elem = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                global::haxe.lang.Runtime.setField(elem, "state", 67859985, ((object) (this.domainStaticArr[i]) ));
                global::haxe.lang.Runtime.setField(elem, "name", 1224700491, ((object) (global::haxe.lang.Runtime.toString(this.nameArr[i])) ));
                // location is stored 1-based. This is the key that sorting, currentStoreId and
                // every reply handler use to match entries.
                global::haxe.lang.Runtime.setField(elem, "location", 1699114549, ((object) (i + 1) ));
                global::haxe.lang.Runtime.setField(elem, "time", 1291635725, ((object) (((double) (0) )) ));
                // State 2 needs data that is not in this reply. The entry is neither pushed nor
                // counted here; DinitDomain does both when its reply arrives.
                if ((this.domainStaticArr[i] == 2)) {
                    this.getCurrentDomain(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(elem, "location", 1699114549, true)));
                }
                else {
                    // Lock thresholds for locations 2 to 5 are 20, 30, 40 and 70. Location 1 (i =
                    // 0) gets no isGray field, which event_in reads as not locked.
                    switch (i) {
                        case 1:
                        {
                            global::haxe.lang.Runtime.setField(elem, "isGray", 1641190637, ((object) (this.isGray(20)) ));
                            break;
                        }
                        
                        
                        case 2:
                        {
                            global::haxe.lang.Runtime.setField(elem, "isGray", 1641190637, ((object) (this.isGray(30)) ));
                            break;
                        }
                        
                        
                        case 3:
                        {
                            global::haxe.lang.Runtime.setField(elem, "isGray", 1641190637, ((object) (this.isGray(40)) ));
                            break;
                        }
                        
                        
                        case 4:
                        {
                            global::haxe.lang.Runtime.setField(elem, "isGray", 1641190637, ((object) (this.isGray(70)) ));
                            break;
                        }
                        
                        
                        default:
                        {
                            break;
                        }
                        
                    }
                    
                    global::haxe.lang.Runtime.callField(this.domainData, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{elem})) ));
                    // With stall states [1, 2, 0, 2, 0], the loop ends at 3. Requests go out for
                    // locations 2 and 4, and the second DinitDomain reply brings the count to 5.
                    this.tempDomainNum++;
                }
                
            }
            
            // Reached here only when no location was in state 2. Otherwise the last DinitDomain
            // call performs the same completion steps.
            if ((this.tempDomainNum == this.domainStaticArr.length)) {
                this.isInitOk = true;
                this.sendMessageObj();
                // HxMainPromptBean.sign is bumped before initLeftInfo runs, so that call sees the
                // new value.
                global::HxMainPromptBean.sign++;
                global::HxMainPromptBean.instance().initLeftInfo();
            }
            
            int i1 = 0;
            global::Array sampleParam = new global::Array<object>(new object[]{});
            // Collects the sampleId of every log so that getInfor can look the samples up later.
            // The request carries no Mark, so DataReady does nothing for it.
            for (; ((global::haxe.lang.Runtime.compare(i1, ((int) (global::haxe.lang.Runtime.getField_f(this.messageInfo, "length", 520590566, true)) )) < 0)); i1++) {
                object sampleId = default(object);
                object sampleObj = default(object);
                sampleId = global::haxe.lang.Runtime.getField(this.messageInfo[((int) (global::haxe.lang.Runtime.toInt(i1)) )], "sampleId", 1287814821, true);
                sampleObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{sampleId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                global::haxe.lang.Runtime.callField(sampleParam, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{sampleObj})) ));
            }
            
            global::HxDataManager.instance().loadIndustryByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_IndustrySample_ID})), sampleParam);
            // The same show block also appears in DinitDomain, so whichever call finishes the set
            // shows the panels. Because isFirst must be false, an initialisation that completes
            // before UICreated shows nothing.
            if ((((this.tempDomainNum == this.domainStaticArr.length)) && (!this.isFirst))) {
                // DinitDomain replies can arrive in any order. Sorting by location ascending
                // restores index = location − 1, which event_in relies on.
                this.domainData = global::HxArraySort.sortByKey(this.domainData, "location", new global::haxe.lang.Null<int>(1, true), default(global::haxe.lang.Null<int>));
                temp5 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                global::haxe.lang.Runtime.setField(temp5, "data", 1113806378, ((object) (this.domainData) ));
                global::haxe.lang.Runtime.setField(temp5, "level", 1919096196, ((object) (this.level) ));
                this.BlackShopControl(new global::haxe.lang.Null<int>(global::HxBlackShop.INDUSTRY_SHOW, true), temp5);
                // Mark 3 shows the main panel. The loading registration that MenuOpen made for
                // HxLoading.BlackShop is released right after.
                this.BlackShopOut(new global::haxe.lang.Null<int>(3, true), default(object));
                global::HxLoading.Release(global::HxLoading.BlackShop, default(global::haxe.lang.Null<bool>));
            }
            
        }
    }
    
    
    /// <summary>
    /// Handles the detail reply for one location that was in state 2 during initialisation and adds
    /// its entry to domainData. An empty sampleId means nothing is running there, so the entry is
    /// marked state 1 with the location name. Otherwise the entry gets remaining time, reward text,
    /// hero icon and color, and its state becomes 3 once no time remains.
    /// </summary>
    public virtual void DinitDomain(object msg) {
        unchecked {
            object sysData = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "industry", 2044181598, true);
            object data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
            global::Array queryParam = new global::Array<object>(new object[]{});
            global::haxe.lang.Runtime.setField(data, "location", 1699114549, global::haxe.lang.Runtime.getField(sysData, "location", 1699114549, true));
            // In this branch the entry gets no data, icon, color or robCount fields, only the
            // basics of a free location.
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(sysData, "sampleId", 1287814821, true), string.Empty)) {
                // location minus one; for example, location 4 reads nameArr[3].
                int temp = ((int) (((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(sysData, "location", 1699114549, true)))) - 1) );
                global::haxe.lang.Runtime.setField(data, "state", 67859985, ((object) (1) ));
                global::haxe.lang.Runtime.setField(data, "name", 1224700491, ((object) (global::haxe.lang.Runtime.toString(this.nameArr[temp])) ));
                global::haxe.lang.Runtime.setField(data, "time", 1291635725, ((object) (((double) (0) )) ));
                global::haxe.lang.Runtime.setField(data, "isGray", 1641190637, ((object) (false) ));
            }
            else {
                object sampleId = default(object);
                object sampleObj = default(object);
                sampleId = global::haxe.lang.Runtime.getField(sysData, "sampleId", 1287814821, true);
                sampleObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{sampleId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                global::haxe.lang.Runtime.callField(queryParam, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{sampleObj})) ));
                // Requests the sample for this sampleId, with no Mark. The next lines then read
                // the sample through getIndustrySO.
                global::HxDataManager.instance().loadIndustryByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_IndustrySample_ID})), queryParam);
                global::haxe.lang.Runtime.setField(data, "robCount", 214917258, global::haxe.lang.Runtime.getField(sysData, "robCount", 214917258, true));
                // The time left is endTime minus sysTime from the same reply. For example, 90000 −
                // 30000 gives 60000.
                global::haxe.lang.Runtime.setField(data, "time", 1291635725, ((object) (((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(sysData, "endTime", 790726024, true)) - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "sysTime", 2117971898, true)))) )));
                int i = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "location", 1699114549, true)) - 1;
                // A time of zero or less means the run has ended, so state 3 replaces the stored
                // stall state.
                if ((global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(data, "time", 1291635725, true), 0) <= 0)) {
                    global::haxe.lang.Runtime.setField(data, "state", 67859985, ((object) (3) ));
                }
                else {
                    // Otherwise the entry keeps its stall state from initialisation, which was 2
                    // for a location sent here by DinitBlackShop.
                    global::haxe.lang.Runtime.setField(data, "state", 67859985, ((object) (this.domainStaticArr[i]) ));
                }
                
                object industrySO = global::HxDataManager.instance().getIndustrySO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(sysData, "sampleId", 1287814821, true)));
                global::haxe.lang.Runtime.setField(data, "data", 1113806378, ((object) (this.getStrData(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(sysData, "value", 834174833, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(industrySO, "exp", 5049501, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(industrySO, "copper", 1227642649, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(industrySO, "geste", 291501382, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(industrySO, "physical", 1220568599, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(industrySO, "endurance", 925807559, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(industrySO, "item", 1170195731, true)))) ));
                // The icon comes from the hero prototype named in heroSampleId.
                global::haxe.lang.Runtime.setField(data, "icon", 1169352569, ((object) (global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(sysData, "heroSampleId", 1271856319, true))).getHeroPoint()) ));
                // When the sample's item field is anything other than the JSON text "\"\"", the
                // color comes from the quality of its first item. Otherwise it comes from the
                // reply's own quality field.
                if ((!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(industrySO, "item", 1170195731, true), "\"\""))) {
                    global::haxe.lang.Runtime.setField(data, "color", 1247572323, ((object) (global::HxConstant.getEColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(industrySO, "item", 1170195731, true))), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{0})) )))), "quality", 1145832639, true)))) ));
                }
                else {
                    global::haxe.lang.Runtime.setField(data, "color", 1247572323, ((object) (global::HxConstant.getEColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(sysData, "quality", 1145832639, true)))) ));
                }
                
            }
            
            global::haxe.lang.Runtime.callField(this.domainData, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{data})) ));
            // Each reply adds exactly one entry. The completion test below therefore fires on the
            // reply that brings the count to domainStaticArr.length.
            this.tempDomainNum++;
            // These steps are the same as DinitBlackShop's completion block. Both must stay in
            // step, because either method can be the one that finishes initialisation.
            if ((this.tempDomainNum == this.domainStaticArr.length)) {
                this.isInitOk = true;
                this.sendMessageObj();
                global::HxMainPromptBean.sign++;
                global::HxMainPromptBean.instance().initLeftInfo();
            }
            
            if ((((this.tempDomainNum == this.domainStaticArr.length)) && (!this.isFirst))) {
                this.domainData = global::HxArraySort.sortByKey(this.domainData, "location", new global::haxe.lang.Null<int>(1, true), default(global::haxe.lang.Null<int>));
                object temp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                global::haxe.lang.Runtime.setField(temp, "data", 1113806378, ((object) (this.domainData) ));
                global::haxe.lang.Runtime.setField(temp, "level", 1919096196, ((object) (this.level) ));
                this.BlackShopControl(new global::haxe.lang.Null<int>(global::HxBlackShop.INDUSTRY_SHOW, true), temp);
                this.BlackShopOut(new global::haxe.lang.Null<int>(3, true), default(object));
                global::HxLoading.Release(global::HxLoading.BlackShop, default(global::haxe.lang.Null<bool>));
            }
            
        }
    }
    
    
    /// <summary>
    /// Rebuilds robList from raw rob entries. Each row gets playerName as name, strength, id, and
    /// reward text from getStrData using the entry's value and its industry sample.
    /// </summary>
    public virtual void setRobList(global::Array arr) {
        unchecked {
            int i = 0;
            // Replaced with a new array rather than cleared. A reference handed out earlier keeps
            // the old rows.
            this.robList = new global::Array<object>(new object[]{});
            for (; ((global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) )) < 0)); i++) {
                // content and name start as empty strings, so the row has both fields before they
                // are set.
                object data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{427265337, 1224700491}), new global::Array<object>(new object[]{string.Empty, string.Empty}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                object industrySO = global::HxDataManager.instance().getIndustrySO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arr[((int) (global::haxe.lang.Runtime.toInt(i)) )], "sampleId", 1287814821, true)));
                global::haxe.lang.Runtime.setField(data, "name", 1224700491, global::haxe.lang.Runtime.getField(arr[((int) (global::haxe.lang.Runtime.toInt(i)) )], "playerName", 734088780, true));
                global::haxe.lang.Runtime.setField(data, "strength", 244241025, global::haxe.lang.Runtime.getField(arr[((int) (global::haxe.lang.Runtime.toInt(i)) )], "strength", 244241025, true));
                global::haxe.lang.Runtime.setField(data, "content", 427265337, ((object) (this.getStrData(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(arr[((int) (global::haxe.lang.Runtime.toInt(i)) )], "value", 834174833, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(industrySO, "exp", 5049501, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(industrySO, "copper", 1227642649, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(industrySO, "geste", 291501382, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(industrySO, "physical", 1220568599, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(industrySO, "endurance", 925807559, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(industrySO, "item", 1170195731, true)))) ));
                global::haxe.lang.Runtime.setField(data, "id", 23515, global::haxe.lang.Runtime.getField(arr[((int) (global::haxe.lang.Runtime.toInt(i)) )], "id", 23515, true));
                global::haxe.lang.Runtime.callField(this.robList, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{data})) ));
            }
            
        }
    }
    
    
    /// <summary>
    /// Handles the rob-list reply. It requests the industry samples of every listed entry and
    /// attaches the raw list as Param with Mark "RobList", so DataReady then calls setRobList with
    /// it.
    /// </summary>
    public virtual void DinitRobList(object msg) {
        unchecked {
            global::Array data = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "robIndustryVos", 136941399, true)) );
            // An empty list returns early and leaves robList as it was.
            if ((global::haxe.lang.Runtime.getField_f(data, "length", 520590566, true) == 0)) {
                return;
            }
            
            int i = 0;
            global::Array param = new global::Array<object>(new object[]{});
            for (; ((global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(data, "length", 520590566, true)) )) < 0)); i++) {
                object sampleId = default(object);
                object sampleObj = default(object);
                sampleId = global::haxe.lang.Runtime.getField(data[((int) (global::haxe.lang.Runtime.toInt(i)) )], "sampleId", 1287814821, true);
                sampleObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{sampleId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                global::haxe.lang.Runtime.callField(param, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{sampleObj})) ));
            }
            
            global::HxDataManager.instance().loadIndustryByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901, 1350758509}), new global::Array<object>(new object[]{"RobList", ((global::Array) (data) )}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_IndustrySample_ID})), param);
        }
    }
    
    
    /// <summary>
    /// Handles the rob-list refresh reply. Code −9 only shows text entry 671. For any other code,
    /// refreshTime and the sample load are updated; only code 0 also pushes the list to the plunder
    /// panel and shows text entry 672.
    /// </summary>
    public virtual void DrefreshRobList(object msg) {
        unchecked {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), -9)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(671), default(global::haxe.lang.DynamicObject));
                return;
            }
            
            // refreshTime is recomputed as refreshEndTime minus sysTime, and only when
            // refreshEndTime is present.
            if ((global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "refreshEndTime", 607556845, true) != null)) {
                this.refreshTime = ((double) (((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "refreshEndTime", 607556845, true))) - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "sysTime", 2117971898, true)))) );
            }
            
            global::Array data = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "robIndustryVos", 136941399, true)) );
            int i = 0;
            global::Array param = new global::Array<object>(new object[]{});
            for (; ((global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(data, "length", 520590566, true)) )) < 0)); i++) {
                object sampleId = default(object);
                object sampleObj = default(object);
                sampleId = global::haxe.lang.Runtime.getField(data[((int) (global::haxe.lang.Runtime.toInt(i)) )], "sampleId", 1287814821, true);
                sampleObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{sampleId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                global::haxe.lang.Runtime.callField(param, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{sampleObj})) ));
            }
            
            // Same load as DinitRobList. DataReady later rebuilds robList from this reply's
            // entries.
            global::HxDataManager.instance().loadIndustryByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901, 1350758509}), new global::Array<object>(new object[]{"RobList", ((global::Array) (data) )}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_IndustrySample_ID})), param);
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0)) {
                object temp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                // Sends robList as it stands when this line runs, along with robCount and
                // refreshTime.
                global::haxe.lang.Runtime.setField(temp, "data", 1113806378, ((object) (this.robList) ));
                global::haxe.lang.Runtime.setField(temp, "count", 1248019663, ((object) (this.robCount) ));
                global::haxe.lang.Runtime.setField(temp, "refreshTime", 1100503944, ((object) (this.refreshTime) ));
                this.plunderOut(new global::haxe.lang.Null<int>(global::HxBlackShop.ROB_LIST_REFRESH, true), temp);
                global::HxMessageManager.Notice(global::HxTEXT.OneString(672), default(global::haxe.lang.DynamicObject));
            }
            
        }
    }
    
    
    /// <summary>
    /// Handles the buy reply for currentStoreId. On code 0 the matching entry becomes state 1 with
    /// zero time, the purse is refreshed and the buy panel is closed. Codes −13, −4, −16, −1 and −2
    /// each show their own text, and −4 also opens the charge screen. Any other code does nothing.
    /// </summary>
    public virtual void DbuyLocation(object msg) {
        unchecked {
            object code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
            if (global::haxe.lang.Runtime.eq(code, 0)) {
                {
                    int index = 0;
                    int count = ((int) (global::haxe.lang.Runtime.getField_f(this.domainData, "length", 520590566, true)) );
                    while (((index < count))) {
                        int i = index++;
                        // The entry is found by comparing its location with currentStoreId, which
                        // event_in set before buyLocation was called.
                        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.domainData[i], "location", 1699114549, true), this.currentStoreId)) {
                            global::haxe.lang.Runtime.setField(this.domainData[i], "state", 67859985, ((object) (1) ));
                            global::haxe.lang.Runtime.setField(this.domainData[i], "time", 1291635725, ((object) (0) ));
                            this.industryOut(new global::haxe.lang.Null<int>(global::HxBlackShop.INDUSTRY_BUY_DOMAIN, true), this.domainData[i]);
                            // Only the first match is updated; each location appears once in
                            // domainData.
                            break;
                        }
                        
                    }
                    
                }
                
                global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true));
                global::HxMessageManager.Notice(global::HxTEXT.OneString(667), default(global::haxe.lang.DynamicObject));
                // Closes the buy panel even if no entry matched.
                this.industryOut(new global::haxe.lang.Null<int>(global::HxBlackShop.INDUSTRY_BUY_HIDE, true), default(object));
            }
            else if (global::haxe.lang.Runtime.eq(code, -13)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(122), default(global::haxe.lang.DynamicObject));
            }
            else if (global::haxe.lang.Runtime.eq(code, -4)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(123), default(global::haxe.lang.DynamicObject));
                global::HxCharge.CallCharge();
            }
            else if (global::haxe.lang.Runtime.eq(code, -16)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(668), default(global::haxe.lang.DynamicObject));
            }
            else if (global::haxe.lang.Runtime.eq(code, -1)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(669), default(global::haxe.lang.DynamicObject));
            }
            else if (global::haxe.lang.Runtime.eq(code, -2)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(670), default(global::haxe.lang.DynamicObject));
            }
            
        }
    }
    
    
    /// <summary>
    /// Builds plotList from raw plot entries. The hero named by heroId supplies name, star and the
    /// quality color. The sample named by industrySampleId supplies gold, costTime and the des
    /// text, in which "%" is replaced by the reward. The parameter shadows the plotArr field;
    /// DataReady passes that field in.
    /// </summary>
    public virtual void setPlotListData(global::Array plotArr) {
        unchecked {
            int i = 0;
            // A new array each time, so earlier rows are discarded.
            this.plotList = new global::Array<object>(new object[]{});
            for (; ((global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(plotArr, "length", 520590566, true)) )) < 0)); i++) {
                object data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                object industrySO = global::HxDataManager.instance().getIndustrySO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(plotArr[((int) (global::haxe.lang.Runtime.toInt(i)) )], "industrySampleId", 218924323, true)));
                // getHeroById is looked up three times for the same heroId: once for the name,
                // once for the star and once for the quality.
                global::haxe.lang.Runtime.setField(data, "name", 1224700491, ((object) (global::Hx_Hero_HeroManager.instance().getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(plotArr[((int) (global::haxe.lang.Runtime.toInt(i)) )], "heroId", 138734197, true))).getName()) ));
                global::haxe.lang.Runtime.setField(data, "star", 1281090514, ((object) (global::Hx_Hero_HeroManager.instance().getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(plotArr[((int) (global::haxe.lang.Runtime.toInt(i)) )], "heroId", 138734197, true))).hmodel.getStar()) ));
                int quality = global::Hx_Hero_HeroManager.instance().getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(plotArr[((int) (global::haxe.lang.Runtime.toInt(i)) )], "heroId", 138734197, true))).hmodel.getQuality();
                global::haxe.lang.Runtime.setField(data, "color", 1247572323, ((object) (global::HxConstant.getEColorbyIndex(quality)) ));
                string content;
                // A real item list is told apart from both the JSON text "\"\"" and an empty
                // string. Either of those falls back to showing the plot's value.
                if ((!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(industrySO, "item", 1170195731, true), "\"\"") && !global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(industrySO, "item", 1170195731, true), string.Empty))) {
                    object item = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(industrySO, "item", 1170195731, true)));
                    object itemSO = global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(item, "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{0})) ))));
                    // The reward is the first item's quality label color followed by its name.
                    content = global::haxe.lang.Runtime.concat(global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(itemSO, "quality", 1145832639, true))), global::Std.@string(global::haxe.lang.Runtime.getField(itemSO, "name", 1224700491, true)));
                }
                else {
                    content = global::Std.@string(global::haxe.lang.Runtime.getField(plotArr[((int) (global::haxe.lang.Runtime.toInt(i)) )], "value", 834174833, true));
                }
                
                string des = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(industrySO, "des", 4995538, true));
                global::haxe.lang.Runtime.setField(data, "gold", 1147769504, global::haxe.lang.Runtime.getField(industrySO, "gold", 1147769504, true));
                // Each "%" in des is replaced by the reward. For example, des "Gain %" with value
                // 1200 gives "Gain 1200", preceded by the fixed prefix and the hero-quality label
                // color.
                global::haxe.lang.Runtime.setField(data, "content", 427265337, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.058>", global::HxConstant.getLabelColorbyIndex(quality)), des.Replace("%", content))) ));
                // time is the sample's costTime, not a remaining time.
                global::haxe.lang.Runtime.setField(data, "time", 1291635725, global::haxe.lang.Runtime.getField(industrySO, "costTime", 598499578, true));
                global::haxe.lang.Runtime.callField(this.plotList, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{data})) ));
            }
            
        }
    }
    
    
    /// <summary>
    /// Handles the plot-list reply. It first releases the manage loading registered by the
    /// ManageShow event. Code −3 shows text entry 666. Code 0 stores indVos in plotArr and requests
    /// their samples with Mark "plot", so DataReady builds plotList and opens the manage panel.
    /// Other codes do nothing beyond the release.
    /// </summary>
    public virtual void DgetPlotList(object msg) {
        unchecked {
            // Released before the code is checked, so the loading state is cleared for every reply
            // code.
            global::HxLoading.Release(global::HxLoading.BlackShopManager, default(global::haxe.lang.Null<bool>));
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), -3)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(666), default(global::haxe.lang.DynamicObject));
            }
            else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0)) {
                this.plotArr = new global::Array<object>(new object[]{});
                // The empty array from the previous line is overwritten at once by the reply's
                // list.
                this.plotArr = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "indVos", 333949819, true)) );
                int i = 0;
                global::Array industrySample = new global::Array<object>(new object[]{});
                for (; ((global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(this.plotArr, "length", 520590566, true)) )) < 0)); i++) {
                    object sampleId = default(object);
                    object sampleObj = default(object);
                    sampleId = global::haxe.lang.Runtime.getField(this.plotArr[((int) (global::haxe.lang.Runtime.toInt(i)) )], "industrySampleId", 218924323, true);
                    sampleObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{sampleId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                    global::haxe.lang.Runtime.callField(industrySample, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{sampleObj})) ));
                }
                
                global::HxDataManager.instance().loadIndustryByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"plot"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_IndustrySample_ID})), industrySample);
            }
            
        }
    }
    
    
    /// <summary>
    /// Handles the collect reply for currentStoreId. On code 0 the entry becomes state 1 with zero
    /// time, the prompt summary is refreshed, messageInfo takes the reply's logVos, and the reward
    /// result is processed. Codes −5 and −6 show their own texts.
    /// </summary>
    public virtual void DgainDomain(object msg) {
        unchecked {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0)) {
                // The bound is re-read on every pass; the loop stops at the first entry whose
                // location equals currentStoreId.
                for (int i = 0; ((global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(this.domainData, "length", 520590566, true)) )) < 0)); i++) {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.domainData[i], "location", 1699114549, true), this.currentStoreId)) {
                        global::haxe.lang.Runtime.setField(this.domainData[i], "state", 67859985, ((object) (1) ));
                        global::haxe.lang.Runtime.setField(this.domainData[i], "time", 1291635725, ((object) (0) ));
                        this.industryOut(new global::haxe.lang.Null<int>(global::HxBlackShop.INDUSTRY_GAIN, true), this.domainData[i]);
                        break;
                    }
                    
                }
                
                // Runs after the entry's state changes, so the summary no longer counts this
                // location as ready to collect.
                this.sendMessageObj();
                global::HxMessageManager.Notice(global::HxTEXT.OneString(602), default(global::haxe.lang.DynamicObject));
                // Stored as the raw array from the reply, not parsed JSON. getInfor reads it the
                // same way either way.
                this.messageInfo = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "logVos", 1549531382, true)) );
                // A new HxRewardsResult is built for each collect; Deal is called with no mark.
                global::HxRewardsResult reward = new global::HxRewardsResult();
                reward.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "rewardsResult", 1984689697, true));
                reward.Deal(default(global::haxe.lang.Null<int>));
            }
            else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), -5)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(664), default(global::haxe.lang.DynamicObject));
            }
            else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), -6)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(665), default(global::haxe.lang.DynamicObject));
            }
            
        }
    }
    
    
    /// <summary>
    /// Handles the reply to runDomain. It first releases the loading that runDomain registered. On
    /// code 0, the entry whose location matches the reply's industry.location becomes state 2, with
    /// the remaining time, icon, reward text and color. The manage panel then gets the entry and is
    /// closed, and the purse and summary are refreshed. Codes −1, −4 and −3 show texts, and −4 also
    /// opens the charge screen.
    /// </summary>
    public virtual void DrunDomain(object msg) {
        unchecked {
            // Matches the register call in runDomain, including the false argument.
            global::HxLoading.Release(global::HxLoading.BlackShop, new global::haxe.lang.Null<bool>(false, true));
            object code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
            if (global::haxe.lang.Runtime.eq(code, -1)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(662), default(global::haxe.lang.DynamicObject));
            }
            else if (global::haxe.lang.Runtime.eq(code, -4)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(22), default(global::haxe.lang.DynamicObject));
                global::HxCharge.CallCharge();
            }
            else if (global::haxe.lang.Runtime.eq(code, -3)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(663), default(global::haxe.lang.DynamicObject));
            }
            else if (global::haxe.lang.Runtime.eq(code, 0)) {
                object obj = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "industry", 2044181598, true);
                object temp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_IndustrySample_ID}));
                global::Array industrySample = new global::Array<object>(new object[]{});
                object sampleId = default(object);
                object sampleObj = default(object);
                sampleId = global::haxe.lang.Runtime.getField(obj, "sampleId", 1287814821, true);
                sampleObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{sampleId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                global::haxe.lang.Runtime.callField(industrySample, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{sampleObj})) ));
                // Requests the sample with no Mark. The loop below then reads it through
                // getIndustrySO.
                global::HxDataManager.instance().loadIndustryByIds(temp, industrySample);
                int index = 0;
                int count = ((int) (global::haxe.lang.Runtime.getField_f(this.domainData, "length", 520590566, true)) );
                while (((index < count))) {
                    int i = index++;
                    // Matches on the location in the reply rather than currentStoreId, unlike the
                    // buy, collect and clear handlers.
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.domainData[i], "location", 1699114549, true), global::haxe.lang.Runtime.getField(obj, "location", 1699114549, true))) {
                        global::haxe.lang.Runtime.setField(this.domainData[i], "state", 67859985, ((object) (2) ));
                        global::haxe.lang.Runtime.setField(this.domainData[i], "robCount", 214917258, global::haxe.lang.Runtime.getField(obj, "robCount", 214917258, true));
                        // The time left is endTime minus the reply's sysTime, the same calculation
                        // DinitDomain uses.
                        global::haxe.lang.Runtime.setField(this.domainData[i], "time", 1291635725, ((object) (((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(obj, "endTime", 790726024, true)) - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "sysTime", 2117971898, true)))) )));
                        global::haxe.lang.Runtime.setField(this.domainData[i], "icon", 1169352569, ((object) (global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(obj, "heroSampleId", 1271856319, true))).getHeroPoint()) ));
                        object industrySO = global::HxDataManager.instance().getIndustrySO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(obj, "sampleId", 1287814821, true)));
                        // Here value is parsed from its string form with Std.parseInt, whereas the
                        // other call sites use Runtime.toInt.
                        object data = this.getStrData(global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(obj, "value", 834174833, true))).value, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(industrySO, "exp", 5049501, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(industrySO, "copper", 1227642649, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(industrySO, "geste", 291501382, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(industrySO, "physical", 1220568599, true)), global::Std.@string(global::haxe.lang.Runtime.getField(industrySO, "endurance", 925807559, true)), global::Std.@string(global::haxe.lang.Runtime.getField(industrySO, "item", 1170195731, true)));
                        // The same color rule as in DinitDomain: the first item's quality, unless
                        // the item field is the JSON text "\"\"".
                        if ((!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(industrySO, "item", 1170195731, true), "\"\""))) {
                            global::haxe.lang.Runtime.setField(this.domainData[i], "color", 1247572323, ((object) (global::HxConstant.getEColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(industrySO, "item", 1170195731, true))), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{0})) )))), "quality", 1145832639, true)))) ));
                        }
                        else {
                            global::haxe.lang.Runtime.setField(this.domainData[i], "color", 1247572323, ((object) (global::HxConstant.getEColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "quality", 1145832639, true)))) ));
                        }
                        
                        global::haxe.lang.Runtime.setField(this.domainData[i], "data", 1113806378, ((object) (data) ));
                        // Sends the updated entry to the manage panel as Choose, then closes that
                        // panel. The guide is told the panel closed.
                        this.industryOut(new global::haxe.lang.Null<int>(global::HxBlackShop.INDUSTRY_PLOT_SELECT, true), this.domainData[i]);
                        this.industryOut(new global::haxe.lang.Null<int>(global::HxBlackShop.INDUSTRY_PLOT_HIDE, true), default(object));
                        global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_HAPPYFOREST_DOMAIN, global::HxGuideCondition.PARAMS_CLOSE_PANEL);
                        break;
                    }
                    
                }
                
                // Runs after the loop whether or not an entry matched.
                global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true));
                this.sendMessageObj();
            }
            
        }
    }
    
    
    /// <summary>
    /// Called back after a rob fight. type 0 hides the main panel; any other value, including a
    /// missing one, which defaults to 1, forwards _v to the plunder panel. The fighter registration
    /// made in DrobOtherDomain is released first in both cases.
    /// </summary>
    public virtual void FightEnd(object _v, global::haxe.lang.Null<int> __temp_type29) {
        unchecked {
            int type = (__temp_type29.hasValue) ? __temp_type29.value : 1;
            // Released before either branch, so both outcomes end the registration.
            global::HxFighter.Release(this);
            if ((type == 0)) {
                this.BlackShopOut(new global::haxe.lang.Null<int>(4, true), default(object));
            }
            else {
                // _v is passed on unchanged. It is the data that DrobOtherDomain registered with
                // HxFighter: robCount, num and result.
                this.plunderOut(new global::haxe.lang.Null<int>(global::HxBlackShop.ROB_ONE, true), _v);
            }
            
        }
    }
    
    
    /// <summary>
    /// Handles the rob reply. Any non-zero code releases the fight loading that robOtherDomain
    /// registered; codes −11, −7 and −10 also show texts. On code 0, robCount and the lists are
    /// updated, and a result object is registered with HxFighter before the fight playback starts.
    /// </summary>
    public virtual void DrobOtherDomain(object msg) {
        unchecked {
            // A code of 0 skips the release here; that release is left to the fight flow that
            // Start begins.
            if ((!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0))) {
                global::HxLoading.ReleaseFight(default(object));
            }
            
            object code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
            if (global::haxe.lang.Runtime.eq(code, -11)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(659), default(global::haxe.lang.DynamicObject));
            }
            else if (global::haxe.lang.Runtime.eq(code, -7)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(660), default(global::haxe.lang.DynamicObject));
            }
            else if (global::haxe.lang.Runtime.eq(code, -10)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(661), default(global::haxe.lang.DynamicObject));
            }
            else if (global::haxe.lang.Runtime.eq(code, 0)) {
                this.robCount = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "robCount", 214917258, true))) );
                // messageInfo is replaced with logVos only when robIndustryVos is present in the
                // same reply.
                if ((global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "robIndustryVos", 136941399, true) != null)) {
                    this.messageInfo = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "logVos", 1549531382, true)) );
                }
                
                object data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                global::haxe.lang.Runtime.setField(data, "robCount", 214917258, ((object) (this.robCount) ));
                // num echoes robId, which the PlunderOther event stored before robOtherDomain was
                // called.
                global::haxe.lang.Runtime.setField(data, "num", 5496390, ((object) (this.robId) ));
                // interopEquals with true means any isSuccess value other than true, including a
                // missing one, gives "fail".
                if (global::haxe.lang.Runtime.interopEquals(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "isSuccess", 1011655417, true), true)) {
                    global::haxe.lang.Runtime.setField(data, "result", 142895325, ((object) ("success") ));
                }
                else {
                    global::haxe.lang.Runtime.setField(data, "result", 142895325, ((object) ("fail") ));
                }
                
                if ((global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "robIndustryVos", 136941399, true) != null)) {
                    // The rob list is rebuilt here with the reply's new entries, without waiting
                    // for DataReady.
                    this.setRobList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "robIndustryVos", 136941399, true)) ));
                }
                
                // The battle report and rewards are set before Register and Start, so the fight
                // plays with this reply's data.
                global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "battleReport", 2064199692, true)), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "rewardsResult", 1984689697, true), default(global::haxe.lang.Null<int>));
                global::HxFighter.Register(this, ((global::haxe.lang.DynamicObject) (data) ));
                global::HxFighter.Start();
            }
            
        }
    }
    
    
    /// <summary>
    /// Handles the gold-refresh reply. On code 0 it stores the new indVos in plotArr and requests
    /// their samples with Mark "refreshplot", so DataReady resends the rows as GoldRefresh. It also
    /// refreshes the purse and shows text entry 657. Code −4 shows text 22 and opens the charge
    /// screen.
    /// </summary>
    public virtual void DgoldRefresh(object msg) {
        unchecked {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0)) {
                this.plotArr = new global::Array<object>(new object[]{});
                this.plotArr = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "indVos", 333949819, true)) );
                int i = 0;
                global::Array industrySample = new global::Array<object>(new object[]{});
                for (; ((global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(this.plotArr, "length", 520590566, true)) )) < 0)); i++) {
                    object sampleId = default(object);
                    object sampleObj = default(object);
                    sampleId = global::haxe.lang.Runtime.getField(this.plotArr[((int) (global::haxe.lang.Runtime.toInt(i)) )], "industrySampleId", 218924323, true);
                    sampleObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{sampleId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                    global::haxe.lang.Runtime.callField(industrySample, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{sampleObj})) ));
                }
                
                global::HxDataManager.instance().loadIndustryByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"refreshplot"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_IndustrySample_ID})), industrySample);
                global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true));
                global::HxMessageManager.Notice(global::HxTEXT.OneString(657), default(global::haxe.lang.DynamicObject));
            }
            else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), -4)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(22), default(global::haxe.lang.DynamicObject));
                global::HxCharge.CallCharge();
            }
            else {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(658), default(global::haxe.lang.DynamicObject));
            }
            
        }
    }
    
    
    /// <summary>
    /// Handles the cooldown-clear reply for currentStoreId. On code 0 the entry becomes state 3
    /// (ready to collect) with zero time, speedCount goes up, and the summary and a notice follow.
    /// Code −4 shows text 22 and opens the charge screen.
    /// </summary>
    public virtual void DclearCD(object msg) {
        unchecked {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0)) {
                // The purse is refreshed only when the reply contains one.
                if ((global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true) != null)) {
                    global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true));
                }
                
                for (int i = 0; ((global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(this.domainData, "length", 520590566, true)) )) < 0)); i++) {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.domainData[i], "location", 1699114549, true), this.currentStoreId)) {
                        global::haxe.lang.Runtime.setField(this.domainData[i], "state", 67859985, ((object) (3) ));
                        global::haxe.lang.Runtime.setField(this.domainData[i], "time", 1291635725, ((object) (0) ));
                        this.industryOut(new global::haxe.lang.Null<int>(global::HxBlackShop.INDUSTRY_SPEED, true), this.domainData[i]);
                        break;
                    }
                    
                }
                
                // The increment makes the next UpSpeed quote in event_in use speedCount + 1 one
                // higher. For example, the base goes from sqrt(2) to sqrt(3) after the first
                // clear.
                this.speedCount++;
                this.sendMessageObj();
                global::HxMessageManager.Notice(global::HxTEXT.OneString(148), default(global::haxe.lang.DynamicObject));
            }
            else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), -4)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(22), default(global::haxe.lang.DynamicObject));
                global::HxCharge.CallCharge();
            }
            
        }
    }
    
    
    /// <summary>
    /// Requests the details of one location. DinitBlackShop calls it for each location in state 2,
    /// and those replies feed DinitDomain.
    /// </summary>
    public virtual void getCurrentDomain(int loc) {
        unchecked {
            global::HxMessage request = new global::HxMessage();
            request.code = global::HxMessageCode.U_INIT_DOMIAN_LIST;
            // The body is built by string concatenation. For example, loc 3 gives {"loc":3}. The
            // same shape is used by buyLocation, getPlotList, gainDomain, goldRefresh and clearCD.
            request.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"loc\":", global::haxe.lang.Runtime.toString(loc)), "}");
            global::HxMessageManager.instance().sendMessage(request.gcontent());
        }
    }
    
    
    /// <summary>
    /// Requests the full initial state. isFirst and isInitOk are both cleared first, so isInitOk
    /// stays false until DinitBlackShop or DinitDomain has gathered all five locations.
    /// </summary>
    public virtual void initBlackShop() {
        unchecked {
            this.isInitOk = false;
            global::HxMessage request = new global::HxMessage();
            request.code = global::HxMessageCode.U_INIT_HAPPYFOREST;
            global::HxMessageManager.instance().sendMessage(request.gcontent());
        }
    }
    
    
    /// <summary>
    /// Requests the rob list with no body. UICreated calls it only on the first open.
    /// </summary>
    public virtual void getRobMessage() {
        unchecked {
            global::HxMessage request = new global::HxMessage();
            request.code = global::HxMessageCode.U_GET_ROB_LIST;
            global::HxMessageManager.instance().sendMessage(request.gcontent());
        }
    }
    
    
    /// <summary>
    /// Requests a new rob list with no body. The reply shape is handled by DrefreshRobList.
    /// </summary>
    public virtual void refreshRobData() {
        unchecked {
            global::HxMessage request = new global::HxMessage();
            request.code = global::HxMessageCode.U_ROD_UPDATE;
            global::HxMessageManager.instance().sendMessage(request.gcontent());
        }
    }
    
    
    /// <summary>
    /// Requests the purchase of location loc. DbuyLocation later finds the entry through
    /// currentStoreId, which event_in sets to the same value first.
    /// </summary>
    public virtual void buyLocation(int loc) {
        unchecked {
            global::HxMessage request = new global::HxMessage();
            request.code = global::HxMessageCode.U_BUY_LOCATION;
            request.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"loc\":", global::haxe.lang.Runtime.toString(loc)), "}");
            global::HxMessageManager.instance().sendMessage(request.gcontent());
        }
    }
    
    
    /// <summary>
    /// Requests the plots available for location loc. The ManageShow event registers the manage
    /// loading before this call, and DgetPlotList releases it.
    /// </summary>
    public virtual void getPlotList(int loc) {
        unchecked {
            global::HxMessage request = new global::HxMessage();
            request.code = global::HxMessageCode.U_GET_DOMIAN_LIST;
            request.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"loc\":", global::haxe.lang.Runtime.toString(loc)), "}");
            global::HxMessageManager.instance().sendMessage(request.gcontent());
        }
    }
    
    
    /// <summary>
    /// Requests collection at location loc. DgainDomain then updates the entry whose location
    /// equals currentStoreId.
    /// </summary>
    public virtual void gainDomain(int loc) {
        unchecked {
            global::HxMessage request = new global::HxMessage();
            request.code = global::HxMessageCode.U_GET_DOMIAN;
            request.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"loc\":", global::haxe.lang.Runtime.toString(loc)), "}");
            global::HxMessageManager.instance().sendMessage(request.gcontent());
        }
    }
    
    
    /// <summary>
    /// Starts plot locInd at location loc. Loading is registered first with false, and DrunDomain
    /// releases it with the same argument.
    /// </summary>
    public virtual void runDomain(int loc, int locInd) {
        unchecked {
            global::HxLoading.Register(global::HxLoading.BlackShop, new global::haxe.lang.Null<bool>(false, true));
            global::HxMessage request = new global::HxMessage();
            request.code = global::HxMessageCode.U_GET_DOMIAN_EXP;
            // The body holds two keys. For example, loc 2 and locInd 5 give {"loc":2,"locInd":5}.
            request.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"loc\":", global::haxe.lang.Runtime.toString(loc)), ",\"locInd\":"), global::haxe.lang.Runtime.toString(locInd)), "}");
            global::HxMessageManager.instance().sendMessage(request.gcontent());
        }
    }
    
    
    /// <summary>
    /// Asks to rob the entry identified by locInd, sent under the key indId. For example, 17 gives
    /// {"indId":17}.
    /// </summary>
    public virtual void robOtherDomain(int locInd) {
        unchecked {
            global::HxMessage request = new global::HxMessage();
            request.code = global::HxMessageCode.U_ROB_HAPPYFOREST;
            request.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"indId\":", global::haxe.lang.Runtime.toString(locInd)), "}");
            global::HxMessageManager.instance().sendMessage(request.gcontent());
            // Registered after sending. DrobOtherDomain releases it on failure codes.
            global::HxLoading.RegisterFight(default(object));
        }
    }
    
    
    /// <summary>
    /// Requests a paid refresh of the plot list for location loc. DgoldRefresh handles the reply.
    /// </summary>
    public virtual void goldRefresh(int loc) {
        unchecked {
            global::HxMessage request = new global::HxMessage();
            request.code = global::HxMessageCode.U_GOLD_UPDATE;
            request.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"loc\":", global::haxe.lang.Runtime.toString(loc)), "}");
            global::HxMessageManager.instance().sendMessage(request.gcontent());
        }
    }
    
    
    /// <summary>
    /// Requests a paid cooldown clear for location loc. DclearCD handles the reply.
    /// </summary>
    public virtual void clearCD(int loc) {
        unchecked {
            global::HxMessage request = new global::HxMessage();
            request.code = global::HxMessageCode.U_CLEAR_CD;
            request.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"loc\":", global::haxe.lang.Runtime.toString(loc)), "}");
            global::HxMessageManager.instance().sendMessage(request.gcontent());
        }
    }
    
    
    /// <summary>
    /// Opens the main window. Loading is registered here and released when initialisation shows the
    /// main panel.
    /// </summary>
    public virtual void MenuOpen() {
        unchecked {
            global::HxLoading.Register(global::HxLoading.BlackShop, default(global::haxe.lang.Null<bool>));
            // The create request carries this object and HxWinIds.WIN_BlackShop as the window id.
            object parm = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_BlackShop}));
            global::HxCreate.Create(parm, default(global::haxe.lang.Null<bool>));
        }
    }
    
    
    /// <summary>
    /// Called once the window exists. The rob list is fetched only on the first open, and isFirst
    /// is cleared before initBlackShop. Clearing it first lets the initialisation reply reach the
    /// show step.
    /// </summary>
    public virtual void UICreated(object Mark) {
        unchecked {
            if (this.isFirst) {
                this.getRobMessage();
            }
            
            this.isFirst = false;
            // A full re-initialisation is requested on every call, so domainData is rebuilt each
            // time the window is created.
            this.initBlackShop();
        }
    }
    
    
    /// <summary>
    /// Routes panel events. Only EventNode "BlackShop" is handled; EventFrom names the panel and
    /// EventThingsName the action. Most actions store currentStoreId, plotId or robId and send a
    /// request, or resend stored data; several only show a text or a confirmation first. Unknown
    /// sources and actions are ignored.
    /// </summary>
    public virtual void event_in(object _v) {
        unchecked {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "BlackShop")) {
                object _EventFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
                if (global::haxe.lang.Runtime.eq(_EventFrom, "UIBlackShopIndustry")) {
                    // Resends the current domainData and level without contacting the server.
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show")) {
                        object data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                        global::haxe.lang.Runtime.setField(data, "data", 1113806378, ((object) (this.domainData) ));
                        global::haxe.lang.Runtime.setField(data, "level", 1919096196, ((object) (this.level) ));
                        this.BlackShopControl(new global::haxe.lang.Null<int>(global::HxBlackShop.INDUSTRY_SHOW, true), data);
                    }
                    
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Open")) {
                        // index is a 1-based location. domainData[index − 1] finds it only because
                        // completed initialisation sorted the entries by location.
                        int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
                        // A locked location shows the level it needs. An unlocked one shows the
                        // opening cost instead.
                        if (global::haxe.lang.Runtime.interopEquals(global::haxe.lang.Runtime.getField(this.domainData[index - 1], "isGray", 1641190637, true), true)) {
                            // Thresholds: index 3, 4 and 5 give 30, 40 and 70. Any other index,
                            // including 2, keeps 20. These match the values DinitBlackShop uses
                            // for locations 2 to 5.
                            int level = 20;
                            switch (index) {
                                case 3:
                                {
                                    level = 30;
                                    break;
                                }
                                
                                
                                case 4:
                                {
                                    level = 40;
                                    break;
                                }
                                
                                
                                case 5:
                                {
                                    level = 70;
                                    break;
                                }
                                
                                
                                default:
                                {
                                    break;
                                }
                                
                            }
                            
                            string content = global::HxTEXT.OneString(650).Replace("LLLL", global::Std.@string(level));
                            global::HxMessageManager.Notice(content, default(global::haxe.lang.DynamicObject));
                        }
                        else {
                            // The cost is 10 to the power of the location. For example, index 3
                            // gives Math.Pow(10, 3) = 1000, which replaces COPPER in text entry
                            // 651.
                            string content = global::HxTEXT.OneString(651).Replace("COPPER", global::Std.@string(((double) (global::System.Math.Pow(10, index)) )));
                            this.industryOut(new global::haxe.lang.Null<int>(global::HxBlackShop.INDUSTRY_OPEN, true), content);
                        }
                        
                    }
                    
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "ManageShow")) {
                        // Registered before getPlotList; DgetPlotList releases it for every reply
                        // code.
                        global::HxLoading.Register(global::HxLoading.BlackShopManager, default(global::haxe.lang.Null<bool>));
                        this.currentStoreId = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
                        this.getPlotList(this.currentStoreId);
                    }
                    
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "UpSpeed")) {
                        // The location chosen here is also the one the tip panel's UpSpeed later
                        // sends to clearCD.
                        this.currentStoreId = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
                        // Cost = floor(time / 60000 × 2 × sqrt(speedCount + 1)). For example, time
                        // 900000 with speedCount 3 gives 15 × 2 × 2 = 60.
                        double min = global::System.Math.Floor((((((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.domainData[this.currentStoreId - 1], "time", 1291635725, true))) / 60000) * 2)) * global::System.Math.Pow(((double) (this.speedCount + 1) ), 0.5)));
                        // GOLD becomes the cost and COUNT becomes speedCount + 1, here 60 and 4.
                        string content = global::HxTEXT.OneString(652).Replace("GOLD", global::Std.@string(((int) (min) ))).Replace("COUNT", global::Std.@string(this.speedCount + 1));
                        // Mark 3 shows the text as an UpSpeedTip. Confirming it comes back as
                        // UIBlackShopTip UpSpeed.
                        this.goldTipOut(new global::haxe.lang.Null<int>(3, true), content);
                    }
                    
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Gain")) {
                        this.currentStoreId = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
                        this.gainDomain(this.currentStoreId);
                    }
                    
                }
                else if (global::haxe.lang.Runtime.eq(_EventFrom, "UIBlackShopPlunder")) {
                    // Resends the stored rob list, count and refresh time, and advances the guide
                    // first.
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show")) {
                        object data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                        global::haxe.lang.Runtime.setField(data, "data", 1113806378, ((object) (this.robList) ));
                        global::haxe.lang.Runtime.setField(data, "count", 1248019663, ((object) (this.robCount) ));
                        global::haxe.lang.Runtime.setField(data, "refreshTime", 1100503944, ((object) (this.refreshTime) ));
                        global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
                        this.BlackShopControl(new global::haxe.lang.Null<int>(global::HxBlackShop.PLUNDER_SHOW, true), data);
                    }
                    
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Refresh")) {
                        this.refreshRobData();
                    }
                    
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "PlunderOther")) {
                        // EventParam is an object: num is kept for the fight result, and indId is
                        // the entry to rob.
                        this.robId = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "num", 5496390, true))) );
                        this.robOtherDomain(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "indId", 1041531546, true))) ));
                    }
                    
                }
                else if (global::haxe.lang.Runtime.eq(_EventFrom, "UIBlackShopInfo")) {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show")) {
                        global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
                        // The guide advances before the log rows are built and sent.
                        this.getInfor();
                    }
                    
                }
                else if (global::haxe.lang.Runtime.eq(_EventFrom, "UIBlackShopHide")) {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
                        // Mark 4 hides the main panel and tells the guide it closed.
                        this.BlackShopOut(new global::haxe.lang.Null<int>(4, true), default(object));
                    }
                    
                }
                else if (global::haxe.lang.Runtime.eq(_EventFrom, "UIManage")) {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
                        this.industryOut(new global::haxe.lang.Null<int>(global::HxBlackShop.INDUSTRY_PLOT_HIDE, true), default(object));
                        global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
                    }
                    
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "GoldRefresh")) {
                        // Once the player has confirmed in the tip panel (refreshNotTip true),
                        // later refreshes skip the tip.
                        if (this.refreshNotTip) {
                            this.goldRefresh(this.currentStoreId);
                        }
                        else {
                            string content = global::HxTEXT.OneString(653);
                            // Mark 2 shows text entry 653 as a GoldRefreshTip, whose confirmation
                            // returns as UIBlackShopTip GoldRefresh.
                            this.goldTipOut(new global::haxe.lang.Null<int>(2, true), content);
                        }
                        
                    }
                    
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Choose")) {
                        // Both values are stored, so the gold confirmation path can call runDomain
                        // with them later.
                        this.currentStoreId = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "location", 1699114549, true))) );
                        this.plotId = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "locInd", 1504526399, true))) );
                        // A free plot, or a player who chose not to be asked again, runs at once.
                        // The else branch is the exact complement, so exactly one of the two paths
                        // runs.
                        if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "gold", 1147769504, true), 0) || this.notTipAgain)) {
                            this.runDomain(this.currentStoreId, this.plotId);
                        }
                        else if ((!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "gold", 1147769504, true), 0) && !this.notTipAgain)) {
                            // GOLD in text entry 654 becomes the plot's gold value. The text goes
                            // to the gold confirmation panel.
                            string content = global::HxTEXT.OneString(654).Replace("GOLD", global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "gold", 1147769504, true)));
                            this.industryOut(new global::haxe.lang.Null<int>(global::HxBlackShop.INDUSTRY_GOLD_OPERATE, true), content);
                        }
                        
                    }
                    
                }
                else if (global::haxe.lang.Runtime.eq(_EventFrom, "UIIndustry")) {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "SureBuy")) {
                        // currentStoreId must hold this location when DbuyLocation runs, because
                        // that handler matches on it.
                        this.currentStoreId = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
                        this.buyLocation(this.currentStoreId);
                    }
                    
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
                        this.industryOut(new global::haxe.lang.Null<int>(global::HxBlackShop.INDUSTRY_BUY_HIDE, true), default(object));
                    }
                    
                }
                else if (global::haxe.lang.Runtime.eq(_EventFrom, "UIGoldSales")) {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "SureManage")) {
                        // A direct cast, so EventParam must be a boxed bool. The choice applies to
                        // every later Choose event.
                        this.notTipAgain = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
                        // Uses the location and plot stored by the Choose event that opened this
                        // confirmation.
                        this.runDomain(this.currentStoreId, this.plotId);
                        this.industryOut(new global::haxe.lang.Null<int>(global::HxBlackShop.INDUSTRY_GOLD_HIDE, true), default(object));
                    }
                    
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
                        this.industryOut(new global::haxe.lang.Null<int>(global::HxBlackShop.INDUSTRY_GOLD_HIDE, true), default(object));
                    }
                    
                }
                else if (global::haxe.lang.Runtime.eq(_EventFrom, "UIBlackShopTip")) {
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "GoldRefresh")) {
                        // The flag is stored before the level check, so it stays set even when the
                        // refresh is refused.
                        this.refreshNotTip = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
                        // Paid refresh requires getviplevel() above 5. At level 5 or below, only
                        // text entry 655 is shown.
                        if ((global::HxRoleUser.instance().getviplevel() > 5)) {
                            this.goldRefresh(this.currentStoreId);
                        }
                        else {
                            global::HxMessageManager.Notice(global::HxTEXT.OneString(655), default(global::haxe.lang.DynamicObject));
                        }
                        
                    }
                    else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "UpSpeed")) {
                        // The same level rule applies to clearing the cooldown for currentStoreId.
                        // Below it, text entry 656 is shown.
                        if ((global::HxRoleUser.instance().getviplevel() > 5)) {
                            this.clearCD(this.currentStoreId);
                        }
                        else {
                            global::HxMessageManager.Notice(global::HxTEXT.OneString(656), default(global::haxe.lang.DynamicObject));
                        }
                        
                    }
                    
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Sends a confirmation text to the tip panel. Mark 2 tags it GoldRefreshTip and mark 3 tags it
    /// UpSpeedTip. A missing mark becomes 1, which sends nothing. These marks are plain numbers,
    /// not the static constants.
    /// </summary>
    public virtual void goldTipOut(global::haxe.lang.Null<int> __temp_mark30, object param) {
        unchecked {
            int mark = (__temp_mark30.hasValue) ? __temp_mark30.value : 1;
            switch (mark) {
                case 2:
                {
                    // The event object's fields EventFrom, EventNode, EventParam and
                    // EventThingsName share their hashes with the fields event_in reads. One more
                    // field is set to "click".
                    global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBlackShopTip", "BlackShop", "click", param, "GoldRefreshTip"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
                    break;
                }
                
                
                case 3:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBlackShopTip", "BlackShop", "click", param, "UpSpeedTip"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
                    break;
                }
                
                
                default:
                {
                    break;
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Sends one asynchronous event through root. The target panel name and the action come from
    /// the mark; param goes out as EventParam. The mark is tested against the INDUSTRY_* constants
    /// only, so a missing mark (1) or any other value sends nothing.
    /// </summary>
    public virtual void industryOut(global::haxe.lang.Null<int> __temp_mark31, object param) {
        unchecked {
            // Tests run in order, and at most one branch matches, because the constants are
            // distinct.
            int mark = (__temp_mark31.hasValue) ? __temp_mark31.value : 1;
            if ((mark == global::HxBlackShop.INDUSTRY_OPEN)) {
                global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBlackShopIndustry", "BlackShop", "click", param, "Open"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
            }
            else if ((mark == global::HxBlackShop.INDUSTRY_BUY_DOMAIN)) {
                // Buy-related marks go to the HxIndustry panel and plot marks to HxManage. Gold
                // confirmation marks go to HxGoldSales; the rest go to HxBlackShopIndustry.
                global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxIndustry", "BlackShop", "click", param, "SureBuy"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
            }
            else if ((mark == global::HxBlackShop.INDUSTRY_BUY_HIDE)) {
                global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxIndustry", "BlackShop", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
            }
            else if ((mark == global::HxBlackShop.INDUSTRY_GAIN)) {
                global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBlackShopIndustry", "BlackShop", "click", param, "Gain"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
            }
            else if ((mark == global::HxBlackShop.INDUSTRY_PLOT_SHOW)) {
                global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBlackShopIndustry", "BlackShop", "click", param, "ManageShow"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
            }
            else if ((mark == global::HxBlackShop.INDUSTRY_PLOT_SELECT)) {
                global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxManage", "BlackShop", "click", param, "Choose"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
            }
            else if ((mark == global::HxBlackShop.INDUSTRY_PLOT_HIDE)) {
                global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxManage", "BlackShop", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
            }
            else if ((mark == global::HxBlackShop.INDUSTRY_SPEED)) {
                global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBlackShopIndustry", "BlackShop", "click", param, "UpSpeed"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
            }
            else if ((mark == global::HxBlackShop.INDUSTRY_GOLE_REFRESH)) {
                global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxManage", "BlackShop", "click", param, "GoldRefresh"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
            }
            else if ((mark == global::HxBlackShop.INDUSTRY_GOLD_OPERATE)) {
                global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGoldSales", "BlackShop", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
            }
            else if ((mark == global::HxBlackShop.INDUSTRY_GOLD_HIDE)) {
                global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGoldSales", "BlackShop", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
            }
            
        }
    }
    
    
    /// <summary>
    /// Sends plunder-panel events asynchronously: ROB_LIST_REFRESH as Refresh and ROB_ONE as
    /// PlunderOther. Any other mark, including the default 1, sends nothing.
    /// </summary>
    public virtual void plunderOut(global::haxe.lang.Null<int> __temp_mark32, object param) {
        unchecked {
            int mark = (__temp_mark32.hasValue) ? __temp_mark32.value : 1;
            if ((mark == global::HxBlackShop.ROB_LIST_REFRESH)) {
                global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBlackShopPlunder", "BlackShop", "click", param, "Refresh"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
            }
            else if ((mark == global::HxBlackShop.ROB_ONE)) {
                global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBlackShopPlunder", "BlackShop", "click", param, "PlunderOther"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
            }
            
        }
    }
    
    
    /// <summary>
    /// Sends the first data for one of three sub-panels. INDUSTRY_SHOW uses the synchronous
    /// event_out; PLUNDER_SHOW and INFO_SHOW use event_out_asyn. A missing mark defaults to 1,
    /// which equals INDUSTRY_SHOW, so it still shows the industry panel.
    /// </summary>
    public virtual void BlackShopControl(global::haxe.lang.Null<int> __temp_mark33, object param) {
        unchecked {
            int mark = (__temp_mark33.hasValue) ? __temp_mark33.value : 1;
            if ((mark == global::HxBlackShop.INDUSTRY_SHOW)) {
                global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBlackShopIndustry", "BlackShop", "click", param, "onBlackShopIndustry"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
            }
            else if ((mark == global::HxBlackShop.PLUNDER_SHOW)) {
                global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBlackShopPlunder", "BlackShop", "click", param, "onBlackShopPlunder"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
            }
            else if ((mark == global::HxBlackShop.INFO_SHOW)) {
                global::haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBlackShopInfo", "BlackShop", "click", param, "onBlackShopInfo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
            }
            
        }
    }
    
    
    /// <summary>
    /// Shows (mark 3) or hides (mark 4) the main panel through the synchronous event_out and
    /// reports the change to the guide. A missing mark becomes 1, which does nothing.
    /// </summary>
    public virtual void BlackShopOut(global::haxe.lang.Null<int> __temp_mark34, object param) {
        unchecked {
            int mark = (__temp_mark34.hasValue) ? __temp_mark34.value : 1;
            switch (mark) {
                case 3:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBlackShop", "BlackShop", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
                    global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_HAPPYFOREST, global::HxGuideCondition.PARAMS_OPEN_PANEL);
                    break;
                }
                
                
                case 4:
                {
                    global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBlackShop", "BlackShop", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
                    global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_HAPPYFOREST, global::HxGuideCondition.PARAMS_CLOSE_PANEL);
                    break;
                }
                
                
                default:
                {
                    break;
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Sets every piece of state the handlers depend on and must run before any of them. It fills
    /// nameArr, empties the arrays, clears the flags and counters, and sets isFirst so the first
    /// UICreated fetches the rob list. It then requests four item samples through loadGoodByIds.
    /// </summary>
    public virtual void init() {
        unchecked {
            // Five names for locations 1 to 5, taken from text entries 645 to 649 in order.
            this.nameArr = new global::Array<object>(new object[]{global::HxTEXT.OneString(645), global::HxTEXT.OneString(646), global::HxTEXT.OneString(647), global::HxTEXT.OneString(648), global::HxTEXT.OneString(649)});
            this.domainStaticArr = new global::Array<int>(new int[]{});
            this.domainData = new global::Array<object>(new object[]{});
            this.robList = new global::Array<object>(new object[]{});
            this.messageInfo = new global::Array<object>(new object[]{});
            this.notTipAgain = false;
            this.refreshNotTip = false;
            // Starting true means the first UICreated also requests the rob list.
            this.isFirst = true;
            this.tempDomainNum = 0;
            this.speedCount = 0;
            this.plotId = 0;
            this.robId = 0;
            this.currentStoreId = 0;
            // Four item sample ids, each held under the id hash that is also used in the sample
            // queries above.
            global::Array itemArr = new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{"it:zisexingjieshisuipian"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{"it:hongsexingjieshisuipian"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{"it:chengsexingjieshisuipian"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{"it:jinsexingjieshisuipian"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))});
            global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_ItemSample_ID})), itemArr);
        }
    }
    
    
    /// <summary>
    /// Has an empty body, so it releases nothing and leaves the shared instance and its arrays as
    /// they are.
    /// </summary>
    public virtual void destory() {
    }
    
    #pragma warning disable 109
    /// <summary>
    /// Numeric field setter used by dynamic access. It matches on hash, converts the double to the
    /// field's type (int fields are truncated by the cast) and returns the stored value. Unknown
    /// hashes go to the base class.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
        unchecked {
            switch (hash) {
                case 1269755426:
                {
                    // root can also be set through this path; the double is stored boxed as an
                    // object.
                    return global::haxe.lang.Runtime.toDouble(this.root = value);
                }
                
                
                case 457974190:
                {
                    return ((double) (this.tempDomainNum = ((int) (@value) )) );
                }
                
                
                case 1379943139:
                {
                    return ((double) (this.currentStoreId = ((int) (@value) )) );
                }
                
                
                case 1089864796:
                {
                    return ((double) (this.plotId = ((int) (@value) )) );
                }
                
                
                case 1834446144:
                {
                    return ((double) (this.robId = ((int) (@value) )) );
                }
                
                
                case 214917258:
                {
                    return ((double) (this.robCount = ((int) (@value) )) );
                }
                
                
                case 1100503944:
                {
                    return ((double) (this.refreshTime = ((double) (@value) )) );
                }
                
                
                case 1919096196:
                {
                    return ((double) (this.level = ((int) (@value) )) );
                }
                
                
                case 2100392904:
                {
                    return ((double) (this.speedCount = ((int) (@value) )) );
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, @value, handleProperties);
                }
                
            }
            
        }
    }
    #pragma warning restore 109
    
    #pragma warning disable 109
    /// <summary>
    /// Object field setter used by dynamic access and the usual way root gets its value. Bools go
    /// through Runtime.toBool and ints through Runtime.toInt. The two typed arrays are cast from an
    /// untyped Array. Unknown hashes go to the base class.
    /// </summary>
    public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
        unchecked {
            switch (hash) {
                case 1269755426:
                {
                    return this.root = value;
                }
                
                
                case 488840166:
                {
                    return this.isFirst = global::haxe.lang.Runtime.toBool(value);
                }
                
                
                case 746095830:
                {
                    // nameArr and domainStaticArr need cast<> because their fields are typed
                    // arrays, while the other arrays accept any Array.
                    return this.nameArr = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) );
                }
                
                
                case 1543921775:
                {
                    return this.domainStaticArr = ((global::Array<int>) (((global::Array) (value) ).cast<int>()) );
                }
                
                
                case 457974190:
                {
                    return this.tempDomainNum = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                }
                
                
                case 1379943139:
                {
                    return this.currentStoreId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                }
                
                
                case 1089864796:
                {
                    return this.plotId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                }
                
                
                case 1834446144:
                {
                    return this.robId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                }
                
                
                case 782837134:
                {
                    return this.domainData = ((global::Array) (value) );
                }
                
                
                case 214917258:
                {
                    return this.robCount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                }
                
                
                case 1100503944:
                {
                    return this.refreshTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                }
                
                
                case 1874198486:
                {
                    return this.isInitOk = global::haxe.lang.Runtime.toBool(value);
                }
                
                
                case 100471043:
                {
                    return this.robList = ((global::Array) (value) );
                }
                
                
                case 1875158815:
                {
                    return this.plotList = ((global::Array) (value) );
                }
                
                
                case 2023852501:
                {
                    return this.messageInfo = ((global::Array) (value) );
                }
                
                
                case 561895992:
                {
                    return this.notTipAgain = global::haxe.lang.Runtime.toBool(value);
                }
                
                
                case 1919096196:
                {
                    return this.level = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                }
                
                
                case 373802688:
                {
                    return this.plotArr = ((global::Array) (value) );
                }
                
                
                case 2100392904:
                {
                    return this.speedCount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                }
                
                
                case 803443267:
                {
                    return this.refreshNotTip = global::haxe.lang.Runtime.toBool(value);
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
    }
    #pragma warning restore 109
    
    #pragma warning disable 109
    /// <summary>
    /// Dynamic read by hash. Fields return their current value; methods return a Closure bound to
    /// this object, so the caller can invoke the method later. Unknown hashes go to the base class.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
        unchecked {
            switch (hash) {
                case 612624596:
                {
                    return new global::haxe.lang.Closure(this, "destory", 612624596);
                }
                
                
                case 1269755426:
                {
                    return this.root;
                }
                
                
                case 1169898256:
                {
                    return new global::haxe.lang.Closure(this, "init", 1169898256);
                }
                
                
                case 488840166:
                {
                    return this.isFirst;
                }
                
                
                case 746095830:
                {
                    return this.nameArr;
                }
                
                
                case 1543921775:
                {
                    return this.domainStaticArr;
                }
                
                
                case 457974190:
                {
                    return this.tempDomainNum;
                }
                
                
                case 1379943139:
                {
                    return this.currentStoreId;
                }
                
                
                case 1089864796:
                {
                    return this.plotId;
                }
                
                
                case 1834446144:
                {
                    return this.robId;
                }
                
                
                case 782837134:
                {
                    return this.domainData;
                }
                
                
                case 214917258:
                {
                    return this.robCount;
                }
                
                
                case 1100503944:
                {
                    return this.refreshTime;
                }
                
                
                case 1874198486:
                {
                    return this.isInitOk;
                }
                
                
                case 100471043:
                {
                    return this.robList;
                }
                
                
                case 1875158815:
                {
                    return this.plotList;
                }
                
                
                case 2023852501:
                {
                    return this.messageInfo;
                }
                
                
                case 561895992:
                {
                    return this.notTipAgain;
                }
                
                
                case 1919096196:
                {
                    return this.level;
                }
                
                
                case 373802688:
                {
                    return this.plotArr;
                }
                
                
                case 2100392904:
                {
                    return this.speedCount;
                }
                
                
                case 803443267:
                {
                    return this.refreshNotTip;
                }
                
                
                case 1831462233:
                {
                    return new global::haxe.lang.Closure(this, "BlackShopOut", 1831462233);
                }
                
                
                case 916484520:
                {
                    return new global::haxe.lang.Closure(this, "BlackShopControl", 916484520);
                }
                
                
                case 259212370:
                {
                    return new global::haxe.lang.Closure(this, "plunderOut", 259212370);
                }
                
                
                case 151268048:
                {
                    return new global::haxe.lang.Closure(this, "industryOut", 151268048);
                }
                
                
                case 161398963:
                {
                    return new global::haxe.lang.Closure(this, "goldTipOut", 161398963);
                }
                
                
                case 1088435754:
                {
                    return new global::haxe.lang.Closure(this, "event_in", 1088435754);
                }
                
                
                case 944129524:
                {
                    return new global::haxe.lang.Closure(this, "UICreated", 944129524);
                }
                
                
                case 701820201:
                {
                    return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
                }
                
                
                case 725936494:
                {
                    return new global::haxe.lang.Closure(this, "clearCD", 725936494);
                }
                
                
                case 1237713691:
                {
                    return new global::haxe.lang.Closure(this, "goldRefresh", 1237713691);
                }
                
                
                case 720151087:
                {
                    return new global::haxe.lang.Closure(this, "robOtherDomain", 720151087);
                }
                
                
                case 1406998255:
                {
                    return new global::haxe.lang.Closure(this, "runDomain", 1406998255);
                }
                
                
                case 23985955:
                {
                    return new global::haxe.lang.Closure(this, "gainDomain", 23985955);
                }
                
                
                case 364407253:
                {
                    return new global::haxe.lang.Closure(this, "getPlotList", 364407253);
                }
                
                
                case 708879259:
                {
                    return new global::haxe.lang.Closure(this, "buyLocation", 708879259);
                }
                
                
                case 1975671348:
                {
                    return new global::haxe.lang.Closure(this, "refreshRobData", 1975671348);
                }
                
                
                case 1090146936:
                {
                    return new global::haxe.lang.Closure(this, "getRobMessage", 1090146936);
                }
                
                
                case 112518437:
                {
                    return new global::haxe.lang.Closure(this, "initBlackShop", 112518437);
                }
                
                
                case 2063457255:
                {
                    return new global::haxe.lang.Closure(this, "getCurrentDomain", 2063457255);
                }
                
                
                case 1554725290:
                {
                    return new global::haxe.lang.Closure(this, "DclearCD", 1554725290);
                }
                
                
                case 1084170583:
                {
                    return new global::haxe.lang.Closure(this, "DgoldRefresh", 1084170583);
                }
                
                
                case 1036194163:
                {
                    return new global::haxe.lang.Closure(this, "DrobOtherDomain", 1036194163);
                }
                
                
                case 258532363:
                {
                    return new global::haxe.lang.Closure(this, "FightEnd", 258532363);
                }
                
                
                case 1738862123:
                {
                    return new global::haxe.lang.Closure(this, "DrunDomain", 1738862123);
                }
                
                
                case 1015184487:
                {
                    return new global::haxe.lang.Closure(this, "DgainDomain", 1015184487);
                }
                
                
                case 210864145:
                {
                    return new global::haxe.lang.Closure(this, "DgetPlotList", 210864145);
                }
                
                
                case 839022507:
                {
                    return new global::haxe.lang.Closure(this, "setPlotListData", 839022507);
                }
                
                
                case 555336151:
                {
                    return new global::haxe.lang.Closure(this, "DbuyLocation", 555336151);
                }
                
                
                case 233344940:
                {
                    return new global::haxe.lang.Closure(this, "DrefreshRobList", 233344940);
                }
                
                
                case 893427215:
                {
                    return new global::haxe.lang.Closure(this, "DinitRobList", 893427215);
                }
                
                
                case 1490826625:
                {
                    return new global::haxe.lang.Closure(this, "setRobList", 1490826625);
                }
                
                
                case 1826261432:
                {
                    return new global::haxe.lang.Closure(this, "DinitDomain", 1826261432);
                }
                
                
                case 1019152993:
                {
                    return new global::haxe.lang.Closure(this, "DinitBlackShop", 1019152993);
                }
                
                
                case 1641190637:
                {
                    return new global::haxe.lang.Closure(this, "isGray", 1641190637);
                }
                
                
                case 1497736152:
                {
                    return new global::haxe.lang.Closure(this, "sendMessageObj", 1497736152);
                }
                
                
                case 502085582:
                {
                    return new global::haxe.lang.Closure(this, "getInfor", 502085582);
                }
                
                
                case 802577797:
                {
                    return new global::haxe.lang.Closure(this, "getStrData", 802577797);
                }
                
                
                case 1316815289:
                {
                    return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
    }
    #pragma warning restore 109
    
    #pragma warning disable 109
    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
        unchecked {
            switch (hash) {
                case 1269755426:
                {
                    return global::haxe.lang.Runtime.toDouble(this.root);
                }
                
                
                case 457974190:
                {
                    return ((double) (this.tempDomainNum) );
                }
                
                
                case 1379943139:
                {
                    return ((double) (this.currentStoreId) );
                }
                
                
                case 1089864796:
                {
                    return ((double) (this.plotId) );
                }
                
                
                case 1834446144:
                {
                    return ((double) (this.robId) );
                }
                
                
                case 214917258:
                {
                    return ((double) (this.robCount) );
                }
                
                
                case 1100503944:
                {
                    return ((double) (this.refreshTime) );
                }
                
                
                case 1919096196:
                {
                    return ((double) (this.level) );
                }
                
                
                case 2100392904:
                {
                    return ((double) (this.speedCount) );
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
    }
    #pragma warning restore 109
    
    #pragma warning disable 109
    /// <summary>
    /// Dynamic call by hash. It unpacks dynargs by position, converting ints with Runtime.toInt and
    /// optional marks with Null.ofDynamic. Only isGray and getStrData return a value; every other
    /// handled method returns null after the switch.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
        unchecked {
            switch (hash) {
                case 612624596:
                {
                    this.destory();
                    break;
                }
                
                
                case 1169898256:
                {
                    this.init();
                    break;
                }
                
                
                case 1831462233:
                {
                    // A missing or null first argument becomes a Null without a value, so the
                    // method applies its default mark of 1.
                    this.BlackShopOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                    break;
                }
                
                
                case 916484520:
                {
                    this.BlackShopControl(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                    break;
                }
                
                
                case 259212370:
                {
                    this.plunderOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                    break;
                }
                
                
                case 151268048:
                {
                    this.industryOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                    break;
                }
                
                
                case 161398963:
                {
                    this.goldTipOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                    break;
                }
                
                
                case 1088435754:
                {
                    this.event_in(dynargs[0]);
                    break;
                }
                
                
                case 944129524:
                {
                    this.UICreated(dynargs[0]);
                    break;
                }
                
                
                case 701820201:
                {
                    this.MenuOpen();
                    break;
                }
                
                
                case 725936494:
                {
                    this.clearCD(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    break;
                }
                
                
                case 1237713691:
                {
                    this.goldRefresh(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    break;
                }
                
                
                case 720151087:
                {
                    this.robOtherDomain(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    break;
                }
                
                
                case 1406998255:
                {
                    this.runDomain(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
                    break;
                }
                
                
                case 23985955:
                {
                    this.gainDomain(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    break;
                }
                
                
                case 364407253:
                {
                    this.getPlotList(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    break;
                }
                
                
                case 708879259:
                {
                    this.buyLocation(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    break;
                }
                
                
                case 1975671348:
                {
                    this.refreshRobData();
                    break;
                }
                
                
                case 1090146936:
                {
                    this.getRobMessage();
                    break;
                }
                
                
                case 112518437:
                {
                    this.initBlackShop();
                    break;
                }
                
                
                case 2063457255:
                {
                    this.getCurrentDomain(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    break;
                }
                
                
                case 1554725290:
                {
                    this.DclearCD(dynargs[0]);
                    break;
                }
                
                
                case 1084170583:
                {
                    this.DgoldRefresh(dynargs[0]);
                    break;
                }
                
                
                case 1036194163:
                {
                    this.DrobOtherDomain(dynargs[0]);
                    break;
                }
                
                
                case 258532363:
                {
                    this.FightEnd(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
                    break;
                }
                
                
                case 1738862123:
                {
                    this.DrunDomain(dynargs[0]);
                    break;
                }
                
                
                case 1015184487:
                {
                    this.DgainDomain(dynargs[0]);
                    break;
                }
                
                
                case 210864145:
                {
                    this.DgetPlotList(dynargs[0]);
                    break;
                }
                
                
                case 839022507:
                {
                    this.setPlotListData(((global::Array) (dynargs[0]) ));
                    break;
                }
                
                
                case 555336151:
                {
                    this.DbuyLocation(dynargs[0]);
                    break;
                }
                
                
                case 233344940:
                {
                    this.DrefreshRobList(dynargs[0]);
                    break;
                }
                
                
                case 893427215:
                {
                    this.DinitRobList(dynargs[0]);
                    break;
                }
                
                
                case 1490826625:
                {
                    this.setRobList(((global::Array) (dynargs[0]) ));
                    break;
                }
                
                
                case 1826261432:
                {
                    this.DinitDomain(dynargs[0]);
                    break;
                }
                
                
                case 1019152993:
                {
                    this.DinitBlackShop(dynargs[0]);
                    break;
                }
                
                
                case 1641190637:
                {
                    // The only bool result here, returned boxed.
                    return ((bool) (this.isGray(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ))) );
                }
                
                
                case 1497736152:
                {
                    this.sendMessageObj();
                    break;
                }
                
                
                case 502085582:
                {
                    this.getInfor();
                    break;
                }
                
                
                case 802577797:
                {
                    return this.getStrData(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[3])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[4])) ), global::haxe.lang.Runtime.toString(dynargs[5]), global::haxe.lang.Runtime.toString(dynargs[6]));
                }
                
                
                case 1316815289:
                {
                    this.DataReady(dynargs[0]);
                    break;
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            return null;
        }
    }
    #pragma warning restore 109
    
    #pragma warning disable 109
    /// <summary>
    /// Lists the names of the 20 instance fields for reflection, then appends the base class's
    /// fields. This list has to change whenever an instance field is added or removed.
    /// </summary>
    public override void __hx_getFields(global::Array<object> baseArr) {
        unchecked {
            baseArr.push("root");
            baseArr.push("isFirst");
            baseArr.push("nameArr");
            baseArr.push("domainStaticArr");
            baseArr.push("tempDomainNum");
            baseArr.push("currentStoreId");
            baseArr.push("plotId");
            baseArr.push("robId");
            baseArr.push("domainData");
            baseArr.push("robCount");
            baseArr.push("refreshTime");
            baseArr.push("isInitOk");
            baseArr.push("robList");
            baseArr.push("plotList");
            baseArr.push("messageInfo");
            baseArr.push("notTipAgain");
            baseArr.push("level");
            baseArr.push("plotArr");
            baseArr.push("speedCount");
            baseArr.push("refreshNotTip");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
    }
    #pragma warning restore 109
}
