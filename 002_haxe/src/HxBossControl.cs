/*
 * Runs the client side of a boss battle: it sends boss requests through HxMessageManager, turns
 * the replies into panel updates and counts down the cooldown and remaining time between replies.
 * startBossFight, attackBoss and clearColdTime send {"id":"<bossStr>"} as server data, and
 * bossStart sends only its code. The D-prefixed handlers read a reply's code and content fields. A
 * good boss-info reply is stored in Content and passes through InitPanel and UICreated to
 * getBossSample, which resets both countdowns and registers with HxTimer. All panel updates go
 * through the shared HxBossFight's FightOut, and the flags isEnd, IsFight, Show, AskCool and
 * AskCoolState decide which path may hide the panel or fetch again.
 */
using System;
    using haxe.lang;
public class HxBossControl : haxe.lang.HxObject {
    /// <summary>
    /// Does not run __hx_ctor, so every field keeps its CLR default, for example LeftTime 0 and
    /// ASKCOOL 0. __hx_createEmpty uses this constructor.
    /// </summary>
    public HxBossControl(haxe.lang.EmptyObject empty) {
    }
    public HxBossControl() {
        unchecked
        {
            global::HxBossControl.__hx_ctor(this);
        }
    }
    /// <summary>
    /// Sets the starting values. ASKCOOL = 1 is the mark passed to HxTimer.RegisterOne in
    /// DclearBossColdTime and compared in TimeOnePiece. LeftTime starts at 1800 seconds until
    /// getBossSample overwrites it from a reply.
    /// </summary>
    public static void __hx_ctor(global::HxBossControl __temp_me39) {
        unchecked
        {
            __temp_me39.ASKCOOL = 1;
            __temp_me39.count = 0;
            __temp_me39.AskCoolState = false;
            __temp_me39.AskCool = false;
            __temp_me39.CooldownTime = 0;
            __temp_me39.LeftTime = 1800;
        }
    }
    public static object __hx_createEmpty() {
        return new global::HxBossControl(haxe.lang.EmptyObject.EMPTY);
    }
    /// <summary>
    /// arr is ignored; the new object gets the __hx_ctor defaults.
    /// </summary>
    public static object __hx_create(Array arr) {
        return new global::HxBossControl();
    }
    public int ASKCOOL;
    /// <summary>
    /// Counts TimeRunning calls since the last refresh request. At 5 it triggers startBossFight and
    /// is reset.
    /// </summary>
    public int count;
    /// <summary>
    /// True from a successful DattackBoss until FightEnd or DbossOver clears it. While it is set,
    /// DbossOver does not hide the panel and leaves that to FightEnd.
    /// </summary>
    public bool IsFight;
    /// <summary>
    /// Content of the last successful boss-info reply. UICreated turns it into the Init payload
    /// through getBossSample.
    /// </summary>
    public object Content;
    /// <summary>
    /// Boss id sent as "id" in each request body and used as the activity key. init sets a fixed
    /// default, and DbossStart replaces it with the reply's sampleId.
    /// </summary>
    public object bossStr;
    public global::HxBossFight BossPanel;
    public static global::HxBossControl m_instance;
    /// <summary>
    /// Creates the shared object on first use but does not call init; HxBossFight.init does that.
    /// </summary>
    public static global::HxBossControl instance() {
        unchecked
        {
            if ((global::HxBossControl.m_instance == default(global::HxBossControl))) {
                global::HxBossControl.m_instance = new global::HxBossControl();
            }
            return global::HxBossControl.m_instance;
        }
    }
    
    public bool AskCoolState;
    /// <summary>
    /// Holds the last askCool argument of clearColdTime. getBossSample reports it to the panel as
    /// NotTipsAgain, and DbossOver resets it to false.
    /// </summary>
    public bool AskCool;
    /// <summary>
    /// Both values are whole seconds, rounded up from the reply's milliseconds in getBossSample.
    /// TimeRunning lets them reach -1 and then clamps them back to 0 for display.
    /// </summary>
    public int CooldownTime;
    public int LeftTime;
    /// <summary>
    /// Gold price for clearing the cooldown, taken from cooldownCost in a successful boss-info
    /// reply. clearColdTime compares it with the player's gold.
    /// </summary>
    public int ClearCost;
    /// <summary>
    /// True when the boss is not running. init sets it, and so do DbossOver on code 0 or -5 and a
    /// failed info fetch with Show set. DbossStart clears it only when hasBossFight is true and a
    /// sampleId is present.
    /// </summary>
    public bool isEnd;
    /// <summary>
    /// Set by startBossFight. When it is true, UICreated shows the panel once and clears the flag,
    /// and DgetBossInfor hides the panel on failure.
    /// </summary>
    public bool Show;
    /// <summary>
    /// Read and written only through the dynamic field accessors below.
    /// </summary>
    public int m_status;
    /// <summary>
    /// Callback for the one-shot entry scheduled in DclearBossColdTime. When mark equals ASKCOOL
    /// (1) under Runtime.eq, the clear-cooldown lock is released so clearColdTime can send again.
    /// param is not read.
    /// </summary>
    public virtual void TimeOnePiece(object mark, object param) {
        unchecked
        {
            object a = mark;
            if (global::haxe.lang.Runtime.eq(a, ((object) (this.ASKCOOL) ))) {
                this.AskCoolState = false;
            }
        }
    }
    
    
    public virtual void TimeRunning() {
        unchecked
        {
            // Runs while either counter is still 0 or more; a counter already below zero is
            // clamped to 0 so it shows as zero. Example: CooldownTime 0 and LeftTime 3 sends 3 s
            // and 0 s, then leaves -1 and 2. On the next call the cooldown is clamped back to 0
            // before sending. Once both counters reach -1, this block stops running.
            if (((this.CooldownTime > -1) || (this.LeftTime > -1))) {
                if ((this.CooldownTime < 0)) {
                    this.CooldownTime = 0;
                }
                if ((this.LeftTime < 0)) {
                    this.LeftTime = 0;
                }
                // Builds the RefreshTime payload using the same two field hashes that
                // getBossSample stores as OverTime and CoolingTime. The seconds are multiplied by
                // 1000 because getFormatTime is given milliseconds throughout.
                object FightInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{252018593, 1109382726}), new global::Array<object>(new object[]{global::HxMainPromptBean.getFormatTime((this.LeftTime * 1000)), global::HxMainPromptBean.getFormatTime((this.CooldownTime * 1000))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                this.BossPanel.FightOut(new global::haxe.lang.Null<int>(2, true), FightInfo);
                // The decrement comes after sending, so the panel shows the value from before this
                // call.
                this.CooldownTime--;
                this.LeftTime--;
            }
            // An ended boss releases the timer and sends zeros for both times. count is reset, and
            // the refresh below is skipped by its !isEnd test.
            if (this.isEnd) {
                global::HxTimer.Release(this);
                this.BossPanel.FightOut(new global::haxe.lang.Null<int>(2, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{252018593, 1109382726}), new global::Array<object>(new object[]{"00:00:00", "00:00:00"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
                this.count = 0;
            }
            // count starts at 0 and is incremented after this check, so the first fetch happens on
            // the sixth call. After that, count restarts at 1, so a fetch happens on every fifth
            // call. The fetch passes no show flag, so Show becomes false.
            if (((this.count == 5) && !this.isEnd)) {
                this.startBossFight(default(global::haxe.lang.Null<bool>));
                this.count = 0;
            }
            this.count++;
        }
    }
    
    
    /// <summary>
    /// Stops the timer. HxBossFight.FightOut calls this each time it sends the Hide event (mark 4).
    /// </summary>
    public virtual void RemoveCooling() {
        unchecked
        {
            global::HxTimer.Release(this);
        }
    }
    
    
    /// <summary>
    /// Ends a fight started in DattackBoss by first releasing the HxFighter registration. type
    /// defaults to 1 when absent. Type 0 always hides the panel. Any other type hides it and shows
    /// notice 725 only if the boss has ended, for example when DbossOver arrived during the fight.
    /// IsFight is cleared in every case.
    /// </summary>
    public virtual void FightEnd(object _v, global::haxe.lang.Null<int> __temp_type36) {
        unchecked
        {
            int type = ( (( !(__temp_type36.hasValue) )) ? (1) : ((__temp_type36).value ));
            global::HxFighter.Release(this);
            if ((type == 0)) {
                this.BossPanel.FightOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
            } else {
                if (this.isEnd) {
                    this.BossPanel.FightOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(725), default(object));
                }
            }
            this.IsFight = false;
        }
    }
    
    
    /// <summary>
    /// Handles the attack reply. A code below zero shows the notice mapped to -1 through -5 (other
    /// negative codes show none), releases the fight loading registered in attackBoss, and returns.
    /// A code of zero or more takes the success path.
    /// </summary>
    public virtual void DattackBoss(object _v) {
        unchecked
        {
            if ((global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0) < 0)) {
                object _g = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
                if (global::haxe.lang.Runtime.eq(_g, ((object) (-1) ))) {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(730), default(object));
                } else {
                    if (global::haxe.lang.Runtime.eq(_g, ((object) (-2) ))) {
                        global::HxMessageManager.Notice(global::HxTEXT.OneString(729), default(object));
                    } else {
                        if (global::haxe.lang.Runtime.eq(_g, ((object) (-3) ))) {
                            global::HxMessageManager.Notice(global::HxTEXT.OneString(728), default(object));
                        } else {
                            if (global::haxe.lang.Runtime.eq(_g, ((object) (-4) ))) {
                                global::HxMessageManager.Notice(global::HxTEXT.OneString(727), default(object));
                            } else {
                                if (global::haxe.lang.Runtime.eq(_g, ((object) (-5) ))) {
                                    global::HxMessageManager.Notice(global::HxTEXT.OneString(726), default(object));
                                }
                            }
                        }
                    }
                }
                global::HxLoading.ReleaseFight(default(object));
                return;
            }
            // On success the report and rewardsResult go to HxFighter and the fight starts. This
            // object registers with HxFighter, and FightEnd releases that registration. The
            // player's hp pack is set from remainHp.
            object _g1 = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
            global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_g1, "report", 109329588, true)), global::haxe.lang.Runtime.getField(_g1, "rewardsResult", 1984689697, true), default(global::haxe.lang.Null<int>));
            global::HxFighter.Start();
            this.IsFight = true;
            global::HxFighter.Register(this, default(object));
            global::HxRoleUser.instance().sethpPack(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_g1, "remainHp", 351167380, true)));
            // While the boss still runs, a new info request follows the attack, so the panel gets
            // updated hp, rank and times through getBossSample.
            if (!(this.isEnd)) {
                this.startBossFight(default(global::haxe.lang.Null<bool>));
            }
        }
    }
    
    
    /// <summary>
    /// Codes 0 and -5 both end the boss: the activity keyed by bossStr becomes STATUS_END and isEnd
    /// is set. The panel is hidden at once only when no fight is running. Otherwise FightEnd hides
    /// it later, because isEnd is true by then.
    /// </summary>
    public virtual void DbossOver(object _v) {
        unchecked
        {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
                if (!(this.IsFight)) {
                    this.BossPanel.FightOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
                }
                global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(this.bossStr), global::HxActivity.STATUS_END);
                this.isEnd = true;
            } else {
                if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (-5) ))) {
                    if (!(this.IsFight)) {
                        this.BossPanel.FightOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
                    }
                    global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(this.bossStr), global::HxActivity.STATUS_END);
                    this.isEnd = true;
                }
            }
            // These resets run for every code, so even an unrecognised reply clears the fight
            // state and AskCool.
            this.IsFight = false;
            this.AskCool = false;
        }
    }
    
    
    /// <summary>
    /// A failing reply releases the Boss loading and shows the notice for -1, -2 or -3. If the
    /// request asked to show the panel, the boss is treated as ended and the panel hidden. Hiding
    /// also stops the timer through RemoveCooling.
    /// </summary>
    public virtual void DgetBossInfor(object _v) {
        unchecked
        {
            if (!(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))) {
                global::HxLoading.Release(global::HxLoading.Boss, default(global::haxe.lang.Null<bool>));
                object _g = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
                if (global::haxe.lang.Runtime.eq(_g, ((object) (-1) ))) {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(732), default(object));
                } else {
                    if (global::haxe.lang.Runtime.eq(_g, ((object) (-2) ))) {
                        global::HxMessageManager.Notice(global::HxTEXT.OneString(731), default(object));
                    } else {
                        if (global::haxe.lang.Runtime.eq(_g, ((object) (-3) ))) {
                            global::HxMessageManager.Notice(global::HxTEXT.OneString(730), default(object));
                        }
                    }
                }
                if (this.Show) {
                    this.isEnd = true;
                    this.Show = false;
                    this.BossPanel.FightOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
                }
                return;
            }
            // ClearCost and Content are stored before InitPanel, so getBossSample reports the
            // current price as CooldownCost.
            this.ClearCost = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "cooldownCost", 575072152, true));
            this.Content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
            this.InitPanel();
        }
    }
    
    
    /// <summary>
    /// On code 0 the cooldown is zeroed locally, the purse is refreshed from content.purse and the
    /// rewards are dealt. Code -5 only shows a notice, and other codes show nothing.
    /// </summary>
    public virtual void DclearBossColdTime(object _v) {
        unchecked
        {
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(733), default(object));
                this.CooldownTime = 0;
                global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
                global::HxRewardsResult rewardsResult = new global::HxRewardsResult();
                rewardsResult.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "rewardResult", 1661449644, true));
                rewardsResult.Deal(default(global::haxe.lang.Null<int>));
            } else {
                object _g = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
                if (global::haxe.lang.Runtime.eq(_g, ((object) (-5) ))) {
                    global::HxMessageManager.Notice(global::HxTEXT.OneString(523), default(object));
                }
            }
            // For every code the panel gets a time refresh. A one-shot entry with this object,
            // 1000 and the ASKCOOL mark is then registered. TimeOnePiece clears AskCoolState for
            // that mark, so the lock taken in clearColdTime is held until then.
            object FightInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{252018593, 1109382726}), new global::Array<object>(new object[]{global::HxMainPromptBean.getFormatTime((this.LeftTime * 1000)), global::HxMainPromptBean.getFormatTime((this.CooldownTime * 1000))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
            this.BossPanel.FightOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(2, true)) ), FightInfo);
            global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 1000, this.ASKCOOL, null}));
        }
    }
    
    
    /// <summary>
    /// Handles the boss-start reply. A non-zero code changes nothing.
    /// </summary>
    public virtual void DbossStart(object msg) {
        unchecked
        {
            if (!(global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0))) {
                return;
            }
            // bossStr takes sampleId even when it is absent. The activity is opened and isEnd
            // cleared only when hasBossFight is true and the id is present.
            this.bossStr = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "sampleId", 1287814821, true);
            if ((((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "hasBossFight", 1468854313, true)) ) && (this.bossStr != default(object)))) {
                this.isEnd = false;
                global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(this.bossStr), global::HxActivity.STATUS_OPEN);
            }
            // Each vo entry updates its own activity: state 1 sets STATUS_END, state 2 sets
            // STATUS_TIMEOUT, and any other state is left unchanged. A missing vo list is skipped.
            global::Array vos = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "vo", 26425, true)) );
            if ((vos != default(global::Array))) {
                {
                    int _g1 = 0;
                    int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (vos) ), "length", 520590566, true)) );
                    while ((_g1 < _g)) {
                        int i = _g1++;
                        if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(vos[i], "state", 67859985, true), 1)) {
                            global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(vos[i], "sampleId", 1287814821, true)), global::HxActivity.STATUS_END);
                        } else {
                            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(vos[i], "state", 67859985, true), 2)) {
                                global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(vos[i], "sampleId", 1287814821, true)), global::HxActivity.STATUS_TIMEOUT);
                            }
                        }
                    }
                }
            }
        }
    }
    
    
    /// <summary>
    /// Sends the start request without serverData, so it does not depend on bossStr.
    /// </summary>
    public virtual void bossStart() {
        unchecked
        {
            global::HxMessage bossMsg = new global::HxMessage();
            bossMsg.code = global::HxMessageCode.U_BOSS_START;
            global::HxMessageManager.instance().sendMessage(bossMsg.gcontent());
        }
    }
    
    
    /// <summary>
    /// AskCoolState acts as a lock so only one clear request is in flight. It is taken only when the
    /// request is sent, and released by InitPanel or by the ASKCOOL timer. No request is sent when
    /// gold is short or the cooldown is already 0.
    /// </summary>
    public virtual void clearColdTime(global::haxe.lang.Null<bool> __temp_askCool37) {
        unchecked
        {
            // askCool defaults to false and is stored before the lock test. A call that is turned
            // away still updates what getBossSample reports as NotTipsAgain.
            bool askCool = ( (( !(__temp_askCool37.hasValue) )) ? (false) : ((__temp_askCool37).@value ));
            this.AskCool = askCool;
            if (this.AskCoolState) {
                return;
            }
            // When gold is short, HxCharge.CallCharge is invoked, nothing is sent, and the lock
            // stays free.
            if ((global::HxRoleUser.instance().getgold() < this.ClearCost)) {
                global::HxMessageManager.Notice(global::HxTEXT.OneString(386), default(object));
                global::HxCharge.CallCharge();
                return;
            }
            if ((this.CooldownTime > 0)) {
                this.AskCoolState = true;
                global::HxMessage clearBossColdTimeMsg = new global::HxMessage();
                clearBossColdTimeMsg.code = global::HxMessageCode.U_CLEAR_BOSS_COLDTIME;
                // The body is built by string concatenation; bossStr abc gives {"id":"abc"}.
                clearBossColdTimeMsg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"id\":\"", global::Std.@string(this.bossStr)), "\"}");
                global::HxMessageManager.instance().sendMessage(clearBossColdTimeMsg.gcontent());
            }
        }
    }
    
    
    /// <summary>
    /// show defaults to false. TimeRunning and DattackBoss call this without a value, and
    /// HxBossFight passes true. The flag is kept for the reply path: DgetBossInfor hides the panel
    /// on failure, and UICreated shows it on success.
    /// </summary>
    public virtual void startBossFight(global::haxe.lang.Null<bool> __temp_show38) {
        unchecked
        {
            bool show = ( (( !(__temp_show38.hasValue) )) ? (false) : ((__temp_show38).@value ));
            this.Show = show;
            global::HxMessage bossMsg = new global::HxMessage();
            bossMsg.code = global::HxMessageCode.U_GET_BOSS_INFRO;
            bossMsg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"id\":\"", global::Std.@string(this.bossStr)), "\"}");
            global::HxMessageManager.instance().sendMessage(bossMsg.gcontent());
        }
    }
    
    
    /// <summary>
    /// Registers a fight loading after sending. DattackBoss releases it when the reply carries an
    /// error code.
    /// </summary>
    public virtual void attackBoss() {
        unchecked
        {
            global::HxMessage attackBossMsg = new global::HxMessage();
            attackBossMsg.code = global::HxMessageCode.U_ATTACK_BOSS;
            attackBossMsg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"id\":\"", global::Std.@string(this.bossStr)), "\"}");
            global::HxMessageManager.instance().sendMessage(attackBossMsg.gcontent());
            global::HxLoading.RegisterFight(default(object));
        }
    }
    
    
    /// <summary>
    /// Converts boss-info content into the panel's Init payload. It also resets both countdowns and
    /// registers this object with HxTimer, so TimeRunning continues from the new values.
    /// </summary>
    public virtual object getBossSample(object _v) {
        unchecked
        {
            object rankVo = global::haxe.lang.Runtime.getField(_v, "rankVo", 932469765, true);
            object rankData = new global::Array<object>(new object[]{});
            object bossSample;
            object bossData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
            // Milliseconds are rounded up to whole seconds: coolingTime 1500 gives 2, 1000 gives 1
            // and 0 gives 0.
            this.CooldownTime = ((int) (global::System.Math.Ceiling(((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "coolingTime", 1575829094, true))) / 1000.0))) );
            this.LeftTime = ((int) (global::System.Math.Ceiling(((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "leftTime", 1408765876, true))) / 1000.0))) );
            global::haxe.lang.Runtime.setField(bossData, "CurrentBlood", 1142599905, global::haxe.lang.Runtime.getField(_v, "leftHp", 432510703, true));
            global::haxe.lang.Runtime.setField(bossData, "BossName", 751287480, global::haxe.lang.Runtime.getField(_v, "name", 1224700491, true));
            global::haxe.lang.Runtime.setField(bossData, "SampleId", 645151429, global::haxe.lang.Runtime.getField(_v, "sampleId", 1287814821, true));
            global::haxe.lang.Runtime.setField(bossData, "MaxBlood", 952864406, global::haxe.lang.Runtime.getField(_v, "totalHp", 1145179116, true));
            global::haxe.lang.Runtime.setField(bossData, "CoolingTime", 1109382726, global::HxMainPromptBean.getFormatTime((this.CooldownTime * 1000)));
            global::haxe.lang.Runtime.setField(bossData, "OverTime", 252018593, global::HxMainPromptBean.getFormatTime((this.LeftTime * 1000)));
            global::haxe.lang.Runtime.setField(bossData, "Hurt", 804292655, global::haxe.lang.Runtime.getField(_v, "hitHp", 661389371, true));
            global::haxe.lang.Runtime.setField(bossData, "Rank", 914192844, global::haxe.lang.Runtime.getField(_v, "rank", 1269058988, true));
            // NotTipsAgain mirrors AskCool, the last flag passed to clearColdTime.
            global::haxe.lang.Runtime.setField(bossData, "NotTipsAgain", 356684821, ((bool) (this.AskCool) ));
            global::haxe.lang.Runtime.setField(bossData, "CooldownCost", 1784230840, this.ClearCost);
            {
                // Copies hitHp, rank and name from each rankVo entry, in order, into a new object
                // appended to rankData. rankVo is read through its dynamic length and __get.
                int _g1 = 0;
                int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(rankVo, "length", 520590566, true));
                while ((_g1 < _g)) {
                    int i = _g1++;
                    bossSample = global::haxe.lang.Runtime.callField(rankVo, "__get", 1915412854, new global::Array<object>(new object[]{i}));
                    object data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{804292655, 914192844, 1622795182}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(bossSample, "hitHp", 661389371, true), global::haxe.lang.Runtime.getField(bossSample, "rank", 1269058988, true), global::haxe.lang.Runtime.getField(bossSample, "name", 1224700491, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
                    global::haxe.lang.Runtime.callField(rankData, "push", 1247875546, new global::Array<object>(new object[]{data}));
                }
            }
            global::haxe.lang.Runtime.setField(bossData, "RankVos", 932008110, rankData);
            // Registration happens on each call, so each successful info reply that reaches
            // UICreated registers again.
            global::HxTimer.Register(this);
            return bossData;
        }
    }
    
    
    public virtual void SetAskCool(bool val) {
        unchecked
        {
            this.AskCool = val;
        }
    }
    
    
    /// <summary>
    /// If the boss window is not current, it is created with this controller and the window id, and
    /// AskCoolState is released. If the window is already current, UICreated runs at once. In that
    /// case the lock is left alone and waits for the ASKCOOL mark.
    /// </summary>
    public virtual void InitPanel() {
        unchecked
        {
            if ((((int) (global::HxCreate.getCurWinId()) ) != global::HxWinIds.WIN_BossFight)) {
                object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((object) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_BossFight) )}));
                global::HxCreate.Create(((object) (obj) ), default(global::haxe.lang.Null<bool>));
                this.AskCoolState = false;
            } else {
                this.UICreated(default(object));
            }
        }
    }
    
    
    /// <summary>
    /// Releases the Boss loading and sends the Init payload built from Content. It then sends Show
    /// once if Show is set and the boss has not ended. Show is cleared, so later refreshes do not
    /// show the panel again. Mark is not read.
    /// </summary>
    public virtual void UICreated(object Mark) {
        unchecked
        {
            global::HxLoading.Release(global::HxLoading.Boss, default(global::haxe.lang.Null<bool>));
            this.BossPanel.FightOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(1, true)) ), this.getBossSample(this.Content));
            if ((this.Show && !(this.isEnd))) {
                this.Show = false;
                this.BossPanel.FightOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(3, true)) ), default(object));
            }
        }
    }
    
    
    /// <summary>
    /// Links the shared panel and this controller both ways and resets the fight flags. isEnd
    /// starts true, so neither TimeRunning nor DattackBoss fetches info until DbossStart opens the
    /// boss. HxBossFight.init calls this.
    /// </summary>
    public virtual void init() {
        unchecked
        {
            // When this runs from HxBossFight.init, instance() returns that same panel, because it
            // was stored in m_instance before init was called.
            this.BossPanel = global::HxBossFight.instance();
            ((global::HxBossFight) (this.BossPanel) ).control = this;
            this.bossStr = "shiwengong:2";
            this.IsFight = false;
            this.AskCoolState = false;
            this.isEnd = true;
        }
    }
    
    
    /// <summary>
    /// Dynamic write by field-name hash for the Haxe runtime. Int fields go through Runtime.toInt,
    /// while bools and BossPanel are cast directly. An unknown hash falls through to HxObject. The
    /// assigned value is returned.
    /// </summary>
    public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
        unchecked
        {
            switch (hash) {
                case 1324191748:
                {
                    return this.m_status = global::haxe.lang.Runtime.toInt(value);
                }
                
                
                case 1465419354:
                {
                    return this.ClearCost = global::haxe.lang.Runtime.toInt(value);
                }
                
                
                case 766102484:
                {
                    return this.LeftTime = global::haxe.lang.Runtime.toInt(value);
                }
                
                
                case 1972453752:
                {
                    return this.CooldownTime = global::haxe.lang.Runtime.toInt(value);
                }
                
                
                case 925630749:
                {
                    return this.Show = ((bool) (value) );
                }
                
                
                case 1095446033:
                {
                    return this.isEnd = ((bool) (value) );
                }
                
                
                case 1383833218:
                {
                    return this.AskCool = ((bool) (value) );
                }
                
                
                case 1145401391:
                {
                    return this.AskCoolState = ((bool) (value) );
                }
                
                
                case 684412919:
                {
                    return this.BossPanel = ((global::HxBossFight) (value) );
                }
                
                
                case 1345069828:
                {
                    return this.bossStr = value;
                }
                
                
                case 1724429593:
                {
                    return this.Content = value;
                }
                
                
                case 1785454950:
                {
                    return this.IsFight = ((bool) (value) );
                }
                
                
                case 1248019663:
                {
                    return this.count = global::haxe.lang.Runtime.toInt(value);
                }
                
                
                case 438640226:
                {
                    return this.ASKCOOL = global::haxe.lang.Runtime.toInt(value);
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Double write path. Int fields truncate by cast, so 2.9 becomes 2, and bossStr and Content
    /// store the boxed double. Bool fields and BossPanel are not listed here and go to the base
    /// class.
    /// </summary>
    public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
        unchecked
        {
            switch (hash) {
                case 1324191748:
                {
                    return ((double) (((double) (this.m_status = ((int) (value) )) )) );
                }
                
                
                case 1465419354:
                {
                    return ((double) (((double) (this.ClearCost = ((int) (value) )) )) );
                }
                
                
                case 766102484:
                {
                    return ((double) (((double) (this.LeftTime = ((int) (value) )) )) );
                }
                
                
                case 1972453752:
                {
                    return ((double) (((double) (this.CooldownTime = ((int) (value) )) )) );
                }
                
                
                case 1345069828:
                {
                    return global::haxe.lang.Runtime.toDouble(this.bossStr = value);
                }
                
                
                case 1724429593:
                {
                    return global::haxe.lang.Runtime.toDouble(this.Content = value);
                }
                
                
                case 1248019663:
                {
                    return ((double) (((double) (this.count = ((int) (value) )) )) );
                }
                
                
                case 438640226:
                {
                    return ((double) (((double) (this.ASKCOOL = ((int) (value) )) )) );
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Fields return their current value, and method hashes return a Closure bound to this object.
    /// Unlisted hashes go to the base class.
    /// </summary>
    public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
        unchecked
        {
            switch (hash) {
                case 1324191748:
                {
                    return this.m_status;
                }
                
                
                case 1465419354:
                {
                    return this.ClearCost;
                }
                
                
                case 766102484:
                {
                    return this.LeftTime;
                }
                
                
                case 1972453752:
                {
                    return this.CooldownTime;
                }
                
                
                case 925630749:
                {
                    return this.Show;
                }
                
                
                case 1095446033:
                {
                    return this.isEnd;
                }
                
                
                case 1383833218:
                {
                    return this.AskCool;
                }
                
                
                case 1145401391:
                {
                    return this.AskCoolState;
                }
                
                
                case 684412919:
                {
                    return this.BossPanel;
                }
                
                
                case 1345069828:
                {
                    return this.bossStr;
                }
                
                
                case 1724429593:
                {
                    return this.Content;
                }
                
                
                case 944129524:
                {
                    return new global::haxe.lang.Closure(this, "UICreated", 944129524);
                }
                
                
                case 2058843572:
                {
                    return new global::haxe.lang.Closure(this, "InitPanel", 2058843572);
                }
                
                
                case 1320853312:
                {
                    return new global::haxe.lang.Closure(this, "SetAskCool", 1320853312);
                }
                
                
                case 558708717:
                {
                    return new global::haxe.lang.Closure(this, "getBossSample", 558708717);
                }
                
                
                case 2067936149:
                {
                    return new global::haxe.lang.Closure(this, "attackBoss", 2067936149);
                }
                
                
                case 1769331233:
                {
                    return new global::haxe.lang.Closure(this, "startBossFight", 1769331233);
                }
                
                
                case 1411421438:
                {
                    return new global::haxe.lang.Closure(this, "clearColdTime", 1411421438);
                }
                
                
                case 1303472501:
                {
                    return new global::haxe.lang.Closure(this, "bossStart", 1303472501);
                }
                
                
                case 1635336369:
                {
                    return new global::haxe.lang.Closure(this, "DbossStart", 1635336369);
                }
                
                
                case 469212039:
                {
                    return new global::haxe.lang.Closure(this, "DclearBossColdTime", 469212039);
                }
                
                
                case 506728485:
                {
                    return new global::haxe.lang.Closure(this, "DgetBossInfor", 506728485);
                }
                
                
                case 1542390757:
                {
                    return new global::haxe.lang.Closure(this, "DbossOver", 1542390757);
                }
                
                
                case 1785454950:
                {
                    return this.IsFight;
                }
                
                
                case 911651033:
                {
                    return new global::haxe.lang.Closure(this, "DattackBoss", 911651033);
                }
                
                
                case 258532363:
                {
                    return new global::haxe.lang.Closure(this, "FightEnd", 258532363);
                }
                
                
                case 1212293557:
                {
                    return new global::haxe.lang.Closure(this, "RemoveCooling", 1212293557);
                }
                
                
                case 1248019663:
                {
                    return this.count;
                }
                
                
                case 1106357586:
                {
                    return new global::haxe.lang.Closure(this, "TimeRunning", 1106357586);
                }
                
                
                case 438640226:
                {
                    return this.ASKCOOL;
                }
                
                
                case 1133897461:
                {
                    return new global::haxe.lang.Closure(this, "TimeOnePiece", 1133897461);
                }
                
                
                case 1169898256:
                {
                    return new global::haxe.lang.Closure(this, "init", 1169898256);
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
    }
    
    
    public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
        unchecked
        {
            switch (hash) {
                case 1324191748:
                {
                    return ((double) (this.m_status) );
                }
                
                
                case 1465419354:
                {
                    return ((double) (this.ClearCost) );
                }
                
                
                case 766102484:
                {
                    return ((double) (this.LeftTime) );
                }
                
                
                case 1972453752:
                {
                    return ((double) (this.CooldownTime) );
                }
                
                
                case 1345069828:
                {
                    return global::haxe.lang.Runtime.toDouble(this.bossStr);
                }
                
                
                case 1724429593:
                {
                    return global::haxe.lang.Runtime.toDouble(this.Content);
                }
                
                
                case 1248019663:
                {
                    return ((double) (this.count) );
                }
                
                
                case 438640226:
                {
                    return ((double) (this.ASKCOOL) );
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Calls a method by hash with dynargs. Optional bool and int arguments are rebuilt with
    /// Null.ofDynamic, so a null value takes the method's default. Only getBossSample returns a
    /// value; every other case returns null after the switch.
    /// </summary>
    public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
        unchecked
        {
            switch (hash) {
                case 944129524:
                {
                    this.UICreated(dynargs[0]);
                    break;
                }
                
                
                case 2058843572:
                {
                    this.InitPanel();
                    break;
                }
                
                
                case 1320853312:
                {
                    this.SetAskCool(((bool) (dynargs[0]) ));
                    break;
                }
                
                
                case 558708717:
                {
                    return this.getBossSample(dynargs[0]);
                }
                
                
                case 2067936149:
                {
                    this.attackBoss();
                    break;
                }
                
                
                case 1769331233:
                {
                    this.startBossFight(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
                    break;
                }
                
                
                case 1411421438:
                {
                    this.clearColdTime(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
                    break;
                }
                
                
                case 1303472501:
                {
                    this.bossStart();
                    break;
                }
                
                
                case 1635336369:
                {
                    this.DbossStart(dynargs[0]);
                    break;
                }
                
                
                case 469212039:
                {
                    this.DclearBossColdTime(dynargs[0]);
                    break;
                }
                
                
                case 506728485:
                {
                    this.DgetBossInfor(dynargs[0]);
                    break;
                }
                
                
                case 1542390757:
                {
                    this.DbossOver(dynargs[0]);
                    break;
                }
                
                
                case 911651033:
                {
                    this.DattackBoss(dynargs[0]);
                    break;
                }
                
                
                case 258532363:
                {
                    // A null dynargs[1] becomes an empty Null<int>, which FightEnd treats as type
                    // 1.
                    this.FightEnd(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
                    break;
                }
                
                
                case 1212293557:
                {
                    this.RemoveCooling();
                    break;
                }
                
                
                case 1106357586:
                {
                    this.TimeRunning();
                    break;
                }
                
                
                case 1133897461:
                {
                    this.TimeOnePiece(dynargs[0], dynargs[1]);
                    break;
                }
                
                
                case 1169898256:
                {
                    this.init();
                    break;
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            return default(object);
        }
    }
    
    
    /// <summary>
    /// Adds the 14 instance field names, then the base class's names.
    /// </summary>
    public override void __hx_getFields(global::Array<object> baseArr) {
        unchecked
        {
            baseArr.push("m_status");
            baseArr.push("ClearCost");
            baseArr.push("LeftTime");
            baseArr.push("CooldownTime");
            baseArr.push("Show");
            baseArr.push("isEnd");
            baseArr.push("AskCool");
            baseArr.push("AskCoolState");
            baseArr.push("BossPanel");
            baseArr.push("bossStr");
            baseArr.push("Content");
            baseArr.push("IsFight");
            baseArr.push("count");
            baseArr.push("ASKCOOL");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
    }
    
    
}
