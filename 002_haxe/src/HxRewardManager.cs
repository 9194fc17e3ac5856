/*
 * Keeps reward definitions and turns them into typed reward objects. A caller runs init first,
 * which creates RewardObj and fourteen empty per-area slots in CharterRewardIds and
 * CharterRewards; this class never fills those slots itself, so their contents arrive through the
 * public fields or __hx_setField. LoadRewardById asks HxDataManager to load a reward tagged with
 * Mark "LoadReward". When DataReady gets an event carrying that mark, it parses each reward's
 * fixed JSON into four lists and stores them in RewardObj under the reward id, where getRewardById
 * reads them back. getRewardSO and getFixedByAreaId search the per-area tables, while
 * setGateReward splits a reward array into hero and item codes for the two gate getters.
 */
using System;
using haxe.lang;
using UnityEngine;
using Mono.Data.Sqlite;
using UnityEngine;

/// <summary>
/// Reward state lives on the one shared instance returned by instance(). Every data field is public
/// and can also be reached through the name-hash field methods at the end of the class.
/// </summary>
public class HxRewardManager : haxe.lang.HxObject
{
    /// <summary>
    /// Runs __hx_ctor, whose body is empty, so a new manager starts with every field null until
    /// init runs.
    /// </summary>
    public HxRewardManager()
    {
        HxRewardManager.__hx_ctor(this);
    }

    /// <summary>
    /// Skips __hx_ctor entirely; __hx_createEmpty uses this form to build a bare instance.
    /// </summary>
    public HxRewardManager(haxe.lang.EmptyObject empty)
    {
    }

    public static void __hx_ctor(HxRewardManager __temp_me227)
    {
    }

    /// <summary>
    /// Creates the manager on the first call and returns that same object afterwards. init is not
    /// called here, so callers still need to run it before DataReady or getRewardById.
    /// </summary>
    public static HxRewardManager instance()
    {
        if ((HxRewardManager.m_instance == null))
        {
            HxRewardManager.m_instance = new HxRewardManager();
        }

        return HxRewardManager.m_instance;
    }

    public static object __hx_createEmpty()
    {
        return new HxRewardManager(haxe.lang.EmptyObject.EMPTY);
    }

    public static object __hx_create(Array arr)
    {
        // The arr argument is ignored; the object is built through the normal constructor.
        return new HxRewardManager();
    }

    public static HxRewardManager m_instance;

    /// <summary>
    /// Dynamic map from a reward id string to a four-slot array of reward lists. DataReady fills it
    /// and getRewardById reads it.
    /// </summary>
    public object RewardObj;

    /// <summary>
    /// Item codes, not parsed goods, gathered by setGateReward from entries whose type is ITEM.
    /// </summary>
    public Array<object> gateItemReward;

    /// <summary>
    /// Hero codes gathered by setGateReward from entries whose type is HERO.
    /// </summary>
    public Array<object> gateHeroReward;

    /// <summary>
    /// Fourteen per-area arrays of reward records, each with an id and a fixed field, indexed by
    /// areaId in getRewardSO.
    /// </summary>
    public Array CharterRewards;

    /// <summary>
    /// Fourteen per-area arrays whose entries hold EASY, NORMAL and HARD reward ids, read by
    /// getFixedByAreaId.
    /// </summary>
    public Array CharterRewardIds;

    /// <summary>
    /// Only events whose EventThingsName.Mark equals "LoadReward", the mark set by LoadRewardById,
    /// are processed; any other event is ignored.
    /// </summary>
    public virtual void DataReady(object _v)
    {
        object mark = haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true);
        if (haxe.lang.Runtime.eq(mark, "LoadReward"))
        {
            // EventParam holds the loaded reward records, and each one needs an id and a fixed
            // field holding JSON text.
            Array rewards = ((Array)(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
            object reward = default(object);
            Array rewardLists = default(Array);
            Array fixedList = default(Array);
            int i = 0;
            int l = ((int)(haxe.lang.Runtime.getField_f(rewards, "length", 520590566, true)));
            while ((i < l))
            {
                int i1 = i++;
                // Each record gets four fresh slots: 0 for code "0" entries turned into
                // it:tongqian goods, 1 for ITEM goods, 2 for TATTOO and 3 for HERO. For example,
                // fixed [{"type":"ITEM","code":"a","amount":5},{"type":"HERO","code":"h"}] gives
                // slot 1 one goods object with amount 5 and slot 3 one hero.
                rewardLists = new Array<object>(new object[]{new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{})});

                // If "fixed" is the JSON text "\"\"", it parses to a string and not an array.
                // Like setGateReward, this loop treats that case as having no entries.
                string fixedText = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(rewards[i1], "fixed", 10615156, true));
                fixedList = string.Equals(fixedText, "\"\"") ? new Array<object>(new object[]{}) : ((Array)(haxe.Json.parse(fixedText)));
                int j = 0;
                int k = ((int)(haxe.lang.Runtime.getField_f(fixedList, "length", 520590566, true)));
                // An entry whose type is none of ITEM, TATTOO or HERO and whose code is not "0"
                // adds nothing to any slot.
                while ((j < k))
                {
                    int j1 = j++;
                    object type = haxe.lang.Runtime.getField(fixedList[j1], "type", 1292432058, true);
                    if (haxe.lang.Runtime.eq(type, "ITEM"))
                    {
                        // The code is requested from HxDataManager twice, once as goods and once
                        // as equipment, each time wrapped in an object whose id is the code.
                        // Hx_Goods_GoodsParser.GetGoods then builds the reward from that code.
                        object goodsParam = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
                        object goodsId = default(object);
                        object goodsCode = haxe.lang.Runtime.getField(fixedList[j1], "code", 1103409453, true);
                        goodsId = new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{goodsCode}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
                        HxDataManager.instance().loadGoodByIds(goodsParam, new Array<object>(new object[]{goodsId}));
                        object equipParam = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_EquipByIds_ID}));
                        object equipId = default(object);
                        object equipCode = haxe.lang.Runtime.getField(fixedList[j1], "code", 1103409453, true);
                        equipId = new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{equipCode}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
                        HxDataManager.instance().loadEquipByIds(equipParam, new Array<object>(new object[]{equipId}));
                        // setAmount receives the raw amount value from the JSON entry.
                        reward = Hx_Goods_GoodsParser.GetGoods(haxe.lang.Runtime.getField(fixedList[j1], "code", 1103409453, true));
                        haxe.lang.Runtime.callField(reward, "setAmount", 883590938, ((Array)(new Array<object>(new object[]{haxe.lang.Runtime.getField(fixedList[j1], "amount", 1426264536, true)}))));
                        haxe.lang.Runtime.callField(rewardLists[1], "push", 1247875546, ((Array)(new Array<object>(new object[]{reward}))));
                    }
                    else
                    {
                        if (haxe.lang.Runtime.eq(type, "TATTOO"))
                        {
                            // Tattoo ids are passed as the bare code, not wrapped in an id object
                            // as the goods codes are.
                            HxDataManager.instance().loadTattoosByIds(new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new Array<object>(new object[]{haxe.lang.Runtime.getField(fixedList[j1], "code", 1103409453, true)}));
                            reward = new HxTattoo();
                            // HxTattoo gets protoId and amount set as plain fields, while goods
                            // get their amount through setAmount.
                            haxe.lang.Runtime.setField(reward, "protoId", 2089727203, haxe.lang.Runtime.getField(fixedList[j1], "code", 1103409453, true));
                            haxe.lang.Runtime.setField(reward, "amount", 1426264536, haxe.lang.Runtime.getField(fixedList[j1], "amount", 1426264536, true));
                            haxe.lang.Runtime.callField(rewardLists[2], "push", 1247875546, ((Array)(new Array<object>(new object[]{reward}))));
                        }
                        else
                        {
                            if (haxe.lang.Runtime.eq(type, "HERO"))
                            {
                                HxDataManager.instance().loadHeroByIds(new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_HEROSAMPLE_ID})), new Array<object>(new object[]{haxe.lang.Runtime.getField(fixedList[j1], "code", 1103409453, true)}));
                                // Hero rewards carry no amount; only the model's proto is set from
                                // the code.
                                reward = new Hx_Hero_Hero();
                                haxe.lang.Runtime.callField(haxe.lang.Runtime.getField(reward, "hmodel", 561359425, true), "setProto", 1455707110, ((Array)(new Array<object>(new object[]{haxe.lang.Runtime.getField(fixedList[j1], "code", 1103409453, true)}))));
                                haxe.lang.Runtime.callField(rewardLists[3], "push", 1247875546, ((Array)(new Array<object>(new object[]{reward}))));
                            }
                            else
                            {
                                // Code "0" is tested only after all three type checks fail, so an
                                // ITEM entry with code "0" still goes to slot 1.
                                if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(fixedList[j1], "code", 1103409453, true), "0"))
                                {
                                    HxDataManager.instance().loadGoodByIds(new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{"it:tongqian"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
                                    reward = Hx_Goods_GoodsParser.GetGoods("it:tongqian");
                                    haxe.lang.Runtime.callField(reward, "setAmount", 883590938, ((Array)(new Array<object>(new object[]{haxe.lang.Runtime.getField(fixedList[j1], "amount", 1426264536, true)}))));
                                    haxe.lang.Runtime.callField(rewardLists[0], "push", 1247875546, ((Array)(new Array<object>(new object[]{reward}))));
                                }
                            }
                        }
                    }
                }

                // The id is converted to a string key, and a later record with the same id
                // replaces the earlier lists.
                Reflect.setField(this.RewardObj, haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(rewards[i1], "id", 23515, true)), rewardLists);
            }
        }
    }

    /// <summary>
    /// Returns what DataReady stored for this id, or whatever Reflect.field yields for an unknown
    /// key; no load is started here.
    /// </summary>
    public virtual object getRewardById(string id)
    {
        return Reflect.field(this.RewardObj, id);
    }

    /// <summary>
    /// For each entry of CharterRewardIds[areaId], looks up the EASY, NORMAL and HARD reward ids
    /// through getRewardSO with this area searched first. It parses each record's fixed JSON and
    /// keeps the whole parsed array when its first element has type HERO. Two entries whose three
    /// difficulties all start with a HERO give six arrays; records whose fixed is "\"\"" are
    /// skipped.
    /// </summary>
    public virtual Array getFixedByAreaId(int areaId)
    {
        object CharterRewardId = this.CharterRewardIds[areaId];
        Array fixed_rewards = new Array<object>(new object[]{});
        string rewSO_EASY_fixed;
        object rew_EASY_fixed;
        object _hx_tmp1 = CharterRewardId;
        int i = 0;
        int l = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_hx_tmp1, "length", 520590566, true));
        while ((i < l))
        {
            int i1 = i++;
            // EASY difficulty of entry i1.
            rewSO_EASY_fixed = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this.getRewardSO(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.callField(CharterRewardId, "__get", 1915412854, ((Array)(new Array<object>(new object[]{i1})))), "EASY", 768431106, true)), new haxe.lang.Null<int>(areaId, true)), "fixed", 10615156, true));
            if ((!string.Equals(rewSO_EASY_fixed, "\"\"")))
            {
                rew_EASY_fixed = haxe.Json.parse(rewSO_EASY_fixed);
                // Only element 0 decides inclusion; later elements in the same array are kept
                // along with it.
                if (string.Equals(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.callField(rew_EASY_fixed, "__get", 1915412854, ((Array)(new Array<object>(new object[]{0})))), "type", 1292432058, true)), "HERO"))
                {
                    haxe.lang.Runtime.callField(fixed_rewards, "push", 1247875546, ((Array)(new Array<object>(new object[]{rew_EASY_fixed}))));
                }
            }

            // NORMAL lookup reuses the EASY variables, and each block overwrites them before
            // reading them.
            rewSO_EASY_fixed = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this.getRewardSO(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.callField(CharterRewardId, "__get", 1915412854, ((Array)(new Array<object>(new object[]{i1})))), "NORMAL", 1659641383, true)), new haxe.lang.Null<int>(areaId, true)), "fixed", 10615156, true));
            if ((!string.Equals(rewSO_EASY_fixed, "\"\"")))
            {
                rew_EASY_fixed = haxe.Json.parse(rewSO_EASY_fixed);
                if (string.Equals(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.callField(rew_EASY_fixed, "__get", 1915412854, ((Array)(new Array<object>(new object[]{0})))), "type", 1292432058, true)), "HERO"))
                {
                    haxe.lang.Runtime.callField(fixed_rewards, "push", 1247875546, ((Array)(new Array<object>(new object[]{rew_EASY_fixed}))));
                }
            }

            // HARD lookup, handled the same way as the two above.
            rewSO_EASY_fixed = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this.getRewardSO(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.callField(CharterRewardId, "__get", 1915412854, ((Array)(new Array<object>(new object[]{i1})))), "HARD", 801699563, true)), new haxe.lang.Null<int>(areaId, true)), "fixed", 10615156, true));
            if ((!string.Equals(rewSO_EASY_fixed, "\"\"")))
            {
                rew_EASY_fixed = haxe.Json.parse(rewSO_EASY_fixed);
                if (string.Equals(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.callField(rew_EASY_fixed, "__get", 1915412854, ((Array)(new Array<object>(new object[]{0})))), "type", 1292432058, true)), "HERO"))
                {
                    haxe.lang.Runtime.callField(fixed_rewards, "push", 1247875546, ((Array)(new Array<object>(new object[]{rew_EASY_fixed}))));
                }
            }
        }

        // Each item is a parsed array of reward entries, not a single entry.
        return fixed_rewards;
    }

    /// <summary>
    /// Passes a parameter object whose Mark is "LoadReward" and whose numeric field holds
    /// HxDataManager.LOAD_RewardByIds. DataReady recognises the result by that same mark.
    /// </summary>
    public virtual void LoadRewardById(string id)
    {
        HxDataManager.instance().loadRewardsByIds(new haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"LoadReward"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_RewardByIds})), new Array<object>(new object[]{id}));
    }

    /// <summary>
    /// Rebuilds both gate lists on each call, discarding earlier results. For each element whose
    /// fixed is not the text "\"\"", it parses the JSON and appends HERO codes and ITEM codes,
    /// keeping duplicates and ignoring other types. For example,
    /// [{"type":"ITEM","code":"a"},{"type":"HERO","code":"h"},{"type":"ITEM","code":"a"}] gives
    /// items a, a and hero h.
    /// </summary>
    public virtual void setGateReward(Array arr)
    {
        this.gateHeroReward = new Array<object>(new object[]{});
        this.gateItemReward = new Array<object>(new object[]{});
        int i = 0;
        int l = ((int)(haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)));
        while ((i < l))
        {
            int i1 = i++;
            if ((!(haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(arr[i1], "fixed", 10615156, true), "\"\""))))
            {
                Array fix = ((Array)(haxe.Json.parse(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(arr[i1], "fixed", 10615156, true)))));
                int j = 0;
                int k = ((int)(haxe.lang.Runtime.getField_f(fix, "length", 520590566, true)));
                while ((j < k))
                {
                    int j1 = j++;
                    if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(fix[j1], "type", 1292432058, true), "HERO"))
                    {
                        this.gateHeroReward.push(haxe.lang.Runtime.getField(fix[j1], "code", 1103409453, true));
                    }
                    else
                    {
                        if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(fix[j1], "type", 1292432058, true), "ITEM"))
                        {
                            this.gateItemReward.push(haxe.lang.Runtime.getField(fix[j1], "code", 1103409453, true));
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns the live list, so the caller's changes show up in the manager; it is null until
    /// setGateReward has run.
    /// </summary>
    public virtual Array<object> getGateItemReward()
    {
        return this.gateItemReward;
    }

    /// <summary>
    /// Returns the live hero list, which is likewise null until setGateReward has run.
    /// </summary>
    public virtual Array<object> getGateHeroReward()
    {
        return this.gateHeroReward;
    }

    /// <summary>
    /// Finds a reward record by its id string. A missing areaId becomes -1, which skips the
    /// area-first search.
    /// </summary>
    public virtual object getRewardSO(string Id, haxe.lang.Null<int> __temp_areaId226)
    {
        int areaId = (__temp_areaId226).hasValue ? (__temp_areaId226).value : ((int)(-1));
        // With an area given, that area is searched first, so its record wins over a record with
        // the same id elsewhere. areaId must index CharterRewards, which is 0 to 13 after init.
        if ((areaId != -1))
        {
            object rew = this.CharterRewards[areaId];

            object _hx_tmp1 = rew;
            int k1 = 0;
            int l1 = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_hx_tmp1, "length", 520590566, true));
            while ((k1 < l1))
            {
                int k2 = k1++;
                if (string.Equals(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.callField(rew, "__get", 1915412854, ((Array)(new Array<object>(new object[]{k2})))), "id", 23515, true)), Id))
                {
                    return haxe.lang.Runtime.callField(rew, "__get", 1915412854, ((Array)(new Array<object>(new object[]{k2}))));
                }
            }
        }

        // The fallback scans every area in order, including the one already searched, and returns
        // the first id match. For Id "r5" with area 3 lacking it, areas 0, 1, 2 and on are checked
        // until one holds it.
        int i = 0;
        int l = ((int)(haxe.lang.Runtime.getField_f(this.CharterRewards, "length", 520590566, true)));
        while ((i < l))
        {
            int i1 = i++;
            object rew = this.CharterRewards[i1];

            object _hx_tmp1 = rew;
            int k1 = 0;
            int l1 = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_hx_tmp1, "length", 520590566, true));
            while ((k1 < l1))
            {
                int k2 = k1++;
                if (string.Equals(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.callField(rew, "__get", 1915412854, ((Array)(new Array<object>(new object[]{k2})))), "id", 23515, true)), Id))
                {
                    return haxe.lang.Runtime.callField(rew, "__get", 1915412854, ((Array)(new Array<object>(new object[]{k2}))));
                }
            }
        }

        // Reached only when no area holds the id.
        return null;
    }

    /// <summary>
    /// destory does nothing, so all state stays until init runs again.
    /// </summary>
    public virtual void destory()
    {
    }

    /// <summary>
    /// Replaces RewardObj and both charter tables with empty containers, discarding any rewards
    /// already loaded; the gate lists are left as they are.
    /// </summary>
    public virtual void init()
    {
        this.CharterRewardIds = new Array<object>(new object[]{new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{})});
        this.CharterRewards = new Array<object>(new object[]{new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{})});
        this.RewardObj = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
    }

    /// <summary>
    /// Only the RewardObj hash is handled here; other hashes go to the base class.
    /// </summary>
    public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
    {
        int __temp_hash232 = hash;
        if ((__temp_hash232 != 626432936))
        {
        }
        else
        {
            return haxe.lang.Runtime.toDouble(this.RewardObj = value);
        }

        return base.__hx_setField_f(@field, hash, value, handleProperties);
    }

    /// <summary>
    /// Assigns a field by its name hash after casting the value to the field's type, and returns
    /// the assigned value. The gate lists are cast to Array&lt;object&gt;, and unknown hashes go to
    /// the base class.
    /// </summary>
    public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
    {
        switch (hash)
        {
            case 1680970206:
                {
                    return this.CharterRewardIds = ((Array)(value));
                }

            case 1655093433:
                {
                    return this.CharterRewards = ((Array)(value));
                }

            case 1917720820:
                {
                    return this.gateHeroReward = ((Array<object>)(((Array)(value)).cast<object>()));
                }

            case 1409482445:
                {
                    return this.gateItemReward = ((Array<object>)(((Array)(value)).cast<object>()));
                }

            case 626432936:
                {
                    return this.RewardObj = value;
                }

            default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
        }
    }

    /// <summary>
    /// Returns data fields directly. For method hashes it returns a Closure bound to this instance,
    /// so dynamic code can call the method later.
    /// </summary>
    public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        switch (hash)
        {
            case 1680970206:
                {
                    return this.CharterRewardIds;
                }

            case 1655093433:
                {
                    return this.CharterRewards;
                }

            case 1917720820:
                {
                    return this.gateHeroReward;
                }

            case 1409482445:
                {
                    return this.gateItemReward;
                }

            case 1169898256:
                {
                    return new haxe.lang.Closure(this, "init", 1169898256);
                }

            case 612624596:
                {
                    return new haxe.lang.Closure(this, "destory", 612624596);
                }

            case 1079976065:
                {
                    return new haxe.lang.Closure(this, "getRewardSO", 1079976065);
                }

            case 1690421290:
                {
                    return new haxe.lang.Closure(this, "getGateHeroReward", 1690421290);
                }

            case 1182182915:
                {
                    return new haxe.lang.Closure(this, "getGateItemReward", 1182182915);
                }

            case 2137612828:
                {
                    return new haxe.lang.Closure(this, "setGateReward", 2137612828);
                }

            case 1212203655:
                {
                    return new haxe.lang.Closure(this, "LoadRewardById", 1212203655);
                }

            case 584761629:
                {
                    return new haxe.lang.Closure(this, "getFixedByAreaId", 584761629);
                }

            case 1672249559:
                {
                    return new haxe.lang.Closure(this, "getRewardById", 1672249559);
                }

            case 626432936:
                {
                    return this.RewardObj;
                }

            case 1316815289:
                {
                    return new haxe.lang.Closure(this, "DataReady", 1316815289);
                }

            default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
        }
    }

    /// <summary>
    /// Only the RewardObj hash is read here; other hashes go to the base class.
    /// </summary>
    public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
    {
        int __temp_hash229 = hash;
        if ((__temp_hash229 != 626432936))
        {
        }
        else
        {
            return haxe.lang.Runtime.toDouble(this.RewardObj);
        }

        return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
    }

    /// <summary>
    /// Dispatches a dynamic call by hash and converts dynargs to the parameter types. Methods
    /// without a result break out and return null. getRewardSO's second argument becomes a nullable
    /// int, and when it holds no value the -1 default applies.
    /// </summary>
    public override object __hx_invokeField(string @field, int hash, Array dynargs)
    {
        switch (hash)
        {
            case 1169898256:
                {
                    this.init();
                    break;
                }

            case 612624596:
                {
                    this.destory();
                    break;
                }

            case 1079976065:
                {
                    return this.getRewardSO(haxe.lang.Runtime.toString(dynargs[0]), haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
                }

            case 1690421290:
                {
                    return this.getGateHeroReward();
                }

            case 1182182915:
                {
                    return this.getGateItemReward();
                }

            case 2137612828:
                {
                    this.setGateReward(((Array)(dynargs[0])));
                    break;
                }

            case 1212203655:
                {
                    this.LoadRewardById(haxe.lang.Runtime.toString(dynargs[0]));
                    break;
                }

            case 584761629:
                {
                    return this.getFixedByAreaId(haxe.lang.Runtime.toInt(dynargs[0]));
                }

            case 1672249559:
                {
                    return this.getRewardById(haxe.lang.Runtime.toString(dynargs[0]));
                }

            case 1316815289:
                {
                    this.DataReady(dynargs[0]);
                    break;
                }

            default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
        }

        return null;
    }

    /// <summary>
    /// Adds the five data fields, not the methods, before the base class adds its own.
    /// </summary>
    public override void __hx_getFields(Array<object> baseArr)
    {
        baseArr.push("CharterRewardIds");
        baseArr.push("CharterRewards");
        baseArr.push("gateHeroReward");
        baseArr.push("gateItemReward");
        baseArr.push("RewardObj");
        base.__hx_getFields(baseArr);
    }
}
