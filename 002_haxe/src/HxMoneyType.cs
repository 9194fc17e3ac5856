/*
 * Holds currency codes as static values: integer ids for copper, gold, gift, inter, merit and exp,
 * plus string keys for the first five.
 */
using haxe.lang;
using System;

public class HxMoneyType : HxObject {
	#region Haxe GenerateCode
	
	public HxMoneyType(EmptyObject empty){}
	public HxMoneyType(){ global::HxMoneyType.__hx_ctor(this);}
	
	/// <summary>
	/// Assigns every constant when the type is first used; the ids run from 0 to 4, with exp set
	/// apart at 16.
	/// </summary>
	static HxMoneyType(){
		global::HxMoneyType.MONEY_INTER = 3;
		global::HxMoneyType.MONEY_GIFT = 2;
		global::HxMoneyType.MONEY_GOLD = 1;
		global::HxMoneyType.MONEY_COPPER = 0;
		global::HxMoneyType.MONEY_MERIT = 4;
		global::HxMoneyType.MONEY_EXP = 16;
		global::HxMoneyType.KEY_MONEY_GOLD = "GOLD";
		global::HxMoneyType.KEY_MONEY_GIFT = "GIFT";
		global::HxMoneyType.KEY_MONEY_INTER = "INTER";
		global::HxMoneyType.KEY_MONEY_COPPER = "COPPER";
		global::HxMoneyType.KEY_MONEY_MERIT = "GESTE";
	}
	
	public static void __hx_ctor (global::HxMoneyType __temp_me203){
	}
	
	public static new object __hx_createEmpty (){ return new global::HxMoneyType(global::haxe.lang.EmptyObject.EMPTY);}
	
	public static new object __hx_create (Array arr){ return new global::HxMoneyType();}
	
	#endregion
	
	
	public static int MONEY_INTER;
    
	
	public static int MONEY_GIFT;
	
	
	public static int MONEY_GOLD;
	
	
	public static int MONEY_COPPER;
	
	
	public static int MONEY_MERIT;
	
	
	public static int MONEY_EXP;
	
	
	public static string KEY_MONEY_GOLD;
	
	
	public static string KEY_MONEY_GIFT;
	
	
	public static string KEY_MONEY_INTER;
	
	
	public static string KEY_MONEY_COPPER;
	
	
	/// <summary>
	/// Holds GESTE, not a string matching its name, so compare against this field rather than a
	/// literal.
	/// </summary>
	public static string KEY_MONEY_MERIT;
}
