/*
 * Coordinates the GatherHero panel. MenuOpen picks the starting chapter and asks HxCreate to build
 * the window. UICreated then loads that chapter through the shared HxGatherHeroControl, and
 * event_in routes inbound UI events by their EventNode, EventFrom and EventThingsName fields to
 * controller or manager calls, or to the *Out methods. Each *Out method turns a numeric mark into
 * an event object and hands it to root's event_out (or event_out_asyn). init must run before
 * UICreated or event_in, which both dereference Control, and root must be set before anything is
 * sent; the __hx_* overrides let the haxe.lang runtime reach members by name hash.
 */
using System;
using haxe.lang;

/// <summary>
/// Routes panel events both ways: inbound ones go to HxGatherHeroControl or other managers,
/// outbound ones are packed into event objects and sent through root.
/// </summary>
public class HxGatherHero : HxObject
{
    /// <summary>
    /// Created lazily by instance(); null until the first call, then reused on every later call to
    /// instance().
    /// </summary>
    public static HxGatherHero GatherHero;
    /// <summary>
    /// Set by init, or by name through __hx_setField; it is null before that, so UICreated and
    /// event_in cannot run first.
    /// </summary>
    public HxGatherHeroControl Control;

    /// <summary>
    /// Receives every outgoing event: each *Out method calls event_out or event_out_asyn on it by
    /// name, so it must hold an object exposing those methods. Reflection can set it by name,
    /// including through __hx_setField_f with a numeric value.
    /// </summary>
    public object root;

    /// <summary>
    /// Normal constructor; it runs the empty __hx_ctor hook, so the object starts with Control and
    /// root null and charterInit at 0.
    /// </summary>
    public HxGatherHero()
    {
        __hx_ctor(this);
    }

    /// <summary>
    /// Constructor taking the runtime's EmptyObject marker; it skips __hx_ctor and is the one
    /// __hx_createEmpty uses.
    /// </summary>
    public HxGatherHero(EmptyObject empty)
    {
    }

    /// <summary>
    /// Initialisation hook run by the normal constructor; it sets nothing, so every field keeps its
    /// default value.
    /// </summary>
    public static void __hx_ctor(HxGatherHero __temp_me129)
    {
    }

    /// <summary>
    /// Returns the shared panel, creating it on the first call; later calls return that same
    /// object.
    /// </summary>
    public static HxGatherHero instance()
    {
        if (GatherHero == null)
        {
            GatherHero = new HxGatherHero();
        }
        return GatherHero;
    }

    /// <summary>
    /// Runtime factory for a blank instance; it goes through the EmptyObject constructor, so
    /// __hx_ctor does not run.
    /// </summary>
    public static object __hx_createEmpty()
    {
        return new HxGatherHero(EmptyObject.EMPTY);
    }

    /// <summary>
    /// Runtime factory from an argument array; arr is ignored and the normal constructor runs.
    /// </summary>
    public static object __hx_create(Array arr)
    {
        return new HxGatherHero();
    }


    /// <summary>
    /// Chapter index chosen by MenuOpen and read later by UICreated; it is 0 until MenuOpen runs.
    /// </summary>
    public int charterInit;

    /// <summary>
    /// Opens the panel: it registers a loading entry, fixes the chapter to show, then asks HxCreate
    /// to build the window. No data is loaded into the window here; that waits for UICreated, which
    /// reads charterInit.
    /// </summary>
    public virtual void MenuOpen(Null<int> __temp_charter124)
    {
        // A missing argument becomes -1, so MenuOpen(null) and MenuOpen(-1) behave the same.
        int charter = __temp_charter124.hasValue ? __temp_charter124.value : -1;
        // Registers HxLoading.GatherCharter with its flag left absent, before the window is
        // requested.
        HxLoading.Register(HxLoading.GatherCharter, default(Null<Boolean>));
        // -1 means no chapter was given, so the highest stage index from HxTollgateManager is used
        // instead. Example: MenuOpen(null) with GetMaxStageIndex() returning 7 sets charterInit to
        // 7, while MenuOpen(3) sets it to 3.
        if (charter == -1)
        {
            charterInit = HxTollgateManager.instance().GetMaxStageIndex();
        }
        else
        {
            charterInit = charter;
        }

        // Window descriptor for HxCreate: one object field holds this panel and one numeric field
        // holds HxWinIds.WIN_GatherHero, each keyed by a name hash.
        object Data = new DynamicObject(new Array<int>(new int[] { 3955238 }), new Array<object>(new object[] { this }), new Array<int>(new int[] { 1570215671 }), new Array<double>(new double[] { HxWinIds.WIN_GatherHero }));
        HxCreate.Create(Data, default(Null<Boolean>));
    }

    /// <summary>
    /// Runs once the window exists: it loads chapter charterInit through Control and then, if a
    /// task is in progress, tells the guide system the legend panel opened. Mark is not read.
    /// </summary>
    public virtual void UICreated(object Mark)
    {
        // Control must already be set by init. The flag is passed as true and the int argument is
        // left absent.
        Control.GetCharter(charterInit, new Null<Boolean>(true, true), default(Null<int>));
        object task = HxTaskList.instance().getOnTask();
        // The guide is notified only when the active task exists and its Id is neither null nor
        // the empty string; event_in's Hide branches use the same three-part test.
        if ((task != null) && (Runtime.getField(task, "Id", 16379, true) != null) && !Runtime.eq(Runtime.getField(task, "Id", 16379, true), string.Empty))
        {
            HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_PANEL_LEGEND, (object)HxGuideCondition.PARAMS_OPEN_PANEL);
        }
    }

    /// <summary>
    /// Dispatcher for inbound UI events. Only events whose EventNode is "GatherHero" are handled.
    /// EventFrom then picks the source (UIGatherHero, UIBuyWindow, UIGatherSuccess, UISkillDes,
    /// UIGatherAdd) and EventThingsName the action. Any other combination falls through with no
    /// effect.
    /// </summary>
    public virtual void event_in(object _v)
    {
        // The numeric arguments to Runtime.getField are the name hashes of the string field names
        // passed with them, and Runtime.eq compares the dynamic values.
        if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "GatherHero"))
        {
            // Read once and reused for every EventFrom comparison below.
            object EventFrom = Runtime.getField(_v, "EventFrom", 346197636, true);
            if (Runtime.eq(EventFrom, "UIGatherHero"))
            {
                // ChapterNum: EventParam is a number and one is added before Control.OnCharter is
                // called; the guide is advanced first. Example: EventParam 0 gives OnCharter(1),
                // and EventParam 4 gives OnCharter(5).
                if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "ChapterNum"))
                {
                    HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
                    // Runtime.plus adds 1 to the dynamic EventParam, and Runtime.toInt converts
                    // the sum for OnCharter.
                    Control.OnCharter(Runtime.toInt(Runtime.plus(Runtime.getField(_v, "EventParam", 811699763, true), 1)), null);
                }
                else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Buy"))
                {
                    // Buy: EventParam is an object with CurrentPage and SampleId. CurrentPage is
                    // stored on Control first. The buy window then gets Init (mark 1) with
                    // whatever Control.BuyWindow returns for SampleId, and only after that Show
                    // (mark 3), so it is filled before it appears.
                    Control.CurrentPage = Runtime.toString(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "CurrentPage", 1729514248, true));
                    this.BuyWindowOut(new Null<int>(1, true), Control.BuyWindow(Runtime.toString(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "SampleId", 645151429, true))));
                    this.BuyWindowOut(new Null<int>(3, true), null);
                }
                else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Gather"))
                {
                    // Gather: CurrentPage is optional here. It is copied only when EventParam has
                    // that field; otherwise Control keeps its previous page.
                    if (Reflect.hasField(Runtime.getField(_v, "EventParam", 811699763, true), "CurrentPage"))
                    {
                        Control.CurrentPage = Runtime.toString(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "CurrentPage", 1729514248, true));
                    }
                    // Loads story configuration for the hero given by SampleId. The descriptor has
                    // an object field "gatherHero" and two numeric fields: the one under the Id
                    // hash holds HxDataManager.LOAD_StoryConfig_ID, and a second holds
                    // HxStoryManager.CONDITION_HERO_LEGEND_START.
                    HxDataManager.instance().loadStoryConfigByHeroId(new DynamicObject(new Array<int>(new int[] { 858745901 }), new Array<object>(new object[] { "gatherHero" }), new Array<int>(new int[] { 16379, 937565914 }), new Array<double>(new double[] { HxDataManager.LOAD_StoryConfig_ID, HxStoryManager.CONDITION_HERO_LEGEND_START })), Runtime.toString(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "SampleId", 645151429, true)));
                }
                else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Explain"))
                {
                    // Explain: here EventParam is a plain id string, not an object. The
                    // explanation view gets Explain (mark 5) carrying Control.getHerosAttr's
                    // result, then Show (mark 6).
                    this.GatherHeroOut(new Null<int>(5, true), Control.getHerosAttr(Runtime.toString(Runtime.getField(_v, "EventParam", 811699763, true))));
                    this.GatherHeroOut(new Null<int>(6, true), null);
                }
                else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "ExplainHide"))
                {
                    // Hides only the explanation view (mark 7); the main panel is untouched.
                    this.GatherHeroOut(new Null<int>(7, true), null);
                }
                else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "StarUp"))
                {
                    // StarUp: CurrentPage is stored first, then the hero's Id field (not SampleId)
                    // goes to HxPeopleProperty's star-up window.
                    Control.CurrentPage = Runtime.toString(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "CurrentPage", 1729514248, true));
                    HxPeopleProperty.instance().CallStarUpWindow(Runtime.toString(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "Id", 16379, true)), null);
                }
                else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show"))
                {
                    // Show sends mark 3, a "Show" action addressed to HxGatherHero.
                    this.GatherHeroOut(new Null<int>(3, true), null);
                }
                else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
                {
                    // Hide: tells the guide the legend panel closed, using the same active-task
                    // test as UICreated, before sending Hide (mark 4).
                    object task = HxTaskList.instance().getOnTask();
                    if ((task != null) && (Runtime.getField(task, "Id", 16379, true) != null) && !Runtime.eq(Runtime.getField(task, "Id", 16379, true), string.Empty))
                    {
                        HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_PANEL_LEGEND, (object)HxGuideCondition.PARAMS_CLOSE_PANEL);
                    }
                    this.GatherHeroOut(new Null<int>(4, true), null);
                }
                else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "StrengthHero"))
                {
                    // StrengthHero: opens strengthening for SampleId through Control.againInfo,
                    // which must be non-null at this point.
                    Control.againInfo.OpenQiangHua(Runtime.toString(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "SampleId", 645151429, true)));
                }
            }
            else if (Runtime.eq(EventFrom, "UIBuyWindow"))
            {
                // Buy confirmation: SampleId plus UseGold mapped to 1 for true and 0 for false.
                // UseGold must be a boxed Boolean, because the cast throws on null or on any other
                // type.
                if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "BuyWindow"))
                {
                    Control.sendCodeHeroBuy(Runtime.toString(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "SampleId", 645151429, true)), new Null<int>((((Boolean)Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "UseGold", 543572583, true)) ? 1 : 0), true));
                }
                else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
                {
                    // Hides the buy window (mark 4).
                    this.BuyWindowOut(new Null<int>(4, true), null);
                }
            }
            else if (Runtime.eq(EventFrom, "UIGatherSuccess"))
            {
                // Closing the success view: GatherSuccessOut gets mark 4 first. Then, if a task
                // with a non-empty Id is active, that Id is passed to the guide with the
                // quest-to-finish action.
                if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
                {
                    this.GatherSuccessOut(new Null<int>(4, true), null);
                    object task = HxTaskList.instance().getOnTask();
                    if ((task != null) && (Runtime.getField(task, "Id", 16379, true) != null) && !Runtime.eq(Runtime.getField(task, "Id", 16379, true), string.Empty))
                    {
                        HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_QUEST_TO_FINISH_STATUS, Runtime.getField(task, "Id", 16379, true));
                    }
                }
            }
            else if (Runtime.eq(EventFrom, "UISkillDes"))
            {
                // Skill description: Show advances the guide, sends Control.GetSkillDes() as Init
                // (mark 1), then Show (mark 3). Hide sends mark 4.
                if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show"))
                {
                    HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
                    this.SkillDesOut(new Null<int>(1, true), Control.GetSkillDes());
                    this.SkillDesOut(new Null<int>(3, true), null);
                }
                else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
                {
                    this.SkillDesOut(new Null<int>(4, true), null);
                }
            }
            else if (Runtime.eq(EventFrom, "UIGatherAdd"))
            {
                // Add view: Show advances the guide and sends every hero legend attribute from
                // Hx_Hero_HeroManager to the explanation view as Explain (5), then Show (6). Hide
                // sends 7. It reuses the same view as the Explain action from UIGatherHero.
                if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show"))
                {
                    HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
                    this.GatherHeroOut(new Null<int>(5, true), Hx_Hero_HeroManager.instance().getAllHeroLegendAttrs());
                    this.GatherHeroOut(new Null<int>(6, true), null);
                }
                else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
                {
                    this.GatherHeroOut(new Null<int>(7, true), null);
                }
            }
        }
    }

    /// <summary>
    /// Sends one event to root, chosen by mark. Unlike the other *Out methods, mark is a plain int
    /// with no default, and values outside 1 to 4 send nothing. Every case builds the same
    /// five-field object; only the target name and the action word differ.
    /// </summary>
    public virtual void StrengthenSuccessOut(int mark, object param)
    {
        int __temp_evaluate145 = mark;
        switch (__temp_evaluate145)
        {
        case 1:
                // Event object: the hash array pairs in order with the five values. EventFrom gets
                // the target name, EventNode gets "GatherHero", a field not read in this file gets
                // "click", EventParam gets param and EventThingsName gets the action. The numeric
                // field arrays are empty.
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxGatherSuccess",
                            "GatherHero",
                            "click",
                            param,
                            "StrengthInit",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 2:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxGatherHero",
                            "GatherHero",
                            "click",
                            param,
                            "StrengthSuccess",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 3:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxBuyWindow",
                            "GatherHero",
                            "click",
                            param,
                            "Show",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 4:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxBuyWindow",
                            "GatherHero",
                            "click",
                            param,
                            "Hide",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        }
    }

    /// <summary>
    /// An absent mark means 1, which sends Init with param to HxGatherSuccess. Mark 2 sends
    /// GatherSuccess to HxGatherHero, marks 3 and 4 send Show and Hide with target HxBuyWindow, and
    /// any other mark sends nothing.
    /// </summary>
    public virtual void GatherSuccessOut(Null<int> __temp_mark125, object param)
    {
        int mark = __temp_mark125.hasValue ? __temp_mark125.value : 1;
        int __temp_evaluate146 = mark;
        switch (__temp_evaluate146)
        {
        case 1:
                // Case 1 fills the success view with param before anything shows it.
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxGatherSuccess",
                            "GatherHero",
                            "click",
                            param,
                            "Init",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 2:
                // Case 2 reports the result to the main view rather than to the success view.
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxGatherHero",
                            "GatherHero",
                            "click",
                            param,
                            "GatherSuccess",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 3:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxBuyWindow",
                            "GatherHero",
                            "click",
                            param,
                            "Show",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 4:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxBuyWindow",
                            "GatherHero",
                            "click",
                            param,
                            "Hide",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        }
    }

    /// <summary>
    /// An absent mark means 1. Mark 1 sends Init with param to HxBuyWindow, 2 reports BuySuccess to
    /// HxGatherHero, and 3 and 4 send Show and Hide to HxBuyWindow. The Buy branch in event_in
    /// sends 1 and then 3, so the data arrives before the window is shown.
    /// </summary>
    public virtual void BuyWindowOut(Null<int> __temp_mark126, object param)
    {
        int mark = __temp_mark126.hasValue ? __temp_mark126.value : 1;
        int __temp_evaluate147 = mark;
        switch (__temp_evaluate147)
        {
        case 1:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxBuyWindow",
                            "GatherHero",
                            "click",
                            param,
                            "Init",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 2:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxGatherHero",
                            "GatherHero",
                            "click",
                            param,
                            "BuySuccess",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 3:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxBuyWindow",
                            "GatherHero",
                            "click",
                            param,
                            "Show",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 4:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxBuyWindow",
                            "GatherHero",
                            "click",
                            param,
                            "Hide",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        }
    }

    /// <summary>
    /// An absent mark means 1 (Init). Only marks 1, 3 and 4 have cases, so 2 and any other value
    /// send nothing.
    /// </summary>
    public virtual void SkillDesOut(Null<int> __temp_mark127, object param)
    {
        int mark = __temp_mark127.hasValue ? __temp_mark127.value : 1;
        int __temp_evaluate148 = mark;
        switch (__temp_evaluate148)
        {
        case 1:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxSkillDes",
                            "GatherHero",
                            "click",
                            param,
                            "Init",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 3:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxSkillDes",
                            "GatherHero",
                            "click",
                            param,
                            "Show",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 4:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxSkillDes",
                            "GatherHero",
                            "click",
                            param,
                            "Hide",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        }
    }

    /// <summary>
    /// An absent mark means 1. Marks 1 to 4 address HxGatherHero (Init, Show, Show, Hide) and 5 to
    /// 7 address HxGatherHeroExplain (Explain, Show, Hide). Mark 8 sends StarUp through
    /// event_out_asyn, and 9 (OwnShow) and 10 (GatherPoints) go to HxGatherHero. The default case
    /// sends nothing.
    /// </summary>
    public virtual void GatherHeroOut(Null<int> __temp_mark128, object param)
    {
        int mark = __temp_mark128.hasValue ? __temp_mark128.value : 1;
        int __temp_evaluate149 = mark;
        switch (__temp_evaluate149)
        {
        case 1:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxGatherHero",
                            "GatherHero",
                            "click",
                            param,
                            "Init",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 2:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxGatherHero",
                            "GatherHero",
                            "click",
                            param,
                            "Show",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 3:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxGatherHero",
                            "GatherHero",
                            "click",
                            param,
                            "Show",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 4:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxGatherHero",
                            "GatherHero",
                            "click",
                            param,
                            "Hide",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 5:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxGatherHeroExplain",
                            "GatherHero",
                            "click",
                            param,
                            "Explain",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 6:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxGatherHeroExplain",
                            "GatherHero",
                            "click",
                            param,
                            "Show",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 7:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxGatherHeroExplain",
                            "GatherHero",
                            "click",
                            param,
                            "Hide",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 8:
                // Unlike every other case, this one calls event_out_asyn, with its own name hash;
                // the event object has the same shape as the rest.
                Runtime.callField(root, "event_out_asyn", 1369666525, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxGatherHero",
                            "GatherHero",
                            "click",
                            param,
                            "StarUp",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 9:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxGatherHero",
                            "GatherHero",
                            "click",
                            param,
                            "OwnShow",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        case 10:
                Runtime.callField(root, "event_out", 55820969, (Array)new Array<object>(new object[]
                {
                    new DynamicObject(new Array<int>(new int[]
                        {
                            346197636,
                            434762524,
                            501799892,
                            811699763,
                            1171064394,
                        }),
                            new Array<object>(new object[]
                        {
                            "HxGatherHero",
                            "GatherHero",
                            "click",
                            param,
                            "GatherPoints",
                            }), new Array<int>(new int[] { }), new Array<double>(new double[] { }))
                }));
            break;
        default:
            break;
        }
    }
    /// <summary>
    /// Wires the panel to the controller singleton: it stores the controller in Control, gives it a
    /// back reference, then runs its init. The back reference is set first, so anything
    /// Control.init reaches through gatherHero already finds this panel. Must run before UICreated
    /// or event_in.
    /// </summary>
    public virtual void init()
    {
        Control = HxGatherHeroControl.instance();
        Control.gatherHero = this;
        Control.init();

    }
    /// <summary>
    /// Empty body, so Control, root and the static singleton keep their values. It can also be
    /// called by name through __hx_invokeField.
    /// </summary>
    public virtual void destory()
    {
    }

    /// <summary>
    /// Numeric write by name hash. The root hash stores the value boxed in root; the charterInit
    /// hash truncates it to int, so 7.9 becomes 7. The stored value is returned as a double, and
    /// unknown hashes go to the base class.
    /// </summary>
    public override Double __hx_setField_f(String field, int hash, Double value, Boolean handleProperties)
    {
        switch (hash)
        {
            case 1269755426:
            {
                return Runtime.toDouble(this.root = value);
            }

            case 1748734331:
            {
                return (double) (this.charterInit = (int) value);
            }

            default:
            {
                return base.__hx_setField_f(field, hash, value, handleProperties);
            }

        }
    }
    /// <summary>
    /// Object write by hash. root takes the value as is, Control is cast to HxGatherHeroControl (a
    /// value of another type throws InvalidCastException), and charterInit goes through
    /// Runtime.toInt. The stored value is returned.
    /// </summary>
    public override object __hx_setField(String field, int hash, object value, Boolean handleProperties)
    {
        switch (hash)
        {
            case 1269755426:
            {
                return this.root = value;
            }

            case 1725076285:
            {
                return this.Control = ((HxGatherHeroControl) (value) );
            }

            case 1748734331:
            {
                return (this.charterInit = Runtime.toInt(value));
            }

            default:
            {
                return base.__hx_setField(field, hash, value, handleProperties);
            }

        }
    }
    /// <summary>
    /// Read by hash. Field hashes return the field values, and each method hash returns a new
    /// Closure bound to this panel with the method's name and hash. throwErrors, isCheck and
    /// handleProperties are only passed on for hashes left to the base class.
    /// </summary>
    public override object __hx_getField(String field, int hash, Boolean throwErrors, Boolean isCheck, Boolean handleProperties)
    {
        switch (hash)
        {
            case 612624596:
            {
                return new Closure(this, "destory", 612624596);
            }

            case 1269755426:
            {
                return this.root;
            }

            case 1169898256:
            {
                return new Closure(this, "init", 1169898256);
            }

            case 1725076285:
            {
                return this.Control;
            }

            case 2013783001:
            {
                return new Closure(this, "GatherHeroOut", 2013783001);
            }

            case 2090086957:
            {
                return new Closure(this, "SkillDesOut", 2090086957);
            }

            case 1949805176:
            {
                return new Closure(this, "BuyWindowOut", 1949805176);
            }

            case 1797957766:
            {
                return new Closure(this, "GatherSuccessOut", 1797957766);
            }

            case 355320949:
            {
                return new Closure(this, "StrengthenSuccessOut", 355320949);
            }

            case 1088435754:
            {
                return new Closure(this, "event_in", 1088435754);
            }

            case 944129524:
            {
                return new Closure(this, "UICreated", 944129524);
            }

            case 1748734331:
            {
                return this.charterInit;
            }

            case 701820201:
            {
                return new Closure(this, "MenuOpen", 701820201);
            }

            default:
            {
                return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
            }

        }
    }
    public override double __hx_getField_f(String field, int hash, Boolean throwErrors, Boolean handleProperties)
    {
        switch (hash)
        {
            case 1269755426:
            {
                return Runtime.toDouble(this.root);
            }

            case 1748734331:
            {
                return (double) (this.charterInit);
            }

            default:
            {
                return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
            }

        }
    }
    /// <summary>
    /// Calls a method by hash with dynargs. Optional-int parameters are rebuilt from dynargs[0]
    /// with Null.ofDynamic, while StrengthenSuccessOut's plain int goes through Runtime.toInt.
    /// destory and init read no arguments. Handled calls return null; unknown hashes go to the base
    /// class.
    /// </summary>
    public override object __hx_invokeField(String field, int hash, Array dynargs)
    {
        switch (hash)
        {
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

            case 2013783001:
            {
                this.GatherHeroOut(Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                break;
            }

            case 2090086957:
            {
                this.SkillDesOut(Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                break;
            }

            case 1949805176:
            {
                this.BuyWindowOut(Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                break;
            }

            case 1797957766:
            {
                this.GatherSuccessOut(Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
                break;
            }

            case 355320949:
            {
                this.StrengthenSuccessOut(Runtime.toInt(dynargs[0]), dynargs[1]);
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
                this.MenuOpen(Null<object>.ofDynamic<int>(dynargs[0]));
                break;
            }

            default:
            {
                return base.__hx_invokeField(field, hash, dynargs);
            }

        }
        return null;
    }
    /// <summary>
    /// Lists instance field names for reflection: this class's three fields first, then whatever
    /// the base class adds. Method names are not listed.
    /// </summary>
    public override void __hx_getFields(Array<object> baseArr)
    {
        baseArr.push("root");
        baseArr.push("Control");
        baseArr.push("charterInit");
        {
            base.__hx_getFields(baseArr);
        }
    }
}
