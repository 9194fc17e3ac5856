/*
 * Tracks the player's stage progress and drives a chain of per-area data loads. initAllTollgate
 * sends a request for all stage progress. DinitAllTollgate takes a progress message, turns its
 * records into HxTollgate objects in m_allTollgate, unlocks the next stage when the newest one is
 * passed, and sends mopup data. A separate chain starts at loadStageByareaId and loads stage
 * points, then rewards, then hero codes; each step loads only when its cache slot is empty or
 * Force is 1. DataReady reads the Id, areaId and Force each request tags onto its load and calls
 * the next step, and the chain ends in one gather request. The object is a lazily created
 * singleton whose arrays stay null until init runs, and the __hx_ members let the haxe.lang
 * runtime read, write and call members by name hash.
 */
using System;

using haxe.lang;

/// <summary>
/// Holds all stage and area state in instance fields; callers reach the one shared object through
/// instance().
/// </summary>
public class HxTollgateManager : haxe.lang.HxObject
{
    /// <summary>
    /// Takes the haxe.lang.EmptyObject marker and does nothing, so __hx_createEmpty can make an
    /// object without running __hx_ctor.
    /// </summary>
    public HxTollgateManager(haxe.lang.EmptyObject empty)
    {
    }
    /// <summary>
    /// Runs __hx_ctor, which is empty; neither constructor calls init, so the arrays stay null
    /// until init is called.
    /// </summary>
    public HxTollgateManager()
    {
        unchecked
        {
            global::HxTollgateManager.__hx_ctor(this);
        }
    }


    /// <summary>
    /// Empty, so normal construction sets no state.
    /// </summary>
    public static void __hx_ctor(global::HxTollgateManager __temp_me305)
    {
    }

    /// <summary>
    /// Creates the shared object on the first call and returns that same object afterwards. It does
    /// not call init, so callers must run init before any method that indexes CharterPoints,
    /// heroIdArrs or m_allTollgate.
    /// </summary>
    public static global::HxTollgateManager instance()
    {
        unchecked
        {
            if ((global::HxTollgateManager.m_instance == null))
            {
                global::HxTollgateManager.m_instance = new global::HxTollgateManager();
            }

            return global::HxTollgateManager.m_instance;
        }
    }


    /// <summary>
    /// Lets the haxe.lang runtime make an instance without constructor logic.
    /// </summary>
    public static object __hx_createEmpty()
    {
        unchecked
        {
            return new global::HxTollgateManager(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
    }


    /// <summary>
    /// Ignores arr; the object is built with the plain constructor.
    /// </summary>
    public static object __hx_create(global::Array arr)
    {
        unchecked
        {
            return new global::HxTollgateManager();
        }
    }


    /// <summary>
    /// Backing store for instance(); null until the first call.
    /// </summary>
    public static global::HxTollgateManager m_instance;

    public int dataMark;

    /// <summary>
    /// One list of hero code strings per area, indexed by areaId and filled by LoadHerosByAreaId;
    /// an empty list means the area's heroes are not loaded yet.
    /// </summary>
    public global::Array heroIdArrs;

    /// <summary>
    /// One list of point records per area, indexed by areaId. DataReady stores loaded points here,
    /// and LoadRewardByCharter reads each record's rewards JSON. An empty list means the area has
    /// not been loaded.
    /// </summary>
    public global::Array CharterPoints;

    /// <summary>
    /// Every HxTollgate built from progress records or added by addNewTollgate, in push order; both
    /// getTollgateBy methods search it linearly.
    /// </summary>
    public global::Array m_allTollgate;

    public int Charter;

    /// <summary>
    /// Highest numeric suffix among known ids of the form guanqia:N. init starts it at 1, and
    /// addNewTollgate never raises it past 76.
    /// </summary>
    public int MaxTollgateIndex;

    /// <summary>
    /// Difficulty sent by setCurrentScenes; init sets it to EASY.
    /// </summary>
    public string CurDifficulty;

    /// <summary>
    /// Stage id sent by setCurrentScenes; init sets it to guanqia:1.
    /// </summary>
    public string CurStage;

    /// <summary>
    /// loadStageByareaId sets this and sendGathersByCharter clears it, so each area request sends
    /// at most one gather request; loads reached by other paths send none.
    /// </summary>
    public bool IsAskShow;

    /// <summary>
    /// Dispatches on EventThingsName.Id, the tag that each request in this class attaches to its
    /// load. Stage points are stored in CharterPoints and lead to the reward step; rewards are
    /// stored in HxRewardManager.CharterRewards and lead to the hero step; hero results finish with
    /// a gather request. EventParam carries the loaded data. Force is passed on unchanged, so a
    /// forced reload refreshes every later step too. An Id matching no branch is ignored.
    /// </summary>
    public virtual void DataReady(object _v)
    {
        unchecked
        {
            int charterId;
            // Only the Id is compared here; the other tag fields are read again inside each
            // branch.
            object obj = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true);

            if (global::haxe.lang.Runtime.eq(obj, global::HxDataManager.LOAD_StageCharter_ID))
            {
                charterId = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "areaId", 794331336, true));
                // Caching the points here makes a later non-forced loadStageByareaId for this area
                // skip the stage load.
                this.CharterPoints[charterId] = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
                this.LoadRewardByCharter(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "areaId", 794331336, true)), global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Force", 398598603, true)));
            }
            else if (global::haxe.lang.Runtime.eq(obj, global::HxDataManager.LOAD_HEROSAMPLE_ID))
            {
                // Hero loads tagged with any other Mark are ignored; LoadHerosByAreaId always tags
                // its load with Charter.
                if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Charter"))
                {
                    this.sendGathersByCharter(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "areaId", 794331336, true)), global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Force", 398598603, true)));
                }
            }
            else
            {
                if (global::haxe.lang.Runtime.eq(obj, global::HxDataManager.LOAD_RewardByIds))
                {
                    charterId = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "areaId", 794331336, true));
                    // Stores the loaded reward records before the hero step; CharterRewardIds was
                    // already filled by LoadRewardByCharter when this load was requested.
                    HxRewardManager.instance().CharterRewards[charterId] = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
                    this.LoadHerosByAreaId(charterId, global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Force", 398598603, true)));
                }

            }

        }
    }


    /// <summary>
    /// Third step of the chain: loads the area's hero codes unless heroIdArrs already holds them
    /// and Force is not 1. Either way it ends in sendGathersByCharter, directly on a cache hit or
    /// through DataReady after the load.
    /// </summary>
    public virtual void LoadHerosByAreaId(int areaId, global::haxe.lang.Null<int> __temp_Force299)
    {
        unchecked
        {
            // A missing Force counts as 0, so only an explicit 1 forces a reload; the other chain
            // methods read Force the same way.
            int Force = ( ( ! (__temp_Force299.hasValue) ) ? 0 : __temp_Force299.@value );
            global::Array<object> area = ((global::Array<object>) (((global::Array) (this.heroIdArrs[areaId]) ).cast<object>()) );
            if (((area.length == 0) || (Force == 1)))
            {
                // The slot gets a fresh empty list so a forced reload does not append to the old
                // codes; area is fetched again because it still points at the old list.
                this.heroIdArrs[areaId] = new global::Array<object>(new object[]{});
                area = ((global::Array<object>) (((global::Array) (this.heroIdArrs[areaId]) ).cast<object>()) );
                // Each fixed entry is itself indexable, and the code of its first element is the
                // id pushed; for example, an entry whose [0].code is 1001 adds the string 1001.
                global::Array fixedHeroIds = global::HxRewardManager.instance().getFixedByAreaId(areaId);
                {
                    int _g1 = 0;
                    int _g = ((int) (global::haxe.lang.Runtime.getField_f(fixedHeroIds, "length", 520590566, true) ));
                    while (( _g1 < _g ))
                    {
                        int i = _g1++;
                        area.push(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(fixedHeroIds[i], "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{0})) )), "code", 1103409453, true)));
                    }

                }

                // The tag's Mark is Charter and its Id is LOAD_HEROSAMPLE_ID, which are the values
                // DataReady's second branch tests before sending gathers.
                global::HxDataManager.instance().loadHeroByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"Charter"}), new global::Array<int>(new int[]{16379, 398598603, 794331336}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_HEROSAMPLE_ID, Force, areaId})), area);
            }
            else
            {
                // Cache hit: no load, straight to the gather request.
                this.sendGathersByCharter(areaId, new global::haxe.lang.Null<int>(Force, true));
            }

        }
    }


    /// <summary>
    /// Entry point of the per-area chain. It marks that a gather request is wanted, then loads the
    /// area's stage points. If the points are cached and Force is not 1, it goes straight to
    /// LoadRewardByCharter instead.
    /// </summary>
    public virtual void loadStageByareaId(int areaId, global::haxe.lang.Null<int> __temp_Force300, string mark)
    {
        unchecked
        {
            // A null mark becomes Charter; mark is used only in the tag of the stage load.
            if (object.Equals(mark, default(string))) { mark = @"Charter"; };
            int Force = ( ( ! (__temp_Force300.hasValue) ) ? 0 : __temp_Force300.@value );
            // Set before any load so the final sendGathersByCharter of this chain is allowed to
            // fire once.
            this.IsAskShow = true;
            if (((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.CharterPoints[areaId], "length", 520590566, true), 0)) || (Force == 1)))
            {
                // Tagged with LOAD_StageCharter_ID so that DataReady stores the result in
                // CharterPoints[areaId] and moves on to the reward step.
                global::HxDataManager.instance().loadStageByareaId(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{mark}), new global::Array<int>(new int[]{16379, 398598603, 794331336}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_StageCharter_ID, Force, areaId})), areaId);
            }
            else
            {
                this.LoadRewardByCharter(areaId, new global::haxe.lang.Null<int>(Force, true));
            }

        }
    }


    /// <summary>
    /// Last step of the chain: sends one gather request for area i with the same Force, then clears
    /// IsAskShow. Repeat calls, including those on cache-hit paths, do nothing until
    /// loadStageByareaId sets the flag again.
    /// </summary>
    public virtual void sendGathersByCharter(int i, global::haxe.lang.Null<int> __temp_Force301)
    {
        unchecked
        {
            int Force = ( ( ! (__temp_Force301.hasValue) ) ? 0 : __temp_Force301.@value );
            if (this.IsAskShow)
            {
                HxGatherHeroControl.instance().sendGatherbyCharter(new global::haxe.lang.Null<int>(i, true), new global::haxe.lang.Null<int>(Force, true));
                this.IsAskShow = false;
            }

        }
    }


    /// <summary>
    /// Second step of the chain. Unless HxRewardManager already holds reward objects for the area
    /// and Force is not 1, it parses each point's rewards JSON, keeps the parsed objects in
    /// CharterRewardIds[areaId] and requests the reward records by the collected ids. Otherwise it
    /// goes on to LoadHerosByAreaId.
    /// </summary>
    public virtual void LoadRewardByCharter(int areaId, global::haxe.lang.Null<int> __temp_Force302)
    {
        unchecked
        {
            int Force = ( ( ! (__temp_Force302.hasValue) ) ? 0 : __temp_Force302.@value );
            if (((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(HxRewardManager.instance().CharterRewardIds[areaId], "length", 520590566, true), 0)) || (Force == 1)))
            {
                string RewardIds = string.Empty;
                int i = 0;
                // Points stored for this area by DataReady; each record needs a rewards field
                // holding JSON with EASY, NORMAL and HARD keys.
                global::Array charterPos = ((global::Array) (this.CharterPoints[areaId]) );
                // A fresh array replaces the old one so that a forced reload does not append to
                // the previous reward objects.
                HxRewardManager.instance().CharterRewardIds[areaId] = new global::Array<object>(new object[]{});
                object charterRIds = HxRewardManager.instance().CharterRewardIds[areaId];
                
                
                // The loop bound is read again on each pass; the points array is not changed
                // inside the loop.
                while (( global::haxe.lang.Runtime.compare(((object) (i) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(charterPos, "length", 520590566, true) ))) )) < 0 ))
                {
                    object rewardObj = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(charterPos[i], "rewards", 733865508, true)));
                    // Each point adds three quoted ids, each followed by a comma. For example, two
                    // points with ids 1,2,3 and 4,5,6 give '1','2','3','4','5','6', which the
                    // trimming and splitting below turn into six ids.
                    RewardIds = global::haxe.lang.Runtime.concat(RewardIds, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\'", global::Std.@string(global::haxe.lang.Runtime.getField(rewardObj, "EASY", 768431106, true))), "\',\'"), global::Std.@string(global::haxe.lang.Runtime.getField(rewardObj, "NORMAL", 1659641383, true))), "\',\'"), global::Std.@string(global::haxe.lang.Runtime.getField(rewardObj, "HARD", 801699563, true))), "\',"));
                    // The parsed object, not the id string, is what makes the length check above
                    // treat the area as loaded on the next call.
                    global::haxe.lang.Runtime.callField(charterRIds, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{rewardObj})) ));
                    i++;
                }

                // The first character and the last three are dropped. For the single-point
                // example, "'1','2','3'," is 12 characters long, and substr(1, 9) gives
                // "1','2','3". The leading quote and the trailing "'," are removed, and the rest
                // is split at "','" into the ids.
                RewardIds = global::haxe.lang.StringExt.substr(RewardIds, 1, new global::haxe.lang.Null<int>(RewardIds.Length - 3, true));
                // Tagged with LOAD_RewardByIds so that DataReady stores the result in
                // CharterRewards and loads heroes next.
                global::HxDataManager.instance().loadRewardsByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"Charter"}), new global::Array<int>(new int[]{16379, 398598603, 794331336}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_RewardByIds, Force, areaId})), global::haxe.lang.StringExt.split(RewardIds, "\',\'"));
            }
            else
            {
                // Rewards are cached: skip to the hero step with the same Force.
                this.LoadHerosByAreaId(areaId, new global::haxe.lang.Null<int>(Force, true));
            }

        }
    }


    /// <summary>
    /// Sends U_SAVE_CURR_TOLLGATE_ID with a JSON body built by string concatenation; for example,
    /// guanqia:3 and HARD give {"loc":"guanqia:3","difficultyLevel":"HARD"}. Both values are
    /// inserted as they are, with no escaping.
    /// </summary>
    public virtual void setCurrentScenes()
    {
        unchecked
        {
            global::HxMessage currMsg = new global::HxMessage();
            currMsg.code = global::HxMessageCode.U_SAVE_CURR_TOLLGATE_ID;
            currMsg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"loc\":\"", this.CurStage), "\",\"difficultyLevel\":\""), this.CurDifficulty), "\"}");
            global::HxMessageManager.instance().sendMessage(currMsg.gcontent());
        }
    }


    /// <summary>
    /// Stores the difficulty and, unless isInit is true, reports stage and difficulty to the
    /// server. isInit lets startup code set the value without a save message, and a missing isInit
    /// counts as false.
    /// </summary>
    public virtual void setCurrentDifficulty(string diff, global::haxe.lang.Null<bool> __temp_isInit303)
    {
        unchecked
        {
            bool isInit = ( ( ! (__temp_isInit303.hasValue) ) ? false : __temp_isInit303.@value );
            // Only the empty string is turned away: CurDifficulty keeps its old value and nothing
            // is sent. A null diff passes this check and is stored.
            if (object.Equals(diff, string.Empty))
            {
                return;
            }

            this.CurDifficulty = diff;
            if (( ! (isInit) ))
            {
                this.setCurrentScenes();
            }

        }
    }


    /// <summary>
    /// Same pattern as setCurrentDifficulty, except that any id, including an empty one, is stored.
    /// </summary>
    public virtual void setCurrentTollgate(string tollgateId, global::haxe.lang.Null<bool> __temp_isInit304)
    {
        unchecked
        {
            bool isInit = ( ( ! (__temp_isInit304.hasValue) ) ? false : __temp_isInit304.@value );
            this.CurStage = tollgateId;
            if (( ! (isInit) ))
            {
                this.setCurrentScenes();
            }

        }
    }


    public virtual string getCurrentDiff()
    {
        unchecked
        {
            return this.CurDifficulty;
        }
    }


    public virtual string getCurrentTollgate()
    {
        unchecked
        {
            return this.CurStage;
        }
    }


    /// <summary>
    /// Linear search of m_allTollgate by stageId; returns the first match, or null when none
    /// matches.
    /// </summary>
    public virtual global::HxTollgate getTollgateByGateId(string gateId)
    {
        unchecked
        {
            global::HxTollgate result = default(global::HxTollgate);
            {
                int _g1 = 0;
                int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.m_allTollgate, "length", 520590566, true) ));
                while (( _g1 < _g ))
                {
                    int i = _g1++;
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_allTollgate[i], "stageId", 768235065, true), gateId))
                    {
                        result = ((global::HxTollgate) (this.m_allTollgate[i]) );
                        break;
                    }

                }

            }

            return result;
        }
    }


    /// <summary>
    /// Collects, in m_allTollgate order, every stage whose getAreaId() equals areaId; the result is
    /// a new array, empty when nothing matches.
    /// </summary>
    public virtual global::Array getTollgateByAreaId(int areaId)
    {
        unchecked
        {
            global::Array result = new global::Array<object>(new object[]{});
            {
                int _g1 = 0;
                int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.m_allTollgate, "length", 520590566, true) ));
                while (( _g1 < _g ))
                {
                    int i = _g1++;
                    if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.callField(this.m_allTollgate[i], "getAreaId", 732893694, default(global::Array)), ((object) (areaId) )))
                    {
                        global::haxe.lang.Runtime.callField(result, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{this.m_allTollgate[i]})) ));
                    }

                }

            }

            return result;
        }
    }


    /// <summary>
    /// Builds one entry per stage whose pass status is LEVEL_NORMAL, LEVEL_HARD or LEVEL_PASS and
    /// sends the list to loadMopupConfig; stages with any other status get no entry.
    /// </summary>
    public virtual void setMopupData(global::Array tollgateArr)
    {
        unchecked
        {
            global::HxTollgate tollgate;
            global::Array mData = new global::Array<object>(new object[]{});
            {
                int _g1 = 0;
                int _g = ((int) (global::haxe.lang.Runtime.getField_f(tollgateArr, "length", 520590566, true) ));
                while (( _g1 < _g ))
                {
                    int i = _g1++;
                    tollgate = ((global::HxTollgate) (tollgateArr[i]) );
                    global::haxe.lang.DynamicObject LevelData = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
                    // nodeId is the stage's last point id, so a stage in any of the three matched
                    // statuses needs at least one point id.
                    global::Array<object> pointIds = tollgate.getPointIds();
                    int tlevel = tollgate.getPassStatus();
                    // The higher the pass status, the more difficulties are listed: LEVEL_NORMAL
                    // gives EASY, LEVEL_HARD gives EASY and NORMAL, and LEVEL_PASS gives all
                    // three.
                    if (tlevel == global::HxTollgateType.LEVEL_NORMAL)
                    {
                        global::haxe.lang.Runtime.setField(LevelData, "nodeId", 656559741, global::haxe.lang.Runtime.toString(pointIds[(pointIds.length - 1)]));
                        global::haxe.lang.Runtime.setField(LevelData, "level", 1919096196, new global::Array<object>(new object[]{"EASY"}));
                        global::haxe.lang.Runtime.callField(mData, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{LevelData})) ));
                    }
                    else
                    {
                        if (tlevel == global::HxTollgateType.LEVEL_HARD)
                        {
                            global::haxe.lang.Runtime.setField(LevelData, "nodeId", 656559741, global::haxe.lang.Runtime.toString(pointIds[(pointIds.length - 1)]));
                            global::haxe.lang.Runtime.setField(LevelData, "level", 1919096196, new global::Array<object>(new object[]{"EASY", "NORMAL"}));
                            global::haxe.lang.Runtime.callField(mData, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{LevelData})) ));
                        }
                        else
                        {

                            if (tlevel == global::HxTollgateType.LEVEL_PASS)
                            {
                                global::haxe.lang.Runtime.setField(LevelData, "nodeId", 656559741, global::haxe.lang.Runtime.toString(pointIds[(pointIds.length - 1)]));
                                global::haxe.lang.Runtime.setField(LevelData, "level", 1919096196, new global::Array<object>(new object[]{"EASY", "NORMAL", "HARD"}));
                                global::haxe.lang.Runtime.callField(mData, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{LevelData})) ));
                            }

                        }
                    }

                }

            }

            // Unlike the area chain, this request's tag carries only an Id, LOAD_MopupConfig_ID,
            // with no Mark.
            global::HxDataManager.instance().loadMopupConfig(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_MopupConfig_ID})), mData);
        }
    }


    /// <summary>
    /// Unlocks the stage after MaxTollgateIndex, up to the cap of 76. For example, at 7 it raises
    /// the index to 8, requests config and points for guanqia:8 tagged NewTollgate, and appends a
    /// placeholder HxTollgate holding two empty arrays and that stageId.
    /// </summary>
    public virtual void addNewTollgate()
    {
        unchecked
        {
            if ((this.MaxTollgateIndex >= 76))
            {
                return;
            }

            // The index is raised before the id is built, so the id names the new stage.
            this.MaxTollgateIndex = (this.MaxTollgateIndex + 1);
            string nexttollgateId = global::haxe.lang.Runtime.concat("guanqia:", global::haxe.lang.Runtime.toString(((object) (this.MaxTollgateIndex) )));
            global::HxDataManager.instance().loadStageByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"NewTollgate"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_StageConfig_ID})), new global::Array<object>(new object[]{nexttollgateId}));
            global::HxDataManager.instance().loadPointByStage(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"NewTollgate"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_PointCharter_ID})), new global::Array<object>(new object[]{nexttollgateId}));
            global::haxe.lang.DynamicObject dinitParam = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{39765849, 230789814, 768235065}), new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), nexttollgateId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
            global::HxTollgate nextTollgate;
            nextTollgate = new global::HxTollgate(dinitParam);
            // Appended without checking for an existing entry with the same stageId.
            global::haxe.lang.Runtime.callField(this.m_allTollgate, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{nextTollgate})) ));
        }
    }


    /// <summary>
    /// Wraps each progress record in an HxTollgate and appends it to m_allTollgate without clearing
    /// earlier entries. It then unlocks the next stage when the newest one is passed beyond
    /// LEVEL_EASY, and sends mopup data for the whole list.
    /// </summary>
    public virtual void creatAllTollgate(global::Array toll)
    {
        unchecked
        {
            global::HxTollgate tollgateItem;
            {
                int _g1 = 0;
                int _g = ((int) (global::haxe.lang.Runtime.getField_f(toll, "length", 520590566, true) ));
                while (( _g1 < _g ))
                {
                    int i = _g1++;
                    tollgateItem = new global::HxTollgate(toll[i]);
                    global::haxe.lang.Runtime.callField(this.m_allTollgate, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{tollgateItem})) ));
                }

            }

            string curGateId = global::haxe.lang.Runtime.concat("guanqia:", global::haxe.lang.Runtime.toString(((object) (this.MaxTollgateIndex) )));

            // getPassStatus is called on the result without a null check, so a stage with id
            // guanqia:MaxTollgateIndex must be among the records; DinitAllTollgate sets the index
            // from those same ids.
            global::HxTollgate firstGate = this.getTollgateByGateId(curGateId);
            // For example, MaxTollgateIndex 12 with guanqia:12 above LEVEL_EASY adds guanqia:13;
            // at 76 nothing is added.
            if (((firstGate.getPassStatus() > global::HxTollgateType.LEVEL_EASY) && (this.MaxTollgateIndex < 76)))
            {
                this.addNewTollgate();
            }

            // Runs after addNewTollgate, so a freshly added placeholder is part of the list sent.
            this.setMopupData(((global::Array) (this.m_allTollgate) ));
        }
    }


    /// <summary>
    /// Handles a progress message whose content is an array of records with stageId values like
    /// guanqia:N. It raises MaxTollgateIndex to the largest N and requests stage config and points
    /// for all ids, tagged InitGame with the records attached. It then builds the HxTollgate list
    /// and asks HxDuplicate to set up its scene info and data.
    /// </summary>
    public virtual void DinitAllTollgate(object msg)
    {
        unchecked
        {
            global::Array tollgates = ((global::Array) (global::haxe.lang.Runtime.getField(msg, "content", 427265337, true)) );
            global::Array<object> tollgateIDs = new global::Array<object>(new object[]{});
            // With no progress at all, a record for guanqia:1 is added to the content array
            // itself, so the player starts with the first stage.
            if (( ((int) (global::haxe.lang.Runtime.getField_f(tollgates, "length", 520590566, true) )) == 0 ))
            {
                tollgateIDs.push("guanqia:1");
                global::haxe.lang.Runtime.callField(tollgates, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{39765849, 230789814, 768235065}), new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), "guanqia:1"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
            }

            {
                int _g1 = 0;
                int _g = ((int) (global::haxe.lang.Runtime.getField_f(tollgates, "length", 520590566, true) ));
                while (( _g1 < _g ))
                {
                    int i = _g1++;
                    tollgateIDs.push(global::haxe.lang.Runtime.getField(tollgates[i], "stageId", 768235065, true));
                    // The part after the colon is the stage number; for example, guanqia:12 gives
                    // 12. The index only goes up here, so the value set by init is kept when every
                    // record is lower.
                    int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(tollgates[i], "stageId", 768235065, true), "split", 24046298, new global::Array<object>(new object[]{":"})), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{1})) )))) );
                    if (( index > this.MaxTollgateIndex ))
                    {
                        this.MaxTollgateIndex = index;
                    }

                }

            }

            global::HxDataManager.instance().loadStageByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901, 1350758509}), new global::Array<object>(new object[]{"InitGame", tollgates}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_StageConfig_ID})), tollgateIDs);
            global::HxDataManager.instance().loadPointByStage(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901, 1350758509}), new global::Array<object>(new object[]{"InitGame", tollgates}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_PointCharter_ID})), tollgateIDs);
            // Must follow the index scan, because creatAllTollgate looks up the stage at
            // MaxTollgateIndex.
            this.creatAllTollgate(tollgates);
            global::HxDuplicate.instance().setSceneInfo();
            // Called with a null flag, so data_init falls back to its own default.
            global::HxDuplicate.instance().data_init(((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ));
        }
    }


    public virtual int getMaxTollgateIndex()
    {
        unchecked
        {
            return this.MaxTollgateIndex;
        }
    }


    /// <summary>
    /// Rounds (MaxTollgateIndex + 2) / 6 up: index 1 gives ceil(0.5) = 1, index 4 gives exactly 1,
    /// index 5 gives ceil(7/6) = 2, and index 76 gives 13.
    /// </summary>
    public virtual int GetMaxStageIndex()
    {
        unchecked
        {
            return ((int) (global::System.Math.Ceiling((((double) ((this.MaxTollgateIndex + 2)) ) / 6))) );
        }
    }


    /// <summary>
    /// Sends the all-progress request; nothing is stored here.
    /// </summary>
    public virtual void initAllTollgate()
    {
        unchecked
        {
            global::HxMessage allData = new global::HxMessage();
            allData.code = global::HxMessageCode.U_REQUEST_ALL_TOLLGATE_PROGRESS;
            global::HxMessageManager.instance().sendMessage(allData.gcontent());
        }
    }


    public virtual void destory()
    {
        unchecked
        {
        }
    }


    /// <summary>
    /// Resets all state: one empty points list and one empty hero list per area slot, no stages,
    /// the first stage on EASY, and MaxTollgateIndex 1. Must run before any area or stage method,
    /// and area ids must fall within the rows created here, since they index these arrays directly.
    /// </summary>
    public virtual void init()
    {
        unchecked
        {
            this.IsAskShow = false;
            // Empty rows mean not loaded, because loadStageByareaId and LoadHerosByAreaId test for
            // length 0.
            this.CharterPoints = new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{})});
            this.heroIdArrs = new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{})});
            this.m_allTollgate = new global::Array<object>(new object[]{});
            this.CurStage = "guanqia:1";
            this.CurDifficulty = "EASY";
            this.MaxTollgateIndex = 1;
            this.dataMark = 0;
        }
    }


    /// <summary>
    /// Numeric setter the runtime uses for the three int fields; the cast truncates the double, and
    /// any other name goes to the base class.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 381832136:
                {
                    this.MaxTollgateIndex = ((int) (value) );
                    return value;
                }

                case 483168427:
                {
                    this.Charter = ((int) (value) );
                    return value;
                }

                case 130686807:
                {
                    this.dataMark = ((int) (value) );
                    return value;
                }

                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }

            }
        }
    }


    /// <summary>
    /// Runtime setter by field-name hash for all nine listed fields; strings and ints are converted
    /// through Runtime.toString and toInt, while bools and arrays are cast.
    /// </summary>
    public override object __hx_setField(string field, int hash, object value, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 898231788:
                {
                    this.IsAskShow = ((bool) (value) );
                    return value;
                }

                case 627777854:
                {
                    this.CurStage = global::haxe.lang.Runtime.toString(value);
                    return value;
                }

                case 1864959931:
                {
                    this.CurDifficulty = global::haxe.lang.Runtime.toString(value);
                    return value;
                }

                case 381832136:
                {
                    this.MaxTollgateIndex = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }

                case 483168427:
                {
                    this.Charter = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }

                case 2031429749:
                {
                    this.m_allTollgate = ((global::Array) (value) );
                    return value;
                }

                case 1127311662:
                {
                    this.CharterPoints = ((global::Array) (value) );
                    return value;
                }

                case 1194429447:
                {
                    this.heroIdArrs = ((global::Array) (value) );
                    return value;
                }

                case 130686807:
                {
                    this.dataMark = global::haxe.lang.Runtime.toInt(value);
                    return value;
                }

                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }

            }
        }
    }


    /// <summary>
    /// Runtime getter: a field hash returns the value, a method hash returns a Closure bound to
    /// this object, and any other hash is passed to HxObject.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 898231788:
                {
                    return this.IsAskShow;
                }

                case 627777854:
                {
                    return this.CurStage;
                }

                case 1864959931:
                {
                    return this.CurDifficulty;
                }

                case 381832136:
                {
                    return this.MaxTollgateIndex;
                }

                case 483168427:
                {
                    return this.Charter;
                }

                case 2031429749:
                {
                    return this.m_allTollgate;
                }

                case 1127311662:
                {
                    return this.CharterPoints;
                }

                case 1169898256:
                {
                    return new global::haxe.lang.Closure(this, "init", 1169898256);
                }

                case 612624596:
                {
                    return new global::haxe.lang.Closure(this, "destory", 612624596);
                }

                case 1822957911:
                {
                    return new global::haxe.lang.Closure(this, "initAllTollgate", 1822957911);
                }

                case 284276962:
                {
                    return new global::haxe.lang.Closure(this, "GetMaxStageIndex", 284276962);
                }

                case 921557086:
                {
                    return new global::haxe.lang.Closure(this, "getMaxTollgateIndex", 921557086);
                }

                case 1433603475:
                {
                    return new global::haxe.lang.Closure(this, "DinitAllTollgate", 1433603475);
                }

                case 721734590:
                {
                    return new global::haxe.lang.Closure(this, "creatAllTollgate", 721734590);
                }

                case 1334755365:
                {
                    return new global::haxe.lang.Closure(this, "addNewTollgate", 1334755365);
                }

                case 1698404209:
                {
                    return new global::haxe.lang.Closure(this, "setMopupData", 1698404209);
                }

                case 289633563:
                {
                    return new global::haxe.lang.Closure(this, "getTollgateByAreaId", 289633563);
                }

                case 931462937:
                {
                    return new global::haxe.lang.Closure(this, "getTollgateByGateId", 931462937);
                }

                case 468854185:
                {
                    return new global::haxe.lang.Closure(this, "getCurrentTollgate", 468854185);
                }

                case 43616232:
                {
                    return new global::haxe.lang.Closure(this, "getCurrentDiff", 43616232);
                }

                case 2023839773:
                {
                    return new global::haxe.lang.Closure(this, "setCurrentTollgate", 2023839773);
                }

                case 317767122:
                {
                    return new global::haxe.lang.Closure(this, "setCurrentDifficulty", 317767122);
                }

                case 1653301694:
                {
                    return new global::haxe.lang.Closure(this, "setCurrentScenes", 1653301694);
                }

                case 1265324703:
                {
                    return new global::haxe.lang.Closure(this, "LoadRewardByCharter", 1265324703);
                }

                case 115654628:
                {
                    return new global::haxe.lang.Closure(this, "sendGathersByCharter", 115654628);
                }

                case 90916023:
                {
                    return new global::haxe.lang.Closure(this, "loadStageByareaId", 90916023);
                }

                case 1194429447:
                {
                    return this.heroIdArrs;
                }

                case 475350066:
                {
                    return new global::haxe.lang.Closure(this, "LoadHerosByAreaId", 475350066);
                }

                case 130686807:
                {
                    return this.dataMark;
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


    /// <summary>
    /// Double view of the three int fields for numeric reads.
    /// </summary>
    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
    {
        unchecked
        {
            switch (hash)
            {
                case 381832136:
                {
                    return ((double) (this.MaxTollgateIndex) );
                }

                case 483168427:
                {
                    return ((double) (this.Charter) );
                }

                case 130686807:
                {
                    return ((double) (this.dataMark) );
                }

                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }

            }
        }
    }


    /// <summary>
    /// Runtime call by method hash. Arguments come from dynargs in order, and optional ones go
    /// through Null.ofDynamic so a missing value takes the method's default. Void methods break out
    /// and return null, while value methods return their result directly.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, global::Array dynargs)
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

                case 612624596:
                {
                    this.destory();
                    break;
                }

                case 1822957911:
                {
                    this.initAllTollgate();
                    break;
                }

                case 284276962:
                {
                    return this.GetMaxStageIndex();
                }

                case 921557086:
                {
                    return this.getMaxTollgateIndex();
                }

                case 1433603475:
                {
                    this.DinitAllTollgate(((object) (dynargs[0]) ));
                    break;
                }

                case 721734590:
                {
                    this.creatAllTollgate(((global::Array) (dynargs[0]) ));
                    break;
                }

                case 1334755365:
                {
                    this.addNewTollgate();
                    break;
                }

                case 1698404209:
                {
                    this.setMopupData(((global::Array) (dynargs[0]) ));
                    break;
                }

                case 289633563:
                {
                    return this.getTollgateByAreaId(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                }

                case 931462937:
                {
                    return this.getTollgateByGateId(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ));
                }

                case 468854185:
                {
                    return this.getCurrentTollgate();
                }

                case 43616232:
                {
                    return this.getCurrentDiff();
                }

                case 2023839773:
                {
                    this.setCurrentTollgate(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
                    break;
                }

                case 317767122:
                {
                    this.setCurrentDifficulty(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
                    break;
                }

                case 1653301694:
                {
                    this.setCurrentScenes();
                    break;
                }

                case 1265324703:
                {
                    this.LoadRewardByCharter(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
                    break;
                }

                case 115654628:
                {
                    this.sendGathersByCharter(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
                    break;
                }

                case 90916023:
                {
                    this.loadStageByareaId(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]));
                    break;
                }

                case 475350066:
                {
                    this.LoadHerosByAreaId(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
                    break;
                }

                case 1316815289:
                {
                    this.DataReady(((object) (dynargs[0]) ));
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


    /// <summary>
    /// Lists the nine instance field names for reflection, then adds the base class's names.
    /// </summary>
    public override void __hx_getFields(global::Array<object> baseArr)
    {
        baseArr.push("IsAskShow");
        baseArr.push("CurStage");
        baseArr.push("CurDifficulty");
        baseArr.push("MaxTollgateIndex");
        baseArr.push("Charter");
        baseArr.push("m_allTollgate");
        baseArr.push("CharterPoints");
        baseArr.push("heroIdArrs");
        baseArr.push("dataMark");
        {
            base.__hx_getFields(baseArr);
        }

    }

} 
