/*
 * Turns item records into goods objects. fill copies a record into an existing goods object,
 * entirely through dynamic Runtime calls. GetGoods builds a new goods object for a proto id and
 * picks its class from the proto's itemType. getBaseKeybyType maps a small code to a hero
 * attribute key.
 */
using System;
using haxe.lang;

public class Hx_Goods_GoodsParser : HxObject {
	public    Hx_Goods_GoodsParser() {
		__hx_ctor(this);
	}
	
	public    Hx_Goods_GoodsParser(EmptyObject empty) {
	}
	
	public   static  void __hx_ctor(Hx_Goods_GoodsParser __temp_me320) {
	}
	
	
	/// <summary>
	/// Order matters here. clearData runs first, then protoId is set before setProto so a record
	/// without a proto falls back to a lookup. setProto must also precede getGoodType and
	/// getCanCombine, since both read proto. The record's sampleId becomes protoId, and keeper is
	/// taken from HxRoleUser's nickName rather than from the record.
	/// </summary>
	public   static  void fill(object param1, object param2) {
		{
			Runtime.callField(param2, "clearData", 908344919, ((Array) (null) ));
			Runtime.setField(param2, "id", 23515, ((object) (Runtime.getField(param1, "id", 23515, true)) ));
			Runtime.setField(param2, "protoId", 2089727203, ((object) (Runtime.getField(param1, "sampleId", 1287814821, true)) ));
			Runtime.setField(param2, "heroId", 138734197, ((object) (Runtime.getField(param1, "heroId", 138734197, true)) ));
			Runtime.setField(param2, "keeper", 851448882, ((object) (HxRoleUser.instance().nickName) ));
			Runtime.callField(param2, "setProto", 1455707110, new Array<object>(new object[]{((object) (Runtime.getField(param1, "proto", 1217391336, true)) )}));
			Runtime.callField(param2, "SetPoint", 779475310, new Array<object>(new object[]{((object) (Runtime.getField(param1, "Map", 3850876, true)) )}));
			// Setting Desc2 here makes it take priority over proto's desc2 in getDes_from_where.
			Runtime.setField(param2, "Desc2", 1784256673, ((object) (Runtime.getField(param1, "desc2", 1462511809, true)) ));
			// Equipment takes its part, hero and strength fields. Combinable goods (canCompose
			// equal to 1) take count plus two extra fields. Every other item takes only count.
			if (Runtime.eq(((object) (Runtime.callField(param2, "getGoodType", 1587501389, ((Array) (null) ))) ), ((object) (Hx_Goods_GoodsType.GTYPE_EQUIP) ))) {
				Runtime.callField(param2, "SetEpart", 1504747510, new Array<object>(new object[]{((object) (Runtime.getField(param1, "equipTypeCode", 545421271, true)) )}));
				Runtime.setField(param2, "heroId", 138734197, ((object) (Runtime.getField(param1, "heroId", 138734197, true)) ));
				Runtime.setField(param2, "strenthLevel", 1313049430, ((object) (Runtime.getField(param1, "strengthLevel", 2047999811, true)) ));
			}
			else if (((bool) (Runtime.callField(param2, "getCanCombine", 31710341, ((Array) (null) ))) )) {
				Runtime.callField(param2, "setAmount", 883590938, new Array<object>(new object[]{((object) (Runtime.getField(param1, "count", 1248019663, true)) )}));
				Runtime.setField(param2, "descCount", 406704318, ((object) (Runtime.getField(param1, "srcCount", 689804107, true)) ));
				Runtime.setField(param2, "descSampleId", 566940182, ((object) (Runtime.getField(param1, "descSimpleId", 1853261854, true)) ));
			}
			else {
				Runtime.callField(param2, "setAmount", 883590938, new Array<object>(new object[]{((object) (Runtime.getField(param1, "count", 1248019663, true)) )}));
			}
			
		}
	}
	
	
	/// <summary>
	/// Returns null when HxDataManager has no proto for the id.
	/// </summary>
	public   static  object GetGoods(object protoId) {
		{
			object proto = ((object) (HxDataManager.instance().getItemSO(((string) (Runtime.toString(protoId)) ))) );
			if (proto == null) {
				return ((object) (null) );
			}
			
			int goodType = ((int) (Runtime.toInt(Runtime.getField(proto, "itemType", 704997741, true))) );
			// The equip type gives Hx_Equip, and the ten combinable types (the same set as
			// IsCombineGood) give HxCombinedGoods. Anything else gives a plain Hx_Goods_Goods. The
			// proto variable is reused to hold the new object.
			if (goodType == Hx_Goods_GoodsType.GTYPE_EQUIP) {
				proto = ((object) (new Hx_Equip()) );
			}
			else if (((goodType == Hx_Goods_GoodsType.GTYPE_COPPER_MATERIAL) || (goodType == Hx_Goods_GoodsType.GTYPE_EQUIP_MATERIAL)) || (goodType == Hx_Goods_GoodsType.GTYPE_DRUG_HP) || (goodType == Hx_Goods_GoodsType.GTYPE_DRUG_ATT) || (goodType == Hx_Goods_GoodsType.GTYPE_DRUG_DEF) || (goodType == Hx_Goods_GoodsType.GTYPE_SUIT_BOOK) || (goodType == Hx_Goods_GoodsType.GTYPE_DRUG_EXP) || (goodType == Hx_Goods_GoodsType.GTYPE_DRUG_SPEED) || (goodType == Hx_Goods_GoodsType.GTYPE_DRUG_GESTE) || (goodType == Hx_Goods_GoodsType.GTYPE_STAR_STONE)) {
				proto = ((object) (new HxCombinedGoods()) );
			}
			else {
				proto = ((object) (new Hx_Goods_Goods()) );
			}
			
			// protoId is set before setProto(null), so the new object looks up its own proto by
			// that id.
			Runtime.setField(proto, "protoId", 2089727203, ((object) (protoId) ));
			Runtime.callField(proto, "setProto", 1455707110, new Array<object>(new object[]{null}));
			return ((object) (proto) );
		}
	}
	
	
	/// <summary>
	/// Maps 1 and 3 to attack, 2 to defence, 4 to max HP and 5 to speed. Any other value, such as 0
	/// or 9, also gives max HP.
	/// </summary>
	public   static  int getBaseKeybyType(int param1) {
		{
			if (param1 == 1) {
				return HxHeroAttributeKey.ATTR_ATTACK;
			}
			
			if (param1 == 2) {
				return HxHeroAttributeKey.ATTR_DEFENCE;
			}
			
			if (param1 == 3) {
				return HxHeroAttributeKey.ATTR_ATTACK;
			}
			
			if (param1 == 4) {
				return HxHeroAttributeKey.ATTR_HP_MAX;
			}
			
			if (param1 == 5) {
				return HxHeroAttributeKey.ATTR_SPEED;
			}
			
			return HxHeroAttributeKey.ATTR_HP_MAX;
		}
	}
	
	
	public   static new object __hx_createEmpty() {
		{
			return new Hx_Goods_GoodsParser(((EmptyObject) (EmptyObject.EMPTY) ));
		}
	}


	public   static new object __hx_create(Array arr) {
		{
			return new Hx_Goods_GoodsParser();
		}
	}


}
