/*
 * Drives the money-tree window, where buys are priced in gold by getGold and the copper gained
 * comes from the server reply. A lazily built singleton opens the window and sends init and buy
 * requests through HxMessageManager. It handles the replies in DrefreshMoneyTree and
 * DbeginMoneyTree, and reports each change as an event object sent to root.event_out. Opening runs
 * MenuOpen, then UICreated, which sets isInit and requests the tree state; the refresh reply then
 * takes the init path, which releases the loading entry and shows the window. A buy is either sent
 * straight to the server or waits for the Sure event of a confirmation tip. The static flags
 * notTipAgain, isInit and isCanHide carry that state between events.
 */
using haxe.lang;
using System;

public class HxMoneyTree : HxObject {
	
	/// <summary>
	/// Creates the shared instance on the first call. Unlike the mission singleton, it does not run
	/// init, so until init is called the static flags and IsOne keep their default of false.
	/// </summary>
	public static HxMoneyTree instance (){
		if (HxMoneyTree.m_instance == default(HxMoneyTree)){ 
			HxMoneyTree.m_instance = new HxMoneyTree();
		}
		return HxMoneyTree.m_instance;
	}
	
	
	/// <summary>
	/// Receiver of every event built by moneyTreeOut; it must expose event_out before any output is
	/// sent.
	/// </summary>
	public object root;
	
	
	/// <summary>
	/// When true, a single buy skips the confirmation tip and is sent at once. It is set only from
	/// the tip's Sure event on a single buy, and init clears it.
	/// </summary>
	public static bool notTipAgain;
	
	
	/// <summary>
	/// Marks that the next refresh reply belongs to an opening of the window. UICreated and the
	/// Hide event set it; DrefreshMoneyTree clears it after taking the init path.
	/// </summary>
	public static bool isInit;
	
	
	/// <summary>
	/// Says whether a confirmation tip may be on screen, so that reply handlers send the tip Hide
	/// event. A single buy sent without a tip sets it false.
	/// </summary>
	public static bool isCanHide;
	
	
	/// <summary>
	/// True for a single buy and false for ten. It is sent as IsTip with the tip, and Sure stores
	/// the don't-tip-again choice only while it is true.
	/// </summary>
	public bool IsOne;
	
	
	/// <summary>
	/// Number of buys passed to beginMoneyTree once the buy goes ahead; the two buttons set it to 1
	/// or 10.
	/// </summary>
	public int num;
	
	
	/// <summary>
	/// Copper from the last successful buy reply, kept until the following refresh reply reports it
	/// in a notice.
	/// </summary>
	public int gainCopper;
	
	
	/// <summary>
	/// Buys made so far, taken from the server's count; getGoldTip uses it as the starting index
	/// when pricing the next buys.
	/// </summary>
	public int count;
	#region Haxe GenerateCode
	
	public HxMoneyTree(EmptyObject empty){}
	public HxMoneyTree(){ global::HxMoneyTree.__hx_ctor(this);}
	
	public static void __hx_ctor (global::HxMoneyTree __temp_me202){
	}
	
	public static new object __hx_createEmpty (){ return new global::HxMoneyTree(global::haxe.lang.EmptyObject.EMPTY);}
	
	public static new object __hx_create (Array arr){ return new global::HxMoneyTree();}
	
	#endregion
	
	
	public static HxMoneyTree m_instance;
	
	/// <summary>
	/// Fills text 593 by replacing the marker Gold and then the marker Copper with the two numbers.
	/// </summary>
	public virtual string getContent (int gold, int copper){
		string content = global::HxTEXT.OneString(593).Replace("Gold", global::Std.@string(((object) (gold) ))).Replace("Copper", global::Std.@string(((object) (copper) )));
		return content;
	}
	
	
	/// <summary>
	/// Price of the buy at 0-based index count. After the increment, add5 is the old count divided
	/// by 5 and rounded down, and add2 is 1 once the old count is at least 1. The result is add5 +
	/// 2*add2. Examples: count 0 gives 0, count 1 gives 2, count 4 gives 2, count 5 gives 3, count
	/// 10 gives 4.
	/// </summary>
	public virtual int getGold (int count){
		count++;
		int add5 = ((int) (global::System.Math.Floor(((double) (( (count - 1) )) / 5)) ) );
		double add2 = ((double) (0) );
		double inc = ((double) (((int) (global::System.Math.Floor(((double) (count) ) / 2)) )) );
		// inc is floor(count/2) after the increment, so it is 0 only when the old count was 0;
		// otherwise this caps add2 at 1.
		add2 = ( (( inc < 1 )) ? (inc) : (((double) (1) )) );
		return ((int) (( add5 + ( add2 * 2 ) )) );
	}
	
	
	/// <summary>
	/// Total price of num buys starting at index count, summed by recursion over count, count+1 and
	/// so on. A num of 0 or less gives 0. Example: count 3 and num 3 give
	/// getGold(3)+getGold(4)+getGold(5) = 2+2+3 = 7.
	/// </summary>
	public virtual int getBuyGold (int count, int num){
		if (num > 0)			return this.getGold(count) + this.getBuyGold(count + 1, num - 1);
		return 0;
	}
	
	
	/// <summary>
	/// Fills text 592, putting num in place of NUM and the summed price from getBuyGold in place of
	/// BuyGold.
	/// </summary>
	public virtual string getGoldTip (int count, int num){
		string tips = global::HxTEXT.OneString(592).Replace("NUM", global::Std.@string(((object) (num) ))).Replace("BuyGold", global::Std.@string(((object) (this.getBuyGold(count, num)) )));
		return tips;
	}
	
	
	/// <summary>
	/// Handles the reply to a buy request. Code 0 stores the gained copper, refreshes the purse
	/// from the reply and asks for fresh tree state. Any other code hides a possibly open tip and
	/// may show a notice.
	/// </summary>
	public virtual void DbeginMoneyTree (object msg){
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) ))){
			// Stored before refreshMoneyTree is called, so the non-init branch of
			// DrefreshMoneyTree can report it.
			this.gainCopper = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "copper", 1227642649, true));
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true));
			this.refreshMoneyTree();
			// The guide hook fires only when the current task has a non-null, non-empty Id and its
			// State is IN_PROGRESS; a null task skips it.
			object onTask = global::HxTaskList.instance().getOnTask();
			if (( ( ( onTask != default(object) ) && ( global::haxe.lang.Runtime.getField(onTask, "Id", 16379, true) != default(object) ) ) && ( !global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(onTask, "Id", 16379, true), "") ) ) && ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(onTask, "State", 389604849, true), "IN_PROGRESS") )){
				global::HxNewGuide.instance().listenerGuide(2, global::haxe.lang.Runtime.getField(onTask, "Id", 16379, true));
			}
		}
		else {
			// Sent only while isCanHide holds, so a direct buy made without a tip does not emit a
			// tip Hide.
			if (global::HxMoneyTree.isCanHide){
				this.moneyTreeOut(5, default(object));
			}
			// Codes -1 and -3 share notice 591. Code -2 shows notice 590 and then calls
			// HxCharge.CallCharge. Any other non-zero code shows nothing beyond the tip Hide.
			object _g = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(_g, ((object) (-1) ))){
				global::HxMessageManager.Notice(global::HxTEXT.OneString(591), default(global::haxe.lang.Null<bool>));
			}
			else if (global::haxe.lang.Runtime.eq(_g, ((object) (-2) ))){
				global::HxMessageManager.Notice(global::HxTEXT.OneString(590), default(global::haxe.lang.Null<bool>));
				global::HxCharge.CallCharge();
			}
			else if (global::haxe.lang.Runtime.eq(_g, ((object) (-3) ))){
				global::HxMessageManager.Notice(global::HxTEXT.OneString(591), default(global::haxe.lang.Null<bool>));
			}
		}
	}
	
	
	/// <summary>
	/// Handles a tree-state reply. It records count, derives the remaining buys and the window
	/// text, then either completes the opening sequence or reports a finished buy, depending on
	/// isInit.
	/// </summary>
	public virtual void DrefreshMoneyTree (object msg){
		object content = global::haxe.lang.Runtime.getField(msg, "content", 427265337, true);
		this.count = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "count", 1248019663, true));
		// Remaining buys are maxCount minus count, truncated to int; for maxCount 20 and count 3,
		// the window gets Num 17. This local shadows the num field, which stays unchanged.
		int num = ((int) (( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "maxCount", 1954584459, true)) - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "count", 1248019663, true)) )) );
		string contents = this.getContent(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "gold", 1147769504, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "copper", 1227642649, true)));
		// An empty dynamic object filled by name with Num and Contents; it is the Init parameter
		// on both paths.
		object param = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		global::haxe.lang.Runtime.setField(param, "Num", 3905062, ((object) (num) ));
		global::haxe.lang.Runtime.setField(param, "Contents", 148226362, contents);
		// Init path. The loading entry from MenuOpen is released and isInit is cleared before Init
		// and then Show are sent, so later replies take the other branch.
		if (global::HxMoneyTree.isInit){
			HxLoading.Release(HxLoading.MoneyTree, default(Null<bool>));
			global::HxMoneyTree.isInit = false;
			this.moneyTreeOut(1, param);
			this.moneyTreeOut(2, default(object));
			global::HxNewGuide.instance().listenerGuide(2, ((object) (39) ));
		}
		else {
			// Buy path. It hides the tip if one may be up, then sends Init with the new numbers
			// and HangSuccess before the copper notice, which uses gainCopper from the preceding
			// buy reply.
			if (global::HxMoneyTree.isCanHide){
				this.moneyTreeOut(5, default(object));
			}
			string str = global::HxTEXT.OneString(588).Replace("COPPER", global::Std.@string(((object) (this.gainCopper) )));
			this.moneyTreeOut(1, param);
			this.moneyTreeOut(6, default(object));
			global::HxMessageManager.Notice(str, default(global::haxe.lang.Null<bool>));
			global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
		}
	}
	
	
	/// <summary>
	/// Sends a buy request whose serverData is a small JSON object; for count 10 it is
	/// {"count":10}.
	/// </summary>
	public virtual void beginMoneyTree (int count){
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_MONEYTREE_BUY;
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"count\":", global::haxe.lang.Runtime.toString(((object) (count) ))), "}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// Requests the current tree state with no serverData; UICreated and the success branch of
	/// DbeginMoneyTree both call it.
	/// </summary>
	public virtual void refreshMoneyTree (){
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_INIT_MONEYTREE;
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// Registers the MoneyTree loading entry, which only the init path of DrefreshMoneyTree
	/// releases. It then asks HxCreate to build the window from a dynamic object holding this
	/// instance and HxWinIds.WIN_MoneyTree.
	/// </summary>
	public virtual void MenuOpen (){
		HxLoading.Register(HxLoading.MoneyTree, default(Null<bool>));
		global::haxe.lang.DynamicObject d = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{global::HxWinIds.WIN_MoneyTree}));
		global::HxCreate.Create(d, default(Null<bool>));
	}
	
	
	/// <summary>
	/// Sets isInit before requesting state, so the reply is handled as the opening of the window;
	/// Mark is not read.
	/// </summary>
	public virtual void UICreated (object Mark){
		global::HxMoneyTree.isInit = true;
		this.refreshMoneyTree();
	}
	
	
	/// <summary>
	/// Handles UI events with EventNode MoneyTree, coming from the tree window itself or from the
	/// confirmation tip; anything else is ignored.
	/// </summary>
	public virtual void event_in (object _v){
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "MoneyTree")){
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIMoneyTree")){
				object _g = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(_g, "Hide")){
					// isInit is raised on close, so the next refresh reply after a reopen goes
					// through the init path again.
					global::HxMoneyTree.isInit = true;
					this.moneyTreeOut(3, default(object));
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_CLOSE);
				}
				else if (global::haxe.lang.Runtime.eq(_g, "HandMoney")){
					// A single buy. When notTipAgain is set, it is sent at once and isCanHide is
					// cleared, because no tip is shown. Otherwise a tip priced for one buy from
					// the current count is shown, and the buy waits for Sure.
					this.num = 1;
					this.IsOne = true;
					if (global::HxMoneyTree.notTipAgain){
						global::HxMoneyTree.isCanHide = false;
						this.beginMoneyTree(this.num);
					}
					else {
						object param = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
						global::haxe.lang.Runtime.setField(param, "IsTip", 1417935729, this.IsOne);
						global::haxe.lang.Runtime.setField(param, "TipString", 605017196, this.getGoldTip(this.count, this.num));
						global::HxMoneyTree.isCanHide = true;
						this.moneyTreeOut(4, param);
					}
				}
				else if (global::haxe.lang.Runtime.eq(_g, "HandMoneyTen")){
					// Ten buys always go through the tip, whatever notTipAgain says. The tip is
					// priced over ten consecutive indexes starting at count.
					this.num = 10;
					this.IsOne = false;
					global::HxMoneyTree.isCanHide = true;
					object param1 = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					global::haxe.lang.Runtime.setField(param1, "IsTip", 1417935729, this.IsOne);
					global::haxe.lang.Runtime.setField(param1, "TipString", 605017196, this.getGoldTip(this.count, this.num));
					this.moneyTreeOut(4, param1);
				}
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UISystemTip")){
				object _g1 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(_g1, "Hide")){
					this.moneyTreeOut(5, default(object));
				}
				else if (global::haxe.lang.Runtime.eq(_g1, "Sure")){
					// The tip's choice is stored only for single buys and only when EventParam is
					// present; it must then be a boxed bool, or the cast throws. The buy is sent
					// with num either way.
					if (( global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true) != default(object) ) && this.IsOne){
						global::HxMoneyTree.notTipAgain = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					}
					this.beginMoneyTree(this.num);
				}
			}
		}
	}
	
	
	/// <summary>
	/// Sends one event to root.event_out. The first switch maps marks 1 to 6 to themselves and
	/// anything else to 0, which sends nothing. Marks 1, 2, 3 and 6 come from HxMoneyTree with
	/// Init, Show, Hide and HangSuccess; marks 4 and 5 come from HxSystemTip with SystemTipShow and
	/// Hide. Every event has EventNode MoneyTree, a click field and param as EventParam.
	/// </summary>
	public virtual void moneyTreeOut (int mark, object param){
		int __temp_stmt203 = default(int);
		{
			int __temp_expr711 = ((int) (mark) );
			switch (__temp_expr711){
				case 1:
				{
					__temp_stmt203 = 1;
					break;
				}
				
				
				case 2:
				{
					__temp_stmt203 = 2;
					break;
				}
				
				
				case 3:
				{
					__temp_stmt203 = 3;
					break;
				}
				
				
				case 4:
				{
					__temp_stmt203 = 4;
					break;
				}
				
				
				case 5:
				{
					__temp_stmt203 = 5;
					break;
				}
				
				
				case 6:
				{
					__temp_stmt203 = 6;
					break;
				}
				
				
				default:
				{
					__temp_stmt203 = 0;
					break;
				}
				
			}
			
		}
		int __temp_switch204 = __temp_stmt203;
		if (__temp_switch204 == 1){
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMoneyTree", "MoneyTree", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
		}
		else if (__temp_switch204 == 2){
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMoneyTree", "MoneyTree", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
		}
		else if (__temp_switch204 == 3){
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMoneyTree", "MoneyTree", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
		}
		else if (__temp_switch204 == 4){
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSystemTip", "MoneyTree", "click", param, "SystemTipShow"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
		}
		else if (__temp_switch204 == 5){
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSystemTip", "MoneyTree", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
		}
		else if (__temp_switch204 == 6){
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxMoneyTree", "MoneyTree", "click", param, "HangSuccess"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
		}
	}
	
	
	/// <summary>
	/// Resets the tip state: single buys show the tip again, isInit is cleared, and isCanHide and
	/// IsOne become true.
	/// </summary>
	public virtual void init (){
		global::HxMoneyTree.notTipAgain = false;
		global::HxMoneyTree.isInit = false;
		global::HxMoneyTree.isCanHide = true;
		this.IsOne = true;
	}
	
	
	/// <summary>
	/// Has an empty body; invoking it through __hx_invokeField does nothing.
	/// </summary>
	public virtual void destory (){
	}

    /// <summary>
    /// Double-typed runtime write. root is stored as a boxed double; count, gainCopper and num are
    /// cast to int, which drops any fraction, so 3.7 becomes 3.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
    {
        switch (hash)
        {
            case 1269755426:
            {
				return global::haxe.lang.Runtime.toDouble(this.root = ((object) (@value) ));
            }
            
            
            case 1248019663:
            {
				return this.count = ((int) (@value) );
            }
            
            
            case 488219896:
            {
				return this.gainCopper = ((int) (@value) );
            }
            
            
            case 5496390:
            {
				return this.num = ((int) (@value) );
            }
            
            
            default:
            {
				return base.__hx_setField_f(field, hash, @value, handleProperties);
            }
            
        }
    }
    
    
    /// <summary>
    /// Object-typed runtime write. The int fields go through Runtime.toInt, IsOne needs a boxed
    /// bool, and unknown hashes go to the base class.
    /// </summary>
    public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
    {
        switch (hash)
        {
            case 1269755426:
            {
				return this.root = ((object) (@value) );
            }
            
            
            case 1248019663:
            {
				return this.count = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
            }
            
            
            case 488219896:
            {
				return this.gainCopper = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
            }
            
            
            case 5496390:
            {
				return this.num = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
            }
            
            
            case 1417688188:
            {
				return this.IsOne = ((bool) (@value) );
            }
            
            
            default:
            {
				return base.__hx_setField(field, hash, @value, handleProperties);
            }
            
        }
    }
    
    
    /// <summary>
    /// Runtime read by hash. Data fields return their values boxed; method hashes return a Closure
    /// bound to this instance.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
    {
        switch (hash)
        {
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
            
            
            case 1248019663:
            {
				return this.count;
            }
            
            
            case 488219896:
            {
				return this.gainCopper;
            }
            
            
            case 5496390:
            {
				return this.num;
            }
            
            
            case 1417688188:
            {
				return this.IsOne;
            }
            
            
            case 1698276208:
            {
				return new global::haxe.lang.Closure(this, "moneyTreeOut", 1698276208);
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
            
            
            case 1900679779:
            {
				return new global::haxe.lang.Closure(this, "refreshMoneyTree", 1900679779);
            }
            
            
            case 1570998357:
            {
				return new global::haxe.lang.Closure(this, "beginMoneyTree", 1570998357);
            }
            
            
            case 973986471:
            {
				return new global::haxe.lang.Closure(this, "DrefreshMoneyTree", 973986471);
            }
            
            
            case 1887041433:
            {
				return new global::haxe.lang.Closure(this, "DbeginMoneyTree", 1887041433);
            }
            
            
            case 1572958373:
            {
				return new global::haxe.lang.Closure(this, "getGoldTip", 1572958373);
            }
            
            
            case 1561928464:
            {
				return new global::haxe.lang.Closure(this, "getBuyGold", 1561928464);
            }
            
            
            case 384582230:
            {
				return new global::haxe.lang.Closure(this, "getGold", 384582230);
            }
            
            
            case 1759056707:
            {
				return new global::haxe.lang.Closure(this, "getContent", 1759056707);
            }
            
            
            default:
            {
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
            }
            
        }
    }
    
    
    /// <summary>
    /// Numeric read of root and the three int fields; IsOne has no numeric form here and falls to
    /// the base class.
    /// </summary>
    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
    {
        switch (hash)
        {
            case 1269755426:
            {
				return global::haxe.lang.Runtime.toDouble(this.root);
            }
            
            
            case 1248019663:
            {
				return ((double) (this.count) );
            }
            
            
            case 488219896:
            {
				return ((double) (this.gainCopper) );
            }
            
            
            case 5496390:
            {
				return ((double) (this.num) );
            }
            
            
            default:
            {
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
            }
            
        }
    }
    
    
    /// <summary>
    /// Runtime call by hash. The four methods with a return value return their result boxed; the
    /// others fall out of the switch and return null.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, Array dynargs)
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
            
            
            case 1698276208:
            {
				this.moneyTreeOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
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
            
            
            case 1900679779:
            {
				this.refreshMoneyTree();
				break;
            }
            
            
            case 1570998357:
            {
				this.beginMoneyTree(global::haxe.lang.Runtime.toInt(dynargs[0]));
				break;
            }
            
            
            case 973986471:
            {
				this.DrefreshMoneyTree(dynargs[0]);
				break;
            }
            
            
            case 1887041433:
            {
				this.DbeginMoneyTree(dynargs[0]);
				break;
            }
            
            
            case 1572958373:
            {
				return this.getGoldTip(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
            }
            
            
            case 1561928464:
            {
				return this.getBuyGold(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
            }
            
            
            case 384582230:
            {
				return this.getGold(global::haxe.lang.Runtime.toInt(dynargs[0]));
            }
            
            
            case 1759056707:
            {
				return ((object) (this.getContent(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]))) );
            }
            
            
            default:
            {
				return base.__hx_invokeField(field, hash, dynargs);
            }
            
        }
        
        return default(object);
    }
    
    
    /// <summary>
    /// Lists the five instance data fields; the static flags are not included.
    /// </summary>
    public override void __hx_getFields(global::Array<object> baseArr)
    {
        baseArr.push("root");
        baseArr.push("count");
        baseArr.push("gainCopper");
        baseArr.push("num");
        baseArr.push("IsOne");
        base.__hx_getFields(baseArr);
    }
    
}
