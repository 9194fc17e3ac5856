using haxe.lang;
using System;

/// <summary>
/// Market controller. It keeps the goods list from the server (each good {id, hot}), builds the market rows,
/// tabs and item details from the item data, and buys. The window (HxWinIds.WIN_Market) is talked to through
/// root.event_out with EventNode "Market": EventFrom "HxMarket" for the list, "HxMarketInfo" for the details.
/// </summary>
public class HxStore : HxObject {
	
	public static HxStore m_instance;
	
	public object root;
	
	/// <summary>
	/// The goods on sale, as the last list reply gave them.
	/// </summary>
	public static global::Array goods;
	
	/// <summary>
	/// 1 while a list is asked for to open the window, so the window is built once the list and its item data
	/// are in. 0 only keeps the list (as at login).
	/// </summary>
	public static int openMode;
	
	/// <summary>
	/// The good shown in the details window; its "Buy" event buys this id.
	/// </summary>
	public string currentGoodId;
	
	/// <summary>
	/// The tab names as the window's tab buttons send them, in tab order, and the item type each tab shows
	/// (0: All and Hots, which do not filter by type).
	/// </summary>
	public static global::Array<object> TABS = new global::Array<object>(new object[]{"All", "Hots", "BloodBag", "Qualification", "StarStone", "BloodRed", "Defense", "Experience", "Speed", "Attack", "MeritoriousService", "ALockCharm"});
	
	public static global::Array<int> TAB_TYPES = new global::Array<int>(new int[]{0, 0, 103, 102, 101, 105, 107, 109, 108, 106, 110, 104});
	
	public HxStore() {
		global::HxStore.__hx_ctor(this);
	}
	
	public HxStore(EmptyObject empty) {
	}
	
	public static void __hx_ctor(global::HxStore __temp_me) {
	}
	
	public static global::HxStore instance() {
		if (global::HxStore.m_instance == default(global::HxStore)) {
			global::HxStore.m_instance = new global::HxStore();
		}
		
		return global::HxStore.m_instance;
	}
	
	public static new object __hx_createEmpty() {
		return new global::HxStore(EmptyObject.EMPTY);
	}
	
	public static new object __hx_create(global::Array arr) {
		return new global::HxStore();
	}
	
	public virtual void init() {
		global::HxStore.goods = new global::Array<object>(new object[]{});
		global::HxStore.openMode = 0;
	}
	
	/// <summary>
	/// Asks for the goods list. type 1 opens the window when it is in; null only keeps it.
	/// </summary>
	public static void getShopInfo(Null<int> type) {
		global::HxStore.openMode = ( (type).hasValue ? (type).@value : 0 );
		global::HxMessage a = new global::HxMessage();
		a.code = global::HxMessageCode.U_STORE_LIST;
		global::HxMessageManager.instance().sendMessage(a.gcontent());
	}
	
	/// <summary>
	/// The list reply: keeps the goods and loads the item data of those not yet held; DataInGood goes on.
	/// </summary>
	public static void DgetShopList(object msg) {
		if (!Runtime.eq(Runtime.getField(msg, "code", 1103409453, true), 0)) {
			if (( global::HxStore.openMode == 1 )) {
				global::HxStore.openMode = 0;
				global::HxLoading.Release(global::HxLoading.Store, default(Null<bool>));
				global::HxMessageManager.Notice(global::HxTEXT.OneString(732), default(object));
			}
			
			return;
		}
		
		global::HxStore.goods = ((global::Array) (Runtime.getField(msg, "content", 427265337, true)) );
		global::Array ids = new global::Array<object>(new object[]{});
		int i = 0;
		int len = ((int) (Runtime.getField_f(global::HxStore.goods, "length", 520590566, true)) );
		while (( i < len )) {
			object id = Runtime.getField(global::HxStore.goods[i++], "id", 23515, true);
			Runtime.callField(ids, "push", 1247875546, new global::Array<object>(new object[]{new DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{id}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		
		object mark = new DynamicObject(new global::Array<int>(new int[]{3955238, 858745901}), new global::Array<object>(new object[]{global::HxStore.instance(), "Store"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::HxDataManager.instance().loadGoodByIds(mark, ids);
	}
	
	/// <summary>
	/// The goods' item data is in (HxDataManager calls the Mark's Own). Opens the window if it was asked for.
	/// </summary>
	public virtual void DataInGood(object _v) {
		if (( global::HxStore.openMode == 1 )) {
			global::HxStore.openMode = 0;
			object d = new DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Market}));
			global::HxCreate.Create(d, default(Null<bool>));
		}
		
	}
	
	public virtual void MenuOpen() {
		global::HxLoading.Register(global::HxLoading.Store, default(Null<bool>));
		global::HxStore.getShopInfo(new Null<int>(1, true));
	}
	
	/// <summary>
	/// The window exists: sends the whole list with the player's gold, then shows it.
	/// </summary>
	public virtual void UICreated(object Mark) {
		global::HxLoading.Release(global::HxLoading.Store, default(Null<bool>));
		object a = new DynamicObject();
		Runtime.setField(a, "OwnGolds", 561071565, global::HxRoleUser.instance().getgold());
		Runtime.setField(a, "GoodsList", 989015028, this.getGoodsList(0));
		this.storeOut("HxMarket", "Init", a);
		this.storeOut("HxMarket", "Show", default(object));
	}
	
	/// <summary>
	/// The market rows of one tab: every good for All, those with hot 1 for Hots, else those of the tab's item
	/// type. Goods without item data are left out.
	/// </summary>
	public virtual global::Array getGoodsList(int tab) {
		global::Array list = new global::Array<object>(new object[]{});
		int i = 0;
		int len = ((int) (Runtime.getField_f(global::HxStore.goods, "length", 520590566, true)) );
		while (( i < len )) {
			object good = global::HxStore.goods[i++];
			string id = Runtime.toString(Runtime.getField(good, "id", 23515, true));
			object item = global::HxDataManager.instance().getItemSO(id);
			if (( item == null )) {
				continue;
			}
			
			if (( ( ( tab == 1 ) && !Runtime.eq(Runtime.getField(good, "hot", 5196685, true), 1) ) || ( ( tab > 1 ) && !Runtime.eq(Runtime.getField(item, "itemType", 704997741, true), global::HxStore.TAB_TYPES[tab]) ) )) {
				continue;
			}
			
			object row = new DynamicObject();
			Runtime.setField(row, "ItemId", 1033774062, id);
			Runtime.setField(row, "IteamName", 953047761, Runtime.getField(item, "name", 1224700491, true));
			Runtime.setField(row, "IteamNameColor", 688632018, global::HxConstant.getEColorbyIndex(Runtime.toInt(Runtime.getField(item, "quality", 1145832639, true))));
			Runtime.setField(row, "IteamPrice", 768072515, Runtime.toInt(Runtime.getField(item, "goldBuyPrice", 1466256419, true)));
			Runtime.setField(row, "point", 1183822928, global::haxe.Json.parse(Runtime.toString(Runtime.getField(item, "goodPoint", 154956243, true))));
			Runtime.setField(row, "Level", 93357412, global::HxStore.getLevel(item));
			Runtime.callField(list, "push", 1247875546, new global::Array<object>(new object[]{row}));
		}
		
		return list;
	}
	
	/// <summary>
	/// The level tag of a drug is the number in the last two characters of its id ("it:1003" gives 3);
	/// other goods have none (0).
	/// </summary>
	public static int getLevel(object item) {
		object type = Runtime.getField(item, "itemType", 704997741, true);
		if (( ( Runtime.compare(type, global::Hx_Goods_GoodsType.GTYPE_DRUG_HP) >= 0 ) && ( Runtime.compare(type, global::Hx_Goods_GoodsType.GTYPE_DRUG_GESTE) <= 0 ) )) {
			string id = Runtime.toString(Runtime.getField(item, "id", 23515, true));
			Null<int> level = global::Std.parseInt(StringExt.substr(id, id.Length - 2, new Null<int>(2, true)));
			return ( (level).hasValue ? (level).@value : 0 );
		}
		
		return 0;
	}
	
	/// <summary>
	/// The details of a good for a details window: its icon, its coloured name and text, its level tag and
	/// its price (the given one, else the item's gold price). Null if the item data is not held.
	/// </summary>
	public static object getBuyGoods(string id, Null<int> price) {
		object item = global::HxDataManager.instance().getItemSO(id);
		if (( item == null )) {
			return null;
		}
		
		object a = new DynamicObject();
		Runtime.setField(a, "point", 1183822928, global::haxe.Json.parse(Runtime.toString(Runtime.getField(item, "goodPoint", 154956243, true))));
		Runtime.setField(a, "Content", 1724429593, Runtime.concat(Runtime.concat(Runtime.concat(global::HxConstant.getLabelColorbyIndex(Runtime.toInt(Runtime.getField(item, "quality", 1145832639, true))), Runtime.toString(Runtime.getField(item, "name", 1224700491, true))), "<n><c:ffffff>"), Runtime.toString(Runtime.getField(item, "desc1", 1462511808, true))));
		Runtime.setField(a, "Level", 93357412, global::HxStore.getLevel(item));
		Runtime.setField(a, "IteamPrice", 768072515, ( (price).hasValue ? (price).@value : Runtime.toInt(Runtime.getField(item, "goldBuyPrice", 1466256419, true)) ));
		return a;
	}
	
	/// <summary>
	/// Sends a purchase, such as {"goodid":"it:1001","count":3}; a missing count is 1.
	/// </summary>
	public virtual void buyGood(string goodId, Null<int> count) {
		global::HxMessage a = new global::HxMessage();
		a.code = global::HxMessageCode.U_STORE_BUY;
		a.serverData = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("{\"goodid\":\"", goodId), "\",\"count\":"), Runtime.toString(( (count).hasValue ? (count).@value : 1 ))), "}");
		global::HxMessageManager.instance().sendMessage(a.gcontent());
	}
	
	/// <summary>
	/// The purchase reply. Code 0 updates purse and bag, closes the details and shows the gold left; -3 (not
	/// enough gold) opens the charge flow; any other code only tells of the failure.
	/// </summary>
	public virtual void DbuyGood(object msg) {
		object code = Runtime.getField(msg, "code", 1103409453, true);
		if (Runtime.eq(code, 0)) {
			object content = Runtime.getField(msg, "content", 427265337, true);
			global::HxRoleUser.instance().refreshPurse(Runtime.getField(content, "purse", 1250808991, true));
			global::HxBagControl.instance().updateBagList(((global::Array) (Runtime.getField(content, "items", 1108126720, true)) ));
			global::HxMessageManager.Notice(global::HxTEXT.OneString(121), default(object));
			this.storeOut("HxMarketInfo", "Hide", default(object));
			this.storeOut("HxMarket", "BuySuccess", global::HxRoleUser.instance().getgold());
		}
		else if (Runtime.eq(code, -3)) {
			global::HxMessageManager.Notice(global::HxTEXT.OneString(130), default(object));
			global::HxCharge.CallCharge();
		}
		else {
			global::HxMessageManager.Notice(global::HxTEXT.OneString(135), default(object));
		}
		
	}
	
	/// <summary>
	/// UIMarket: Hide, a tab name (that tab's rows) or MarketInfo (EventParam: the good's id; shows its
	/// details). UIMarketInfo: Hide, or Buy (EventParam: the count).
	/// </summary>
	public virtual void event_in(object _v) {
		if (!Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "Market")) {
			return;
		}
		
		object from = Runtime.getField(_v, "EventFrom", 346197636, true);
		object thing = Runtime.getField(_v, "EventThingsName", 1171064394, true);
		object param = Runtime.getField(_v, "EventParam", 811699763, true);
		if (Runtime.eq(from, "UIMarket")) {
			int tab = global::HxArraySort.GetArrayIndex(global::HxStore.TABS, thing, default(object));
			if (Runtime.eq(thing, "Hide")) {
				this.storeOut("HxMarket", "Hide", default(object));
			}
			else if (( tab >= 0 )) {
				this.storeOut("HxMarket", Runtime.toString(thing), this.getGoodsList(tab));
			}
			else if (Runtime.eq(thing, "MarketInfo")) {
				this.currentGoodId = Runtime.toString(param);
				this.storeOut("HxMarket", "MarketInfo", global::HxStore.getBuyGoods(this.currentGoodId, default(Null<int>)));
				this.storeOut("HxMarketInfo", "Show", default(object));
			}
			
		}
		else if (Runtime.eq(from, "UIMarketInfo")) {
			if (Runtime.eq(thing, "Hide")) {
				this.storeOut("HxMarketInfo", "Hide", default(object));
			}
			else if (Runtime.eq(thing, "Buy")) {
				this.buyGood(this.currentGoodId, Null<object>.ofDynamic<int>(param));
			}
			
		}
		
	}
	
	/// <summary>
	/// Sends one market event to the window: from is HxMarket or HxMarketInfo.
	/// </summary>
	public virtual void storeOut(string from, string thing, object param) {
		Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{from, "Market", "click", param, thing}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
}
