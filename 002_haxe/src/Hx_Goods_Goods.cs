/*
 * Represents one inventory item. An instance keeps per-item state (ids, amount, owner fields) and
 * a proto object from HxDataManager, and reads name, quality, prices, type and descriptions from
 * that proto on each call. setProto must run after protoId is set, because a null proto is filled
 * in by looking up protoId. getPoint and getDes_from_where cache their values on first use.
 * TipsSample combines those getters into a dynamic tooltip object, and addAmount removes the item
 * from HxBagControl's goods list once its count reaches zero. The __hx_ methods map name hashes to
 * fields and methods so the haxe.lang Runtime can read, write and call them dynamically.
 */
using System;
using haxe.lang;

public class Hx_Goods_Goods : HxObject {
	public    static int VIEW_ICON = 0;
	public    static int VIEW_ICON_ADD_ENAME = 1;
	public    static int VIEW_ICON_ADD_ENAME_ADD_HNAME = 3;
	public    static int VIEW_ONLY_ENAME = 2;
	public    static int VIEW_ONLY_ICON = 5;
	public    static int TYPE_AMOUNT_CHANGE = 1;
	public    static int TYPE_STAR_CHANGE = 2;
	public    static int TYPE_REFRESH_UPDATE_EQUIP_BTN = 3;
	public    object point;
	public    object proto;
	public    object Desc2;
	public    int m_level;
	public    int m_amount;
	public    string keeper;
	public    string protoId;
	public    int bagPos;
	public    double shopId;
	public    string heroId;
	public    object MarkId;
	public    string id;
	/// <summary>
	/// Runs the shared initialiser. The EmptyObject overload below skips it and leaves every field
	/// at its CLR default.
	/// </summary>
	public    Hx_Goods_Goods() {
		__hx_ctor(this);
	}
	
	public    Hx_Goods_Goods(EmptyObject empty) {
	}
	
	
	/// <summary>
	/// Sets point, proto and Desc2 to null, the amount to 0 and keeper to an empty string. m_level,
	/// bagPos, shopId, MarkId and the id strings keep their CLR defaults.
	/// </summary>
	public   static  void __hx_ctor(Hx_Goods_Goods __temp_me65) {
		{
			__temp_me65.point = ((object) (null) );
			__temp_me65.proto = ((object) (null) );
			__temp_me65.Desc2 = ((object) (null) );
			__temp_me65.m_amount = 0;
			__temp_me65.keeper = ((string) (string.Empty) );
		}
	}
	
	
	/// <summary>
	/// Returns a new DynamicObject on each call, with two numeric fields that hold the same value,
	/// so one caller's changes never reach another caller's copy.
	/// </summary>
	public   static  object getEmpty() {
		{
			return new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{88, 89}), new Array<double>(new double[]{((double) (1945) ), ((double) (1945) )}));
		}
	}
	
	
	/// <summary>
	/// Builds through the EmptyObject constructor, so __hx_ctor does not run and even proto and
	/// keeper stay at CLR defaults.
	/// </summary>
	public   static new object __hx_createEmpty() {
		{
			return new Hx_Goods_Goods(((EmptyObject) (EmptyObject.EMPTY) ));
		}
	}


	/// <summary>
	/// Ignores arr and runs the normal constructor, including __hx_ctor.
	/// </summary>
	public   static new object __hx_create(Array arr) {
		{
			return new Hx_Goods_Goods();
		}
	}


	/// <summary>
	/// Has an empty body here; Hx_Goods_GoodsParser.fill calls it by name before copying a record
	/// in.
	/// </summary>
	public   virtual  void clearData() {
		{
		}
	}
	
	
	public   virtual  object TipsSample() {
		{
			// Starts from an empty dynamic object; each field is added with Runtime.setField
			// together with its name hash.
			object tip = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			// For drug types (105 to 110, see IsDrug), DrugLevel is the integer in the last two
			// characters of protoId. For example, protoId "10612" gives substr(3, 2) = "12", so
			// DrugLevel is 12. This assumes protoId is non-null and at least two characters long.
			if (Hx_Goods_GoodsType.IsDrug(((int) (getGoodType()) ))) {
				Runtime.setField(tip, "DrugLevel", 909683684, Std.parseInt(((string) (global::haxe.lang.StringExt.substr(((string) (protoId) ), ((int) (( protoId.Length - 2 )) ), new haxe.lang.Null<int>(2, true))) )).toDynamic());
			}
			
			// Desc is built from inline markup tags plus text: the name coloured by quality, then
			// labelled lines for use level, sell price, intro and source description, in that
			// order. Each label is fetched from HxTEXT.OneString by index.
			string des = Runtime.concat(Runtime.concat(Runtime.concat("<s:0.042>", ((string) (HxConstant.getLabelColorbyIndex(((int) (getQuality()) ))) )), ((string) (getName()) )), "<n><n>");
			des = Runtime.concat(des, Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("<s:0.038><c:ffff00>", ((string) (HxTEXT.OneString(((int) (140) )))) ), "<c:ffffff> "), ((string) (HxTEXT.OneString(((int) (141) )))) ), "<n>"));
			des = Runtime.concat(des, Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("<c:ffff00>", ((string) (HxTEXT.OneString(((int) (142) )))) ), "<c:ffffff> "), Runtime.toString(((int) (getUseLevel()) ))), "<n><n>"));
			// A second HxTEXT string is appended directly after the sell price number.
			des = Runtime.concat(des, Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("<c:ffff00>", ((string) (HxTEXT.OneString(((int) (144) )))) ), "<c:ffffff> "), Runtime.toString(((int) (getSellPrice()) ))), HxTEXT.OneString(((int) (43) ))), "<n><n>"));
			des = Runtime.concat(des, Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("<c:ffff00>", ((string) (HxTEXT.OneString(((int) (145) )))) ), "<c:959595> "), ((string) (getIntro()) )), "<n><n>"));
			des = Runtime.concat(des, Runtime.concat(Runtime.concat("<c:00ff00>", ((string) (getDes_from_where()) )), "<n>"));
			// Sp is true only for copper and equip materials, which is the same test as
			// Hx_Goods_GoodsType.IsSp.
			Runtime.setField(tip, "Sp", 18621, ((bool) ((getGoodType() == Hx_Goods_GoodsType.GTYPE_COPPER_MATERIAL) || (getGoodType() == Hx_Goods_GoodsType.GTYPE_EQUIP_MATERIAL)) ));
			Runtime.setField(tip, "Desc", 759138929, ((string) (des) ));
			// Map comes from getPoint, so building a tip triggers the JSON parse of goodPoint if
			// nothing has cached point yet.
			Runtime.setField(tip, "Map", 3850876, ((object) (getPoint()) ));
			Runtime.setField(tip, "Amount", 160925176, ((int) (getAmount()) ));
			return tip;
		}
	}
	
	
	/// <summary>
	/// Adds num, which is negative to consume, and clamps a result of zero or below to 0. It then
	/// removes this object from HxBagControl's goods list through a dynamic remove call. Example:
	/// an amount of 3 with num -5 gives -2, which is stored as 0 and removed. Calling with num 0 on
	/// an item already at 0 makes the remove call again.
	/// </summary>
	public   virtual  void addAmount(int num) {
		{
			m_amount += ((int) (num) );
			if (m_amount <= 0) {
				m_amount = ((int) (0) );
				Runtime.callField(HxBagControl.instance().getAllGood(), "remove", 76061764, new Array<object>(new object[]{((object) (this) )}));
			}
			
		}
	}
	
	
	/// <summary>
	/// Stores num as given: unlike addAmount, it does not clamp and never removes the item from the
	/// bag.
	/// </summary>
	public   virtual  void setAmount(int num) {
		{
			m_amount = ((int) (num) );
		}
	}
	
	
	public   virtual  int getAmount() {
		{
			return ((int) (m_amount) );
		}
	}
	
	
	/// <summary>
	/// Like the proto getters below, this reads the field on every call without checking proto for
	/// null. Only getGoodType guards a missing proto.
	/// </summary>
	public   virtual  int getUseLevel() {
		{
			return Runtime.toInt(Runtime.getField(proto, "level", 1919096196, true));
		}
	}
	
	
	public   virtual  string getCtrl_des() {
		{
			return Runtime.toString(Runtime.getField(proto, "desc3", 1462511810, true));
		}
	}
	
	
	/// <summary>
	/// Reads proto's desc2 once and keeps it in Desc2. A value placed in Desc2 beforehand, as
	/// Hx_Goods_GoodsParser.fill does, takes priority over proto. If the value is null, it is read
	/// again on each call.
	/// </summary>
	public   virtual  string getDes_from_where() {
		{
			if (Desc2 == null) {
				Desc2 = Runtime.getField(proto, "desc2", 1462511809, true);
			}
			
			return Runtime.toString(Desc2);
		}
	}
	
	
	public   virtual  string getIntro() {
		{
			return Runtime.toString(Runtime.getField(proto, "desc1", 1462511808, true));
		}
	}
	
	
	public   virtual  int getGesteBuyPrice() {
		{
			return Runtime.toInt(Runtime.getField(proto, "gesteBuyPrice", 1024967881, true));
		}
	}
	
	
	public   virtual  int getCopperBuyPrice() {
		{
			return Runtime.toInt(Runtime.getField(proto, "goldBuyPrice", 1466256419, true));
		}
	}
	
	
	public   virtual  int getGoldBuyPrice() {
		{
			return Runtime.toInt(Runtime.getField(proto, "goldBuyPrice", 1466256419, true));
		}
	}
	
	
	public   virtual  int getSellPrice() {
		{
			return Runtime.toInt(Runtime.getField(proto, "sellPrice", 1756037527, true));
		}
	}
	
	
	/// <summary>
	/// Returns 0, the GTYPE_UNKNOW code, while proto is unset, so type checks made before setProto
	/// fall into the unknown case.
	/// </summary>
	public   virtual  int getGoodType() {
		{
			if (proto == null) {
				return ((int) (0) );
			}
			
			return Runtime.toInt(Runtime.getField(proto, "itemType", 704997741, true));
		}
	}
	
	
	/// <summary>
	/// True only when proto's canCompose equals the integer 1 under Runtime.eq; any other value
	/// gives false.
	/// </summary>
	public   virtual  bool getCanCombine() {
		{
			return Runtime.eq(Runtime.getField(proto, "canCompose", 783748834, true), ((int) (1) ));
		}
	}
	
	
	public   virtual  int getQuality() {
		{
			return Runtime.toInt(Runtime.getField(proto, "quality", 1145832639, true));
		}
	}
	
	
	public   virtual  string getName() {
		{
			return Runtime.toString(Runtime.getField(proto, "name", 1224700491, true));
		}
	}
	
	
	/// <summary>
	/// Parses proto's goodPoint JSON string on first use and caches the result in point. Later
	/// changes to proto do not refresh it unless point is set to null again or replaced through
	/// SetPoint.
	/// </summary>
	public   virtual  object getPoint() {
		{
			if (point == null) {
				point = global::haxe.Json.parse(((string) (Runtime.toString(Runtime.getField(proto, "goodPoint", 154956243, true))) ));
			}
			
			return point;
		}
	}
	
	
	/// <summary>
	/// Replaces the cached point with the JSON parse of ob's string form. A null ob leaves the
	/// current value, or the later lazy parse from proto, untouched.
	/// </summary>
	public   virtual  void SetPoint(object ob) {
		{
			if (ob != null) {
				point = global::haxe.Json.parse(((string) (Runtime.toString(((object) (ob) ))) ));
			}
			
		}
	}
	
	
	public   virtual  int getItemIndex() {
		{
			return Runtime.toInt(Runtime.getField(proto, "itemIndex", 1040187647, true));
		}
	}
	
	
	/// <summary>
	/// A non-null val always replaces proto. With a null val, an existing proto is kept and only a
	/// missing one is looked up by protoId, so protoId must be set first. Example: GetGoods sets
	/// protoId and then calls setProto(null) to load the proto.
	/// </summary>
	public   virtual  void setProto(object val) {
		{
			if (val != null) {
				proto = ((object) (val) );
			}
			
			if (proto == null) {
				proto = ((object) (HxDataManager.instance().getItemSO(((string) (protoId) ))) );
			}
			
		}
	}
	
	
	/// <summary>
	/// Numeric-path setter: the hash selects the field, and int fields take the value truncated by
	/// the (int) cast, so 2.9 becomes 2. The stored value comes back as a double. The string fields
	/// are not handled here and fall through to the base class.
	/// </summary>
	public   override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 1862586728:
			{
				return Runtime.toDouble(MarkId = ((double) (value) ));
			}
			
			case 644529777:
			{
				return shopId = ((double) (value) );
			}
			
			case 1294577836:
			{
				return ((double) (bagPos = ((int) (((int) (value) )) )) );
			}
			
			case 502577834:
			{
				return ((double) (m_amount = ((int) (((int) (value) )) )) );
			}
			
			case 586018034:
			{
				return ((double) (m_level = ((int) (((int) (value) )) )) );
			}
			
			case 1784256673:
			{
				return Runtime.toDouble(Desc2 = ((object) (value) ));
			}
			
			case 1217391336:
			{
				return Runtime.toDouble(proto = ((object) (value) ));
			}
			
			case 1183822928:
			{
				return Runtime.toDouble(point = ((object) (value) ));
			}
			
			default:
			{
				return ((double) (base.__hx_setField_f(@field, ((int) (hash) ), ((double) (value) ), ((bool) (handleProperties) ))) );
			}
			
		}
	}
	
	
	public   override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 23515:
			{
				return id = ((string) (Runtime.toString(((object) (value) ))) );
			}
			
			case 1862586728:
			{
				return MarkId = ((object) (value) );
			}
			
			case 138734197:
			{
				return heroId = ((string) (Runtime.toString(((object) (value) ))) );
			}
			
			case 644529777:
			{
				return shopId = ((double) (Runtime.toDouble(((object) (value) ))) );
			}
			
			case 1294577836:
			{
				return bagPos = ((int) (Runtime.toInt(((object) (value) ))) );
			}
			
			case 2089727203:
			{
				return protoId = ((string) (Runtime.toString(((object) (value) ))) );
			}
			
			case 851448882:
			{
				return keeper = ((string) (Runtime.toString(((object) (value) ))) );
			}
			
			case 502577834:
			{
				return m_amount = ((int) (Runtime.toInt(((object) (value) ))) );
			}
			
			case 586018034:
			{
				return m_level = ((int) (Runtime.toInt(((object) (value) ))) );
			}
			
			case 1784256673:
			{
				return Desc2 = ((object) (value) );
			}
			
			case 1217391336:
			{
				return proto = ((object) (value) );
			}
			
			case 1183822928:
			{
				return point = ((object) (value) );
			}
			
			default:
			{
				return base.__hx_setField(@field, ((int) (hash) ), ((object) (value) ), ((bool) (handleProperties) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// A field hash returns that field's current value. A method hash returns a new Closure bound
	/// to this, so every read allocates a fresh closure.
	/// </summary>
	public   override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 23515:
			{
				return id;
			}
			
			case 1862586728:
			{
				return MarkId;
			}
			
			case 138734197:
			{
				return heroId;
			}
			
			case 644529777:
			{
				return shopId;
			}
			
			case 1294577836:
			{
				return bagPos;
			}
			
			case 2089727203:
			{
				return protoId;
			}
			
			case 851448882:
			{
				return keeper;
			}
			
			case 502577834:
			{
				return m_amount;
			}
			
			case 586018034:
			{
				return m_level;
			}
			
			case 1784256673:
			{
				return Desc2;
			}
			
			case 1217391336:
			{
				return proto;
			}
			
			case 1455707110:
			{
				return new Closure(this, "setProto", 1455707110);
			}
			
			case 1297522057:
			{
				return new Closure(this, "getItemIndex", 1297522057);
			}
			
			case 779475310:
			{
				return new Closure(this, "SetPoint", 779475310);
			}
			
			case 1183822928:
			{
				return point;
			}
			
			case 644269018:
			{
				return new Closure(this, "getPoint", 644269018);
			}
			
			case 461513217:
			{
				return new Closure(this, "getName", 461513217);
			}
			
			case 330140361:
			{
				return new Closure(this, "getQuality", 330140361);
			}
			
			case 31710341:
			{
				return new Closure(this, "getCanCombine", 31710341);
			}
			
			case 1587501389:
			{
				return new Closure(this, "getGoodType", 1587501389);
			}
			
			case 2013371937:
			{
				return new Closure(this, "getSellPrice", 2013371937);
			}
			
			case 2052039129:
			{
				return new Closure(this, "getGoldBuyPrice", 2052039129);
			}
			
			case 1763336402:
			{
				return new Closure(this, "getCopperBuyPrice", 1763336402);
			}
			
			case 658009683:
			{
				return new Closure(this, "getGesteBuyPrice", 658009683);
			}
			
			case 502782454:
			{
				return new Closure(this, "getIntro", 502782454);
			}
			
			case 854779861:
			{
				return new Closure(this, "getDes_from_where", 854779861);
			}
			
			case 524090292:
			{
				return new Closure(this, "getCtrl_des", 524090292);
			}
			
			case 1606564467:
			{
				return new Closure(this, "getUseLevel", 1606564467);
			}
			
			case 1364826894:
			{
				return new Closure(this, "getAmount", 1364826894);
			}
			
			case 883590938:
			{
				return new Closure(this, "setAmount", 883590938);
			}
			
			case 220677849:
			{
				return new Closure(this, "addAmount", 220677849);
			}
			
			case 596148514:
			{
				return new Closure(this, "TipsSample", 596148514);
			}
			
			case 908344919:
			{
				return new Closure(this, "clearData", 908344919);
			}
			
			default:
			{
				return base.__hx_getField(@field, ((int) (hash) ), ((bool) (throwErrors) ), ((bool) (isCheck) ), ((bool) (handleProperties) ));
			}
			
		}
	}
	
	
	public   override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 1862586728:
			{
				return Runtime.toDouble(MarkId);
			}
			
			case 644529777:
			{
				return ((double) (shopId) );
			}
			
			case 1294577836:
			{
				return ((double) (bagPos) );
			}
			
			case 502577834:
			{
				return ((double) (m_amount) );
			}
			
			case 586018034:
			{
				return ((double) (m_level) );
			}
			
			case 1784256673:
			{
				return Runtime.toDouble(Desc2);
			}
			
			case 1217391336:
			{
				return Runtime.toDouble(proto);
			}
			
			case 1183822928:
			{
				return Runtime.toDouble(point);
			}
			
			default:
			{
				return base.__hx_getField_f(@field, ((int) (hash) ), ((bool) (throwErrors) ), ((bool) (handleProperties) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls the method that matches the hash, taking arguments from dynargs by position; int
	/// arguments are converted with Runtime.toInt. The void methods return null.
	/// </summary>
	public   override object __hx_invokeField(string @field, int hash, Array dynargs) {
		switch (hash) {
			case 1455707110:
			{
				setProto(((object) (dynargs[0]) ));
				return null;
			}
			
			case 1297522057:
			{
				return getItemIndex();
			}
			
			case 779475310:
			{
				SetPoint(((object) (dynargs[0]) ));
				return null;
			}
			
			case 644269018:
			{
				return getPoint();
			}
			
			case 461513217:
			{
				return getName();
			}
			
			case 330140361:
			{
				return getQuality();
			}
			
			case 31710341:
			{
				return getCanCombine();
			}
			
			case 1587501389:
			{
				return getGoodType();
			}
			
			case 2013371937:
			{
				return getSellPrice();
			}
			
			case 2052039129:
			{
				return getGoldBuyPrice();
			}
			
			case 1763336402:
			{
				return getCopperBuyPrice();
			}
			
			case 658009683:
			{
				return getGesteBuyPrice();
			}
			
			case 502782454:
			{
				return getIntro();
			}
			
			case 854779861:
			{
				return getDes_from_where();
			}
			
			case 524090292:
			{
				return getCtrl_des();
			}
			
			case 1606564467:
			{
				return getUseLevel();
			}
			
			case 1364826894:
			{
				return getAmount();
			}
			
			case 883590938:
			{
				setAmount(((int) (Runtime.toInt(((object) (dynargs[0]) ))) ));
				return null;
			}
			
			case 220677849:
			{
				addAmount(((int) (Runtime.toInt(((object) (dynargs[0]) ))) ));
				return null;
			}
			
			case 596148514:
			{
				return TipsSample();
			}
			
			case 908344919:
			{
				clearData();
				return null;
			}
			
			default:
			{
				return ((object) (base.__hx_invokeField(@field, ((int) (hash) ), ((Array) (dynargs) ))) );
			}
			
		}
	}
	
	
	/// <summary>
	/// Pushes this class's field names before the base class adds its own, so the list runs from
	/// this class down to the base.
	/// </summary>
	public   override void __hx_getFields(Array<object> baseArr) {
		baseArr.push("id");
		baseArr.push("MarkId");
		baseArr.push("heroId");
		baseArr.push("shopId");
		baseArr.push("bagPos");
		baseArr.push("protoId");
		baseArr.push("keeper");
		baseArr.push("m_amount");
		baseArr.push("m_level");
		baseArr.push("Desc2");
		baseArr.push("proto");
		baseArr.push("point");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
