/*
 * Wraps one stage ("tollgate") record and derives its progress state. Construction takes an object
 * with `stageId`, `awards` and `difficulties`, then fetches the stage's data object from
 * `HxDataManager`. From those it builds one point id per stage point, a pass status, three
 * per-difficulty phase lists and a reward-status object. The getters read fields from the stage
 * data. The `__hx_*` overrides let the Haxe runtime read, write and call members by field-name
 * hash. Order matters: the constructor creates `m_passRewardStatus` and `pointId` before
 * `analyzeGate`, because `analyzeGate` and `analyze` write into both.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Extends `haxe.lang.HxObject`, so dynamic access falls back to the base class for any hash not
/// matched in the switches below.
/// </summary>
public class HxTollgate : haxe.lang.HxObject
{
    /// <summary>
    /// Set to 1 by the static constructor; it is the value `_gangstatus` starts with after normal
    /// construction.
    /// </summary>
    public static new int STATUS_RENOWN_CLOSE;
    /// <summary>
    /// Set to 2 by the static constructor; nothing shown here assigns it to `_gangstatus`.
    /// </summary>
    public static new int STATUS_RENOWN_OPEN;
    /// <summary>
    /// Receives `HxTollgateType.SERVER_PHASE_HARD` once for each `HARD` entry in the difficulties
    /// list; `analyze` recreates it empty on every call.
    /// </summary>
    public Array<object> hardPointPass;
    /// <summary>
    /// Receives `HxTollgateType.SERVER_PHASE_NORMAL` once for each `NORMAL` or `HARD` entry, so it
    /// is never shorter than `hardPointPass`.
    /// </summary>
    public Array<object> normalPointPass;
    /// <summary>
    /// Receives `HxTollgateType.SERVER_PHASE_EASY` for every recognised difficulty entry, so it is
    /// the longest of the three lists.
    /// </summary>
    public Array<object> easyPointPass;
    /// <summary>
    /// In the shown code this is only read and written through `__hx_getField` and `__hx_setField`.
    /// </summary>
    public Array<object> reward;
    /// <summary>
    /// Like `reward`, it is only reached through dynamic field access here; `analyze` works from
    /// its `diff` argument, not this field.
    /// </summary>
    public Array<object> difficulty;
    /// <summary>
    /// Holds an `HxTollgateType` level chosen by `analyze` from how many points have difficulty
    /// entries and what the last entry is.
    /// </summary>
    public int passStatus;
    /// <summary>
    /// Filled by `analyzeGate` with one string per point; its length equals the stage data's
    /// `count` after construction.
    /// </summary>
    public Array<object> pointId;
    public string stageId;
    /// <summary>
    /// Read by `gangstatus()`; starts at `STATUS_RENOWN_CLOSE` and otherwise changes only through
    /// dynamic field setting.
    /// </summary>
    public int _gangstatus;
    public int selectedPhase;
    public Array m_rewardGoodsList;
    /// <summary>
    /// Dynamic object whose `easy`, `normal` and `hard` fields take 0, 1 or 2. `analyze` sets 1 for
    /// tiers up to the last reached difficulty and 0 above it, and awards or `setPassRewardStatus`
    /// raise a tier to 2.
    /// </summary>
    public object m_passRewardStatus;
    public int progress;
    /// <summary>
    /// Stage data returned by `HxDataManager.getStageSO` for `stageId`; every getter that reads a
    /// stage field reads it from here, so it must be set before any of them run.
    /// </summary>
    public object m_dataSO;
    /// <summary>
    /// Each of these six maps is built lazily the first time its method meets a non-null string,
    /// then shared by all instances. Keys are case-sensitive, so "easy" matches no key and is
    /// ignored.
    /// </summary>
    private static Dictionary<string, int> pointPassMap;
    private static Dictionary<string, int> shortPassStatusMap;
    private static Dictionary<string, int> passStatusMap;
    private static Dictionary<string, int> phaseMap;
    private static Dictionary<string, int> rewardStatusMap;
    private static Dictionary<string, int> awardMap;
    /// <summary>
    /// Delegates to `__hx_ctor` so dynamic creation through `__hx_create` and direct construction
    /// share one body.
    /// </summary>
    public HxTollgate(object param1)
    {
        HxTollgate.__hx_ctor(this, param1);
    }

    /// <summary>
    /// Leaves every field at its default. `m_passRewardStatus`, `pointId` and `m_dataSO` stay null
    /// until set dynamically; this is the path used by `__hx_createEmpty`.
    /// </summary>
    public HxTollgate(haxe.lang.EmptyObject empty)
    {
    }

    static HxTollgate()
    {
        HxTollgate.STATUS_RENOWN_CLOSE = 1;
        HxTollgate.STATUS_RENOWN_OPEN = 2;
    }

    /// <summary>
    /// Order is required: `analyze` sets fields on `m_passRewardStatus`, and `analyzeGate` pushes
    /// into `pointId`, so both must exist before `analyzeGate` runs.
    /// </summary>
    public static void __hx_ctor(HxTollgate __temp_me298, object param1)
    {
        // Starts as a dynamic object with no fields; `analyze` always adds `easy`, `normal` and
        // `hard` through one of its two reward-status branches.
        __temp_me298.m_passRewardStatus = new haxe.lang.DynamicObject(new Array<int>(new int[] {}), new Array<object>(new object[] {}), new Array<int>(new int[] {}), new Array<double> (new double[] {}));
        __temp_me298.pointId = new Array<object>(new object[] {});
        __temp_me298.analyzeGate(param1);
        // Assigned after analysis, so a constructed instance always starts with `_gangstatus`
        // equal to 1.
        __temp_me298._gangstatus = HxTollgate.STATUS_RENOWN_CLOSE;
    }

    public static new object __hx_createEmpty()
    {
        return new HxTollgate(haxe.lang.EmptyObject.EMPTY);
    }

    /// <summary>
    /// Only the first element of `arr` is used as the construction object; any further elements are
    /// ignored.
    /// </summary>
    public static new object __hx_create(Array arr)
    {
        return new HxTollgate(((object) (arr[0])));
    }

    /// <summary>
    /// The stage's `rewards` field holds JSON text. It is parsed and returned as [EASY, NORMAL,
    /// HARD], the same 0, 1, 2 order that `setPassRewardStatus` uses. `analyzeGate` passes this
    /// array to `loadRewardsByIds`.
    /// </summary>
    public new virtual Array<object> getRewardArr()
    {
        object tempArray = haxe.Json.parse(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this.m_dataSO, "rewards", 733865508, true)));
        Array<object> arr = new Array<object>(new object[] {});
        arr.push(haxe.lang.Runtime.getField(tempArray, "EASY", 768431106, true));
        arr.push(haxe.lang.Runtime.getField(tempArray, "NORMAL", 1659641383, true));
        arr.push(haxe.lang.Runtime.getField(tempArray, "HARD", 801699563, true));
        return arr;
    }

    public new virtual string mapName()
    {
        return haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this.m_dataSO, "mapName", 771434247, true));
    }

    public new virtual int gangstatus()
    {
        return this._gangstatus;
    }

    /// <summary>
    /// Like the getters below, it reads one named field from `m_dataSO` and converts it with
    /// `Runtime.toInt` or `Runtime.toString`.
    /// </summary>
    public new virtual int getItem()
    {
        return haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(this.m_dataSO, "item", 1170195731, true));
    }

    public new virtual int getY()
    {
        return haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(this.m_dataSO, "posY", 1247577157, true));
    }

    /// <summary>
    /// Reads `posX`; `getY` reads `posY`. Both are also reachable dynamically through the first
    /// switch in `__hx_getField` and `__hx_invokeField`.
    /// </summary>
    public new virtual int getX()
    {
        return haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(this.m_dataSO, "posX", 1247577156, true));
    }

    public new virtual string worldmapbg()
    {
        return haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this.m_dataSO, "worldmapbg", 1537179599, true));
    }

    public new virtual string fightbg()
    {
        return haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this.m_dataSO, "fightbg", 543326101, true));
    }

    public new virtual string mapbg()
    {
        return haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this.m_dataSO, "mapbg", 52445025, true));
    }

    public new virtual string Intro()
    {
        return haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this.m_dataSO, "Intro", 1364081228, true));
    }

    public new virtual string dropIntro()
    {
        return haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this.m_dataSO, "dropIntro", 2144925629, true));
    }

    /// <summary>
    /// Returns the stage's `prevId` field as a string, with no lookup of that stage.
    /// </summary>
    public new virtual string prevId()
    {
        return haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this.m_dataSO, "prevId", 784523694, true));
    }

    public new virtual string getName()
    {
        return haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this.m_dataSO, "name", 1224700491, true));
    }

    public new virtual int getAreaId()
    {
        return haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(this.m_dataSO, "areaId", 794331336, true));
    }

    /// <summary>
    /// Reads the stage's `idx` field. `analyze` uses it to choose between two and three difficulty
    /// tiers, and `analyzeGate` uses it as the prefix digits of each point id.
    /// </summary>
    public new virtual int index()
    {
        return haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(this.m_dataSO, "idx", 5243965, true));
    }

    /// <summary>
    /// Returns a new two-field dynamic object holding the raw `pos` and `mapName` values from the
    /// stage data. Unlike `mapName()`, it does not convert them to strings.
    /// </summary>
    public new virtual object getTollgateBg()
    {
        object obj1 = null;
        object tempArray = null;
        tempArray = haxe.lang.Runtime.getField(this.m_dataSO, "pos", 5594516, true);
        object obj2 = haxe.lang.Runtime.getField(this.m_dataSO, "mapName", 771434247, true);
        obj1 = new haxe.lang.DynamicObject(new Array<int>(new int[] {1330639957, 1850860035}), new Array<object>(new object[] {tempArray, obj2}), new Array<int>(new int[] {}), new Array<double> (new double[] {}));
        return obj1;
    }

    /// <summary>
    /// Marks one tier's reward as 2, the same value `analyze` writes for awarded tiers: 0 is
    /// `easy`, 1 is `normal`, 2 is `hard`. Any other index changes nothing.
    /// </summary>
    public new virtual void setPassRewardStatus(int index)
    {
        int tempStr = index;
        switch (tempStr)
        {
            case 0:
            {
                haxe.lang.Runtime.setField(this.m_passRewardStatus, "easy", 1124895746, (object) 2);
                break;
            }

            case 1:
            {
                haxe.lang.Runtime.setField(this.m_passRewardStatus, "normal", 812216871, (object) 2);
                break;
            }

            case 2:
            {
                haxe.lang.Runtime.setField(this.m_passRewardStatus, "hard", 1158164203, (object) 2);
                break;
            }
        }
    }

    /// <summary>
    /// Pushes the difficulty string itself onto the matching list, whereas `analyze` pushes
    /// `HxTollgateType` phase constants. The lists are created by `analyze`, so this works only
    /// after construction. Null or unrecognised strings are ignored.
    /// </summary>
    public new virtual void setPointPass(string diff)
    {
        string tempStr = diff;
        if (tempStr != null)
        {
            if (HxTollgate.pointPassMap == null)
            {
                Dictionary<string, int> tempMap = new Dictionary<string, int>(3);
                tempMap.Add("EASY", 0);
                tempMap.Add("NORMAL", 1);
                tempMap.Add("HARD", 2);
                HxTollgate.pointPassMap = tempMap;
            }

            int idx = default(int);
            if (HxTollgate.pointPassMap.TryGetValue(tempStr, out idx))
            {
                switch (idx)
                {
                    case 0:
                    {
                        this.easyPointPass.push(diff);
                        break;
                    }

                    case 1:
                    {
                        this.normalPointPass.push(diff);
                        break;
                    }

                    case 2:
                    {
                        this.hardPointPass.push(diff);
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Reads the stage data's `count`, the same value `analyze` compares against the difficulties
    /// length and `analyzeGate` uses to size `pointId`.
    /// </summary>
    public new virtual int getPointCount()
    {
        return haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(this.m_dataSO, "count", 1248019663, true));
    }

    public new virtual object getPassRewardStatus()
    {
        return this.m_passRewardStatus;
    }

    public new virtual Array<object> getPointIds()
    {
        return this.pointId;
    }

    public new virtual int getPassStatus()
    {
        return this.passStatus;
    }

    /// <summary>
    /// Runs in four steps: pass status from the difficulties, cumulative phase lists, base reward
    /// status, then award overrides. Example: idx 3, count 2, diff ["NORMAL","EASY"]. Lengths match
    /// and the last entry is EASY, so status is LEVEL_NORMAL. The lists end with easy 2, normal 1,
    /// hard 0 entries. Rewards start at easy 1, normal 0, hard 0, and an award of "NORMAL" would
    /// then raise normal to 2.
    /// </summary>
    public new virtual void analyze(Array<object> award, Array<object> diff)
    {
        // Recreated on every call, so repeated analysis never accumulates entries from an earlier
        // run.
        this.easyPointPass = new Array<object>(new object[] { });
        this.normalPointPass = new Array<object>(new object[] { });
        this.hardPointPass = new Array<object>(new object[] { });
        int awardLen = award.length;
        int diffLen = diff.length;
        // `Runtime.eq` compares the boxed length with the dynamic `count` field. Only when every
        // point has a difficulty entry does the last entry decide the level; otherwise status is
        // LEVEL_EASY.
        if (haxe.lang.Runtime.eq((object) diffLen, haxe.lang.Runtime.getField(this.m_dataSO, "count", 1248019663, true) ))
        {
            // Stages with idx up to 4 have only EASY and NORMAL tiers here. A last entry of HARD
            // matches no key, so `passStatus` keeps whatever value it held before.
            if (this.index() <= 4)
            {
                // Only the last difficulty entry is inspected for pass status; earlier entries do
                // not affect it.
                string tempStr = haxe.lang.Runtime.toString(diff[diffLen - 1]);
                if (tempStr != null)
                {
                    if (HxTollgate.shortPassStatusMap == null)
                    {
                        Dictionary<string, int> tempMap = new Dictionary<string, int>(2);
                        tempMap.Add("EASY", 0);
                        tempMap.Add("NORMAL", 1);
                        HxTollgate.shortPassStatusMap = tempMap;
                    }

                    int idx = default(int);
                    if (HxTollgate.shortPassStatusMap.TryGetValue(tempStr, out idx))
                    {
                        switch (idx)
                        {
                            case 0:
                            {
                                this.passStatus = HxTollgateType.LEVEL_NORMAL;
                                break;
                            }

                            case 1:
                            {
                                this.passStatus = HxTollgateType.LEVEL_PASS;
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                // With three tiers, each last entry moves the status one step on: EASY gives
                // LEVEL_NORMAL, NORMAL gives LEVEL_HARD, and HARD gives LEVEL_PASS.
                string tempStr1 = haxe.lang.Runtime.toString(diff[diffLen - 1]);
                if (tempStr1 != null)
                {
                    if (HxTollgate.passStatusMap == null)
                    {
                        Dictionary<string, int> tempMap1 = new Dictionary<string, int>(3);
                        tempMap1.Add("EASY", 0);
                        tempMap1.Add("NORMAL", 1);
                        tempMap1.Add("HARD", 2);
                        HxTollgate.passStatusMap = tempMap1;
                    }

                    int idx1 = default(int);
                    if (HxTollgate.passStatusMap.TryGetValue(tempStr1, out idx1))
                    {
                        switch (idx1)
                        {
                            case 0:
                            {
                                this.passStatus = HxTollgateType.LEVEL_NORMAL;
                                break;
                            }

                            case 1:
                            {
                                this.passStatus = HxTollgateType.LEVEL_HARD;
                                break;
                            }

                            case 2:
                            {
                                this.passStatus = HxTollgateType.LEVEL_PASS;
                                break;
                            }
                        }
                    }
                }
            }
        }
        else
        {
            // Reached whenever the difficulties list is shorter or longer than `count`, including
            // an empty list with a non-zero count.
            this.passStatus = HxTollgateType.LEVEL_EASY;
        }

        // Each entry adds its own tier and every lower tier, so NORMAL pushes easy and normal, and
        // HARD pushes all three. Unrecognised strings push nothing.
        int i = 0;
        while (i < diffLen)
        {
            int e = i++;
            string tempStr2 = haxe.lang.Runtime.toString(diff[e]);
            if (tempStr2 != null)
            {
                if (HxTollgate.phaseMap == null)
                {
                    Dictionary<string, int> tempMap2 = new Dictionary<string, int>(3);
                    tempMap2.Add("EASY", 0);
                    tempMap2.Add("NORMAL", 1);
                    tempMap2.Add("HARD", 2);
                    HxTollgate.phaseMap = tempMap2;
                }

                int idx2 = default(int);
                if (HxTollgate.phaseMap.TryGetValue(tempStr2, out idx2))
                {
                    switch (idx2)
                    {
                        case 0:
                        {
                            this.easyPointPass.push(HxTollgateType.SERVER_PHASE_EASY);
                            break;
                        }

                        case 1:
                        {
                            this.easyPointPass.push(HxTollgateType.SERVER_PHASE_EASY);
                            this.normalPointPass.push(HxTollgateType.SERVER_PHASE_NORMAL);
                            break;
                        }

                        case 2:
                        {
                            this.easyPointPass.push(HxTollgateType.SERVER_PHASE_EASY);
                            this.normalPointPass.push(HxTollgateType.SERVER_PHASE_NORMAL);
                            this.hardPointPass.push(HxTollgateType.SERVER_PHASE_HARD);
                            break;
                        }
                    }
                }
            }
        }

        // Repeats the length test used for pass status. A full list sets 1 on every tier up to the
        // last entry's tier and 0 above it; otherwise all three start at 0.
        if (haxe.lang.Runtime.eq((object) diffLen, haxe.lang.Runtime.getField(this.m_dataSO, "count", 1248019663, true) ))
        {
            // For example, a last entry of NORMAL gives easy 1, normal 1, hard 0; this does not
            // depend on `index()`, so HARD is honoured even for idx up to 4.
            string tempStr3 = haxe.lang.Runtime.toString(diff[diffLen - 1]);
            if (tempStr3 != null)
            {
                if (HxTollgate.rewardStatusMap == null)
                {
                    Dictionary<string, int> tempMap3 = new Dictionary<string, int>(3);
                    tempMap3.Add("EASY", 0);
                    tempMap3.Add("NORMAL", 1);
                    tempMap3.Add("HARD", 2);
                    HxTollgate.rewardStatusMap = tempMap3;
                }

                int idx3 = default(int);
                if (HxTollgate.rewardStatusMap.TryGetValue(tempStr3, out idx3))
                {
                    switch (idx3)
                    {
                        case 0:
                        {
                            haxe.lang.Runtime.setField(this.m_passRewardStatus, "easy", 1124895746, (object) 1);
                            haxe.lang.Runtime.setField(this.m_passRewardStatus, "normal", 812216871, (object) 0);
                            haxe.lang.Runtime.setField(this.m_passRewardStatus, "hard", 1158164203, (object) 0);
                            break;
                        }

                        case 1:
                        {
                            haxe.lang.Runtime.setField(this.m_passRewardStatus, "easy", 1124895746, (object) 1);
                            haxe.lang.Runtime.setField(this.m_passRewardStatus, "normal", 812216871, (object) 1);
                            haxe.lang.Runtime.setField(this.m_passRewardStatus, "hard", 1158164203, (object) 0);
                            break;
                        }

                        case 2:
                        {
                            haxe.lang.Runtime.setField(this.m_passRewardStatus, "easy", 1124895746, (object) 1);
                            haxe.lang.Runtime.setField(this.m_passRewardStatus, "normal", 812216871, (object) 1);
                            haxe.lang.Runtime.setField(this.m_passRewardStatus, "hard", 1158164203, (object) 1);
                            break;
                        }
                    }
                }
            }
        }
        else
        {
            haxe.lang.Runtime.setField(this.m_passRewardStatus, "easy", 1124895746, (object) 0);
            haxe.lang.Runtime.setField(this.m_passRewardStatus, "normal", 812216871, (object) 0);
            haxe.lang.Runtime.setField(this.m_passRewardStatus, "hard", 1158164203, (object) 0);
        }
        
        // Runs after the base reward status so an awarded tier ends at 2 whatever the difficulties
        // gave it. Repeated award entries just set the same 2 again.
        int l = 0;
        while (l < awardLen)
        {
            int f = l++;
            string tempStr4 = haxe.lang.Runtime.toString(award[f]);
            if (tempStr4 != null)
            {
                if (HxTollgate.awardMap == null)
                {
                    Dictionary<string, int> tempMap4 = new Dictionary<string, int>(3);
                    tempMap4.Add("EASY", 0);
                    tempMap4.Add("NORMAL", 1);
                    tempMap4.Add("HARD", 2);
                    HxTollgate.awardMap = tempMap4;
                }

                int idx4 = default(int);
                if (HxTollgate.awardMap.TryGetValue(tempStr4, out idx4))
                {
                    switch (idx4)
                    {
                        case 0:
                        {
                            haxe.lang.Runtime.setField(this.m_passRewardStatus, "easy", 1124895746, (object) 2);
                            break;
                        }

                        case 1:
                        {
                            haxe.lang.Runtime.setField(this.m_passRewardStatus, "normal", 812216871, (object) 2);
                            break;
                        }

                        case 2:
                        {
                            haxe.lang.Runtime.setField(this.m_passRewardStatus, "hard", 1158164203, (object) 2);
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Looks up the stage by `stageId`, then builds point ids before analysis, because `analyze`
    /// calls `index()` and reads `count`, both of which need `m_dataSO`.
    /// </summary>
    public new virtual void analyzeGate(object obj)
    {
        this.stageId = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(obj, "stageId", 768235065, true));
        this.m_dataSO = HxDataManager.instance().getStageSO(this.stageId);
        int i = 0;
        // `count` is read once; if it is 0 or missing and converts to 0, no point ids are added.
        int len = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(this.m_dataSO, "count", 1248019663, true));
        while (i < len)
        {
            int idx = i++;
            // Builds "jiedian:" + idx + "0" + point number. For idx 3 and two points this gives
            // "jiedian:301" and "jiedian:302"; a tenth point would give "jiedian:3010". `pointId`
            // is appended to, not cleared, so a second call adds a second set.
            string tempStr = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("jiedian:", haxe.lang.Runtime.toString((object) this.index())), "0"), haxe.lang.Runtime.toString((object) (idx + 1)));
            this.pointId.push(tempStr);
        }

        // The `awards` and `difficulties` fields are cast to `Array<object>` before analysis;
        // entries are later converted to strings one by one.
        this.analyze((Array<object>) ((Array) haxe.lang.Runtime.getField(obj, "awards", 230789814, true)).cast<object>(), (Array<object>) ((Array) haxe.lang.Runtime.getField(obj, "difficulties", 39765849, true)).cast<object>());
        // Requests reward loading with a dynamic object holding "Tollgate" and
        // `HxDataManager.LOAD_RewardByIds`, plus the three-tier array from `getRewardArr`. It runs
        // last, after `m_dataSO` is set.
        HxDataManager.instance().loadRewardsByIds(new haxe.lang.DynamicObject(new Array<int>(new int[] {858745901}), new Array<object>(new object[] {"Tollgate"}), new Array<int>(new int[] {16379}), new Array<double> (new double[] {HxDataManager.LOAD_RewardByIds})), this.getRewardArr());
    }

    /// <summary>
    /// Numeric write path keyed by field hash. The int fields take the double through a cast, so
    /// 2.9 is stored as 2. Unknown hashes go to the base class.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
    {
        switch (hash)
        {
            case 1802937880:
            {
                return haxe.lang.Runtime.toDouble(this.m_dataSO = value);
            }

            case 103479213:
            {
                return this.progress = ((int) (value));
            }

            case 2002222532:
            {
                return haxe.lang.Runtime.toDouble(this.m_passRewardStatus = value);
            }

            case 942343136:
            {
                return this.selectedPhase = ((int) (value));
            }

            case 1925482852:
            {
                return this._gangstatus = ((int) (value));
            }

            case 678114019:
            {
                return this.passStatus = ((int) (value));
            }

            default:
            {
                return base.__hx_setField_f(field, hash, value, handleProperties);
            }
        }
    }

    /// <summary>
    /// General write path keyed by field hash. Array fields are cast to `Array&lt;object&gt;`, ints
    /// pass through `Runtime.toInt` and `stageId` through `Runtime.toString`. Setting a pass list
    /// replaces the whole list.
    /// </summary>
    public override object __hx_setField(string field, int hash, object value, bool handleProperties)
    {
        switch (hash)
        {
            case 1802937880:
            {
                return this.m_dataSO = value;
            }

            case 103479213:
            {
                return this.progress = haxe.lang.Runtime.toInt(value);
            }

            case 2002222532:
            {
                return this.m_passRewardStatus = value;
            }

            case 1681348499:
            {
                return this.m_rewardGoodsList = ((Array) (value));
            }

            case 942343136:
            {
                return this.selectedPhase = haxe.lang.Runtime.toInt(value);
            }

            case 1925482852:
            {
                return this._gangstatus = haxe.lang.Runtime.toInt(value);
            }

            case 768235065:
            {
                return this.stageId = haxe.lang.Runtime.toString(value);
            }

            case 1361160267:
            {
                return this.pointId = (Array<object>) ((Array) (value)).cast<object>();
            }

            case 678114019:
            {
                return this.passStatus = haxe.lang.Runtime.toInt(value);
            }

            case 1200508475:
            {
                return this.difficulty = (Array<object>) ((Array) (value)).cast<object>();
            }

            case 186260335:
            {
                return this.reward = (Array<object>) ((Array) (value)).cast<object>();
            }

            case 1998385375:
            {
                return this.easyPointPass = (Array<object>) ((Array) (value)).cast<object>();
            }

            case 817274394:
            {
                return this.normalPointPass = (Array<object>) ((Array) (value)).cast<object>();
            }

            case 23341270:
            {
                return this.hardPointPass = (Array<object>) ((Array) (value)).cast<object>();
            }

            default:
            {
                return base.__hx_setField(field, hash, value, handleProperties);
            }
        }
    }

    /// <summary>
    /// The first switch returns closures for `getX` and `getY`. The second returns field values or
    /// method closures; fields are returned as the stored references, so callers can modify the
    /// arrays in place.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        switch (hash)
        {
            case 1147273986:
            {
                return new haxe.lang.Closure(this, "getX", 1147273986);
            }

            case 1147273987:
            {
                return new haxe.lang.Closure(this, "getY", 1147273987);
            }
        }

        switch (hash)
        {
            case 1802937880:
            {
                return this.m_dataSO;
            }

            case 103479213:
            {
                return this.progress;
            }

            case 2002222532:
            {
                return this.m_passRewardStatus;
            }

            case 1681348499:
            {
                return this.m_rewardGoodsList;
            }

            case 942343136:
            {
                return this.selectedPhase;
            }

            case 1925482852:
            {
                return this._gangstatus;
            }

            case 768235065:
            {
                return this.stageId;
            }

            case 1361160267:
            {
                return this.pointId;
            }

            case 678114019:
            {
                return this.passStatus;
            }

            case 1200508475:
            {
                return this.difficulty;
            }

            case 186260335:
            {
                return this.reward;
            }

            case 1998385375:
            {
                return this.easyPointPass;
            }

            case 817274394:
            {
                return this.normalPointPass;
            }

            case 23341270:
            {
                return this.hardPointPass;
            }

            case 1223096183:
            {
                return new haxe.lang.Closure(this, "analyzeGate", 1223096183);
            }

            case 1585527628:
            {
                return new haxe.lang.Closure(this, "analyze", 1585527628);
            }

            case 81628953:
            {
                return new haxe.lang.Closure(this, "getPassStatus", 81628953);
            }

            case 1380277374:
            {
                return new haxe.lang.Closure(this, "getPointIds", 1380277374);
            }

            case 1148601128:
            {
                return new haxe.lang.Closure(this, "getPassRewardStatus", 1148601128);
            }

            case 110344853:
            {
                return new haxe.lang.Closure(this, "getPointCount", 110344853);
            }

            case 1141042495:
            {
                return new haxe.lang.Closure(this, "setPointPass", 1141042495);
            }

            case 18036276:
            {
                return new haxe.lang.Closure(this, "setPassRewardStatus", 18036276);
            }

            case 1993179105:
            {
                return new haxe.lang.Closure(this, "getTollgateBg", 1993179105);
            }

            case 1041537810:
            {
                return new haxe.lang.Closure(this, "index", 1041537810);
            }

            case 732893694:
            {
                return new haxe.lang.Closure(this, "getAreaId", 732893694);
            }

            case 461513217:
            {
                return new haxe.lang.Closure(this, "getName", 461513217);
            }

            case 784523694:
            {
                return new haxe.lang.Closure(this, "prevId", 784523694);
            }

            case 2144925629:
            {
                return new haxe.lang.Closure(this, "dropIntro", 2144925629);
            }

            case 1364081228:
            {
                return new haxe.lang.Closure(this, "Intro", 1364081228);
            }

            case 52445025:
            {
                return new haxe.lang.Closure(this, "mapbg", 52445025);
            }

            case 543326101:
            {
                return new haxe.lang.Closure(this, "fightbg", 543326101);
            }

            case 1537179599:
            {
                return new haxe.lang.Closure(this, "worldmapbg", 1537179599);
            }

            case 407008457:
            {
                return new haxe.lang.Closure(this, "getItem", 407008457);
            }

            case 540720197:
            {
                return new haxe.lang.Closure(this, "gangstatus", 540720197);
            }

            case 771434247:
            {
                return new haxe.lang.Closure(this, "mapName", 771434247);
            }

            case 315606716:
            {
                return new haxe.lang.Closure(this, "getRewardArr", 315606716);
            }

            default:
            {
                return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
            }
        }
    }

    /// <summary>
    /// Numeric read path covering the int fields and the two object fields; hashes it does not list
    /// go to the base class.
    /// </summary>
    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
    {
        switch (hash)
        {
            case 1802937880:
            {
                return haxe.lang.Runtime.toDouble(this.m_dataSO);
            }

            case 103479213:
            {
                return this.progress;
            }

            case 2002222532:
            {
                return haxe.lang.Runtime.toDouble(this.m_passRewardStatus);
            }

            case 942343136:
            {
                return this.selectedPhase;
            }

            case 1925482852:
            {
                return this._gangstatus;
            }

            case 678114019:
            {
                return this.passStatus;
            }

            default:
            {
                return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
            }
        }
    }

    /// <summary>
    /// Calls a method by hash with positional arguments from `dynargs`. Value-returning methods
    /// return directly, and the void methods break out and reach the final `return null`.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, Array dynargs)
    {
        switch (hash)
        {
            case 1147273986:
            {
                return this.getX();
            }

            case 1147273987:
            {
                return this.getY();
            }
        }

        switch (hash)
        {
            case 1223096183:
            {
                this.analyzeGate(((object) (dynargs[0])));
                break;
            }

            case 1585527628:
            {
                this.analyze((Array<object>) ((Array) (dynargs[0])).cast<object>(), (Array<object>) ((Array) (dynargs[1])).cast<object>());
                break;
            }

            case 81628953:
            {
                return this.getPassStatus();
            }

            case 1380277374:
            {
                return this.getPointIds();
            }

            case 1148601128:
            {
                return this.getPassRewardStatus();
            }

            case 110344853:
            {
                return this.getPointCount();
            }

            case 1141042495:
            {
                this.setPointPass(haxe.lang.Runtime.toString(dynargs[0]));
                break;
            }

            case 18036276:
            {
                this.setPassRewardStatus(haxe.lang.Runtime.toInt(dynargs[0]));
                break;
            }

            case 1993179105:
            {
                return this.getTollgateBg();
            }

            case 1041537810:
            {
                return this.index();
            }

            case 732893694:
            {
                return this.getAreaId();
            }

            case 461513217:
            {
                return this.getName();
            }

            case 784523694:
            {
                return this.prevId();
            }

            case 2144925629:
            {
                return this.dropIntro();
            }

            case 1364081228:
            {
                return this.Intro();
            }

            case 52445025:
            {
                return this.mapbg();
            }

            case 543326101:
            {
                return this.fightbg();
            }

            case 1537179599:
            {
                return this.worldmapbg();
            }

            case 407008457:
            {
                return this.getItem();
            }

            case 540720197:
            {
                return this.gangstatus();
            }

            case 771434247:
            {
                return this.mapName();
            }

            case 315606716:
            {
                return this.getRewardArr();
            }

            default:
            {
                return base.__hx_invokeField(field, hash, dynargs);
            }
        }

        // Reached only by the void-method cases (`analyzeGate`, `analyze`, `setPointPass`,
        // `setPassRewardStatus`), because every other case returns.
        return null;
    }

    /// <summary>
    /// Adds this class's fourteen instance field names before the base class adds its own; the
    /// static lookup maps are not listed.
    /// </summary>
    public override void __hx_getFields(Array<object> baseArr)
    {
        baseArr.push("m_dataSO");
        baseArr.push("progress");
        baseArr.push("m_passRewardStatus");
        baseArr.push("m_rewardGoodsList");
        baseArr.push("selectedPhase");
        baseArr.push("_gangstatus");
        baseArr.push("stageId");
        baseArr.push("pointId");
        baseArr.push("passStatus");
        baseArr.push("difficulty");
        baseArr.push("reward");
        baseArr.push("easyPointPass");
        baseArr.push("normalPointPass");
        baseArr.push("hardPointPass");
        base.__hx_getFields(baseArr);
    }
}
