/*
 * Drives a suit-synthesis panel that combines a selected equipment piece with a chosen scroll and
 * material, then applies the server's answer to the bag, purse and hero. MenuOpen stores the
 * equipment and its list of possible scroll choices and opens the window; UICreated then pushes
 * the first panel model and shows it. Events from the panel arrive through event_in, which picks a
 * scroll, shows tips, starts a combine or hides the panel. SendcodeCombine sends the request, and
 * D_Combine handles the reply. All of these share the Select* fields of one lazily created
 * instance, and the panel model is rebuilt by getInitSample from those fields each time it is
 * pushed.
 */
using System;
using System.Collections.Generic;
using haxe.lang;

public class HxSuitSynthesis : global::haxe.lang.HxObject
{
    /// <summary>
    /// Shared instance handed out by instance(); it is public, so anything that assigns it changes
    /// what later instance() calls return.
    /// </summary>
    public static global::HxSuitSynthesis m_instance;
    
    /// <summary>
    /// Entry of SuitCompose chosen from the panel, or null before a choice and after a combine or
    /// hide; its consumeScrollSampleId and descSampleId fields are read when the request and the
    /// panel model are built.
    /// </summary>
    public object SelectScroll;
    
    /// <summary>
    /// Equipment the panel was opened for; MenuOpen sets it, and getInitSample and SendcodeCombine
    /// dereference it, so they need MenuOpen to have run first.
    /// </summary>
    public global::Hx_Equip SelectEquip;
    
    /// <summary>
    /// Hero taken from the bag control when the combine is sent, kept so that the reply can move
    /// the new equipment onto that same hero.
    /// </summary>
    public global::Hx_Hero_Hero SelectHero;
    
    /// <summary>
    /// Gold choice of the last combine request, sent as hasGold and echoed into the panel model.
    /// </summary>
    public bool SelectGold;
    
    /// <summary>
    /// consumeScrollSampleId of each SuitCompose entry, in the same order, rebuilt by MenuOpen.
    /// </summary>
    public global::Array Compose;
    
    /// <summary>
    /// Goods shown in the panel, rebuilt by getInitSample and indexed directly by the Watch event,
    /// so indices from the panel must match this layout.
    /// </summary>
    public global::Array List;
    
    /// <summary>
    /// Result of getEquipChoice for the selected equipment; it is indexed with __get, so it behaves
    /// as an array of choice records.
    /// </summary>
    public object SuitCompose;
    
    /// <summary>
    /// Target of every event_out call in SynthesisOut; it is assigned only through the reflective
    /// setters here, so it must be set that way before any panel output.
    /// </summary>
    public object root;
    
    /// <summary>
    /// Normal construction path; it runs __hx_ctor, which has no body, so a new instance starts
    /// with every field at its default.
    /// </summary>
    public HxSuitSynthesis() {
        global::HxSuitSynthesis.__hx_ctor(this);
    }
    
    /// <summary>
    /// Constructor used by __hx_createEmpty that skips __hx_ctor entirely.
    /// </summary>
    public HxSuitSynthesis(global::haxe.lang.EmptyObject empty) {
    }
    
    public static void __hx_ctor(global::HxSuitSynthesis __temp_me259) {
    }
    
    /// <summary>
    /// Creates the shared instance on the first call and returns that same object on every later
    /// call.
    /// </summary>
    public static global::HxSuitSynthesis instance() {
        if (global::HxSuitSynthesis.m_instance == null) {
            global::HxSuitSynthesis.m_instance = new global::HxSuitSynthesis();
        }
        
        return global::HxSuitSynthesis.m_instance;
    }
    
    
    /// <summary>
    /// Reflective creation hook that yields an instance without running __hx_ctor.
    /// </summary>
    public static new object __hx_createEmpty() {
        return new global::HxSuitSynthesis(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
    }
    
    /// <summary>
    /// Reflective creation hook; the argument array is ignored and the parameterless constructor is
    /// used.
    /// </summary>
    public static new object __hx_create(global::Array arr) {
        return new global::HxSuitSynthesis();
    }
    
    /// <summary>
    /// Handles the server reply to a combine request by its numeric code. Code 0 is success: the
    /// panel is hidden, the equipment selection is cleared, and purse, gems and bag are refreshed
    /// from the reply's content. If hasHero is not 0 and a hero was captured when sending, the old
    /// equipment id is removed from that hero and the new equip record is parsed and added. Codes
    /// -1 to -6 and -255 each only show their own notice text, with -1 also calling
    /// HxCharge.CallCharge. Any other code does nothing.
    /// </summary>
    public virtual void D_Combine(object _v) {
        object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
        if (( global::haxe.lang.Runtime.eq(code, ( (int) (0) )) )) {
            // Hides before clearing SelectEquip, so the panel closes while the old selection is
            // still in place.
            this.SynthesisOut(( (global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
            global::HxMessageManager.Notice(global::HxTEXT.OneString(( (int) (156) )), default(object));
            this.SelectEquip = default(global::Hx_Equip);
            // The reply's content object carries the new purse, the old equipment id, the changed
            // bag items and the new equip record, each read below.
            global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
            global::HxGemPanel.instance().refreshEquipGem(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "oldId", 824807522, true)), "");
            global::HxBagControl.instance().RefreshBag(( (global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "item", 1170195731, true)) ));
            // A hasHero of 0 leaves the hero untouched; the equipment swap only runs for a nonzero
            // value and a hero captured by SendcodeCombine.
            if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "hasHero", 340744308, true), ( (int) (0) ))) {
            }
             else if (this.SelectHero != null) {
                this.SelectHero.hmodel.removeEquip(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "oldId", 824807522, true)));
                global::Hx_Equip e = new global::Hx_Equip();
                // Fills a fresh Hx_Equip from the reply's equip record before attaching it, so the
                // hero holds the server's version rather than the selected one.
                global::Hx_Goods_GoodsParser.fill(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "equip", 1921177264, true), e);
                this.SelectHero.hmodel.AddEquip(e);
                global::HxBagControl.instance().RefreshEquip(default(global::haxe.lang.Null<bool>));
            }
            
            // Clears the hero and scroll after success; SelectGold is left as it was.
            this.SelectHero = default(global::Hx_Hero_Hero);
            this.SelectScroll = default(object);
            global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
        }
         else if (global::haxe.lang.Runtime.eq(code, ( (int) (-1) ))) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(( (int) (386) )), default(object));
            global::HxCharge.CallCharge();
        }
         else if (global::haxe.lang.Runtime.eq(code, ( (int) (-2) ))) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(( (int) (157) )), default(object));
        }
         else if (global::haxe.lang.Runtime.eq(code, ( (int) (-3) ))) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(( (int) (158) )), default(object));
        }
         else if (global::haxe.lang.Runtime.eq(code, ( (int) (-4) ))) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(( (int) (159) )), default(object));
        }
         else if (global::haxe.lang.Runtime.eq(code, ( (int) (-5) ))) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(( (int) (160) )), default(object));
        }
         else if (global::haxe.lang.Runtime.eq(code, ( (int) (-6) ))) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(( (int) (161) )), default(object));
        }
         else if (global::haxe.lang.Runtime.eq(code, ( (int) (-255) ))) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(( (int) (465) )), default(object));
        }
        
    }
    
    
    /// <summary>
    /// Sends the combine request for the current equipment and scroll. With no scroll chosen it
    /// only shows a notice and sends nothing, though the gold flag has already been stored. The
    /// hero selected in the bag is captured here so that D_Combine can later update it.
    /// </summary>
    public virtual void SendcodeCombine(bool gold) {
        this.SelectGold = gold;
        if (this.SelectScroll == null) {
            global::HxMessageManager.Notice(global::HxTEXT.OneString(( (int) (155) )), default(object));
            return ;
        }
        
        this.SelectHero = ((global::Hx_Hero_Hero) (global::HxBagControl.instance().getSelectHero()) );
        global::HxMessage msg = new global::HxMessage();
        msg.code = global::HxMessageCode.U_SUIT_SYNTHESIS;
        // Builds the body by string concatenation, for example scroll id 501, equip id "e9" and
        // gold false give { "scrollId":"501", "equiId":"e9","hasGold":false}; Std.string of a bool
        // yields true or false, so hasGold is a bare JSON literal.
        msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"scrollId\":\"", global::Std.@string(global::haxe.lang.Runtime.getField(this.SelectScroll, "consumeScrollSampleId", 2091812526, true))), "\", \"equiId\":\""), ((string) (this.SelectEquip.id) )), "\",\"hasGold\":"), global::Std.@string(( (object) (gold) ))), "}");
        global::HxMessageManager.instance().sendMessage(msg.gcontent());
    }
    
    
    /// <summary>
    /// Builds the dynamic panel model from the current selection. First it rebuilds List as the
    /// goods for each Compose id, then the selected equipment, then either the scroll's goods and
    /// the suit material or two nulls when no scroll is chosen. Slots 0 to 2 become the Condition
    /// array, slots 3 to 5 the Reel array, and a GoldNum is derived from the equipment's
    /// strengthening level. The fixed indices mean the layout only lines up when Compose holds
    /// exactly three entries.
    /// </summary>
    public virtual object getInitSample() {
        object panel = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
        object itemInfo;
        // Read before List is rebuilt; it feeds only the GoldNum formula at the end.
        int needLevel = this.SelectEquip.strenthLevel;
        global::Array steps = new global::Array<object>(new object[]{});
        this.List = new global::Array<object>(new object[]{});
        int next = ( (int) (0) );
        int composeCount = ((int) (global::haxe.lang.Runtime.getField_f(this.Compose, "length", 520590566, true)) );
        while (( next < composeCount )) {
            int composeIndex = next++;
            // Each Compose entry is a proto id looked up in the bag, so List slots 0 to 2 hold the
            // bag goods for the three scroll choices.
            global::haxe.lang.Runtime.callField(this.List, "push", 1247875546, new global::Array<object>(new object[]{global::HxBagControl.instance().getGoodByProtoId(global::haxe.lang.Runtime.toString(this.Compose[((int) (composeIndex) )]))}));
        }
        
        global::haxe.lang.Runtime.callField(this.List, "push", 1247875546, new global::Array<object>(new object[]{this.SelectEquip}));
        if (this.SelectScroll == null) {
            // Two nulls keep slot 4 and slot 5 in place when no scroll is selected, so the fixed
            // reads of List at 3 to 5 still find entries and render them as empty.
            global::haxe.lang.Runtime.callField(this.List, "push", 1247875546, new global::Array<object>(new object[]{default(object)}));
            global::haxe.lang.Runtime.callField(this.List, "push", 1247875546, new global::Array<object>(new object[]{default(object)}));
        }
         else {
            global::haxe.lang.Runtime.callField(this.List, "push", 1247875546, new global::Array<object>(new object[]{global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(this.SelectScroll, "descSampleId", 566940182, true))}));
            // The material is the bag goods for the suit manager's Taozhuangcailiao proto id, put
            // in slot 5 where the Reel part checks it against the required count.
            global::haxe.lang.Runtime.callField(this.List, "push", 1247875546, new global::Array<object>(new object[]{global::HxBagControl.instance().getGoodByProtoId(global::HxEquipSuitManager.instance().Taozhuangcailiao)}));
        }
        
        object item;
        int nextSlot = ( (int) (0) );
        while (( nextSlot < ( (int) (3) ) )) {
            int slot = nextSlot++;
            item = this.List[((int) (slot) )];
            itemInfo = default(object);
            // getPoint and getAmount are called on every Condition slot without a null check,
            // unlike the Reel slots below.
            object point = global::haxe.lang.Runtime.callField(item, "getPoint", 644269018, default(global::Array));
            object amount = global::haxe.lang.Runtime.callField(item, "getAmount", 1364826894, default(global::Array));
            // Each Condition entry holds the item's point and amount (the amount under the Amount
            // field read later by name), plus two numeric fields: one set to the slot index and
            // NeedNum fixed at 1.
            itemInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 160925176}), new global::Array<object>(new object[]{point, amount}), new global::Array<int>(new int[]{1363282674, 2002985840}), new global::Array<double>(new double[]{slot, 1}));
            global::haxe.lang.Runtime.callField(steps, "push", 1247875546, new global::Array<object>(new object[]{itemInfo}));
        }
        
        global::haxe.lang.Runtime.setField(panel, "Condition", 503761275, steps);
        // The same variable is reused for the Reel list; Condition already holds the earlier
        // array, so replacing it does not touch that data.
        steps = new global::Array<object>(new object[]{});
        int i5 = ( (int) (3) );
        while (( i5 < ( (int) (5) ) )) {
            int j = i5++;
            item = this.List[((int) (j) )];
            // A null slot shows an empty goods entry with Amount 0, and the numeric field that
            // other entries fill with their slot index is set to -1.
            if (( item == null )) {
                object empty = global::Hx_Goods_Goods.getEmpty();
                itemInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876}), new global::Array<object>(new object[]{empty}), new global::Array<int>(new int[]{160925176, 1363282674}), new global::Array<double>(new double[]{0, -1}));
                global::haxe.lang.Runtime.callField(steps, "push", 1247875546, new global::Array<object>(new object[]{itemInfo}));
            }
             else {
                object slotPoint = global::haxe.lang.Runtime.callField(item, "getPoint", 644269018, default(global::Array));
                object slotAmount = global::haxe.lang.Runtime.callField(item, "getAmount", 1364826894, default(global::Array));
                itemInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 160925176}), new global::Array<object>(new object[]{slotPoint, slotAmount}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{j}));
                // Slot 3 is the selected equipment, so only that entry also carries its
                // strengthening level as Level.
                if (j == 3) {
                    global::haxe.lang.Runtime.setField(itemInfo, "Level", 93357412, global::haxe.lang.Runtime.getField(item, "strenthLevel", 1313049430, false));
                }
                
                global::haxe.lang.Runtime.callField(steps, "push", 1247875546, new global::Array<object>(new object[]{itemInfo}));
            }
            
        }
        
        // Slot 5, the suit material, is handled apart because it also needs a required count and
        // an availability flag.
        item = this.List[((int) (5) )];
        if (( item == null )) {
            object reelEmpty = global::Hx_Goods_Goods.getEmpty();
            itemInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876}), new global::Array<object>(new object[]{reelEmpty}), new global::Array<int>(new int[]{160925176, 1363282674}), new global::Array<double>(new double[]{0, -1}));
            global::haxe.lang.Runtime.callField(steps, "push", 1247875546, new global::Array<object>(new object[]{itemInfo}));
        }
         else {
            object reelPoint = global::haxe.lang.Runtime.callField(item, "getPoint", 644269018, default(global::Array));
            // The required count is taken from the first SuitCompose entry, not the selected one,
            // as the third colon-separated field of consumeMaterial: "a:b:3" splits into three
            // parts and index 2 parses to 3.
            global::haxe.lang.Null<int> needNum = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(this.SuitCompose, "__get", 1915412854, new global::Array<object>(new object[]{((int) (0) )})), "consumeMaterial", 1360768643, true), "split", 24046298, new global::Array<object>(new object[]{":"}))) ), "__get", 1915412854, new global::Array<object>(new object[]{((int) (2) )}))));
            object reelAmount = global::haxe.lang.Runtime.callField(item, "getAmount", 1364826894, default(global::Array));
            itemInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 160925176, 2002985840}), new global::Array<object>(new object[]{reelPoint, reelAmount, needNum.toDynamic()}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{5}));
            // IsAvailable is true when the held Amount is at least NeedNum, for example 5 held
            // against 3 needed is true and 2 against 3 is false.
            global::haxe.lang.Runtime.setField(itemInfo, "IsAvailable", 976660575, ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(itemInfo, "Amount", 160925176, true), global::haxe.lang.Runtime.getField(itemInfo, "NeedNum", 2002985840, true)) >= ((int) (0) ) ));
            global::haxe.lang.Runtime.callField(steps, "push", 1247875546, new global::Array<object>(new object[]{itemInfo}));
        }
        
        global::haxe.lang.Runtime.setField(panel, "Reel", 914389754, steps);
        // Gold is written to the model only while no scroll is selected; with a scroll chosen the
        // field stays unset.
        if (this.SelectScroll == null) {
            global::haxe.lang.Runtime.setField(panel, "Gold", 792903360, this.SelectGold);
        }
        
        // Level 0 is handled apart so that the formula below never divides by the square root of
        // zero.
        if (( needLevel == ( (int) (0) ) )) {
            global::haxe.lang.Runtime.setField(panel, "GoldNum", 1538035558, ((int) (0) ));
        }
         else {
            // GoldNum is floor(0.0024 * n * (n + 1) * (2n + 1) / sqrt(20n)) for level n; for n =
            // 20 that is 0.0024 * 20 * 21 * 41 = 41.328 divided by sqrt(400) = 20, giving 2.0664
            // and so 2, while n = 5 gives 0.792 / 10 and so 0.
            global::haxe.lang.Runtime.setField(panel, "GoldNum", 1538035558, ((int) (global::System.Math.Floor(  (((0.0024 * needLevel) * (needLevel + ((int) (1) ))) * ((2 * needLevel) + ((int) (1) ))) / global::System.Math.Pow(((double) (((int) (20 * needLevel) )) ), ((double) (0.5) ))) )) );
        }
        
        return panel;
    }
    
    
    /// <summary>
    /// Opens the panel for one equipment piece. It loads that piece's suit choices, records their
    /// scroll ids in Compose, asks the bag control to load the sample data for both ids of every
    /// choice, tells the guide a panel opened, and creates the window with this instance in its
    /// parameters. The panel model itself is only pushed later, from UICreated.
    /// </summary>
    public virtual void MenuOpen(object equip) {
        this.SelectEquip = ((global::Hx_Equip) (equip) );
        global::Array items = new global::Array<object>(new object[]{});
        // The choice list depends only on the equipment's proto id, so two pieces of the same kind
        // get the same choices.
        this.SuitCompose = global::HxEquipSuitManager.instance().getEquipChoice(this.SelectEquip.protoId);
        this.Compose = new global::Array<object>(new object[]{});
        int next = ( (int) (0) );
        int count = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.SuitCompose, "length", 520590566, true));
        while (( next < count )) {
            int i = next++;
            object v = global::haxe.lang.Runtime.callField(this.SuitCompose, "__get", 1915412854, new global::Array<object>(new object[]{i}));
            // items receives two ids per choice, descSampleId and then consumeScrollSampleId,
            // whereas Compose receives only the second.
            global::haxe.lang.Runtime.callField(items, "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(v, "descSampleId", 566940182, true)}));
            global::haxe.lang.Runtime.callField(items, "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(v, "consumeScrollSampleId", 2091812526, true)}));
            global::haxe.lang.Runtime.callField(this.Compose, "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(v, "consumeScrollSampleId", 2091812526, true)}));
        }
        
        global::HxBagControl.instance().LoadGoodSample(items, ".");
        global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_OPEN_PANEL);
        // The creation parameters carry this instance and the HxWinIds.WIN_Bag_Reel window id.
        object createParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Bag_Reel) )}));
        global::HxCreate.Create(( (object) (createParam) ), default(global::haxe.lang.Null<bool>));
    }
    
    
    /// <summary>
    /// Called once the window exists: it pushes a fresh model with Init before sending Show, so the
    /// panel is never shown without data. The Mark argument is not used.
    /// </summary>
    public virtual void UICreated(object Mark) {
        this.SynthesisOut(( (global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(1, true)) ), this.getInitSample());
        this.SynthesisOut(( (global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(3, true)) ), default(object));
    }
    
    
    /// <summary>
    /// Handles events from the panel and ignores every event whose EventNode and EventFrom are not
    /// exactly BagReel and UIBag_Reel. EventThingsName picks the action, and EventParam carries its
    /// argument, which is an index for SelectScroll and Watch and the gold flag for Combine.
    /// </summary>
    public virtual void event_in(object _v) {
        if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "BagReel") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIBag_Reel") )) {
            object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
            if (global::haxe.lang.Runtime.eq(thingsName, "SelectScroll")) {
                int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
                // The index is taken as a position in SuitCompose, and the model is rebuilt
                // straight away so that slots 4 and 5 show the new scroll and material.
                this.SelectScroll = global::haxe.lang.Runtime.callField(this.SuitCompose, "__get", 1915412854, new global::Array<object>(new object[]{index}));
                this.SynthesisOut(( (global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(1, true)) ), this.getInitSample());
            }
             else if (global::haxe.lang.Runtime.eq(thingsName, "Watch")) {
                int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
                // Watch indexes the List built by the last getInitSample, so an index counts in
                // that layout rather than in SuitCompose.
                global::HxDes.CreateTips(this.List[((int) (index) )], default(global::haxe.lang.Null<int>), default(string));
            }
             else if (global::haxe.lang.Runtime.eq(thingsName, "Combine")) {
                this.SendcodeCombine(((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
            }
             else if (global::haxe.lang.Runtime.eq(thingsName, "Hide")) {
                // Hiding clears the whole selection before the Hide output, so a later MenuOpen
                // starts from nothing but a fresh equipment choice.
                this.SelectEquip = default(global::Hx_Equip);
                this.SelectHero = default(global::Hx_Hero_Hero);
                this.SelectScroll = default(object);
                this.SelectGold = false;
                this.SynthesisOut(( (global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), default(object));
            }
            
        }
        
    }
    
    
    /// <summary>
    /// Sends one panel command to root through event_out, each built as a dynamic event with the
    /// same from, node and type values. A missing mark counts as 1. Mark 1 sends Init with the
    /// given model, 3 sends Show, and 4 sends Hide and also reports a panel close to the guide. Any
    /// other mark sends nothing.
    /// </summary>
    public virtual void SynthesisOut(global::haxe.lang.Null<int> __temp_mark258, object param) {
        int mark = ( __temp_mark258.hasValue ? __temp_mark258.value : ( (int) (1) ) );
        switch (mark) {
            case 1:
            {
                global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBagReelAccept", "BagReel", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                break;
            }
            
            case 3:
            {
                global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBagReelAccept", "BagReel", "click", default(object), "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                break;
            }
            
            case 4:
            {
                global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBagReelAccept", "BagReel", "click", default(object), "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
                global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_CLOSE_PANEL);
                break;
            }
            
        }
        
    }
    
    
    /// <summary>
    /// Resets the four selection fields; List, Compose, SuitCompose and root are kept.
    /// </summary>
    public virtual void init() {
        this.SelectEquip = default(global::Hx_Equip);
        this.SelectHero = default(global::Hx_Hero_Hero);
        this.SelectScroll = default(object);
        this.SelectGold = false;
    }
    
    
    /// <summary>
    /// Reflective setter for numeric values: only SuitCompose, root and SelectScroll are
    /// object-typed fields that can take a boxed double here, and any other hash falls to the base
    /// class.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
        unchecked 
        {
            switch (hash) {
                case 1791637349:
                {
                    return global::haxe.lang.Runtime.toDouble(this.SuitCompose = value);
                }
                
                
                case 1269755426:
                {
                    return global::haxe.lang.Runtime.toDouble(this.root = value);
                }
                
                
                case 1940854857:
                {
                    return global::haxe.lang.Runtime.toDouble(this.SelectScroll = value);
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Reflective setter for any value, matched by field-name hash; this is the path by which root
    /// is set. The typed fields are cast, so a value of the wrong type throws, and unknown hashes
    /// fall to the base class.
    /// </summary>
    public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
        unchecked 
        {
            switch (hash) {
                case 1791637349:
                {
                    this.SuitCompose = value;
                    return value;
                }
                
                
                case 1269755426:
                {
                    this.root = value;
                    return value;
                }
                
                
                case 848054398:
                {
                    this.List = ((global::Array) (value) );
                    return value;
                }
                
                
                case 1355079922:
                {
                    this.Compose = ((global::Array) (value) );
                    return value;
                }
                
                
                case 699796444:
                {
                    this.SelectGold = ((bool) (value) );
                    return value;
                }
                
                
                case 710390070:
                {
                    this.SelectHero = ((global::Hx_Hero_Hero) (value) );
                    return value;
                }
                
                
                case 807432692:
                {
                    this.SelectEquip = ((global::Hx_Equip) (value) );
                    return value;
                }
                
                
                case 1940854857:
                {
                    this.SelectScroll = value;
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
    /// Reflective getter: method hashes return a Closure bound to this instance, field hashes
    /// return the current value, and any other hash is passed to the base class with its error
    /// flags.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
        unchecked 
        {
            switch (hash) {
                case 1169898256:
                {
                    return new global::haxe.lang.Closure(this, "init", 1169898256);
                }
                
                
                case 1348981434:
                {
                    return new global::haxe.lang.Closure(this, "SynthesisOut", 1348981434);
                }
                
                
                case 1088435754:
                {
                    return new global::haxe.lang.Closure(this, "event_in", 1088435754);
                }
                
                
                case 944129524:
                {
                    return new global::haxe.lang.Closure(this, "UICreated", 944129524);
                }
                
                
                case 1791637349:
                {
                    return this.SuitCompose;
                }
                
                
                case 1269755426:
                {
                    return this.root;
                }
                
                
                case 848054398:
                {
                    return this.List;
                }
                
                
                case 1355079922:
                {
                    return this.Compose;
                }
                
                
                case 701820201:
                {
                    return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
                }
                
                
                case 699796444:
                {
                    return this.SelectGold;
                }
                
                
                case 947142762:
                {
                    return new global::haxe.lang.Closure(this, "SendcodeCombine", 947142762);
                }
                
                
                case 710390070:
                {
                    return this.SelectHero;
                }
                
                
                case 807432692:
                {
                    return this.SelectEquip;
                }
                
                
                case 1940854857:
                {
                    return this.SelectScroll;
                }
                
                
                case 2114066320:
                {
                    return new global::haxe.lang.Closure(this, "getInitSample", 2114066320);
                }
                
                
                case 156733476:
                {
                    return new global::haxe.lang.Closure(this, "D_Combine", 156733476);
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
    }
    
    
    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
        unchecked 
        {
            switch (hash) {
                case 1269755426:
                {
                    return global::haxe.lang.Runtime.toDouble(this.root);
                }
                
                
                case 1791637349:
                {
                    return global::haxe.lang.Runtime.toDouble(this.SuitCompose);
                }
                
                
                case 1940854857:
                {
                    return global::haxe.lang.Runtime.toDouble(this.SelectScroll);
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
    }
    
    
    /// <summary>
    /// Reflective call dispatch by method hash, with arguments taken by position from dynargs. Only
    /// getInitSample returns its result; every other method here ends with a null return.
    /// SynthesisOut converts its first argument to a nullable int, so a null mark is taken as 1.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
        unchecked 
        {
            switch (hash) {
                case 1169898256:
                {
                    this.init();
                    break;
                }
                
                
                case 1348981434:
                {
                    this.SynthesisOut(( (global::haxe.lang.Null<int>) (global::haxe.lang.Null<int>.ofDynamic<int>(dynargs[0])) ), dynargs[1]);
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
                    this.MenuOpen(dynargs[0]);
                    break;
                }
                
                
                case 947142762:
                {
                    this.SendcodeCombine(((bool) (dynargs[0]) ));
                    break;
                }
                
                
                case 2114066320:
                {
                    return this.getInitSample();
                }
                
                
                case 156733476:
                {
                    this.D_Combine(dynargs[0]);
                    break;
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
        }
        
        return default(object);
    }
    
    
    /// <summary>
    /// Lists the eight instance fields by name for reflection before adding the base class's
    /// fields; the static m_instance is not listed.
    /// </summary>
    public override void __hx_getFields(global::Array<object> baseArr) {
        baseArr.push("root");
        baseArr.push("SuitCompose");
        baseArr.push("List");
        baseArr.push("Compose");
        baseArr.push("SelectGold");
        baseArr.push("SelectHero");
        baseArr.push("SelectEquip");
        baseArr.push("SelectScroll");
        {
            base.__hx_getFields(baseArr);
        }
        
    }
    
}
