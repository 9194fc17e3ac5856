/*
 * Defines two numbering schemes for the equipment slots, plus the gem slot indexes. The first
 * scheme is the PART_* codes 1–6 and the second is the EQUIP_PART_* indexes 0–5, which run in a
 * different order. toUIPartKey converts a PART_* code into the matching EQUIP_PART_* index, and
 * getPartName turns a PART_* code into a display string from HxTEXT. The static constructor
 * assigns every value before any member is used.
 */
using System;

public class HxEquipConstant : haxe.lang.HxObject
{
	/// <summary>
	/// PART_* are the codes that toUIPartKey and getPartName accept. They are public mutable
	/// statics, so reassigning one changes both mappings for every caller.
	/// </summary>
	public static int PART_WEAPON;
	
	public static int PART_CLOTHES;
	
	public static int PART_CLOAK;
	
	public static int PART_JEWELRY;
	
	public static int PART_PENDANT;
	
	public static int PART_SHOE;
	
	public static int EQUIP_AMOUNT;
	
	/// <summary>
	/// GEM_FIRST and GEM_SECOND are slot indexes 0 and 1, and GEM_COUNT_MAX is the slot count, 2.
	/// </summary>
	public static int GEM_FIRST;
	
	public static int GEM_SECOND;
	
	public static int GEM_COUNT_MAX;
	
	/// <summary>
	/// EQUIP_PART_* are the 0-based indexes that toUIPartKey returns. Their order differs from
	/// PART_*; for example, cloak is PART 6 but index 0.
	/// </summary>
	public static int EQUIP_PART_CLOAK;
	
	public static int EQUIP_PART_CLOTHES;
	
	public static int EQUIP_PART_WEAPON;
	
	public static int EQUIP_PART_JEWELRY;
	
	public static int EQUIP_PART_PENDANT;
	
	public static int EQUIP_PART_SHOE;
	
	public HxEquipConstant()
	{
		unchecked
		{
			HxEquipConstant.__hx_ctor(this);
		}
	}
	
	public HxEquipConstant(haxe.lang.EmptyObject empty)
	{
	}
	
	/// <summary>
	/// Sets every constant here rather than at the declarations. PART_* and EQUIP_PART_* pair up by
	/// name only; the numbers themselves do not line up.
	/// </summary>
	static HxEquipConstant()
	{
		unchecked
		{
			HxEquipConstant.PART_WEAPON = 1;
			HxEquipConstant.PART_CLOTHES = 2;
			HxEquipConstant.PART_CLOAK = 6;
			HxEquipConstant.PART_JEWELRY = 4;
			HxEquipConstant.PART_PENDANT = 3;
			HxEquipConstant.PART_SHOE = 5;
			HxEquipConstant.EQUIP_AMOUNT = 6;
			HxEquipConstant.GEM_FIRST = 0;
			HxEquipConstant.GEM_SECOND = 1;
			HxEquipConstant.GEM_COUNT_MAX = 2;
			HxEquipConstant.EQUIP_PART_CLOAK = 0;
			HxEquipConstant.EQUIP_PART_CLOTHES = 1;
			HxEquipConstant.EQUIP_PART_WEAPON = 2;
			HxEquipConstant.EQUIP_PART_JEWELRY = 5;
			HxEquipConstant.EQUIP_PART_PENDANT = 4;
			HxEquipConstant.EQUIP_PART_SHOE = 3;
		}
	}
	
	public static void __hx_ctor(HxEquipConstant __temp_me94)
	{
	}
	
	/// <summary>
	/// Compares param1 against each PART_* code and returns the EQUIP_PART_* value of the same
	/// name. For example, PART_JEWELRY (4) gives EQUIP_PART_JEWELRY (5) and PART_SHOE (5) gives
	/// EQUIP_PART_SHOE (3). An unmatched code leaves the result at 0, which equals
	/// EQUIP_PART_CLOAK, so callers cannot tell an unknown code from a cloak.
	/// </summary>
	public static int toUIPartKey(int param1)
	{
		unchecked
		{
			int a = 0;
			int b = param1;
			if (b == HxEquipConstant.PART_JEWELRY)
			{
				a = HxEquipConstant.EQUIP_PART_JEWELRY;
			}
			else if (b == HxEquipConstant.PART_PENDANT)
			{
				a = HxEquipConstant.EQUIP_PART_PENDANT;
			}
			else if (b == HxEquipConstant.PART_CLOTHES)
			{
				a = HxEquipConstant.EQUIP_PART_CLOTHES;
			}
			else if (b == HxEquipConstant.PART_WEAPON)
			{
				a = HxEquipConstant.EQUIP_PART_WEAPON;
			}
			else if (b == HxEquipConstant.PART_SHOE)
			{
				a = HxEquipConstant.EQUIP_PART_SHOE;
			}
			else if (b == HxEquipConstant.PART_CLOAK)
			{
				a = HxEquipConstant.EQUIP_PART_CLOAK;
			}
			return a;
		}
	}
	
	/// <summary>
	/// Each known PART_* code maps to its own HxTEXT entry, 352 through 357. Any other code,
	/// including 0 or a negative value, falls through to entry 358.
	/// </summary>
	public static string getPartName(int param1)
	{
		unchecked
		{
			string a = default(string);
			int b = param1;
			if (b == HxEquipConstant.PART_CLOTHES)
			{
				a = HxTEXT.OneString(352);
			}
			else if (b == HxEquipConstant.PART_WEAPON)
			{
				a = HxTEXT.OneString(353);
			}
			else if (b == HxEquipConstant.PART_SHOE)
			{
				a = HxTEXT.OneString(354);
			}
			else if (b == HxEquipConstant.PART_CLOAK)
			{
				a = HxTEXT.OneString(355);
			}
			else if (b == HxEquipConstant.PART_JEWELRY)
			{
				a = HxTEXT.OneString(356);
			}
			else if (b == HxEquipConstant.PART_PENDANT)
			{
				a = HxTEXT.OneString(357);
			}
			else
			{
				a = HxTEXT.OneString(358);
			}
			return a;
		}
	}
	
	public static void sortEquip(Array param1)
	{
	}
	
	public static void sortItem(Array param1)
	{
	}
	
	/// <summary>
	/// Builds an instance through the EmptyObject constructor, which skips __hx_ctor.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new HxEquipConstant(haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	public static new object __hx_create(Array arr)
	{
		unchecked
		{
			return new HxEquipConstant();
		}
	}
}
