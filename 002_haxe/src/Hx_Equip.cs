/*
 * Models one equipment item on top of the goods base class. Item data is read lazily from the
 * equipment prototype and cached in instance fields that start as sentinels: -1 for BaseValue and
 * CombineStick, 0 for m_epart, null for protoDa and the factor arrays. Epart() picks the slot, and
 * that slot decides which prototype stat getBaseAttribute reads and which gem type getSumAttribute
 * adds it to. Config factor arrays feed the copper cost of each reinforce level, and getSellPrice
 * adds those costs to the base price. The __hx_ overrides expose the fields and methods to the
 * haxe runtime's reflection by name hash.
 */
using System;


using haxe.root;

/// <summary>
/// Extends the goods base class, which supplies id, protoId, proto, quality, name and price.
/// </summary>
public class Hx_Equip : global::Hx_Goods_Goods
{
	/// <summary>
	/// Normal construction path: the base receives the EMPTY marker, and __hx_ctor then does the
	/// actual initialisation.
	/// </summary>
	public Hx_Equip() : base(global::haxe.lang.EmptyObject.EMPTY)
	{
		global::Hx_Equip.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Skips all field initialisation; __hx_createEmpty uses this to get a blank instance.
	/// </summary>
	public Hx_Equip(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
	{
	}
	
	
	/// <summary>
	/// Sets this class's sentinels before the base initialiser runs. BaseValue and CombineStick use
	/// -1 as "not computed yet", m_epart uses 0, and STENTH_PAR starts at 1.0. m_suitId and the
	/// three factor arrays keep their language defaults.
	/// </summary>
	public static void __hx_ctor(global::Hx_Equip __temp_me321)
	{
		__temp_me321.BaseValue = - 1;
		__temp_me321.CombineStick = - 1;
		__temp_me321.protoDa = default(object);
		__temp_me321.isWear = false;
		__temp_me321.STENTH_PAR = ((double) (1) );
		__temp_me321.GoldLevel = 0;
		__temp_me321.strenthLevel = 0;
		__temp_me321.m_epart = 0;
		global::Hx_Goods_Goods.__hx_ctor(__temp_me321);
	}
	
	public static new object __hx_createEmpty()
	{
		return new global::Hx_Equip(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	/// <summary>
	/// Ignores the argument array and builds a fully initialised instance.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		return new global::Hx_Equip();
	}
	
	
	
	/// <summary>
	/// Passed to the gem panel by TipsSample; the static constructor sets these three values to 1,
	/// 2 and 3.
	/// </summary>
	public static int TYPE_SELF_EQUIP;
	
	public static int TYPE_ENEMY_EQUIP;
	
	public static int TYPE_CHAT_EQUIP;
	
	/// <summary>
	/// Cache for getBaseAttribute; -1 means the prototype has not been read yet.
	/// </summary>
	public int BaseValue;
	
	/// <summary>
	/// Suit state: -1 not checked, 0 no suit, 1 has a suit, 2 has a suit and CombineAble found the
	/// materials.
	/// </summary>
	public int CombineStick;
	
	/// <summary>
	/// Cache for ProtoData(); null until the first lookup by protoId.
	/// </summary>
	public object protoDa;
	
	public bool isWear;
	
	/// <summary>
	/// Multiplier in getReinforceValue, so with the default 1.0 each reinforce level adds one full
	/// base value.
	/// </summary>
	public double STENTH_PAR;
	
	/// <summary>
	/// Written and read only through reflection here; calStrenthCopper takes its level factor from
	/// equip_level_factor() instead.
	/// </summary>
	public global::Array L_FACTOR;
	
	/// <summary>
	/// String pieces of a comma-separated config value, filled lazily by getQUA_FACTOR and indexed
	/// by quality minus one.
	/// </summary>
	public global::Array QUA_FACTOR;
	
	/// <summary>
	/// String pieces of a comma-separated config value, filled lazily by getEQU_FACTOR and indexed
	/// by slot minus one.
	/// </summary>
	public global::Array EQU_FACTOR;
	
	public int GoldLevel;
	
	public int strenthLevel;
	
	public int m_suitId;
	
	/// <summary>
	/// Slot cache for Epart(); 0 means unread, and SetEpart can override it.
	/// </summary>
	public int m_epart;
	
	/// <summary>
	/// Accepts gem types 1 to 8 and passes a zero-based index to the gem panel, so type 3 asks for
	/// index 2. Any value outside that range, such as 0 or 9, returns 0 without a lookup.
	/// </summary>
	public virtual int getGemAttribute(int param1)
	{
		if (param1 > 8 || param1 < 1)
		{
			return 0;
		}
		
		return global::HxGemPanel.instance().getEquipGemValueByType(this.id, param1 - 1);
	}
	
	
	/// <summary>
	/// Maps a slot number to the stat key it grants: 1 and 3 give attack, 2 gives defence, 4 gives
	/// max HP and 5 gives speed. Every other value, including 6 and 0, falls through to max HP.
	/// </summary>
	public virtual int attrKey(int param1)
	{
		if (param1 == 1)
		{
			return global::HxHeroAttributeKey.ATTR_ATTACK;
		}
		else if (param1 == 2)
		{
			return global::HxHeroAttributeKey.ATTR_DEFENCE;
		}
		else if (param1 == 3)
		{
			return global::HxHeroAttributeKey.ATTR_ATTACK;
		}
		else if (param1 == 4)
		{
			return global::HxHeroAttributeKey.ATTR_HP_MAX;
		}
		else if (param1 == 5)
		{
			return global::HxHeroAttributeKey.ATTR_SPEED;
		}
		
		return global::HxHeroAttributeKey.ATTR_HP_MAX;
	}
	
	
	/// <summary>
	/// Reads the prototype field that matches the slot's stat key and caches it in BaseValue.
	/// Because -1 is the sentinel, a prototype value of -1 is read again on every call.
	/// setBaseAttribute can preset the cache and skip the lookup.
	/// </summary>
	public virtual int getBaseAttribute()
	{
		if (this.BaseValue == - 1)
		{
			if (this.attrKey(this.Epart()) == global::HxHeroAttributeKey.ATTR_ATTACK)
			{
				this.BaseValue = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.ProtoData(), "attack", 1611660232, true))) );
			}
			else if (this.attrKey(this.Epart()) == global::HxHeroAttributeKey.ATTR_DEFENCE)
			{
				this.BaseValue = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.ProtoData(), "armor", 629911167, true))) );
			}
			else if (this.attrKey(this.Epart()) == global::HxHeroAttributeKey.ATTR_HP_MAX)
			{
				this.BaseValue = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.ProtoData(), "health", 2097555612, true))) );
			}
			else
			{
				this.BaseValue = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.ProtoData(), "speed", 23697287, true))) );
			}
		}
		
		return this.BaseValue;
	}
	
	
	/// <summary>
	/// Builds the tooltip object. The Desc string is made of markup-tagged sections: title, slot,
	/// reinforce and extra levels, required and maximum levels, base stat, intro, the slot's stat
	/// with reinforcement, four gem sections, an optional suit block and the sell price. The other
	/// fields returned are Sp, Combine, ReinForceLevel, Map and Amount.
	/// </summary>
	public override object TipsSample()
	{
		object sample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		string desc = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042>", global::HxConstant.getLabelColorbyIndex(this.getQuality())), this.getName()), "("), global::haxe.lang.Runtime.toString(this.strenthLevel)), ")<n>");
		desc = global::haxe.lang.Runtime.concat(desc, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<n><s:0.038><c:ffff00>", global::HxTEXT.OneString(707)), "<c:ffffff>"), global::HxEquipConstant.getPartName(this.Epart())), "<n>"));
		desc = global::haxe.lang.Runtime.concat(desc, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(708)), "<c:ffffff>"), global::haxe.lang.Runtime.toString(this.strenthLevel)), "<n>"));
		desc = global::haxe.lang.Runtime.concat(desc, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(833)), "<c:ffffff>"), global::haxe.lang.Runtime.toString(this.deiLevel())), "<n>"));
		// Required level comes from the base class's proto field, not from ProtoData(), so both
		// must be loaded for this line.
		desc = global::haxe.lang.Runtime.concat(desc, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(709)), "<c:ffffff>"), Std.@string(global::haxe.lang.Runtime.getField(this.proto, "level", 1919096196, true))), global::HxTEXT.OneString(715)), "<n><c:ffff00>"), global::HxTEXT.OneString(710)), "<c:ffffff>"), global::haxe.lang.Runtime.toString(this.maxForceLevel())));
		desc = global::haxe.lang.Runtime.concat(desc, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<n><c:ffff00>", global::HxTEXT.OneString(828)), "<c:ffffff>"), global::haxe.lang.Runtime.toString(this.maxDeifyLevel())), "<n>"));
		desc = global::haxe.lang.Runtime.concat(desc, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(711)), "<c:ffffff>"), global::haxe.lang.Runtime.toString(this.getBaseAttribute())), "<n>"));
		desc = global::haxe.lang.Runtime.concat(desc, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:00ff00>", this.getIntro()), "<n>"));
		desc = global::haxe.lang.Runtime.concat(desc, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.038><c:ffff00>", global::HxTEXT.OneString(712)), "<n>"));
		// Shows base plus current reinforcement. For example, a base of 100 at level 5 with
		// STENTH_PAR 1.0 shows 600.
		desc = global::haxe.lang.Runtime.concat(desc, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffffff>", global::HxHeroAttributeKey.getAttrName(this.attrKey(this.Epart()))), "+<c:00ff00>"), global::haxe.lang.Runtime.toString(this.getBaseAttribute() + this.getReinforceValue(this.Epart(), default(global::haxe.lang.Null<int>)))), "<n>"));
		desc = global::haxe.lang.Runtime.concat(desc, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(713)), "<n>"));
		// Tells the gem panel whose equipment this is: enemy while the equipment view window is
		// open, the player's own otherwise.
		int type = global::Hx_Equip.TYPE_SELF_EQUIP;
		if (global::HxCreate.getCurWinId() == global::HxWinIds.WIN_ViewEquip)
		{
			type = global::Hx_Equip.TYPE_ENEMY_EQUIP;
		}
		
		// Gem sections are appended for indices 0 through 3, in that order.
		desc = global::haxe.lang.Runtime.concat(desc, global::HxGemPanel.instance().getAllGemValueByType(this.id, 0, new global::haxe.lang.Null<int>(type, true)));
		desc = global::haxe.lang.Runtime.concat(desc, global::HxGemPanel.instance().getAllGemValueByType(this.id, 1, new global::haxe.lang.Null<int>(type, true)));
		desc = global::haxe.lang.Runtime.concat(desc, global::HxGemPanel.instance().getAllGemValueByType(this.id, 2, new global::haxe.lang.Null<int>(type, true)));
		desc = global::haxe.lang.Runtime.concat(desc, global::HxGemPanel.instance().getAllGemValueByType(this.id, 3, new global::haxe.lang.Null<int>(type, true)));
		object suit = global::HxEquipSuitManager.instance().getSuitByEquipId(this.protoId);
		object hero = global::HxBagControl.instance().getSelectHero();
		// The suit block needs both a suit for this prototype and a selected hero, because the
		// count of worn suit pieces comes from that hero's EquipList.
		if (suit != default(object) && hero != default(object))
		{
			int numAcc = ((int) (global::haxe.lang.Runtime.getField_f(global::HxEquipSuitManager.instance().checkEquipsInSuit(this.protoId, ((global::Array) (global::haxe.lang.Runtime.callField(hero, "EquipList", 1183520526, default(global::Array))) )), "length", 520590566, true)) );
			desc = global::haxe.lang.Runtime.concat(desc, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:f26c4f>", Std.@string(global::haxe.lang.Runtime.getField(suit, "name", 1224700491, true))), "（"), global::haxe.lang.Runtime.toString(numAcc)), "/"), Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(suit, "suitItemS", 728629139, true), "length", 520590566, true))), "）<n>"));
			// Suit text uses the suit's quality colour only when the count equals 6; any other
			// count uses the fixed <c:cccccc> tag. Paragraph pairs in the suit text are replaced
			// with <n>.
			desc = global::haxe.lang.Runtime.concat(desc, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.038>", numAcc != 6?"<c:cccccc>":global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(suit, "quality", 1145832639, true)))), Std.@string(global::haxe.lang.Runtime.getField(suit, "des", 4995538, true)).Replace("<p></p>", "<n>")), "<n>"));
		}
		
		desc = global::haxe.lang.Runtime.concat(desc, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<n><s:0.038><c:ffff00>", global::HxTEXT.OneString(714)), "<c:ffffff>"), global::haxe.lang.Runtime.toString(this.getSellPrice())), global::HxTEXT.OneString(43)), "<n>"));
		// Sp is always false, and Combine carries the 0/1/2 state returned by CombineAble.
		global::haxe.lang.Runtime.setField(sample, "Sp", 18621, false);
		
		global::haxe.lang.Runtime.setField(sample, "Combine", 1199526495, this.CombineAble());
		global::haxe.lang.Runtime.setField(sample, "ReinForceLevel", 930433073, this.strenthLevel);
		
		global::haxe.lang.Runtime.setField(sample, "Desc", 759138929, desc);
		global::haxe.lang.Runtime.setField(sample, "Map", 3850876, this.getPoint());
		global::haxe.lang.Runtime.setField(sample, "Amount", 160925176, this.getAmount());
		return sample;
	}
	
	
	/// <summary>
	/// Returns the copper cost for reinforce step param1. The slot factor and quality factor are
	/// parsed from the config strings at index Epart()-1 and quality-1. Below maxForceLevel the
	/// cost is floor(E*Q*L*n²). At or above it the cost is floor(E*Q^1.5*(L+1)^1.5*n²). The result
	/// is never less than 1. Example: E=2, Q=1.5, L=2, n=3 gives 2*1.5*2*9 = 54, while n=0 gives 0
	/// and is raised to 1.
	/// </summary>
	public virtual double calStrenthCopper(int param1)
	{
		double m_factor = Std.parseFloat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(this.getEQU_FACTOR(), "__get", 1915412854, new global::Array<object>(new object[]{this.Epart() - 1}))));
		double Q_FACTOR = Std.parseFloat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(this.getQUA_FACTOR(), "__get", 1915412854, new global::Array<object>(new object[]{this.getQuality() - 1}))));
		double L_FACTOR = this.equip_level_factor();
		if (param1 >= this.maxForceLevel())
		{
			double param = ((double) (0) );
			// The cast to int truncates before the result is widened back to double, so the value
			// is always a whole number.
			double val = ((double) (((int) (global::System.Math.Floor(m_factor * global::System.Math.Pow(Q_FACTOR, 1.5) * global::System.Math.Pow(L_FACTOR + 1, 1.5) * global::System.Math.Pow(((double) (param1) ), 2))) )) );
			param = ((double) (((val > 1)?val:1.0)) );
			return param;
		}
		
		
		double param1x = ((double) (0) );
		double val1 = ((double) (((int) (global::System.Math.Floor(m_factor * Q_FACTOR * L_FACTOR * global::System.Math.Pow(((double) (param1) ), 2))) )) );
		param1x = ((double) (((val1 > 1)?val1:1.0)) );
		return param1x;
	}
	
	
	/// <summary>
	/// Read from the base class's proto field, not from ProtoData().
	/// </summary>
	public virtual double equip_level_factor()
	{
		return global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.proto, "equip_level_factor", 627596185, true));
	}
	
	
	/// <summary>
	/// Adds the cost of every reinforce step already paid to the base price. Steps are counted up
	/// to min(strenthLevel, maxForceLevel), so levels beyond the maximum add nothing. Since i stays
	/// below maxForceLevel, only the lower formula in calStrenthCopper is used here. Example: base
	/// price 50, level 3, factors E=2, Q=1.5, L=2: the steps cost 1, 6 and 24, so the price is 81.
	/// </summary>
	public override int getSellPrice()
	{
		int copper;
		int i = 0;
		copper = base.getSellPrice();
		if (this.strenthLevel > 0)
		{
			i = 0;
			int c = this.strenthLevel;
			if (this.strenthLevel < this.maxForceLevel())
			{
				c = this.strenthLevel;
			}
			else
			{
				c = this.maxForceLevel();
			}
			
			for (; i < c; i++)
			{
				copper += ((int) (global::System.Math.Floor(calStrenthCopper(i))) );
			}
		}
		
		return copper;
	}
	
	
	/// <summary>
	/// Returns the reinforcement bonus for slot param1 at level param2. A missing or -1 param2
	/// means the current strenthLevel. The bonus is nonzero only if param1 is this item's slot and
	/// strenthLevel is above 0; the strenthLevel check applies even when a different param2 is
	/// passed. The value is floor(base * param2 * STENTH_PAR).
	/// </summary>
	public virtual int getReinforceValue(int param1, global::haxe.lang.Null<int> __temp_param2319)
	{
		int param2 = __temp_param2319.hasValue?__temp_param2319.value:-1;
		int val = 0;
		int baseValue = - 1;
		val = 0;
		if (param2 == - 1)
		{
			param2 = this.strenthLevel;
		}
		
		if (param1 == this.Epart() && this.strenthLevel > 0)
		{
			baseValue = this.getBaseAttribute();
			// Guards the multiplication against the -1 sentinel, so an unresolved base contributes
			// 0.
			if (baseValue == - 1)
			{
				baseValue = 0;
			}
			
			val = ((int) (global::System.Math.Floor(baseValue * param2 * this.STENTH_PAR)) );
		}
		
		return val;
	}
	
	
	/// <summary>
	/// Splits the config string once and keeps the resulting string array for later calls.
	/// </summary>
	public virtual object getQUA_FACTOR()
	{
		if (this.QUA_FACTOR == default(global::Array))
		{
			this.QUA_FACTOR = ((global::Array) (global::haxe.lang.Runtime.callField(global::HxDataManager.instance().getConfigValue("item:equip_quality_factor"), "split", 24046298, new global::Array<object>(new object[]{","}))) );
		}
		
		return this.QUA_FACTOR;
	}
	
	
	/// <summary>
	/// Same lazy split as getQUA_FACTOR, using the equipment-type factor key.
	/// </summary>
	public virtual object getEQU_FACTOR()
	{
		if (this.EQU_FACTOR == default(global::Array))
		{
			this.EQU_FACTOR = ((global::Array) (global::haxe.lang.Runtime.callField(global::HxDataManager.instance().getConfigValue("item:equip_type_factor"), "split", 24046298, new global::Array<object>(new object[]{","}))) );
		}
		
		return this.EQU_FACTOR;
	}
	
	
	public virtual string attrName()
	{
		return global::HxHeroAttributeKey.getAttrName(this.attrKey(this.Epart()));
	}
	
	
	/// <summary>
	/// Resolves CombineStick the same way as CombineAble, but never checks materials. It returns
	/// true for states 1 and 2.
	/// </summary>
	public virtual bool SuitCombine()
	{
		if (this.CombineStick == - 1)
		{
			if (global::HxEquipSuitManager.instance().getEquipHasSuit(this.protoId))
			{
				this.CombineStick = 1;
			}
			else
			{
				this.CombineStick = 0;
			}
		}
		
		if (this.CombineStick > 0)
		{
			return true;
		}
		
		return false;
	}
	
	
	/// <summary>
	/// Returns 0, 1 or 2. When a suit exists, the material check runs again on every call, so state
	/// 2 can drop back to 1 if materials are gone.
	/// </summary>
	public virtual int CombineAble()
	{
		if (this.CombineStick == - 1)
		{
			if (global::HxEquipSuitManager.instance().getEquipHasSuit(this.protoId))
			{
				this.CombineStick = 1;
			}
			else
			{
				this.CombineStick = 0;
			}
		}
		
		if (this.CombineStick > 0)
		{
			if (global::HxEquipSuitManager.instance().checkEquipMaterial(this.protoId))
			{
				this.CombineStick = 2;
			}
			else
			{
				this.CombineStick = 1;
			}
		}
		
		return this.CombineStick;
	}
	
	
	/// <summary>
	/// Only param2 is used; it overwrites the cached base so getBaseAttribute will not read the
	/// prototype.
	/// </summary>
	public virtual void setBaseAttribute(int param1, int param2)
	{
		this.BaseValue = param2;
	}
	
	
	/// <summary>
	/// With no argument or -1, the gem type is taken straight from m_epart, not from Epart(). If
	/// the slot has not been loaded yet, that value is 0 and the gem part adds 0. With an explicit
	/// gem type, base and reinforcement are added only when the type matches the slot: type 1 with
	/// slot 1 or 3, type 2 with slot 2, type 3 with slot 4 or 6, type 4 with slot 5. For example,
	/// type 3 on slot 6 gives gem + base + reinforcement, while type 1 on slot 2 gives the gem
	/// value alone.
	/// </summary>
	public virtual int getSumAttribute(global::haxe.lang.Null<int> __temp_param1320)
	{
		int param1 = __temp_param1320.hasValue?__temp_param1320.value:-1;
		if (param1 == - 1)
		{
			param1 = this.m_epart;
			return this.getGemAttribute(param1) + this.getBaseAttribute() + this.getReinforceValue(this.Epart(), default(global::haxe.lang.Null<int>));
		}
		
		bool attrOne = param1 == 1 && (this.Epart() == 1 || this.Epart() == 3);
		bool attrTwo = param1 == 2 && this.Epart() == 2;
		bool attrThree = param1 == 3 && (this.Epart() == 4 || this.Epart() == 6);
		bool attrFour = param1 == 4 && this.Epart() == 5;
		int value = 0;
		int gemValue = this.getGemAttribute(param1);
		value += gemValue;
		if (attrOne || attrTwo || attrThree || attrFour)
		{
			value += this.getBaseAttribute() + this.getReinforceValue(this.Epart(), default(global::haxe.lang.Null<int>));
		}
		
		return value;
	}
	
	
	public virtual int everyStrength()
	{
		return this.getBaseAttribute();
	}
	
	
	/// <summary>
	/// Levels above maxForceLevel. For example, strenthLevel 12 with a maximum of 10 gives 2, and
	/// any level at or below the maximum gives 0.
	/// </summary>
	public virtual int deiLevel()
	{
		int val = 0;
		if (this.strenthLevel > this.maxForceLevel())
		{
			val = this.strenthLevel - this.maxForceLevel();
		}
		else
		{
			val = 0;
		}
		
		return val;
	}
	
	
	/// <summary>
	/// Reads the same prototype field as maxForceLevel.
	/// </summary>
	public virtual int maxGoldMaxLevel()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.ProtoData(), "maxLevel", 478177344, true));
	}
	
	
	/// <summary>
	/// Reads the prototype's GoldLevel entry, not this object's GoldLevel field.
	/// </summary>
	public virtual int DeifyLevel()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.ProtoData(), "GoldLevel", 1512197796, true));
	}
	
	
	public virtual int maxDeifyLevel()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.ProtoData(), "maxMagicLevel", 1964897499, true));
	}
	
	
	public virtual int maxForceLevel()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.ProtoData(), "maxLevel", 478177344, true));
	}
	
	
	public virtual void SetEpart(int val)
	{
		this.m_epart = val;
	}
	
	
	/// <summary>
	/// Loads the slot code from the prototype on first use. A prototype code of 0 is looked up
	/// again on each call.
	/// </summary>
	public virtual int Epart()
	{
		if (this.m_epart == 0)
		{
			this.m_epart = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.ProtoData(), "equipTypeCode", 545421271, true));
		}
		
		return this.m_epart;
	}
	
	
	/// <summary>
	/// Fetches the prototype by protoId once and caches it. Changing protoId afterwards does not
	/// refresh the cache unless protoDa is cleared.
	/// </summary>
	public virtual object ProtoData()
	{
		if (this.protoDa == default(object))
		{
			this.protoDa = global::HxDataManager.instance().getEquProto(this.protoId);
		}
		
		return this.protoDa;
	}
	
	
	/// <summary>
	/// Numeric reflection setter: each known field hash writes that field and returns the value,
	/// and any other hash goes to the base class. The protoDa case stores the boxed double.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 576016966:
				{
					return this.m_epart = ((int) (value) );
				}
				
				
				case 1738388250:
				{
					return this.m_suitId = ((int) (value) );
				}
				
				
				case 1313049430:
				{
					return this.strenthLevel = ((int) (value) );
				}
				
				
				case 1512197796:
				{
					return this.GoldLevel = ((int) (value) );
				}
				
				
				case 1868204160:
				{
					return this.STENTH_PAR = ((double) (value) );
				}
				
				
				case 2089726085:
				{
					return global::haxe.lang.Runtime.toDouble(this.protoDa = value);
				}
				
				
				case 48078449:
				{
					return this.CombineStick = ((int) (value) );
				}
				
				
				case 1668286848:
				{
					return this.BaseValue = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reflection setter for object values. Ints and doubles are converted through the runtime,
	/// while arrays and isWear are cast directly.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 576016966:
				{
					return this.m_epart = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1738388250:
				{
					return this.m_suitId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1313049430:
				{
					return this.strenthLevel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1512197796:
				{
					return this.GoldLevel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 356238117:
				{
					return this.EQU_FACTOR = ((global::Array) (value) );
				}
				
				
				case 1821252401:
				{
					return this.QUA_FACTOR = ((global::Array) (value) );
				}
				
				
				case 79778:
				{
					return this.L_FACTOR = ((global::Array) (value) );
				}
				
				
				case 1868204160:
				{
					return this.STENTH_PAR = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
				}
				
				
				case 1817977225:
				{
					return this.isWear = ((bool) (value) );
				}
				
				
				case 2089726085:
				{
					return this.protoDa = value;
				}
				
				
				case 48078449:
				{
					return this.CombineStick = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1668286848:
				{
					return this.BaseValue = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reflection getter: field hashes return the stored value, and method hashes return a Closure
	/// bound to this instance.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 576016966:
				{
					return this.m_epart;
				}
				
				
				case 1738388250:
				{
					return this.m_suitId;
				}
				
				
				case 1313049430:
				{
					return this.strenthLevel;
				}
				
				
				case 1512197796:
				{
					return this.GoldLevel;
				}
				
				
				case 356238117:
				{
					return this.EQU_FACTOR;
				}
				
				
				case 1821252401:
				{
					return this.QUA_FACTOR;
				}
				
				
				case 79778:
				{
					return this.L_FACTOR;
				}
				
				
				case 1868204160:
				{
					return this.STENTH_PAR;
				}
				
				
				case 1817977225:
				{
					return this.isWear;
				}
				
				
				case 2089726085:
				{
					return this.protoDa;
				}
				
				
				case 1674764562:
				{
					return new global::haxe.lang.Closure(this, "ProtoData", 1674764562);
				}
				
				
				case 83356344:
				{
					return new global::haxe.lang.Closure(this, "Epart", 83356344);
				}
				
				
				case 1504747510:
				{
					return new global::haxe.lang.Closure(this, "SetEpart", 1504747510);
				}
				
				
				case 78201693:
				{
					return new global::haxe.lang.Closure(this, "maxForceLevel", 78201693);
				}
				
				
				case 1069797933:
				{
					return new global::haxe.lang.Closure(this, "maxDeifyLevel", 1069797933);
				}
				
				
				case 990089865:
				{
					return new global::haxe.lang.Closure(this, "DeifyLevel", 990089865);
				}
				
				
				case 2105283524:
				{
					return new global::haxe.lang.Closure(this, "maxGoldMaxLevel", 2105283524);
				}
				
				
				case 1085658780:
				{
					return new global::haxe.lang.Closure(this, "deiLevel", 1085658780);
				}
				
				
				case 1752362300:
				{
					return new global::haxe.lang.Closure(this, "everyStrength", 1752362300);
				}
				
				
				case 235401927:
				{
					return new global::haxe.lang.Closure(this, "getSumAttribute", 235401927);
				}
				
				
				case 1000993993:
				{
					return new global::haxe.lang.Closure(this, "setBaseAttribute", 1000993993);
				}
				
				
				case 48078449:
				{
					return this.CombineStick;
				}
				
				
				case 753076121:
				{
					return new global::haxe.lang.Closure(this, "CombineAble", 753076121);
				}
				
				
				case 1636083922:
				{
					return new global::haxe.lang.Closure(this, "SuitCombine", 1636083922);
				}
				
				
				case 1019455516:
				{
					return new global::haxe.lang.Closure(this, "attrName", 1019455516);
				}
				
				
				case 2063407931:
				{
					return new global::haxe.lang.Closure(this, "getEQU_FACTOR", 2063407931);
				}
				
				
				case 1380938567:
				{
					return new global::haxe.lang.Closure(this, "getQUA_FACTOR", 1380938567);
				}
				
				
				case 1211615508:
				{
					return new global::haxe.lang.Closure(this, "getReinforceValue", 1211615508);
				}
				
				
				case 2013371937:
				{
					return new global::haxe.lang.Closure(this, "getSellPrice", 2013371937);
				}
				
				
				case 627596185:
				{
					return new global::haxe.lang.Closure(this, "equip_level_factor", 627596185);
				}
				
				
				case 901375001:
				{
					return new global::haxe.lang.Closure(this, "calStrenthCopper", 901375001);
				}
				
				
				case 596148514:
				{
					return new global::haxe.lang.Closure(this, "TipsSample", 596148514);
				}
				
				
				case 1668286848:
				{
					return this.BaseValue;
				}
				
				
				case 1701316437:
				{
					return new global::haxe.lang.Closure(this, "getBaseAttribute", 1701316437);
				}
				
				
				case 957790446:
				{
					return new global::haxe.lang.Closure(this, "attrKey", 957790446);
				}
				
				
				case 1797790531:
				{
					return new global::haxe.lang.Closure(this, "getGemAttribute", 1797790531);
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
				case 576016966:
				{
					return ((double) (this.m_epart) );
				}
				
				
				case 1738388250:
				{
					return ((double) (this.m_suitId) );
				}
				
				
				case 1313049430:
				{
					return ((double) (this.strenthLevel) );
				}
				
				
				case 1512197796:
				{
					return ((double) (this.GoldLevel) );
				}
				
				
				case 1868204160:
				{
					return this.STENTH_PAR;
				}
				
				
				case 2089726085:
				{
					return global::haxe.lang.Runtime.toDouble(this.protoDa);
				}
				
				
				case 48078449:
				{
					return ((double) (this.CombineStick) );
				}
				
				
				case 1668286848:
				{
					return ((double) (this.BaseValue) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic call dispatch: arguments are converted from dynargs by position, and void methods
	/// return null. TipsSample and getSellPrice are routed through Runtime.slowCallField rather
	/// than called directly.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		unchecked 
		{
			switch (hash)
			{
				case 596148514:
				case 2013371937:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1674764562:
				{
					return this.ProtoData();
				}
				
				
				case 83356344:
				{
					return this.Epart();
				}
				
				
				case 1504747510:
				{
					this.SetEpart(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					return default(object);
				}
				
				
				case 78201693:
				{
					return this.maxForceLevel();
				}
				
				
				case 1069797933:
				{
					return this.maxDeifyLevel();
				}
				
				
				case 990089865:
				{
					return this.DeifyLevel();
				}
				
				
				case 2105283524:
				{
					return this.maxGoldMaxLevel();
				}
				
				
				case 1085658780:
				{
					return this.deiLevel();
				}
				
				
				case 1752362300:
				{
					return this.everyStrength();
				}
				
				
				case 235401927:
				{
					// The argument may be absent or null; getSumAttribute then treats it as -1.
					return this.getSumAttribute(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
				}
				
				
				case 1000993993:
				{
					this.setBaseAttribute(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					return default(object);
				}
				
				
				case 753076121:
				{
					return this.CombineAble();
				}
				
				
				case 1636083922:
				{
					return this.SuitCombine();
				}
				
				
				case 1019455516:
				{
					return this.attrName();
				}
				
				
				case 2063407931:
				{
					return this.getEQU_FACTOR();
				}
				
				
				case 1380938567:
				{
					return this.getQUA_FACTOR();
				}
				
				
				case 1211615508:
				{
					return this.getReinforceValue(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				}
				
				
				case 627596185:
				{
					return this.equip_level_factor();
				}
				
				
				case 901375001:
				{
					return this.calStrenthCopper(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 1701316437:
				{
					return this.getBaseAttribute();
				}
				
				
				case 957790446:
				{
					return this.attrKey(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 1797790531:
				{
					return this.getGemAttribute(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Lists this class's instance field names first, then lets the base class append its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("m_epart");
		baseArr.push("m_suitId");
		baseArr.push("strenthLevel");
		baseArr.push("GoldLevel");
		baseArr.push("EQU_FACTOR");
		baseArr.push("QUA_FACTOR");
		baseArr.push("L_FACTOR");
		baseArr.push("STENTH_PAR");
		baseArr.push("isWear");
		baseArr.push("protoDa");
		baseArr.push("CombineStick");
		baseArr.push("BaseValue");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
	/// <summary>
	/// Assigns the three owner-type constants once, before any static member is used.
	/// </summary>
	static Hx_Equip()
	{
		global::Hx_Equip.TYPE_SELF_EQUIP = 1;
		global::Hx_Equip.TYPE_ENEMY_EQUIP = 2;
		global::Hx_Equip.TYPE_CHAT_EQUIP = 3;
	}
	
	
}
