/*
 * Holds the integer item-type codes and the predicates that group them. The codes are assigned in
 * the static constructor, so they have their values from the first use of the class. IsDrug relies
 * on the drug codes being consecutive, while the other predicates list their codes one by one.
 * Hx_Goods_Goods and Hx_Goods_GoodsParser compare proto itemType values against these codes.
 */
using System;
using haxe.lang;

public class Hx_Goods_GoodsType : HxObject {
	public    static int GTYPE_UNKNOW;
	public    static int GTYPE_STAR_STONE;
	public    static int GTYPE_QUALITY_STONE;
	public    static int GTYPE_HP_PACK;
	public    static int GTYPE_POTENTIAL_GUARD;
	public    static int GTYPE_DRUG_HP;
	public    static int GTYPE_DRUG_ATT;
	public    static int GTYPE_DRUG_DEF;
	public    static int GTYPE_DRUG_SPEED;
	public    static int GTYPE_DRUG_EXP;
	public    static int GTYPE_DRUG_GESTE;
	public    static int GTYPE_BAO_BOX;
	public    static int GTYPE_DA_YUAN_BAO;
	public    static int GTYPE_COPPER_USED;
	public    static int GTYPE_AUTO_USED;
	public    static int GTYPE_TIANMING_USED;
	public    static int GTYPE_EQUIP;
	public    static int GTYPE_EQUIP_MATERIAL;
	public    static int GTYPE_COPPER_MATERIAL;
	public    static int GTYPE_SUIT_BOOK;
	public    static int GTYPE_MATERIAL;
	public    static int GTYPE_SHOW_FIGHT_RESULT;
	public    static int GTYPE_LOCK_GEM;
	public    Hx_Goods_GoodsType() {
		__hx_ctor(this);
	}
	
	public    Hx_Goods_GoodsType(EmptyObject empty) {
	}
	
	/// <summary>
	/// The drug codes run consecutively from 105 to 110. Equipment, materials and the suit book sit
	/// in the 900s.
	/// </summary>
	static Hx_Goods_GoodsType() {
		{
			GTYPE_UNKNOW = 0;
			GTYPE_STAR_STONE = 101;
			GTYPE_QUALITY_STONE = 102;
			GTYPE_HP_PACK = 103;
			GTYPE_POTENTIAL_GUARD = 104;
			GTYPE_DRUG_HP = 105;
			GTYPE_DRUG_ATT = 106;
			GTYPE_DRUG_DEF = 107;
			GTYPE_DRUG_SPEED = 108;
			GTYPE_DRUG_EXP = 109;
			GTYPE_DRUG_GESTE = 110;
			GTYPE_BAO_BOX = 201;
			GTYPE_DA_YUAN_BAO = 202;
			GTYPE_COPPER_USED = 203;
			GTYPE_AUTO_USED = 500;
			GTYPE_TIANMING_USED = 503;
			GTYPE_EQUIP = 901;
			GTYPE_EQUIP_MATERIAL = 902;
			GTYPE_COPPER_MATERIAL = 903;
			GTYPE_SUIT_BOOK = 904;
			GTYPE_MATERIAL = 905;
			GTYPE_SHOW_FIGHT_RESULT = 911;
			GTYPE_LOCK_GEM = 104;
		}
	}
	
	
	public   static  void __hx_ctor(Hx_Goods_GoodsType __temp_me321) {
	}
	
	
	/// <summary>
	/// Matches the set Hx_Goods_GoodsParser.GetGoods uses for HxCombinedGoods: both materials, all
	/// six drug types, the suit book and the star stone.
	/// </summary>
	public   static  bool IsCombineGood(int type) {
		{
			return ((((type == GTYPE_COPPER_MATERIAL) || (type == GTYPE_EQUIP_MATERIAL)) || (type == GTYPE_DRUG_HP) || (type == GTYPE_DRUG_ATT) || (type == GTYPE_DRUG_DEF) || (type == GTYPE_SUIT_BOOK)) || (type == GTYPE_DRUG_EXP)) || (type == GTYPE_DRUG_SPEED) || (type == GTYPE_DRUG_GESTE) || (type == GTYPE_STAR_STONE);
		}
	}
	
	
	/// <summary>
	/// An inclusive range test: 105 and 110 pass, while 104 and 111 fail. A code outside 105 to 110
	/// is not counted as a drug.
	/// </summary>
	public   static  bool IsDrug(int type) {
		{
			return (type >= GTYPE_DRUG_HP) && (type <= GTYPE_DRUG_GESTE);
		}
	}
	
	
	public   static  bool IsSp(int type) {
		{
			return (type == GTYPE_COPPER_MATERIAL) || (type == GTYPE_EQUIP_MATERIAL);
		}
	}
	
	
	/// <summary>
	/// Covers the six drugs plus HP pack, BAO_BOX, DA_YUAN_BAO, COPPER_USED, TIANMING_USED and
	/// AUTO_USED. Materials, equipment and stones give false.
	/// </summary>
	public   static  bool CanUse(int type) {
		{
			return (type == GTYPE_DRUG_HP) || (type == GTYPE_DRUG_ATT) || (type == GTYPE_DRUG_DEF) || (type == GTYPE_DRUG_EXP) || (type == GTYPE_DRUG_SPEED) || (type == GTYPE_DRUG_GESTE) || (type == GTYPE_HP_PACK) || (type == GTYPE_DA_YUAN_BAO) || (type == GTYPE_COPPER_USED) || (type == GTYPE_BAO_BOX) || (type == GTYPE_TIANMING_USED) || (type == GTYPE_AUTO_USED);
		}
	}
	
	
	/// <summary>
	/// Checks equipment first, then the two materials, then the consumable list. A type in none of
	/// them, such as GTYPE_SUIT_BOOK (904), gets string.Empty.
	/// </summary>
	public   static  string getGoodsMark(int type) {
		{
			if (type == GTYPE_EQUIP) {
				return "Equip";
			}
			
			if ((type == GTYPE_COPPER_MATERIAL) || (type == GTYPE_EQUIP_MATERIAL)) {
				return "Materia";
			}
			
			if ((type == GTYPE_COPPER_USED) || (type == GTYPE_DA_YUAN_BAO) || (type == GTYPE_HP_PACK) || (type == GTYPE_STAR_STONE) || (type == GTYPE_DRUG_HP) || (type == GTYPE_DRUG_ATT) || (type == GTYPE_DRUG_DEF) || (type == GTYPE_DRUG_EXP) || (type == GTYPE_DRUG_SPEED) || (type == GTYPE_DRUG_GESTE) || (type == GTYPE_POTENTIAL_GUARD) || (type == GTYPE_QUALITY_STONE) || (type == GTYPE_BAO_BOX)) {
				return "Consume";
			}
			
			return string.Empty;
		}
	}
	
	
	public   static new object __hx_createEmpty() {
		{
			return new Hx_Goods_GoodsType(((EmptyObject) (EmptyObject.EMPTY) ));
		}
	}


	public   static new object __hx_create(Array arr) {
		{
			return new Hx_Goods_GoodsType();
		}
	}


}
