/*
 * Manages a single shared discount shop: it asks the server for discounted goods, keeps them with
 * a countdown per good, and sends shop and info-panel events to the UI through root's event_out.
 * MenuOpen, a buy reply and a countdown at zero all call initDiscountShop, which saves a mode in
 * state and sends the init message. DinitDiscountShop reads state when the reply arrives: it
 * rebuilds goods and TimeArr, asks HxDataManager for item data, and then creates the window (mode
 * 2), pushes a refresh (mode 3) or runs the menu check (mode 1). setGoods, called from DataReady
 * or the mode 3 path, adds display fields to each good from its item record. TimeRunning counts
 * TimeArr down one step per call and forwards formatted times while the UI is open; event_in turns
 * UI actions into panel events and buy requests.
 */
using haxe.lang;
using System;

/// <summary>
/// Data fields are read and written both directly and through the dynamic __hx_ members at the end
/// of the class, which look them up by the integer hash passed with each field name.
/// </summary>
public class HxDiscountShop : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Filled lazily by instance() and never reset in this class, so every caller shares one
		/// controller and its goods, timers and state.
		/// </summary>
		public static global::HxDiscountShop m_instance;
		
		/// <summary>
		/// Formatted time strings rebuilt on each TimeRunning pass, one per TimeArr entry and in
		/// the same order, so index k describes goods[k].
		/// </summary>
		public global::Array<object> arr;
		
		/// <summary>
		/// Loop index for TimeRunning, kept as a field rather than a local, so dynamic access can
		/// also read and write it.
		/// </summary>
		public int i;
		
		public bool isOpen;
		
		/// <summary>
		/// Dynamic entries from the server reply, each read for id, newprice, onsale, itemInfo and
		/// lefttime; setGoods adds point, name, nameColor and, for some item types, level.
		/// </summary>
		public global::Array goods;
		
		/// <summary>
		/// Receiver of every event_out call made by discountOut and timeRefresh; no method here
		/// assigns it, so it must be set from outside (directly or through __hx_setField) before
		/// any event is sent.
		/// </summary>
		public object root;
		
		/// <summary>
		/// Mode saved by initDiscountShop and read when the init reply comes back;
		/// DinitDiscountShop handles 1, 2 and 3 and ignores other values.
		/// </summary>
		public int state;
		
		public string str;
		
		/// <summary>
		/// Remaining times parallel to goods by index, copied from each good's lefttime and
		/// decremented by TimeRunning.
		/// </summary>
		public global::Array TimeArr;
		
		/// <summary>
		/// Set to -1 at the start of each TimeRunning pass and to 1 when any entry was above zero;
		/// -1 after the pass releases the timer.
		/// </summary>
		public int timemark;
		
		/// <summary>
		/// Set when the shop asks for a buy page and read when the info panel later confirms the
		/// buy, so the two events can refer to the same good.
		/// </summary>
		public string currentGoodId;
		
		public HxDiscountShop()
		{
			global::HxDiscountShop.__hx_ctor(this);
		}
		
		/// <summary>
		/// Empty: goods and TimeArr stay unset until init() or a successful DinitDiscountShop
		/// assigns them.
		/// </summary>
		public static void __hx_ctor(global::HxDiscountShop __temp_me82)
		{
		}
		
		/// <summary>
		/// Creates the controller on the first call only; it does not call init(), so the
		/// collections are unset until something else calls it.
		/// </summary>
		public static global::HxDiscountShop instance()
		{
			{
				if (global::HxDiscountShop.m_instance == null)
					global::HxDiscountShop.m_instance = new global::HxDiscountShop();
				
				return global::HxDiscountShop.m_instance;
			}
		}
		
		/// <summary>
		/// Linear scan that returns the newprice of the matching good, or -1 when no id matches.
		/// For example, with goods [{id:"a",newprice:80}], "a" gives 80 and "b" gives -1.
		/// </summary>
		public virtual int getNowPrice(string goodId)
		{
			int a = -1;
			int b = 0;
			// goods is an untyped Array, so its length is read through the dynamic runtime and
			// cast to int.
			int c = ((int) (global::haxe.lang.Runtime.getField_f(((global::System.Object) (this.goods) ), "length", 520590566, true)) );
			while (( b < c ))
			{
				int d = b++;
				if (global::haxe.lang.Runtime.eq(goodId, global::haxe.lang.Runtime.getField(this.goods[d], "id", 23515, true)))
				{
					// The loop does not stop at the first match, so when ids repeat the last
					// matching entry decides the price.
					a = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.goods[d], "newprice", 1487413801, true))) );
				}
				
			}
			
			return a;
		}
		
		/// <summary>
		/// One countdown step: it formats every remaining time, decrements the entries that are
		/// above zero, and then decides whether to keep the timer and whether to update the UI.
		/// </summary>
		public virtual void TimeRunning()
		{
			// The index, marker and output list are reset on each call, so arr only holds this
			// pass's strings.
			this.i = 0;
			this.timemark = -1;
			this.arr = new global::Array<object>(new object[]{});
			while (( global::haxe.lang.Runtime.compare(((object) (this.i) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((global::System.Object) (this.TimeArr) ), "length", 520590566, true)) )) )) < 0 ))
			{
				// The value is scaled by 1000 before formatting and formatted before it is
				// decremented, so an entry of 5 pushes getFormatTime(5000) and then becomes 4.
				this.str = global::HxMainPromptBean.getFormatTime(( global::haxe.lang.Runtime.toDouble(this.TimeArr[this.i]) * 1000 ));
				this.arr.push(((object) (this.str) ));
				// Only entries above zero are counted down and set timemark; negative entries
				// match neither branch and are left as they are.
				if (( global::haxe.lang.Runtime.compare(this.TimeArr[this.i], ((object) (0) )) > 0 ))
				{
					global::Array a = this.TimeArr;
					int b = ((int) (this.i) );
					a[b] = ((object) (( global::haxe.lang.Runtime.toDouble(a[b]) - 1.0 )) );
					this.timemark = 1;
				}
				else
				if (( global::haxe.lang.Runtime.eq(this.TimeArr[this.i], ((object) (0) )) && this.isOpen ))
				{
					// An entry that is exactly 0 while the UI is open sends a new init request in
					// mode 3. This happens once per zero entry in each pass until the reply
					// replaces TimeArr.
					this.initDiscountShop(3);
				}
				
				++ this.i;
			}
			
			// Checked after the loop: if no entry was above zero, the controller deregisters
			// itself from HxTimer. The UI update below still runs for this last pass.
			if (( this.timemark == -1 ))
			{
				global::HxTimer.Release(((global::haxe.lang.HxObject) (this) ));
			}
			
			// Formatted times go to the UI only while isOpen is true; otherwise the countdown
			// keeps running silently.
			if (this.isOpen)
			{
				this.timeRefresh(((object) (this.arr) ));
			}
			
		}
		
		/// <summary>
		/// Adds display fields to each good from the item record that HxDataManager holds for its
		/// id, so those records must already be registered (via setItemSO or loadGoodByIds) before
		/// this runs.
		/// </summary>
		public virtual void setGoods()
		{
			object a = default(object);
			object b = default(object);
			int c = 0;
			int d = ((int) (global::haxe.lang.Runtime.getField_f(((global::System.Object) (this.goods) ), "length", 520590566, true)) );
			while (( c < d ))
			{
				int e = c++;
				a = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				b = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				// This lookup replaces the empty object created just above; every field read below
				// comes from the item record.
				a = global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.goods[e], "id", 23515, true)));
				// goodPoint is held as a JSON string and parsed with haxe.Json.parse into a
				// structured point value on the good.
				global::haxe.lang.Runtime.setField(this.goods[e], "point", 1183822928, global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(a, "goodPoint", 154956243, true))));
				global::haxe.lang.Runtime.setField(this.goods[e], "name", 1224700491, global::haxe.lang.Runtime.getField(a, "name", 1224700491, true));
				// The item's integer quality is mapped to a display colour through
				// HxConstant.getEColorbyIndex.
				global::haxe.lang.Runtime.setField(this.goods[e], "nameColor", 1141980952, ((object) (global::HxConstant.getEColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(a, "quality", 1145832639, true))) ))) ));
				// Inclusive range check on itemType from GTYPE_DRUG_HP to GTYPE_DRUG_GESTE,
				// compared by value through Runtime.compare; only goods in that range get a level.
				if (( ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(a, "itemType", 704997741, true), ((object) (global::Hx_Goods_GoodsType.GTYPE_DRUG_HP) )) >= 0 ) && ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(a, "itemType", 704997741, true), ((object) (global::Hx_Goods_GoodsType.GTYPE_DRUG_GESTE) )) <= 0 ) ))
				{
					object id = global::haxe.lang.Runtime.getField(a, "id", 23515, true);
					// The level comes from the last two characters of the item id. For example, an
					// id of "3010205" has length 7, so substr(5, 2) gives "05" and parseInt gives
					// 5.
					string suffix = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(id, "substr", 436924209, ((global::Array) (new global::Array<object>(new object[]{( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(id, "length", 520590566, true)) - 2.0 ), 2})) )));
					global::haxe.lang.Runtime.setField(this.goods[e], "level", 1919096196, global::Std.parseInt(suffix).toDynamic());
				}
				
			}
			
		}
		
		/// <summary>
		/// Runs setGoods only when the event's EventThingsName.Mark is "Discount", the same marker
		/// DinitDiscountShop passes to loadGoodByIds, so data loaded for other screens is ignored.
		/// </summary>
		public virtual void DataReady(object _v)
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Discount"))
			{
				this.setGoods();
			}
			
		}
		
		/// <summary>
		/// Handles the buy reply by its code. 0 updates the purse and bag, shows a notice and
		/// reloads the shop in mode 3. Each listed negative code shows its own text from HxTEXT,
		/// and -3 also opens HxCharge. Codes not listed are ignored silently.
		/// </summary>
		public virtual void DbuyDiscountGood(object msg)
		{
			object a = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(a, 0))
			{
				// Purse and item data are both read from the reply's content object.
				global::HxRoleUser.instance().refreshPurse(((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true)) ));
				global::HxBagControl.instance().updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "items", 1108126720, true)) ));
				global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(121)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ));
				// Mode 3 makes the reload reply push a refresh event to the open window rather
				// than create a new one.
				this.initDiscountShop(3);
			}
			else
			if (global::haxe.lang.Runtime.eq(a, -3))
			{
				global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(130)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ));
				global::HxCharge.CallCharge();
			}
			else
			if (global::haxe.lang.Runtime.eq(a, -6))
			{
				global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(131)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ));
			}
			else
			if (global::haxe.lang.Runtime.eq(a, -4))
			{
				global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(132)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ));
			}
			else
			if (global::haxe.lang.Runtime.eq(a, -5))
			{
				global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(133)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ));
			}
			else
			if (global::haxe.lang.Runtime.eq(a, -2))
			{
				global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(134)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ));
			}
			else
			if (global::haxe.lang.Runtime.eq(a, -1))
			{
				global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(135)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ));
			}
			else
			if (global::haxe.lang.Runtime.eq(a, -7))
			{
				global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(136)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ));
			}
			else
			if (global::haxe.lang.Runtime.eq(a, -8))
			{
				global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(137)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ));
			}
			else
			if (global::haxe.lang.Runtime.eq(a, -9))
			{
				global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(138)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ));
			}
			else
			if (global::haxe.lang.Runtime.eq(a, -10))
			{
				global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(139)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ));
			}
			
		}
		
		/// <summary>
		/// Handles the init reply. On code 0 it rebuilds goods and TimeArr, registers or requests
		/// item data, starts the timer and acts on state; on failure only mode 2 reacts. Mode 1
		/// runs the menu check either way.
		/// </summary>
		public virtual void DinitDiscountShop(object _v)
		{
			// The menu argument stays empty unless the reply succeeds, so checkMenuInit at the end
			// receives "" on failure.
			string a = global::System.String.Empty;
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
			{
				// The whole list is replaced by the reply content, so fields setGoods added to
				// earlier entries are gone until it runs again.
				this.goods = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) );
				a = "DiscountStores,53";
				// TimeArr is rebuilt alongside goods so that index k in both arrays refers to the
				// same good.
				this.TimeArr = new global::Array<object>(new object[]{});
				global::Array b = new global::Array<object>(new object[]{});
				int c = 0;
				int d = ((int) (global::haxe.lang.Runtime.getField_f(((global::System.Object) (this.goods) ), "length", 520590566, true)) );
				while (( c < d ))
				{
					int e = c++;
					// Goods with onsale equal to 2 carry their own itemInfo, which is registered
					// straight away; all other goods are queued by id for a bulk load. Every good,
					// whichever branch it takes, contributes its lefttime.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.goods[e], "onsale", 67002150, true), 2))
					{
						global::HxDataManager.instance().setItemSO(global::haxe.lang.Runtime.getField(this.goods[e], "itemInfo", 582463265, true));
					}
					else
					{
						object f = default(object);
						object g = global::haxe.lang.Runtime.getField(this.goods[e], "id", 23515, true);
						// A request entry holding only the good's id, using the same field hash
						// read just above.
						f = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{g}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						global::haxe.lang.Runtime.callField(((object) (b) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{f})) ));
					}
					
					global::haxe.lang.Runtime.callField(((object) (this.TimeArr) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.goods[e], "lefttime", 1763632020, true)})) ));
				}
				
				// The "Discount" mark on this load is what lets DataReady pick out the matching
				// completion event; b is empty when every good carried its own itemInfo.
				global::HxDataManager.instance().loadGoodByIds(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"Discount"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) ), b);
				// Registers with HxTimer only when there is at least one good to count down.
				if (( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(((global::System.Object) (this.TimeArr) ), "length", 520590566, true)) )) ), ((object) (0) )) > 0 ))
				{
					global::HxTimer.Register(((global::haxe.lang.HxObject) (this) ));
				}
				
				if (( this.state == 2 ))
				{
					// Mode 2 creates the discount store window, passing this controller and
					// HxWinIds.WIN_DiscountStores.
					object h = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((object) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_DiscountStores) )}));
					global::HxCreate.Create(h, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ));
				}
				else
				if (( this.state == 3 ))
				{
					// Mode 3 fills the display fields at once and sends the refresh event (mark 7)
					// with the goods and the player's current gold, then returns early.
					this.setGoods();
					object k = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.setField(((object) (k) ), "GoodList", 218594395, ((object) (this.goods) ));
					global::haxe.lang.Runtime.setField(((object) (k) ), "OwnGold", 1861100518, ((object) (global::HxRoleUser.instance().getgold()) ));
					this.discountOut(7, ((object) (k) ));
					return;
				}
				
			}
			else
			if (( this.state == 2 ))
			{
				// A failed reply in mode 2 releases the loading indicator that MenuOpen registered
				// and shows text 732.
				global::HxLoading.Release(global::HxLoading.Store, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ));
				global::HxMessageManager.Notice(((string) (global::HxTEXT.OneString(732)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ));
			}
			
			if (( this.state == 1 ))
			{
				// Mode 1 passes "DiscountStores,53" on success and "" on failure.
				global::HxMainMenu.instance().checkMenuInit(1, ((string) (a) ));
			}
			
		}
		
		/// <summary>
		/// Sends a buy request; count falls back to 1 when it has no value. For goodId "g1" and
		/// count 2, serverData is {"goodid":"g1","count":2}.
		/// </summary>
		public virtual void buyDiscountGood(string goodId, global::haxe.lang.Null<int> __temp_count81)
		{
			global::haxe.lang.Null<int> count = __temp_count81;
			int count1 = ( (count).hasValue ? (count).@value : 1 );
			global::HxMessage a = new global::HxMessage();
			a.code = global::HxMessageCode.D_BUY_DISCOUNTGOOD;
			a.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"goodid\":\"", goodId), "\",\"count\":"), global::haxe.lang.Runtime.toString(((object) (count1) ))), "}");
			global::HxMessageManager.instance().sendMessage(a.gcontent());
		}
		
		/// <summary>
		/// The mode is saved before the message is sent, so the reply handler reads the mode of the
		/// latest request. The message carries no serverData.
		/// </summary>
		public virtual void initDiscountShop(int _v)
		{
			this.state = _v;
			global::HxMessage a = new global::HxMessage();
			a.code = global::HxMessageCode.D_INIT_DISCOUNTGOOD;
			global::HxMessageManager.instance().sendMessage(a.gcontent());
		}
		
		/// <summary>
		/// Shows the store loading indicator, which is released on a failed reply or in UICreated,
		/// and asks for the goods in mode 2.
		/// </summary>
		public virtual void MenuOpen()
		{
			global::HxLoading.Register(global::HxLoading.Store, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ));
			this.initDiscountShop(2);
		}
		
		/// <summary>
		/// Called with the created window: it releases loading, starts the guide listener, sends
		/// init (mark 1) with goods and gold, then show (mark 2). isOpen is set only after those
		/// events, and the timer is registered so that countdown updates reach the window.
		/// </summary>
		public virtual void UICreated(object Mark)
		{
			global::HxLoading.Release(global::HxLoading.Store, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ));
			global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
			global::haxe.lang.DynamicObject a = default(global::haxe.lang.DynamicObject);
			a = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(((object) (a) ), "GoodList", 218594395, ((object) (this.goods) ));
			global::haxe.lang.Runtime.setField(((object) (a) ), "OwnGold", 1861100518, ((object) (global::HxRoleUser.instance().getgold()) ));
			this.discountOut(1, ((object) (a) ));
			this.discountOut(2, default(global::System.Object));
			this.isOpen = true;
			global::HxTimer.Register(((global::haxe.lang.HxObject) (this) ));
		}
		
		/// <summary>
		/// Routes UI events by EventNode, then EventFrom, then EventThingsName; events that match
		/// none of the names are ignored.
		/// </summary>
		public virtual void event_in(object _v)
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "DiscountShop"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIDiscountShop"))
				{
					object a = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (global::haxe.lang.Runtime.eq(a, "buyPage"))
					{
						// The id is kept for the later "buy", and its price is found with
						// getNowPrice (-1 when absent) and passed to HxStore.getBuyGoods. The
						// result goes out as discountInfo (mark 4) before the info panel is shown
						// (mark 5).
						this.currentGoodId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
						this.discountOut(4, ((object) (global::HxStore.getBuyGoods(((string) (this.currentGoodId) ), new global::haxe.lang.Null<int>(this.getNowPrice(((string) (this.currentGoodId) )), true))) ));
						this.discountOut(5, default(global::System.Object));
					}
					else
					if (global::haxe.lang.Runtime.eq(a, "showTips"))
					{
						// EventParam is parsed into a goods object and shown as tips with default
						// placement and no callback.
						object b = global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
						global::HxDes.CreateTips(b, default(global::haxe.lang.Null<int>), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ));
					}
					else
					if (global::haxe.lang.Runtime.eq(a, "hide"))
					{
						// Clearing isOpen stops TimeRunning from sending time updates and from
						// re-initialising on zero entries; the timer registration itself stays.
						this.isOpen = false;
						this.discountOut(3, default(global::System.Object));
					}
					
				}
				else
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIDiscountInfo"))
				{
					object c = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (global::haxe.lang.Runtime.eq(c, "buy"))
					{
						// The info panel is hidden before the request is sent; EventParam becomes
						// the count, and a missing value makes buyDiscountGood use 1.
						this.discountOut(6, default(global::System.Object));
						this.buyDiscountGood(((string) (this.currentGoodId) ), global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
					}
					else
					if (global::haxe.lang.Runtime.eq(c, "hide"))
					{
						this.discountOut(6, default(global::System.Object));
					}
					
				}
				
			}
			
		}
		
		/// <summary>
		/// Sends the time strings to root as a "timerefresh" action, with EventFrom
		/// "HxDiscountShop", EventNode "DiscountShop" and the strings in EventParam.
		/// </summary>
		public virtual void timeRefresh(object param)
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "timerefresh"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
		}
		
		/// <summary>
		/// Maps a mark to one event_out action: 1 init, 2 show, 3 hide, 4 discountInfo and 7
		/// refresh for the shop; 5 show and 6 hide for the info panel. Any other mark sends
		/// nothing.
		/// </summary>
		public virtual void discountOut(int mark, object param)
		{
			int a = mark;
			switch (a)
			{
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				
				case 2:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "discountInfo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				
				case 5:
				{
					// Marks 5 and 6 set EventFrom to "HxDiscountInfo" instead of "HxDiscountShop",
					// so they address the info panel.
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiscountInfo", "DiscountShop", "click", param, "show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				
				case 6:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiscountInfo", "DiscountShop", "click", param, "hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				
				case 7:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDiscountShop", "DiscountShop", "click", param, "refresh"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					break;
				}
				
				
			}
			
		}
		
		/// <summary>
		/// Resets goods, TimeArr and isOpen only; state, root, currentGoodId and the timer
		/// registration are left as they are.
		/// </summary>
		public virtual void init()
		{
			this.goods = new global::Array<object>(new object[]{});
			this.TimeArr = new global::Array<object>(new object[]{});
			this.isOpen = false;
		}
		
		public virtual void destory()
		{
		}
		
		/// <summary>
		/// Numeric dynamic setter for root, state, i and timemark; other hashes go to the base
		/// class. The int casts truncate, so 2.7 stores 2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1269755426:
					{
						return ((double) (global::haxe.lang.Runtime.toDouble(this.root = ((object) (@value) ))) );
					}
					
					
					case 67859985:
					{
						return this.state = ((int) (@value) );
					}
					
					
					case 105:
					{
						return this.i = ((int) (@value) );
					}
					
					
					case 2111739546:
					{
						return this.timemark = ((int) (@value) );
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Object dynamic setter; state, i and timemark convert through Runtime.toInt, while isOpen
		/// is unboxed directly and throws when the value is not a boxed bool.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1269755426:
					{
						return this.root = ((object) (@value) );
					}
					
					
					case 402194582:
					{
						return this.goods = ((global::Array) (@value) );
					}
					
					
					case 639981620:
					{
						return this.TimeArr = ((global::Array) (@value) );
					}
					
					
					case 1162076049:
					{
						return this.currentGoodId = global::haxe.lang.Runtime.toString(((object) (@value) ));
					}
					
					
					case 67859985:
					{
						return this.state = global::haxe.lang.Runtime.toInt(((object) (@value) ));
					}
					
					
					case 105:
					{
						return this.i = global::haxe.lang.Runtime.toInt(((object) (@value) ));
					}
					
					
					case 4849249:
					{
						// The incoming untyped Array is converted with cast<object> to fit the
						// typed arr field.
						return this.arr = ((global::Array<object>) (((global::Array) (@value) ).cast<object>()) );
					}
					
					
					case 2111739546:
					{
						return this.timemark = global::haxe.lang.Runtime.toInt(((object) (@value) ));
					}
					
					
					case 5744817:
					{
						return this.str = global::haxe.lang.Runtime.toString(((object) (@value) ));
					}
					
					
					case 1729808596:
					{
						return this.isOpen = ((bool) (@value) );
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic getter: data hashes return the field value, and method hashes return a new
		/// Closure bound to this, so dynamic callers can invoke it later. Unknown hashes go to the
		/// base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 612624596:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "destory", 612624596)) );
					}
					
					
					case 1269755426:
					{
						return this.root;
					}
					
					
					case 1169898256:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "init", 1169898256)) );
					}
					
					
					case 149813837:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "discountOut", 149813837)) );
					}
					
					
					case 1601601870:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "timeRefresh", 1601601870)) );
					}
					
					
					case 1088435754:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "event_in", 1088435754)) );
					}
					
					
					case 944129524:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "UICreated", 944129524)) );
					}
					
					
					case 701820201:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "MenuOpen", 701820201)) );
					}
					
					
					case 1026154887:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "initDiscountShop", 1026154887)) );
					}
					
					
					case 60203780:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "buyDiscountGood", 60203780)) );
					}
					
					
					case 402194582:
					{
						return this.goods;
					}
					
					
					case 639981620:
					{
						return this.TimeArr;
					}
					
					
					case 1162076049:
					{
						return this.currentGoodId;
					}
					
					
					case 99461579:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DinitDiscountShop", 99461579)) );
					}
					
					
					case 67859985:
					{
						return this.state;
					}
					
					
					case 1818332992:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DbuyDiscountGood", 1818332992)) );
					}
					
					
					case 1316815289:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "DataReady", 1316815289)) );
					}
					
					
					case 640510356:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setGoods", 640510356)) );
					}
					
					
					case 105:
					{
						return this.i;
					}
					
					
					case 4849249:
					{
						return this.arr;
					}
					
					
					case 2111739546:
					{
						return this.timemark;
					}
					
					
					case 5744817:
					{
						return this.str;
					}
					
					
					case 1729808596:
					{
						return this.isOpen;
					}
					
					
					case 1106357586:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "TimeRunning", 1106357586)) );
					}
					
					
					case 832567369:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getNowPrice", 832567369)) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1269755426:
					{
						return ((double) (global::haxe.lang.Runtime.toDouble(this.root)) );
					}
					
					
					case 67859985:
					{
						return ((double) (this.state) );
					}
					
					
					case 105:
					{
						return ((double) (this.i) );
					}
					
					
					case 2111739546:
					{
						return ((double) (this.timemark) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic call dispatch by hash, with arguments taken from dynargs by position; only
		/// getNowPrice returns a value, and the other known methods return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			unchecked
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
					
					
					case 149813837:
					{
						this.discountOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
						break;
					}
					
					
					case 1601601870:
					{
						this.timeRefresh(dynargs[0]);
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
					
					
					case 1026154887:
					{
						this.initDiscountShop(global::haxe.lang.Runtime.toInt(dynargs[0]));
						break;
					}
					
					
					case 60203780:
					{
						this.buyDiscountGood(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1])) ));
						break;
					}
					
					
					case 99461579:
					{
						this.DinitDiscountShop(dynargs[0]);
						break;
					}
					
					
					case 1818332992:
					{
						this.DbuyDiscountGood(dynargs[0]);
						break;
					}
					
					
					case 1316815289:
					{
						this.DataReady(dynargs[0]);
						break;
					}
					
					
					case 640510356:
					{
						this.setGoods();
						break;
					}
					
					
					case 1106357586:
					{
						this.TimeRunning();
						break;
					}
					
					
					case 832567369:
					{
						return ((object) (this.getNowPrice(global::haxe.lang.Runtime.toString(dynargs[0]))) );
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			
			return default(global::System.Object);
		}
		
		
		/// <summary>
		/// Adds the ten instance data field names, but no methods and not the static m_instance,
		/// before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push(((object) ("root") ));
			baseArr.push(((object) ("goods") ));
			baseArr.push(((object) ("TimeArr") ));
			baseArr.push(((object) ("currentGoodId") ));
			baseArr.push(((object) ("state") ));
			baseArr.push(((object) ("i") ));
			baseArr.push(((object) ("arr") ));
			baseArr.push(((object) ("timemark") ));
			baseArr.push(((object) ("str") ));
			baseArr.push(((object) ("isOpen") ));
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Bypasses __hx_ctor; used by __hx_createEmpty to get an instance without running
		/// construction logic.
		/// </summary>
		public HxDiscountShop(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::HxDiscountShop(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The argument array is ignored; it always builds a controller through the normal
		/// constructor.
		/// </summary>
		public static object __hx_create(global::Array arr)
		{
			return new global::HxDiscountShop();
		}
		
	}
