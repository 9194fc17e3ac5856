/*
 * Holds the current player's profile in one shared instance reached through instance(): level,
 * experience, VIP level, two token pools with their maxima and daily purchase counts, a health
 * pack count, three currencies and a cached combat power total. Server payloads arrive as dynamic
 * objects and are read by field name through the Haxe runtime. DinitUserInfo, refreshPurse,
 * UIrefreshPurse, UIrefreshState, changeCurrency and changeLevelExp copy those payloads into
 * fields, some through setters that post chat messages about the change and some by direct
 * assignment that posts nothing. Outgoing requests are HxMessage objects with a code, handed to
 * HxMessageManager, and many update paths finish by asking HxSystemConfigure to refresh what is
 * shown. init() should run before the setters so that level and experience start at the -1
 * sentinel, and the reflection overrides at the end let dynamic code read, write and call members
 * by name hash without going through the setters' checks.
 */
using System;


using haxe.lang;

using UnityEngine;

/// <summary>
/// Derives from HxObject so the Haxe runtime can reach its fields and methods by name through the
/// __hx_ overrides near the end of the class.
/// </summary>
public class HxRoleUser : haxe.lang.HxObject
{
    /// <summary>
    /// Runs __hx_ctor to set the starting values; m_level and m_exp are not set there and stay 0
    /// until init() sets them to -1.
    /// </summary>
    public HxRoleUser():base()
    {
            unchecked
            {
                global::HxRoleUser.__hx_ctor((global::HxRoleUser)(this));
            }
        }
    
    
    /// <summary>
    /// Leaves every field at its C# default (ints 0, strings null, bools false) because __hx_ctor
    /// is skipped, so FightPower and qualityLevel are 0 rather than -1 and the string fields are
    /// null rather than "".
    /// </summary>
    public HxRoleUser(haxe.lang.EmptyObject empty):base(empty)
    {
        }
    
    
    /// <summary>
    /// Lets the runtime build an instance without running __hx_ctor, through the EmptyObject
    /// constructor above.
    /// </summary>
    public static new object __hx_createEmpty()
    {
            unchecked
            {
                return new global::HxRoleUser(haxe.lang.EmptyObject.EMPTY);
            }
        }
    
    
    /// <summary>
    /// Ignores arr and always runs the full default constructor, so the __hx_ctor starting values
    /// apply.
    /// </summary>
    public static new object __hx_create(Array arr)
    {
            unchecked
            {
                return new global::HxRoleUser();
            }
        }
        
        /// <summary>
        /// Backing store for instance(); null until the first call to instance() creates it.
        /// </summary>
        public static global::HxRoleUser m_instance;
        
        /// <summary>
        /// Assigned once by the static constructor and not changed anywhere in this class.
        /// </summary>
        public static int TYPE_UPDATE_HP;
        
        /// <summary>
        /// Cached sum of lineup combat power; -1 means not yet computed, and getSumFightPower fills
        /// it and may return it instead of recomputing.
        /// </summary>
        public int FightPower;
        
        /// <summary>
        /// One-shot flag set by setLevel when a positive level changes and cleared by levelUp when
        /// it shows the level-up screen.
        /// </summary>
        public bool showLevelup;
        
        /// <summary>
        /// Written only by DataReady and the reflection setters; read by getLevelExp and sent
        /// alongside m_exp by setexp.
        /// </summary>
        public int levelExp;
        
        /// <summary>
        /// Starts at -1 from __hx_ctor and is otherwise reached only through the reflection
        /// overrides.
        /// </summary>
        public int qualityLevel;
        
        /// <summary>
        /// Current level; init() sets it to -1, and setLevel posts a level message and sets
        /// showLevelup only when this is above 0 before the change.
        /// </summary>
        public int m_level;
        
        /// <summary>
        /// Index passed to HxDataManager.getVip by getVipValue; setviplevel writes it with no
        /// checks.
        /// </summary>
        public int m_viplevel;
        
        public bool isFirstLogin;
        
        /// <summary>
        /// Health pack count; sethpPack and AddhpPack keep it at or above 0, while UIrefreshState
        /// and the reflection setters write it unclamped.
        /// </summary>
        public int m_hpPack;
        
        /// <summary>
        /// Current experience; init() sets -1, which setexp treats as "no previous value" so the
        /// first real value posts no gain message.
        /// </summary>
        public int m_exp;
        
        /// <summary>
        /// Daily purchase count for the pve tokens, filled from stamina.buyEndCount in
        /// DinitUserInfo.
        /// </summary>
        public int m_todaybypveTokenNum;
        
        /// <summary>
        /// Stored by pvpTokenSurplus; no method in this class derives it from the other token
        /// fields.
        /// </summary>
        public int m_pvpTokenSurplus;
        
        public int m_pvpTokenMax;
        
        /// <summary>
        /// Current pvp token count, filled from stamina.physical by DinitUserInfo and refreshPower
        /// and from Physical by UIrefreshState.
        /// </summary>
        public int m_pvpToken;
        
        /// <summary>
        /// Daily purchase count for the pvp tokens, filled from stamina.buyPhyCount in
        /// DinitUserInfo.
        /// </summary>
        public int m_todaybypvpTokenNum;
        
        public int m_pveTokenSurplus;
        
        public int m_pveTokenMax;
        
        /// <summary>
        /// Current pve token count, filled from stamina.endurance by DinitUserInfo and refreshPower
        /// and from Endurance by UIrefreshState.
        /// </summary>
        public int m_pveToken;
        
        public string m_officialTitle;
        
        public string sign;
        
        public string nickName;
        
        public int status;
        
        public string m_gangId;
        
        public int geste;
        
        /// <summary>
        /// Holds one combined amount: the purse paths add the purse's gold, gift and inter parts
        /// together before storing it here.
        /// </summary>
        public int gold;
        
        public int copper;
        
        public int sex;
        
        public int side;
        
        /// <summary>
        /// Reached only through the reflection overrides; getUserId does not read this field but
        /// HxMessage.UserId.
        /// </summary>
        public string userId;
        
        /// <summary>
        /// Untyped slot that the reflection setters store and return as is, including boxed doubles
        /// from the numeric path.
        /// </summary>
        public object root;
        
        /// <summary>
        /// Sets the starting values for a newly built instance. FightPower and qualityLevel start
        /// at -1, the token counts and currencies at 0 and the strings at "". Because gold, copper
        /// and geste start at 0 rather than -1, the first setgold, setcopper or setGeste call with
        /// a different value already posts a chat message: gold 0 then setgold(50) posts a gain of
        /// 50.
        /// </summary>
        public static void __hx_ctor(global::HxRoleUser __temp_me232)
        {
            unchecked
            {
                __temp_me232.FightPower = - 1;
                __temp_me232.qualityLevel = - 1;
                __temp_me232.m_viplevel = 0;
                __temp_me232.m_pvpToken = 0;
                __temp_me232.m_pveToken = 0;
                __temp_me232.m_officialTitle = "";
                __temp_me232.sign = "";
                __temp_me232.m_gangId = "";
                __temp_me232.geste = 0;
                __temp_me232.gold = 0;
                __temp_me232.copper = 0;
                __temp_me232.sex = 0;
                __temp_me232.side = 0;
            }
        }
        
        /// <summary>
        /// Runs once before the type is first used and sets TYPE_UPDATE_HP; the value is not
        /// recomputed later.
        /// </summary>
        static HxRoleUser()
        {
            unchecked
            {
                global::HxRoleUser.TYPE_UPDATE_HP = 1314;
            }
        }
        
        /// <summary>
        /// Returns the shared instance, building it on the first call with the default constructor;
        /// init() is not run here, so m_level and m_exp are 0 until something calls init().
        /// </summary>
        public static global::HxRoleUser instance()
        {
            unchecked
            {
                if ((global::HxRoleUser.m_instance == null))
                {
                    global::HxRoleUser.m_instance = new global::HxRoleUser();
                }
                
                return global::HxRoleUser.m_instance;
            }
        }
        
        
        /// <summary>
        /// Converts HxMessage.UserId to a string with Std.string; it does not read this class's
        /// userId field, so the two can differ.
        /// </summary>
        public static string getUserId()
        {
            unchecked
            {
                return Std.@string((object)(global::HxMessage.UserId));
            }
        }
        
        
        /// <summary>
        /// Reads nickName from the shared instance, creating it first if needed; returns null only
        /// if nickName was never set.
        /// </summary>
        public static string getNickName()
        {
            unchecked
            {
                return global::HxRoleUser.instance().nickName;
            }
        }
        
        
        /// <summary>
        /// Stores the received number as levelExp; setexp later sends this value along with m_exp
        /// to the main experience display.
        /// </summary>
        public virtual void DataReady(int msg)
        {
            unchecked
            {
                this.levelExp = msg;
            }
        }
        
        
        /// <summary>
        /// Applies the initial token payload. It does nothing unless msg has a content field;
        /// otherwise it reads the stamina sub-object and two top-level maxima, sets the token state
        /// through the setters, calls GameInitOver(1) on the launcher and finally applies the purse
        /// from content.purse.
        /// </summary>
        public virtual void DinitUserInfo(object msg)
        {
            unchecked
            {
                // A missing content field makes the whole call a no-op, leaving every token field
                // and the purse unchanged.
                if ((Runtime.getField( msg, "content", 427265337, true ) != null))
                {
                    object data = Runtime.getField( msg, "content", 427265337, true );
                    // The current counts live under content.stamina while the maxima (maxPhysical,
                    // maxEndurance) sit directly on content; setpvpToken posts a spend message if
                    // the count drops from a value other than -1.
                    this.setpvpToken(( Runtime.toInt( Runtime.getField( Runtime.getField( data, "stamina", 834979631, true ), "physical", 1220568599, true ) ) ));
                    this.setpvpTokenMax(( Runtime.toInt( Runtime.getField( data, "maxPhysical", 1048998107, true ) ) ));
                    this.settodaybypvpTokenNum(( Runtime.toInt( Runtime.getField( Runtime.getField( data, "stamina", 834979631, true ), "buyPhyCount", 1854127860, true ) ) ));
                    this.setpveToken(( Runtime.toInt( Runtime.getField( Runtime.getField( data, "stamina", 834979631, true ), "endurance", 925807559, true ) ) ));
                    this.setpveTokenMax(( Runtime.toInt( Runtime.getField( data, "maxEndurance", 1320293507, true ) ) ));
                    this.settodaybypveTokenNum(( Runtime.toInt( Runtime.getField( Runtime.getField( data, "stamina", 834979631, true ), "buyEndCount", 224070746, true ) ) ));
                    // Runs after all six token values are stored and before the purse is applied,
                    // so the launcher is told init is over before refreshPurse checks GetGameInit.
                    global::HxLaucher.instance().GameInitOver(1);
                    // refreshPurse returns early on a null or "null" purse, so a payload without a
                    // purse still completes the token setup above.
                    this.refreshPurse(Runtime.getField( data, "purse", 1250808991, true ));
                }
                
            }
        }
        
        
        /// <summary>
        /// Asks the server for user token data by sending a U_INIT_USER_TOKEN message, unless
        /// HxSystemConfigure reports that refreshing is currently allowed.
        /// </summary>
        public virtual void initUserInfo()
        {
            unchecked
            {
                // When GetRefreshAble() is true no request is sent at all.
                if (global::HxSystemConfigure.instance().GetRefreshAble())
                {
                    return;
                }
                
                
                // The message carries only its code; gcontent() produces what sendMessage
                // transmits.
                global::HxMessage msg = new global::HxMessage();
                msg.code = global::HxMessageCode.U_INIT_USER_TOKEN;
                global::HxMessageManager.instance().sendMessage(msg.gcontent());
            }
        }
        
        
        /// <summary>
        /// Sends a U_ROLE_PURSE request with no payload; the local purse fields are not changed
        /// here.
        /// </summary>
        public virtual void sendCodeRefreshPurse()
        {
            unchecked
            {
                global::HxMessage msg = new global::HxMessage();
                msg.code = global::HxMessageCode.U_ROLE_PURSE;
                global::HxMessageManager.instance().sendMessage(msg.gcontent());
            }
        }
        
        
        /// <summary>
        /// Updates only the two current token counts from param1.stamina; maxima, daily purchase
        /// counts and surplus values are left as they are.
        /// </summary>
        public virtual void refreshPower(object param1)
        {
            unchecked
            {
                // pve comes before pvp, and each setter posts its own spend message when the count
                // falls.
                this.setpveToken(( Runtime.toInt( Runtime.getField( Runtime.getField( param1, "stamina", 834979631, true ), "endurance", 925807559, true ) ) ));
                this.setpvpToken(( Runtime.toInt( Runtime.getField( Runtime.getField( param1, "stamina", 834979631, true ), "physical", 1220568599, true ) ) ));
            }
        }
        
        
        /// <summary>
        /// Replaces the purse fields from a server purse object. gold becomes the sum of the
        /// purse's gold, gift and inter parts; copper and geste are copied directly, so none of
        /// these three changes posts a chat message. If the launcher reports the game is not yet
        /// initialised, HxSystemConfigure.initUserInfo is asked to refresh.
        /// </summary>
        public virtual void refreshPurse(object purse)
        {
            unchecked
            {
                // Returns with no changes when the purse is null, the string "null", or equal
                // under Runtime.eq to a new empty dynamic object.
                if (((purse == null || Runtime.eq(purse, "null")) || Runtime.eq(purse, new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})))))
                {
                    return;
                }
                
                
                // gold is parsed from its string form and the gift and inter parts are added as
                // they arrive: gold "100", gift 20, inter 5 gives 125.
                this.gold = ( Runtime.toInt( Runtime.plus(Runtime.plus(Std.parseInt( Runtime.toString( Runtime.getField( purse, "gold", 1147769504, true ) ) ).toDynamic(), Runtime.getField( purse, "gift", 1147469808, true )), Runtime.getField( purse, "inter", 1042333468, true ))) );
                this.copper = ( Runtime.toInt( Runtime.getField( purse, "copper", 1227642649, true ) ) );
                this.geste = ( Runtime.toInt( Runtime.getField( purse, "geste", 291501382, true ) ) );
                // The display refresh here runs only while GetGameInit() is false; after init,
                // callers such as UIrefreshPurse trigger it themselves.
                if ((!global::HxLaucher.instance().GetGameInit()))
                {
                    global::HxSystemConfigure.instance().initUserInfo();
                }
                
            }
        }
        
        
        /// <summary>
        /// Applies a partial purse update: each part is applied only when the payload carries it,
        /// and afterwards HxSystemConfigure.initUserInfo always runs for a non-null purse. Values
        /// are assigned directly, so no chat messages are posted.
        /// </summary>
        public virtual void UIrefreshPurse(object purse)
        {
            unchecked
            {
                // Null or the string "null" skips everything, including the final display refresh.
                if (((purse != null) && ( ! Runtime.eq(purse, "null") )))
                {
                    // Starts at 0 so a missing part adds nothing: gift 20, inter 5 and gold "100"
                    // give 125, and gift 20 alone gives 20.
                    int goldvalue = 0;
                    if (Runtime.getField( purse, "gift", 1147469808, true ) != null)
                    {
                        goldvalue = goldvalue + (( Runtime.toInt( Runtime.getField( purse, "gift", 1147469808, true ) ) ));
                    }
                    
                    if (Runtime.getField( purse, "inter", 1042333468, true ) != null)
                    {
                        goldvalue = goldvalue + (( Runtime.toInt( Runtime.getField( purse, "inter", 1042333468, true ) ) ));
                    }
                    
                    if (Runtime.getField( purse, "gold", 1147769504, true ) != null)
                    {
                        goldvalue = goldvalue + (Std.parseInt( Runtime.toString( Runtime.getField( purse, "gold", 1147769504, true ) ) ).value);
                    }
                    
                    // gold is replaced only when the payload has a gold field; a payload with gift
                    // and inter but no gold leaves the stored gold unchanged even though goldvalue
                    // was summed.
                    if (Reflect.hasField(purse, "gold"))
                    {
                        this.gold = goldvalue;
                    }
                    
                    // copper and geste are copied only when present, so a payload that carries
                    // just one currency leaves the others untouched.
                    if (Runtime.getField( purse, "copper", 1227642649, true ) != null)
                    {
                        this.copper = ( Runtime.toInt( Runtime.getField( purse, "copper", 1227642649, true ) ) );
                    }
                    
                    if (Runtime.getField( purse, "geste", 291501382, true ) != null)
                    {
                        this.geste = ( Runtime.toInt( Runtime.getField( purse, "geste", 291501382, true ) ) );
                    }
                    
                    global::HxSystemConfigure.instance().initUserInfo();
                }
                
            }
        }
        
        
        /// <summary>
        /// Applies a partial state update using capitalised keys (Physical, Endurance, Exp,
        /// HpPack), unlike the lowercase stamina keys read elsewhere. Each value is written
        /// directly and only when present, so there are no spend or gain messages, no exp clamping
        /// and no hpPack floor at 0.
        /// </summary>
        public virtual void UIrefreshState(object state)
        {
            unchecked
            {
                // Null or the string "null" skips every write and the display refresh.
                if (((state != null) && ( ! Runtime.eq(state, "null") )))
                {
                    if (Runtime.getField( state, "Physical", 577905207, true ) != null)
                    {
                        this.m_pvpToken = ( Runtime.toInt( Runtime.getField( state, "Physical", 577905207, true ) ) );
                    }
                    
                    if (Runtime.getField( state, "Endurance", 1493275559, true ) != null)
                    {
                        this.m_pveToken = ( Runtime.toInt( Runtime.getField( state, "Endurance", 1493275559, true ) ) );
                    }
                    
                    if (Runtime.getField( state, "Exp", 3458173, true ) != null)
                    {
                        this.m_exp = ( Runtime.toInt( Runtime.getField( state, "Exp", 3458173, true ) ) );
                    }
                    
                    if (Runtime.getField( state, "HpPack", 2076046881, true ) != null)
                    {
                        this.m_hpPack = ( Runtime.toInt( Runtime.getField( state, "HpPack", 2076046881, true ) ) );
                    }
                    
                    // Refreshes the display once after all present fields are applied, even if
                    // none were present.
                    global::HxSystemConfigure.instance().initUserInfo();
                }
                
            }
        }
        
        
        /// <summary>
        /// Updates one currency from a change event with type and current fields. Copper and merit
        /// types set copper and geste; the gold, inter and gift types all write their current value
        /// into the single gold field as is. Any other type leaves every field unchanged, and no
        /// chat message is posted on any branch.
        /// </summary>
        public virtual void changeCurrency(object curr)
        {
            unchecked
            {
                if (Runtime.eq(Runtime.getField( curr, "type", 1292432058, true ), global::HxMoneyType.KEY_MONEY_COPPER))
                {
                    this.copper = ( Runtime.toInt( Runtime.getField( curr, "current", 1273207865, true ) ) );
                }
                else if (Runtime.eq(Runtime.getField( curr, "type", 1292432058, true ), global::HxMoneyType.KEY_MONEY_MERIT))
                {
                    this.geste = ( Runtime.toInt( Runtime.getField( curr, "current", 1273207865, true ) ) );
                }
                else if (((Runtime.eq(Runtime.getField( curr, "type", 1292432058, true ), global::HxMoneyType.KEY_MONEY_GOLD) || Runtime.eq(Runtime.getField( curr, "type", 1292432058, true ), global::HxMoneyType.KEY_MONEY_INTER)) || Runtime.eq(Runtime.getField( curr, "type", 1292432058, true ), global::HxMoneyType.KEY_MONEY_GIFT)))
                {
                    this.gold = ( Runtime.toInt( Runtime.getField( curr, "current", 1273207865, true ) ) );
                }
                
            }
        }
        
        
        /// <summary>
        /// Applies a level and experience update: setLevel runs only when the payload's level
        /// differs from m_level under Runtime.eq, then setexp always runs with the payload's exp.
        /// </summary>
        public virtual void changeLevelExp(object param1)
        {
            unchecked
            {
                // Runtime.eq compares the dynamic level with the boxed m_level, so a level that
                // only differs in boxed type can still count as equal; setLevel has its own
                // equality check as well.
                if ( ! Runtime.eq(Runtime.getField( param1, "level", 1919096196, true ), (object)(this.m_level)))
                {
                    this.setLevel(( Runtime.toInt( Runtime.getField( param1, "level", 1919096196, true ) ) ));
                }
                
                // Runs after any level change, so the experience display refresh in setexp comes
                // after the level-related loads that setLevel starts.
                this.setexp(( Runtime.toInt( Runtime.getField( param1, "exp", 5049501, true ) ) ));
            }
        }
        
        
        /// <summary>
        /// Calls HxCharge.initVip before applying the purse, so VIP setup happens even if
        /// refreshPurse then returns early on an empty purse.
        /// </summary>
        public virtual void DRolePurse(object _v)
        {
            unchecked
            {
                global::HxCharge.instance().initVip();
                this.refreshPurse(_v);
            }
        }
        
        
        /// <summary>
        /// Returns the lineup's total combat power, using the cached FightPower when allowed. isRed
        /// defaults to true when no value is given.
        /// </summary>
        public virtual int getSumFightPower(global::haxe.lang.Null<bool> __temp_markisRed)
        {
            unchecked
            {
                // A missing value means true, so a plain call returns the cache whenever one
                // exists.
                bool isRed = ( __temp_markisRed.hasValue ? __temp_markisRed.value : true );
                // The cache is used when isRed is true or HxSystemConfigure allows refresh, and
                // only if FightPower is not -1. Passing false while refresh is not allowed always
                // recomputes.
                if ((isRed || global::HxSystemConfigure.instance().GetRefreshAble()))
                {
                    if ((this.FightPower != - 1))
                    {
                        return this.FightPower;
                    }
                    
                }
                
                
                // Every hero in the lineup counts; the length is read through the runtime because
                // the list is an untyped Array.
                Array herosInfo = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll();
                int sum = 0;
                {
                    int _g = 0;
                    int _g1 = ((int) (Runtime.getField_f( herosInfo, "length", 520590566, true )) );
                    while ((_g < _g1))
                    {
                        int i = _g++;
                        global::Hx_Hero_Hero data = ((global::Hx_Hero_Hero)(herosInfo[i]));
                        // Each hero contributes its summed ATTR_COMBAT_POWER: heroes with 1200 and
                        // 800 give 2000.
                        sum = sum + (data.getSumAttribute(global::HxHeroAttributeKey.ATTR_COMBAT_POWER));
                    }
                    
                }
                
                // The new total is cached even when it is 0 for an empty lineup, and 0 differs
                // from -1, so later calls that allow the cache return 0 without recomputing.
                this.FightPower = sum;
                return sum;
            }
        }
        
        
        public virtual int getLevelExp()
        {
            unchecked
            {
                return this.levelExp;
            }
        }
        
        
        /// <summary>
        /// Shows the level-up screen at most once per flagged level change: the flag is cleared
        /// before HxMainMenu.LevelUp is called, so repeated calls do nothing until setLevel flags
        /// another change.
        /// </summary>
        public virtual void levelUp()
        {
            unchecked
            {
                if (this.showLevelup)
                {
                    this.showLevelup = false;
                    global::HxMainMenu.instance().LevelUp(null);
                }
                
            }
        }
        
        
        /// <summary>
        /// Changes the level and starts the level-dependent loads. Setting the same level returns
        /// at once with no side effects.
        /// </summary>
        public virtual void setLevel(int lev)
        {
            unchecked
            {
                if ((this.m_level == lev))
                {
                    return;
                }
                
                
                // Only a change away from a positive level counts as a level-up: from 5 to 6,
                // showLevelup becomes true and the text with "LLLL" replaced by 5 (the level
                // before the change) is posted. From 0 or the -1 init value, neither happens.
                if ((this.m_level > (int)(0)))
                {
                    this.showLevelup = true;
                    global::HxChat.instance().appendNewSystemMsg(global::HxTEXT.OneString(165).Replace("LLLL", Std.@string((object)(this.m_level))), "<c:ffffff>");
                }
                
                this.m_level = lev;
                // Both loads receive a dynamic object whose single numeric field holds the
                // matching HxDataManager load id, along with the new level, so they use the value
                // just assigned.
                global::HxDataManager.instance().loadPlayerLevelExp(new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{global::HxDataManager.LOAD_PlayerLevelExp_ID})), this.m_level);
                global::HxDataManager.instance().loadGrowValueByLv(new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{global::HxDataManager.LOAD_GROWVALUE_ID})), this.m_level);
                // refreshUserInfo with no level value runs between ResetStatus(true) and
                // ResetStatus(false); keep that order so the refresh runs while the true status is
                // in effect.
                global::Hx_Hero_HeroModel.ResetStatus(true);
                global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
                global::Hx_Hero_HeroModel.ResetStatus(false);
            }
        }
        
        
        public virtual int getLevel()
        {
            unchecked
            {
                return this.m_level;
            }
        }
        
        
        public virtual int gethpPack()
        {
            unchecked
            {
                return this.m_hpPack;
            }
        }
        
        
        /// <summary>
        /// Stores the count and lifts any negative value to 0: sethpPack(-3) stores 0.
        /// </summary>
        public virtual void sethpPack(int param1)
        {
            unchecked
            {
                this.m_hpPack = param1;
                if ((this.m_hpPack < (int)(0)))
                {
                    this.m_hpPack = 0;
                }
                
            }
        }
        
        
        /// <summary>
        /// Adds a change that may be negative and floors the result at 0: 3 + 2 gives 5, 3 + (-5)
        /// gives 0.
        /// </summary>
        public virtual void AddhpPack(int param1)
        {
            unchecked
            {
                this.m_hpPack = this.m_hpPack + param1;
                if ((this.m_hpPack < (int)(0)))
                {
                    this.m_hpPack = 0;
                }
                
            }
        }
        
        
        /// <summary>
        /// Looks up the VIP data row for m_viplevel, converts its vipValue field to a string and
        /// parses it with Std.parseFloat, so numeric and string values both end up as a double.
        /// </summary>
        public virtual double getVipValue()
        {
            unchecked
            {
                return Std.parseFloat(Runtime.toString(Runtime.getField(global::HxDataManager.instance().getVip(this.m_viplevel), "vipValue", 2020386900, true)));
            }
        }
        
        
        public virtual int getviplevel()
        {
            unchecked
            {
                return this.m_viplevel;
            }
        }
        
        
        /// <summary>
        /// No range check: any int, including a negative one, becomes the index later passed to
        /// getVip.
        /// </summary>
        public virtual void setviplevel(int param1)
        {
            unchecked
            {
                this.m_viplevel = param1;
            }
        }
        
        
        public virtual int getexp()
        {
            unchecked
            {
                return this.m_exp;
            }
        }
        
        
        /// <summary>
        /// Stores new experience, posts a gain message and refreshes the experience display.
        /// Negative input is treated as 0.
        /// </summary>
        public virtual void setexp(int param1)
        {
            unchecked
            {
                if ((param1 < (int)(0)))
                {
                    param1 = 0;
                }
                
                // No message when the stored value is -1 (after init) or unchanged. From 100 to
                // 130 posts a gain of 30; from 100 to 80 posts nothing because only gains are
                // reported.
                if (( (this.m_exp != - 1) && (param1 != this.m_exp) ))
                {
                    int num = param1 - this.m_exp;
                    if ((num > (int)(0)))
                    {
                        global::HxChat.instance().appendNewSystemMsg(Runtime.concat(Runtime.toString(global::HxTEXT.OneString(206)), Runtime.toString((object)(num))), "<c:ffffff>");
                    }
                    
                }
                
                this.m_exp = param1;
                // The display receives a dynamic object with two numeric fields carrying m_exp and
                // levelExp; it is built and sent even when the experience did not change.
                object obj = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{1037620740, 1927244921}), new Array<double>(new double[]{this.m_exp, this.levelExp}));
                global::HxSystemConfigure.instance().refreshMainExp(obj);
            }
        }
        
        
        public virtual void setpvpTokenMax(int param1)
        {
            unchecked
            {
                this.m_pvpTokenMax = param1;
            }
        }
        
        
        public virtual int getpvpTokenMax()
        {
            unchecked
            {
                return this.m_pvpTokenMax;
            }
        }
        
        
        public virtual void settodaybypvpTokenNum(int param1)
        {
            unchecked
            {
                this.m_todaybypvpTokenNum = param1;
            }
        }
        
        
        public virtual int gettodaybypvpTokenNum()
        {
            unchecked
            {
                return this.m_todaybypvpTokenNum;
            }
        }
        
        
        public virtual void settodaybypveTokenNum(int param1)
        {
            unchecked
            {
                this.m_todaybypveTokenNum = param1;
            }
        }
        
        
        public virtual int gettodaybypveTokenNum()
        {
            unchecked
            {
                return this.m_todaybypveTokenNum;
            }
        }
        
        
        /// <summary>
        /// Stores a new pvp token count and reports spending. Setting the same value returns with
        /// nothing posted.
        /// </summary>
        public virtual void setpvpToken(int param1)
        {
            unchecked
            {
                if ((param1 == this.m_pvpToken))
                {
                    return;
                }
                
                
                // A stored -1 suppresses the message; otherwise only a drop is reported, as a
                // positive number: 10 to 7 posts 3, while 7 to 10 posts nothing.
                if ((this.m_pvpToken != - 1))
                {
                    int num = param1 - this.m_pvpToken;
                    if ((num < (int)(0)))
                    {
                        global::HxChat.instance().appendNewSystemMsg(Runtime.concat(Runtime.toString(global::HxTEXT.OneString(205)), Runtime.toString((object)(( - num )))), "<c:ffffff>");
                    }
                    
                }
                
                this.m_pvpToken = param1;
            }
        }
        
        
        public virtual int getpvpToken()
        {
            unchecked
            {
                return this.m_pvpToken;
            }
        }
        
        
        public virtual void setpveTokenMax(int param1)
        {
            unchecked
            {
                this.m_pveTokenMax = param1;
            }
        }
        
        
        public virtual int getpveTokenMax()
        {
            unchecked
            {
                return this.m_pveTokenMax;
            }
        }
        
        
        public virtual int getpvpTokenSurplus()
        {
            unchecked
            {
                return this.m_pvpTokenSurplus;
            }
        }
        
        
        /// <summary>
        /// Acts as the setter for m_pvpTokenSurplus despite having no "set" prefix; the equality
        /// check only skips writing the same value.
        /// </summary>
        public virtual void pvpTokenSurplus(int param1)
        {
            unchecked
            {
                if ((this.m_pvpTokenSurplus == param1))
                {
                    return;
                }
                
                
                this.m_pvpTokenSurplus = param1;
            }
        }
        
        
        public virtual int getpveTokenSurplus()
        {
            unchecked
            {
                return this.m_pveTokenSurplus;
            }
        }
        
        
        /// <summary>
        /// Stores the value with no range check; an equal value returns early with nothing else to
        /// skip.
        /// </summary>
        public virtual void setpveTokenSurplus(int param1)
        {
            unchecked
            {
                if ((this.m_pveTokenSurplus == param1))
                {
                    return;
                }
                
                
                this.m_pveTokenSurplus = param1;
            }
        }
        
        
        public virtual int getpveToken()
        {
            unchecked
            {
                return this.m_pveToken;
            }
        }
        
        
        /// <summary>
        /// Same pattern as setpvpToken with its own text: pve 20 to 15 posts 5, rises post nothing,
        /// and equal values or a stored -1 post nothing.
        /// </summary>
        public virtual void setpveToken(int param1)
        {
            unchecked
            {
                if ((param1 == this.m_pveToken))
                {
                    return;
                }
                
                
                if ((this.m_pveToken != - 1))
                {
                    int num = param1 - this.m_pveToken;
                    if ((num < (int)(0)))
                    {
                        global::HxChat.instance().appendNewSystemMsg(Runtime.concat(Runtime.toString(global::HxTEXT.OneString(204)), Runtime.toString((object)(( - num )))), "<c:ffffff>");
                    }
                    
                }
                
                this.m_pveToken = param1;
            }
        }
        
        
        public virtual int getGeste()
        {
            unchecked
            {
                return this.geste;
            }
        }
        
        
        /// <summary>
        /// Posts a message for both directions, each with its own text, always showing a positive
        /// amount: 50 to 80 posts a gain of 30, 80 to 60 posts a loss of 20. An equal value returns
        /// early and a stored -1 suppresses the message.
        /// </summary>
        public virtual void setGeste(int param1)
        {
            unchecked
            {
                if ((this.geste == param1))
                {
                    return;
                }
                
                
                if ((this.geste != - 1))
                {
                    int num = param1 - this.geste;
                    if ((num > (int)(0)))
                    {
                        global::HxChat.instance().appendNewSystemMsg(Runtime.concat(Runtime.toString(global::HxTEXT.OneString(202)), Runtime.toString((object)(num))), "<c:ffffff>");
                    }
                    else
                    {
                        global::HxChat.instance().appendNewSystemMsg(Runtime.concat(Runtime.toString(global::HxTEXT.OneString(203)), Runtime.toString((object)(( - num )))), "<c:ffffff>");
                    }
                    
                }
                
                this.geste = param1;
            }
        }
        
        
        public virtual int getgold()
        {
            unchecked
            {
                return this.gold;
            }
        }
        
        
        /// <summary>
        /// Same two-way reporting as setGeste with the gold texts: 100 to 150 posts 50 as a gain,
        /// 150 to 120 posts 30 as a loss. The purse and currency paths write gold directly and
        /// never reach this message.
        /// </summary>
        public virtual void setgold(int param1)
        {
            unchecked
            {
                if ((this.gold == param1))
                {
                    return;
                }
                
                
                if ((this.gold != - 1))
                {
                    int num = param1 - this.gold;
                    if ((num > (int)(0)))
                    {
                        global::HxChat.instance().appendNewSystemMsg(Runtime.concat(Runtime.toString(global::HxTEXT.OneString(201)), Runtime.toString((object)(num))), "<c:ffffff>");
                    }
                    else
                    {
                        global::HxChat.instance().appendNewSystemMsg(Runtime.concat(Runtime.toString(global::HxTEXT.OneString(212)), Runtime.toString((object)(( - num )))), "<c:ffffff>");
                    }
                    
                }
                
                this.gold = param1;
            }
        }
        
        
        /// <summary>
        /// Same two-way reporting for copper: 0 to 500 posts a gain of 500 because the starting
        /// value is 0, not -1.
        /// </summary>
        public virtual void setcopper(int param1)
        {
            unchecked
            {
                if ((this.copper == param1))
                {
                    return;
                }
                
                
                if ((this.copper != - 1))
                {
                    int num = param1 - this.copper;
                    if ((num > (int)(0)))
                    {
                        global::HxChat.instance().appendNewSystemMsg(Runtime.concat(Runtime.toString(global::HxTEXT.OneString(199)), Runtime.toString((object)(num))), "<c:ffffff>");
                    }
                    else
                    {
                        global::HxChat.instance().appendNewSystemMsg(Runtime.concat(Runtime.toString(global::HxTEXT.OneString(200)), Runtime.toString((object)(( - num )))), "<c:ffffff>");
                    }
                    
                }
                
                this.copper = param1;
            }
        }
        
        
        public virtual int getcopper()
        {
            unchecked
            {
                return this.copper;
            }
        }
        
        
        /// <summary>
        /// Stores the value with no check, so null replaces the "" set by __hx_ctor.
        /// </summary>
        public virtual void setgangId(string param1)
        {
            unchecked
            {
                this.m_gangId = param1;
            }
        }
        
        
        public virtual string getgangId()
        {
            unchecked
            {
                return this.m_gangId;
            }
        }
        
        
        public virtual void setsex(int s)
        {
            unchecked
            {
                this.sex = s;
            }
        }
        
        
        public virtual int getsex()
        {
            unchecked
            {
                return this.sex;
            }
        }
        
        
        /// <summary>
        /// Resets level and experience to the -1 sentinel, which makes the next setexp post no gain
        /// message and the next setLevel skip the level-up flag; tokens, currencies and VIP level
        /// keep their values.
        /// </summary>
        public virtual void init()
        {
            unchecked
            {
                this.m_level = - 1;
                this.isFirstLogin = false;
                this.m_exp = - 1;
                this.showLevelup = false;
            }
        }
        
        
        /// <summary>
        /// Numeric write path used by the runtime for field hashes. Only numeric fields are handled
        /// here; other hashes go to the base class. Each int field takes the value cast to int,
        /// which drops the fraction toward zero (3.9 becomes 3), and the assigned value is returned
        /// as a double. Writes here skip the setters' clamps, early returns and chat messages.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1269755426:
                    {
                        return Runtime.toDouble(this.root = @value);
                    }
                    
                    
                    case 1280544151:
                    {
                        return ((double) (this.side = ((int) (@value) )) );
                    }
                    
                    
                    case 5741478:
                    {
                        return ((double) (this.sex = ((int) (@value) )) );
                    }
                    
                    
                    case 1227642649:
                    {
                        return ((double) (this.copper = ((int) (@value) )) );
                    }
                    
                    
                    case 1147769504:
                    {
                        return ((double) (this.gold = ((int) (@value) )) );
                    }
                    
                    
                    case 291501382:
                    {
                        return ((double) (this.geste = ((int) (@value) )) );
                    }
                    
                    
                    case 100394802:
                    {
                        return ((double) (this.status = ((int) (@value) )) );
                    }
                    
                    
                    case 1638273068:
                    {
                        return ((double) (this.m_pveToken = ((int) (@value) )) );
                    }
                    
                    
                    case 1523848664:
                    {
                        return ((double) (this.m_pveTokenMax = ((int) (@value) )) );
                    }
                    
                    
                    case 1814472222:
                    {
                        return ((double) (this.m_pveTokenSurplus = ((int) (@value) )) );
                    }
                    
                    
                    case 1965625745:
                    {
                        return ((double) (this.m_todaybypvpTokenNum = ((int) (@value) )) );
                    }
                    
                    
                    case 1200818241:
                    {
                        return ((double) (this.m_pvpToken = ((int) (@value) )) );
                    }
                    
                    
                    case 1798543587:
                    {
                        return ((double) (this.m_pvpTokenMax = ((int) (@value) )) );
                    }
                    
                    
                    case 1802242729:
                    {
                        return ((double) (this.m_pvpTokenSurplus = ((int) (@value) )) );
                    }
                    
                    
                    case 1690930822:
                    {
                        return ((double) (this.m_todaybypveTokenNum = ((int) (@value) )) );
                    }
                    
                    
                    case 29723787:
                    {
                        return ((double) (this.m_exp = ((int) (@value) )) );
                    }
                    
                    
                    case 270215891:
                    {
                        return ((double) (this.m_hpPack = ((int) (@value) )) );
                    }
                    
                    
                    case 1295306713:
                    {
                        return ((double) (this.m_viplevel = ((int) (@value) )) );
                    }
                    
                    
                    case 586018034:
                    {
                        return ((double) (this.m_level = ((int) (@value) )) );
                    }
                    
                    
                    case 2036329541:
                    {
                        return ((double) (this.qualityLevel = ((int) (@value) )) );
                    }
                    
                    
                    case 644675961:
                    {
                        return ((double) (this.levelExp = ((int) (@value) )) );
                    }
                    
                    
                    case 1016240181:
                    {
                        return ((double) (this.FightPower = ((int) (@value) )) );
                    }
                    
                    
                    // Unknown hashes, including string and bool fields, fall through to HxObject.
                    default:
                    {
                        return base.__hx_setField_f(field, hash, @value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// General write path used by the runtime with an untyped value. Int fields go through
        /// Runtime.toInt and string fields through Runtime.toString, and the stored value is
        /// returned. As with the numeric path, no setter logic runs, so for example a negative
        /// m_hpPack is stored as given.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1269755426:
                    {
                        return this.root = @value;
                    }
                    
                    
                    case 1106197254:
                    {
                        // String fields accept any value through Runtime.toString, so non-string
                        // input is stored in its string form.
                        return this.userId = Runtime.toString(@value);
                    }
                    
                    
                    case 1280544151:
                    {
                        return ((object) (this.side = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 5741478:
                    {
                        return ((object) (this.sex = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 1227642649:
                    {
                        return ((object) (this.copper = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 1147769504:
                    {
                        return ((object) (this.gold = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 291501382:
                    {
                        return ((object) (this.geste = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 446036064:
                    {
                        return this.m_gangId = Runtime.toString(@value);
                    }
                    
                    
                    case 100394802:
                    {
                        return ((object) (this.status = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 117974926:
                    {
                        return this.nickName = Runtime.toString(@value);
                    }
                    
                    
                    case 1280544829:
                    {
                        return this.sign = Runtime.toString(@value);
                    }
                    
                    
                    case 1912396507:
                    {
                        return this.m_officialTitle = Runtime.toString(@value);
                    }
                    
                    
                    case 1638273068:
                    {
                        return ((object) (this.m_pveToken = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 1523848664:
                    {
                        return ((object) (this.m_pveTokenMax = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 1814472222:
                    {
                        return ((object) (this.m_pveTokenSurplus = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 1965625745:
                    {
                        return ((object) (this.m_todaybypvpTokenNum = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 1200818241:
                    {
                        return ((object) (this.m_pvpToken = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 1798543587:
                    {
                        return ((object) (this.m_pvpTokenMax = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 1802242729:
                    {
                        return ((object) (this.m_pvpTokenSurplus = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 1690930822:
                    {
                        return ((object) (this.m_todaybypveTokenNum = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 29723787:
                    {
                        return ((object) (this.m_exp = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 270215891:
                    {
                        return ((object) (this.m_hpPack = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 150031267:
                    {
                        // The value is unboxed with a direct cast, so it must be a boxed bool; any
                        // other type throws InvalidCastException.
                        return ((object) (this.isFirstLogin = ((bool) (@value) )) );
                    }
                    
                    
                    case 1295306713:
                    {
                        return ((object) (this.m_viplevel = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 586018034:
                    {
                        return ((object) (this.m_level = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 2036329541:
                    {
                        return ((object) (this.qualityLevel = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 644675961:
                    {
                        return ((object) (this.levelExp = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    case 2115141986:
                    {
                        // Same direct bool cast as isFirstLogin; writing true here lets the next
                        // levelUp call show the screen.
                        return ((object) (this.showLevelup = ((bool) (@value) )) );
                    }
                    
                    
                    case 1016240181:
                    {
                        return ((object) (this.FightPower = ((int) (Runtime.toInt(@value)) )) );
                    }
                    
                    
                    default:
                    {
                        // Any hash not listed, including method names, goes to HxObject.
                        return base.__hx_setField(field, hash, @value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// General read path used by the runtime. Field hashes return the stored value, boxed for
        /// value types, and method hashes return a Closure bound to this instance with the method's
        /// name and hash, which later calls route through __hx_invokeField. Unlisted hashes go to
        /// the base class with the error flags passed along.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1269755426:
                    {
                        return this.root;
                    }
                    
                    
                    case 1169898256:
                    {
                        // Hands out a callable for init rather than running it; init runs only
                        // when the closure is invoked.
                        return new Closure(this, "init", 1169898256);
                    }
                    
                    
                    case 1106197254:
                    {
                        return this.userId;
                    }
                    
                    
                    case 1280544151:
                    {
                        return this.side;
                    }
                    
                    
                    case 5741478:
                    {
                        return this.sex;
                    }
                    
                    
                    case 1227642649:
                    {
                        return this.copper;
                    }
                    
                    
                    case 1147769504:
                    {
                        return this.gold;
                    }
                    
                    
                    case 291501382:
                    {
                        return this.geste;
                    }
                    
                    
                    case 446036064:
                    {
                        return this.m_gangId;
                    }
                    
                    
                    case 100394802:
                    {
                        return this.status;
                    }
                    
                    
                    case 117974926:
                    {
                        return this.nickName;
                    }
                    
                    
                    case 1280544829:
                    {
                        return this.sign;
                    }
                    
                    
                    case 1912396507:
                    {
                        return this.m_officialTitle;
                    }
                    
                    
                    case 1638273068:
                    {
                        return ((object) (this.m_pveToken) );
                    }
                    
                    
                    case 1523848664:
                    {
                        return ((object) (this.m_pveTokenMax) );
                    }
                    
                    
                    case 1814472222:
                    {
                        return ((object) (this.m_pveTokenSurplus) );
                    }
                    
                    
                    case 1965625745:
                    {
                        return ((object) (this.m_todaybypvpTokenNum) );
                    }
                    
                    
                    case 1200818241:
                    {
                        return ((object) (this.m_pvpToken) );
                    }
                    
                    
                    case 1798543587:
                    {
                        return ((object) (this.m_pvpTokenMax) );
                    }
                    
                    
                    case 1802242729:
                    {
                        return ((object) (this.m_pvpTokenSurplus) );
                    }
                    
                    
                    case 1690930822:
                    {
                        return ((object) (this.m_todaybypveTokenNum) );
                    }
                    
                    
                    case 29723787:
                    {
                        return ((object) (this.m_exp) );
                    }
                    
                    
                    case 270215891:
                    {
                        return ((object) (this.m_hpPack) );
                    }
                    
                    
                    case 150031267:
                    {
                        return ((object) (this.isFirstLogin) );
                    }
                    
                    
                    case 1295306713:
                    {
                        return ((object) (this.m_viplevel) );
                    }
                    
                    
                    case 586018034:
                    {
                        return ((object) (this.m_level) );
                    }
                    
                    
                    case 2036329541:
                    {
                        return ((object) (this.qualityLevel) );
                    }
                    
                    
                    case 644675961:
                    {
                        return ((object) (this.levelExp) );
                    }
                    
                    
                    case 2115141986:
                    {
                        return ((object) (this.showLevelup) );
                    }
                    
                    
                    case 591338704:
                    {
                        return new Closure(this, "getsex", 591338704);
                    }
                    
                    
                    case 1871147332:
                    {
                        return new Closure(this, "setsex", 1871147332);
                    }
                    
                    
                    case 426140836:
                    {
                        return new Closure(this, "getgangId", 426140836);
                    }
                    
                    
                    case 2092388528:
                    {
                        return new Closure(this, "setgangId", 2092388528);
                    }
                    
                    
                    case 284060719:
                    {
                        return new Closure(this, "getcopper", 284060719);
                    }
                    
                    
                    case 1950308411:
                    {
                        return new Closure(this, "setcopper", 1950308411);
                    }
                    
                    
                    case 521447234:
                    {
                        return new Closure(this, "setgold", 521447234);
                    }
                    
                    
                    case 739448374:
                    {
                        return new Closure(this, "getgold", 739448374);
                    }
                    
                    
                    case 529817156:
                    {
                        return new Closure(this, "setGeste", 529817156);
                    }
                    
                    
                    case 1899431120:
                    {
                        return new Closure(this, "getGeste", 1899431120);
                    }
                    
                    
                    case 285875324:
                    {
                        return new Closure(this, "setpveToken", 285875324);
                    }
                    
                    
                    case 110957936:
                    {
                        return new Closure(this, "getpveToken", 110957936);
                    }
                    
                    
                    case 1851769806:
                    {
                        return new Closure(this, "setpveTokenSurplus", 1851769806);
                    }
                    
                    
                    case 296784218:
                    {
                        return new Closure(this, "getpveTokenSurplus", 296784218);
                    }
                    
                    
                    case 1052532155:
                    {
                        return new Closure(this, "pvpTokenSurplus", 1052532155);
                    }
                    
                    
                    case 284554725:
                    {
                        return new Closure(this, "getpvpTokenSurplus", 284554725);
                    }
                    
                    
                    case 1698738964:
                    {
                        return new Closure(this, "getpveTokenMax", 1698738964);
                    }
                    
                    
                    case 90217352:
                    {
                        return new Closure(this, "setpveTokenMax", 90217352);
                    }
                    
                    
                    case 1820986757:
                    {
                        return new Closure(this, "getpvpToken", 1820986757);
                    }
                    
                    
                    case 1995904145:
                    {
                        return new Closure(this, "setpvpToken", 1995904145);
                    }
                    
                    
                    case 397234378:
                    {
                        return new Closure(this, "gettodaybypveTokenNum", 397234378);
                    }
                    
                    
                    case 1807097558:
                    {
                        return new Closure(this, "settodaybypveTokenNum", 1807097558);
                    }
                    
                    
                    case 671929301:
                    {
                        return new Closure(this, "gettodaybypvpTokenNum", 671929301);
                    }
                    
                    
                    case 2081792481:
                    {
                        return new Closure(this, "settodaybypvpTokenNum", 2081792481);
                    }
                    
                    
                    case 1973433887:
                    {
                        return new Closure(this, "getpvpTokenMax", 1973433887);
                    }
                    
                    
                    case 364912275:
                    {
                        return new Closure(this, "setpvpTokenMax", 364912275);
                    }
                    
                    
                    case 1870455355:
                    {
                        return new Closure(this, "setexp", 1870455355);
                    }
                    
                    
                    case 590646727:
                    {
                        return new Closure(this, "getexp", 590646727);
                    }
                    
                    
                    case 2090392617:
                    {
                        return new Closure(this, "setviplevel", 2090392617);
                    }
                    
                    
                    case 1915475229:
                    {
                        return new Closure(this, "getviplevel", 1915475229);
                    }
                    
                    
                    case 509635338:
                    {
                        return new Closure(this, "getVipValue", 509635338);
                    }
                    
                    
                    case 1821123266:
                    {
                        return new Closure(this, "AddhpPack", 1821123266);
                    }
                    
                    
                    case 1916568355:
                    {
                        return new Closure(this, "sethpPack", 1916568355);
                    }
                    
                    
                    case 250320663:
                    {
                        return new Closure(this, "gethpPack", 250320663);
                    }
                    
                    
                    case 1379542286:
                    {
                        return new Closure(this, "getLevel", 1379542286);
                    }
                    
                    
                    case 9928322:
                    {
                        return new Closure(this, "setLevel", 9928322);
                    }
                    
                    
                    case 561432831:
                    {
                        return new Closure(this, "levelUp", 561432831);
                    }
                    
                    
                    case 1281408047:
                    {
                        return new Closure(this, "getLevelExp", 1281408047);
                    }
                    
                    
                    // Returns the raw cache, which can be -1; this read never computes the lineup
                    // total, unlike getSumFightPower.
                    case 1016240181:
                    {
                        return ((object) (this.FightPower) );
                    }
                    
                    
                    case 1734108938:
                    {
                        return new Closure(this, "getSumFightPower", 1734108938);
                    }
                    
                    
                    case 1020249189:
                    {
                        return new Closure(this, "DRolePurse", 1020249189);
                    }
                    
                    
                    case 2141730569:
                    {
                        return new Closure(this, "changeLevelExp", 2141730569);
                    }
                    
                    
                    case 1954563297:
                    {
                        return new Closure(this, "changeCurrency", 1954563297);
                    }
                    
                    
                    case 519957130:
                    {
                        return new Closure(this, "UIrefreshState", 519957130);
                    }
                    
                    
                    case 1702906136:
                    {
                        return new Closure(this, "UIrefreshPurse", 1702906136);
                    }
                    
                    
                    case 1578094788:
                    {
                        return new Closure(this, "refreshPurse", 1578094788);
                    }
                    
                    
                    case 1511802922:
                    {
                        return new Closure(this, "refreshPower", 1511802922);
                    }
                    
                    
                    case 2097862393:
                    {
                        return new Closure(this, "sendCodeRefreshPurse", 2097862393);
                    }
                    
                    
                    case 758579081:
                    {
                        return new Closure(this, "initUserInfo", 758579081);
                    }
                    
                    
                    case 878204365:
                    {
                        return new Closure(this, "DinitUserInfo", 878204365);
                    }
                    
                    
                    case 1316815289:
                    {
                        return new Closure(this, "DataReady", 1316815289);
                    }
                    
                    
                    default:
                    {
                        // throwErrors and isCheck are passed along unchanged, so the base class
                        // decides what happens for an unknown name.
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Numeric read path: returns each numeric field widened to double; string and bool fields
        /// are not listed and go to the base class.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1269755426:
                    {
                        return Runtime.toDouble(this.root);
                    }
                    
                    
                    case 1280544151:
                    {
                        return ((double) (this.side) );
                    }
                    
                    
                    case 5741478:
                    {
                        return ((double) (this.sex) );
                    }
                    
                    
                    case 1227642649:
                    {
                        return ((double) (this.copper) );
                    }
                    
                    
                    case 1147769504:
                    {
                        return ((double) (this.gold) );
                    }
                    
                    
                    case 291501382:
                    {
                        return ((double) (this.geste) );
                    }
                    
                    
                    case 100394802:
                    {
                        return ((double) (this.status) );
                    }
                    
                    
                    case 1638273068:
                    {
                        return ((double) (this.m_pveToken) );
                    }
                    
                    
                    case 1523848664:
                    {
                        return ((double) (this.m_pveTokenMax) );
                    }
                    
                    
                    case 1814472222:
                    {
                        return ((double) (this.m_pveTokenSurplus) );
                    }
                    
                    
                    case 1965625745:
                    {
                        return ((double) (this.m_todaybypvpTokenNum) );
                    }
                    
                    
                    case 1200818241:
                    {
                        return ((double) (this.m_pvpToken) );
                    }
                    
                    
                    case 1798543587:
                    {
                        return ((double) (this.m_pvpTokenMax) );
                    }
                    
                    
                    case 1802242729:
                    {
                        return ((double) (this.m_pvpTokenSurplus) );
                    }
                    
                    
                    case 1690930822:
                    {
                        return ((double) (this.m_todaybypveTokenNum) );
                    }
                    
                    
                    case 29723787:
                    {
                        return ((double) (this.m_exp) );
                    }
                    
                    
                    case 270215891:
                    {
                        return ((double) (this.m_hpPack) );
                    }
                    
                    
                    case 1295306713:
                    {
                        return ((double) (this.m_viplevel) );
                    }
                    
                    
                    case 586018034:
                    {
                        return ((double) (this.m_level) );
                    }
                    
                    
                    case 2036329541:
                    {
                        return ((double) (this.qualityLevel) );
                    }
                    
                    
                    case 644675961:
                    {
                        return ((double) (this.levelExp) );
                    }
                    
                    
                    case 1016240181:
                    {
                        return ((double) (this.FightPower) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Runs a method chosen by hash with arguments taken from dynargs. Methods that return a
        /// value have it returned, boxed where needed; void methods break out of the switch and the
        /// call returns null. Arguments are converted with Runtime.toInt or Runtime.toString where
        /// the method takes a typed parameter, and payload methods receive dynargs[0] as is.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, Array dynargs)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1169898256:
                    {
                        this.init();
                        break;
                    }
                    
                    
                    case 591338704:
                    {
                        return this.getsex();
                    }
                    
                    
                    case 1871147332:
                    {
                        // Only the first argument is used; Runtime.toInt converts it to the int
                        // the setter takes.
                        this.setsex(Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    case 426140836:
                    {
                        return this.getgangId();
                    }
                    
                    
                    case 2092388528:
                    {
                        this.setgangId(Runtime.toString(dynargs[0]));
                        break;
                    }
                    
                    
                    case 284060719:
                    {
                        return this.getcopper();
                    }
                    
                    
                    case 1950308411:
                    {
                        this.setcopper(Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    case 521447234:
                    {
                        // Goes through setgold, so unlike a field write this posts the gain or
                        // loss message.
                        this.setgold(Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    case 739448374:
                    {
                        return this.getgold();
                    }
                    
                    
                    case 529817156:
                    {
                        this.setGeste(Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    case 1899431120:
                    {
                        return this.getGeste();
                    }
                    
                    
                    case 285875324:
                    {
                        this.setpveToken(Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    case 110957936:
                    {
                        return this.getpveToken();
                    }
                    
                    
                    case 1851769806:
                    {
                        this.setpveTokenSurplus(Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    case 296784218:
                    {
                        return this.getpveTokenSurplus();
                    }
                    
                    
                    case 1052532155:
                    {
                        this.pvpTokenSurplus(Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    case 284554725:
                    {
                        return this.getpvpTokenSurplus();
                    }
                    
                    
                    case 1698738964:
                    {
                        return this.getpveTokenMax();
                    }
                    
                    
                    case 90217352:
                    {
                        this.setpveTokenMax(Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    case 1820986757:
                    {
                        return this.getpvpToken();
                    }
                    
                    
                    case 1995904145:
                    {
                        this.setpvpToken(Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    case 397234378:
                    {
                        return this.gettodaybypveTokenNum();
                    }
                    
                    
                    case 1807097558:
                    {
                        this.settodaybypveTokenNum(Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    case 671929301:
                    {
                        return this.gettodaybypvpTokenNum();
                    }
                    
                    
                    case 2081792481:
                    {
                        this.settodaybypvpTokenNum(Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    case 1973433887:
                    {
                        return this.getpvpTokenMax();
                    }
                    
                    
                    case 364912275:
                    {
                        this.setpvpTokenMax(Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    case 1870455355:
                    {
                        this.setexp(Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    case 590646727:
                    {
                        return this.getexp();
                    }
                    
                    
                    case 2090392617:
                    {
                        this.setviplevel(Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    case 1915475229:
                    {
                        return this.getviplevel();
                    }
                    
                    
                    case 509635338:
                    {
                        return this.getVipValue();
                    }
                    
                    
                    case 1821123266:
                    {
                        this.AddhpPack(Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    case 1916568355:
                    {
                        this.sethpPack(Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    case 250320663:
                    {
                        return this.gethpPack();
                    }
                    
                    
                    case 1379542286:
                    {
                        return this.getLevel();
                    }
                    
                    
                    case 9928322:
                    {
                        this.setLevel(Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    case 561432831:
                    {
                        this.levelUp();
                        break;
                    }
                    
                    
                    case 1281408047:
                    {
                        return this.getLevelExp();
                    }
                    
                    
                    case 1734108938:
                    {
                        // The first argument becomes a Null<bool>; a null argument gives no value,
                        // so getSumFightPower applies its default of true.
                        return ((object) (this.getSumFightPower(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]))) );
                    }
                    
                    
                    case 1020249189:
                    {
                        this.DRolePurse(dynargs[0]);
                        break;
                    }
                    
                    
                    case 2141730569:
                    {
                        this.changeLevelExp(dynargs[0]);
                        break;
                    }
                    
                    
                    case 1954563297:
                    {
                        this.changeCurrency(dynargs[0]);
                        break;
                    }
                    
                    
                    case 519957130:
                    {
                        this.UIrefreshState(dynargs[0]);
                        break;
                    }
                    
                    
                    case 1702906136:
                    {
                        this.UIrefreshPurse(dynargs[0]);
                        break;
                    }
                    
                    
                    case 1578094788:
                    {
                        this.refreshPurse(dynargs[0]);
                        break;
                    }
                    
                    
                    case 1511802922:
                    {
                        this.refreshPower(dynargs[0]);
                        break;
                    }
                    
                    
                    case 2097862393:
                    {
                        this.sendCodeRefreshPurse();
                        break;
                    }
                    
                    
                    case 758579081:
                    {
                        this.initUserInfo();
                        break;
                    }
                    
                    
                    case 878204365:
                    {
                        this.DinitUserInfo(dynargs[0]);
                        break;
                    }
                    
                    
                    case 1316815289:
                    {
                        this.DataReady(Runtime.toInt(dynargs[0]));
                        break;
                    }
                    
                    
                    default:
                    {
                        // Hashes not listed here go to HxObject.
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
                // Reached by every void branch above that breaks out of the switch.
                return null;
            }
        }
        
        
        /// <summary>
        /// Adds the name of every instance field of this class to baseArr, then lets HxObject add
        /// its own; the static fields m_instance and TYPE_UPDATE_HP and the methods are not listed.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr)
        {
            unchecked
            {
                baseArr.push("root");
                baseArr.push("userId");
                baseArr.push("side");
                baseArr.push("sex");
                baseArr.push("copper");
                baseArr.push("gold");
                baseArr.push("geste");
                baseArr.push("m_gangId");
                baseArr.push("status");
                baseArr.push("nickName");
                baseArr.push("sign");
                baseArr.push("m_officialTitle");
                baseArr.push("m_pveToken");
                baseArr.push("m_pveTokenMax");
                baseArr.push("m_pveTokenSurplus");
                baseArr.push("m_todaybypvpTokenNum");
                baseArr.push("m_pvpToken");
                baseArr.push("m_pvpTokenMax");
                baseArr.push("m_pvpTokenSurplus");
                baseArr.push("m_todaybypveTokenNum");
                baseArr.push("m_exp");
                baseArr.push("m_hpPack");
                baseArr.push("isFirstLogin");
                baseArr.push("m_viplevel");
                baseArr.push("m_level");
                baseArr.push("qualityLevel");
                baseArr.push("levelExp");
                baseArr.push("showLevelup");
                baseArr.push("FightPower");
                {
                    base.__hx_getFields(baseArr);
                }
                
            }
        }
    }
