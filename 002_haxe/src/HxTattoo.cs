/*
 * Wraps one tattoo record, fetched from HxDataManager by protoId, and exposes its properties
 * through lazily cached getters; -1, an empty string or null in a field marks a value not read
 * yet. Tattoo() is the loader the getters use, so protoId must be set (SetTattoo or the protoId
 * field) before them, while Point_type and Points read the tattoo field directly. TipsSample
 * builds a dynamic tooltip object from the record, its parsed attribute JSON and, when available,
 * the next-level record. The __hx_ overrides map field-name hashes to fields and methods so the
 * Haxe runtime can read, write and call them dynamically.
 */
using System;
using Mono.Data.Sqlite;
using haxe.lang;

/// <summary>
/// Instances come either from the parameterless constructor, which applies the sentinel defaults,
/// or from the EmptyObject path used by __hx_createEmpty, which does not.
/// </summary>
public class HxTattoo : HxObject
{
	/// <summary>
	/// Fills the static type codes and the typeDes table once, before any member of the class is
	/// first used, so HxTEXT must be able to serve text ids 51 to 58 by then.
	/// </summary>
	static HxTattoo( )
	{
		global::HxTattoo.TATTOO_CONDITION = 2;
		// TipsSample compares the record's type against TYPE_WENMO (0) and TYPE_ACTIVATE (111);
		// any other type takes the level-and-attributes path there.
		global::HxTattoo.TYPE_ACTIVATE = 111;
		global::HxTattoo.TYPE_WENMO = 0;
		global::HxTattoo.TYPE_STATUS_CHANGE = 1;
		global::HxTattoo.TYPE_CHECK_MATCH_STATUS = 2;
		global::HxTattoo.TYPE_MULTIPLE_CHANGE = 3;
		global::HxTattoo.TYPE_AMOUNT_CHANGE = 4;
		global::HxTattoo.BASE_AMOUNT = 1;
		global::HxTattoo.TYPE_SELECT_CHANGE = 21;
		global::HxTattoo.TYPE_ISCAN_UPLEV = 22;
		global::HxTattoo.INCLUDE_NAME = 11;
		global::HxTattoo.ISCAN_UPLEV = 12;
		global::HxTattoo.NO_LEV = 31;
		// Nine entries: index 0 is empty and indexes 1 to 8 hold text ids 51 to 58, the same ids
		// TipsSample uses as labels for its eight attribute lines.
		global::HxTattoo.typeDes = new global::Array<object>(new object[]{string.Empty, HxTEXT.OneString(51), HxTEXT.OneString(52), HxTEXT.OneString(53), HxTEXT.OneString(54), HxTEXT.OneString(55), HxTEXT.OneString(56), HxTEXT.OneString(57), HxTEXT.OneString(58)});
	}
	
	
	/// <summary>
	/// Runs __hx_ctor so every field starts at its sentinel; the lazy getters rely on those
	/// sentinels to tell that a value has not been read yet.
	/// </summary>
	public HxTattoo()
	{
		global::HxTattoo.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Leaves every field at its C# default instead of the sentinels: ints are 0, not -1, so Exp,
	/// Level, NextLevelExp and SellCopper treat them as already loaded and return 0 unless the
	/// fields are set first.
	/// </summary>
	public HxTattoo(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Sets the not-loaded markers: -1 for cached ints, an empty string for cached strings, null
	/// for the object caches. m_multiple starts at 1 and the two flags at false, since nothing
	/// loads those from the record.
	/// </summary>
	public static void __hx_ctor(global::HxTattoo __temp_me286)
	{
		__temp_me286.point = null;
		__temp_me286.AttributeArr = null;
		__temp_me286.m_canUpLev = false;
		__temp_me286.m_selected = false;
		__temp_me286.currExp = 0;
		__temp_me286.attribute = null;
		__temp_me286.pickUpMoney = -1;
		__temp_me286.sellCopper = -1;
		__temp_me286.requireActivateIds = null;
		__temp_me286.activateId = string.Empty;
		__temp_me286.protoId = string.Empty;
		__temp_me286.nextLevlId = string.Empty;
		__temp_me286.exp = -1;
		__temp_me286.type = -1;
		__temp_me286.quality = -1;
		__temp_me286.nextLevelExp = -1;
		__temp_me286.level = -1;
		__temp_me286.amount = -1;
		__temp_me286.name = string.Empty;
		__temp_me286.resource = string.Empty;
		__temp_me286.tattoo = null;
		__temp_me286.describe = string.Empty;
		__temp_me286.m_multiple = 1;
		__temp_me286.m_status = -1;
		__temp_me286.bagPos = -1;
		__temp_me286.m_Id = string.Empty;
	}
	
	
	/// <summary>
	/// Builds a fresh dynamic object with two numeric fields under hashes 88 and 89, both 1945.0;
	/// every call returns a new object, so a caller may change it without affecting later calls.
	/// </summary>
	public static object EmptyMap()
	{
		return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1945.0, 1945.0}));
	}
	
	
	/// <summary>
	/// Same shape as EmptyMap, except that the field under hash 88 holds 1702.0 instead of 1945.0.
	/// </summary>
	public static object X2Map()
	{
		return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1702.0, 1945.0}));
	}
	
	
	/// <summary>
	/// Factory the runtime uses when fields will be filled afterwards; the instance skips
	/// __hx_ctor, with the effects described on the EmptyObject constructor.
	/// </summary>
	public static object __hx_createEmpty()
	{
		return new global::HxTattoo(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// Ignores arr and returns an instance with all sentinel defaults applied.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		return new global::HxTattoo();
	}
	
	
	public static int TATTOO_CONDITION;
	
	public static int TYPE_ACTIVATE;
	
	public static int TYPE_WENMO;
	
	public static int TYPE_STATUS_CHANGE;
	
	public static int TYPE_CHECK_MATCH_STATUS;
	
	public static int TYPE_MULTIPLE_CHANGE;
	
	public static int TYPE_AMOUNT_CHANGE;
	
	public static int BASE_AMOUNT;
	
	public static int TYPE_SELECT_CHANGE;
	
	public static int TYPE_ISCAN_UPLEV;
	
	public static int INCLUDE_NAME;
	
	public static int ISCAN_UPLEV;
	
	public static int NO_LEV;
	
	/// <summary>
	/// Text table indexed by position; see the static constructor for its contents.
	/// </summary>
	public static global::Array typeDes;
	
	/// <summary>
	/// Cache of the parsed tattooPoint JSON, filled by HeadMap on first call or set directly
	/// through reflection.
	/// </summary>
	public object point;
	
	/// <summary>
	/// Attribute values by index: 1 attack, 2 armor, 3 health, 4 speed, 5 accuracy, 6 miss, 7 crit,
	/// 8 ignore, with slot 0 holding 0. It is built once by getAttributeValueByKey and is not
	/// rebuilt when attribute changes.
	/// </summary>
	public global::Array<int> AttributeArr;
	
	public bool m_canUpLev;
	
	public bool m_selected;
	
	/// <summary>
	/// Experience kept on top of the record's exp; AllExp and the TYPE_WENMO tooltip line add the
	/// two together.
	/// </summary>
	public int currExp;
	
	/// <summary>
	/// Parsed attributes JSON object, filled by Attribute() and read directly by TipsSample and
	/// getAttributeValueByKey.
	/// </summary>
	public object attribute;
	
	public int pickUpMoney;
	
	public int sellCopper;
	
	/// <summary>
	/// Parsed requireActivateIds list, filled once by RequireActivateIds().
	/// </summary>
	public global::Array requireActivateIds;
	
	public string activateId;
	
	/// <summary>
	/// Key passed to HxDataManager.getTattooSO by Tattoo(); it must be set before any lazy getter
	/// runs, or the lookup uses an empty key.
	/// </summary>
	public string protoId;
	
	/// <summary>
	/// Cache for NextLevelId(); the reflection code refers to this exact name, both as a string in
	/// __hx_getFields and through its hash in the switch cases, so a rename has to change those as
	/// well.
	/// </summary>
	public string nextLevlId;
	
	public int exp;
	
	public int type;
	
	public int quality;
	
	/// <summary>
	/// Cache of the record's levelExp field, filled by NextLevelExp().
	/// </summary>
	public int nextLevelExp;
	
	public int level;
	
	public int amount;
	
	public string name;
	
	public string resource;
	
	/// <summary>
	/// The record object from HxDataManager; null until Tattoo() or SetTattoo fills it.
	/// </summary>
	public object tattoo;
	
	public string describe;
	
	/// <summary>
	/// Multiplier starting at 1, read and written only through Multiple, SetMultiple and
	/// reflection.
	/// </summary>
	public int m_multiple;
	
	public int m_status;
	
	public int bagPos;
	
	/// <summary>
	/// Cached id; id() fills it from the record while it is empty, and SetId overrides it directly.
	/// </summary>
	public string m_Id;
	
	/// <summary>
	/// Reads type from the record through Tattoo() on every call; the type field of this object
	/// plays no part and keeps its -1 default unless set through reflection.
	/// </summary>
	public virtual int getGoodType()
	{
		return ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.Tattoo(), "type", 1292432058, true))) );
	}
	
	
	/// <summary>
	/// Returns a new dynamic object with name, Map, Quality, Color, Desc and, for types other than
	/// TYPE_WENMO and TYPE_ACTIVATE, Lv. Desc grows by repeated read, concat and write on that
	/// object, so the pieces appear in the order the code runs.
	/// </summary>
	public virtual object TipsSample()
	{
		global::haxe.lang.DynamicObject a = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		int b = ((int) (-1) );
		// Forces the record and the parsed attributes into their caches, because the rest of the
		// method reads this.tattoo and this.attribute directly rather than through the getters.
		this.tattoo = this.Tattoo();
		this.attribute = this.Attribute();
		// c is the record's next-level id; a null or empty value means there is no next level and
		// skips both the load request here and the next-level section further down.
		object c = global::haxe.lang.Runtime.getField(this.tattoo, "nextLevelId", 2009085388, true);
		if (( c != default(object) ) && ( ! (global::haxe.lang.Runtime.eq(c, string.Empty)) ))
		{
			// Asks the data manager to load the next-level record with the LOAD_TattooSample
			// option. The getTattooSO(c) call later in this method only finds that record if it is
			// available by then; otherwise the attribute list is skipped but the progress line is
			// still added.
			global::HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_TattooSample})), new global::Array<object>(new object[]{((object) (c) )}));
		}
		
		// b is the record's type and selects one of the three branches below.
		b = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.tattoo, "type", 1292432058, true));
		global::haxe.lang.Runtime.setField(((object) (a) ), "name", 1224700491, ((object) (this.Name()) ));
		// Map is the parsed tattooPoint object from HeadMap, cached on this instance after the
		// first tooltip.
		global::haxe.lang.Runtime.setField(((object) (a) ), "Map", 3850876, ((object) (this.HeadMap()) ));
		// Quality and Color both come from the record's quality index, but through two different
		// HxConstant lookups.
		global::haxe.lang.Runtime.setField(((object) (a) ), "Quality", 295513247, ((object) (global::HxConstant.getColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.tattoo, "quality", 1145832639, true))) ))) ));
		global::haxe.lang.Runtime.setField(((object) (a) ), "Color", 1569317187, ((object) (global::HxConstant.getEColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.tattoo, "quality", 1145832639, true))) ))) ));
		// Desc opens with the <s:0.048> tag, the label color for the quality index and the
		// record's name, followed by <n>.
		global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.048>", global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.tattoo, "quality", 1145832639, true))) ))), global::Std.@string(global::haxe.lang.Runtime.getField(this.tattoo, "name", 1224700491, true))), "<n>")) ));
		// TYPE_WENMO shows text 59 and the total experience: with record exp 100 and currExp 30
		// the line reads 130. This type gets no attribute lines.
		if (( b == global::HxTattoo.TYPE_WENMO ))
		{
			global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.038>", "<c:ffff00>"), global::HxTEXT.OneString(59)), "<n>"), global::Std.@string(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(this.tattoo, "exp", 5049501, true), ((object) (this.currExp) )))), "<n>"))) ));
		}
		else
		{
			// TYPE_ACTIVATE appends the record's des text in label color 4 and, unlike TYPE_WENMO,
			// still receives the attribute lines below.
			if (( b == global::HxTattoo.TYPE_ACTIVATE ))
			{
				global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.038>", global::HxConstant.getLabelColorbyIndex(((int) (4) ))), global::Std.@string(global::haxe.lang.Runtime.getField(this.tattoo, "des", 4995538, true))), "<n>"))) ));
			}
			else
			{
				// Every other type gets an Lv field such as Lv.3 for level 3, plus a Desc line of
				// text 60 followed by the level.
				global::haxe.lang.Runtime.setField(((object) (a) ), "Lv", 17066, ((object) (global::haxe.lang.Runtime.concat("Lv.", global::Std.@string(global::haxe.lang.Runtime.getField(this.tattoo, "level", 1919096196, true)))) ));
				global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.038>", global::HxConstant.getLabelColorbyIndex(((int) (0) ))), global::HxTEXT.OneString(60)), global::Std.@string(global::haxe.lang.Runtime.getField(this.tattoo, "level", 1919096196, true))), "<n>"))) ));
			}
			
			// Each attribute is appended only when its value does not equal 0, so a tattoo with
			// attack 12 and everything else 0 gets just the attack line. The eight labels come
			// from text ids 51 to 58.
			if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "health", 2097555612, true), 0)) ))
			{
				global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(53)), " "), global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "health", 2097555612, true))), "<n>"))) ));
			}
			
			if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "attack", 1611660232, true), 0)) ))
			{
				global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(51)), "： "), global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "attack", 1611660232, true))), "<n>"))) ));
			}
			
			if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "armor", 629911167, true), 0)) ))
			{
				global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(52)), "： "), global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "armor", 629911167, true))), "<n>"))) ));
			}
			
			if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "speed", 23697287, true), 0)) ))
			{
				global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(57)), "： "), global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "speed", 23697287, true))), "<n>"))) ));
			}
			
			if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "accuracy", 2143618617, true), 0)) ))
			{
				global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(58)), "： "), global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "accuracy", 2143618617, true))), "<n>"))) ));
			}
			
			if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "miss", 1214010108, true), 0)) ))
			{
				global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(54)), "： "), global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "miss", 1214010108, true))), "<n>"))) ));
			}
			
			if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "crit", 1103559770, true), 0)) ))
			{
				global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(55)), "： "), global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "crit", 1103559770, true))), "<n>"))) ));
			}
			
			if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.attribute, "ignore", 315144466, true), 0)) ))
			{
				global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(56)), "： "), global::Std.@string(global::haxe.lang.Runtime.getField(this.attribute, "ignore", 315144466, true))), "<n>"))) ));
			}
			
		}
		
		// Next-level section: lists the next record's attributes under a text 61 heading with the
		// same zero filter, then a progress line currExp/NextLevelExp, for example 30/200 for
		// currExp 30 and levelExp 200.
		if (( c != default(object) ) && ( ! (global::haxe.lang.Runtime.eq(c, string.Empty)) ))
		{
			// Null when the next-level record is not available yet; then neither the heading nor
			// the attribute lines are added.
			object nextAttributeList = ((object) (global::HxDataManager.instance().getTattooSO(global::haxe.lang.Runtime.toString(c))) );
			if (( nextAttributeList != default(object) ))
			{
				// The next record's attributes are stored as JSON text and are parsed again on
				// every call; nothing here caches them.
				object nextAttribute = ((object) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(nextAttributeList, "attributes", 393324759, true)))) );
				global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffffff>", global::HxTEXT.OneString(61)), "：<n>"))) ));
				if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(nextAttribute, "health", 2097555612, true), 0)) ))
				{
					global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(53)), "： "), global::Std.@string(global::haxe.lang.Runtime.getField(nextAttribute, "health", 2097555612, true))), "<n>"))) ));
				}
				
				if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(nextAttribute, "attack", 1611660232, true), 0)) ))
				{
					global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(51)), "： "), global::Std.@string(global::haxe.lang.Runtime.getField(nextAttribute, "attack", 1611660232, true))), "<n>"))) ));
				}
				
				if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(nextAttribute, "armor", 629911167, true), 0)) ))
				{
					global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(52)), "： "), global::Std.@string(global::haxe.lang.Runtime.getField(nextAttribute, "armor", 629911167, true))), "<n>"))) ));
				}
				
				if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(nextAttribute, "speed", 23697287, true), 0)) ))
				{
					global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(57)), "： "), global::Std.@string(global::haxe.lang.Runtime.getField(nextAttribute, "speed", 23697287, true))), "<n>"))) ));
				}
				
				if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(nextAttribute, "accuracy", 2143618617, true), 0)) ))
				{
					global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(58)), "： "), global::Std.@string(global::haxe.lang.Runtime.getField(nextAttribute, "accuracy", 2143618617, true))), "<n>"))) ));
				}
				
				if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(nextAttribute, "miss", 1214010108, true), 0)) ))
				{
					global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(54)), "： "), global::Std.@string(global::haxe.lang.Runtime.getField(nextAttribute, "miss", 1214010108, true))), "<n>"))) ));
				}
				
				if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(nextAttribute, "crit", 1103559770, true), 0)) ))
				{
					global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(55)), "： "), global::Std.@string(global::haxe.lang.Runtime.getField(nextAttribute, "crit", 1103559770, true))), "<n>"))) ));
				}
				
				if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(nextAttribute, "ignore", 315144466, true), 0)) ))
				{
					global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(56)), "： "), global::Std.@string(global::haxe.lang.Runtime.getField(nextAttribute, "ignore", 315144466, true))), "<n>"))) ));
				}
				
			}
			
			// Added whenever a next-level id exists, even if its record could not be found above.
			global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<n><c:ffff00>", global::HxTEXT.OneString(62)), global::haxe.lang.Runtime.toString(((object) (this.currExp) ))), "/"), global::haxe.lang.Runtime.toString(((object) (this.NextLevelExp()) ))), "<n>"))) ));
		}
		else if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.tattoo, "levelExp", 644675961, true), 0) ))
		{
			// Without a next level, a record whose levelExp equals 0 gets text 2 appended, but
			// only when its type is neither TYPE_WENMO nor TYPE_ACTIVATE.
			if (( ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.tattoo, "type", 1292432058, true), global::HxTattoo.TYPE_WENMO)) ) && ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.tattoo, "type", 1292432058, true), global::HxTattoo.TYPE_ACTIVATE)) ) ))
			{
				global::haxe.lang.Runtime.setField(((object) (a) ), "Desc", 759138929, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (a) ), "Desc", 759138929, true)), global::haxe.lang.Runtime.concat("<c:ffff00>", global::HxTEXT.OneString(2)))) ));
			}
			
		}
		
		return ((object) (a) );
	}
	
	
	/// <summary>
	/// Parses the record's tattooPoint JSON on the first call and returns that same object
	/// afterwards; a value already placed in point through reflection is returned as is, without
	/// parsing.
	/// </summary>
	public virtual object HeadMap()
	{
		if (( this.point == null ))
		{
			this.point = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.Tattoo(), "tattooPoint", 73924227, true)));
		}
		
		return this.point;
	}
	
	
	/// <summary>
	/// True when id is found in the list from RequireActivateIds; GetArrayIndex returns -1 for
	/// absent items, so an empty list gives false for every id.
	/// </summary>
	public virtual bool CanActivate(string id)
	{
		if (( global::HxArraySort.GetArrayIndex(((global::Array) (this.RequireActivateIds()) ), id, null) != -1 ))
		{
			return true;
		}
		
		return false;
	}
	
	
	/// <summary>
	/// A null key counts as 0. Key 0 returns the sum of all eight attributes, -1 returns the parsed
	/// attribute object itself, and any other key indexes AttributeArr. If no record can be loaded,
	/// the result is a boxed 0.
	/// </summary>
	public virtual object getAttributeValueByKey(global::haxe.lang.Null<int> __temp_param1285)
	{
		int k = ((global::haxe.lang.Null<int>) (__temp_param1285) ).hasValue ? ((global::haxe.lang.Null<int>) (__temp_param1285) ).value : ((int) (0) );
		// Called only for its side effect of filling this.tattoo, which the next check reads.
		this.Tattoo();
		if (( this.tattoo != default(object) ))
		{
			// Built only once, with slot 0 set to 0 so that key 1 maps to attack and key 8 to
			// ignore; later changes to attribute do not reach it.
			if (( this.AttributeArr == default(global::Array<int>) ))
			{
				this.attribute = ((object) (this.Attribute()) );
				this.AttributeArr = new global::Array<int>(new int[]{0, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.attribute, "attack", 1611660232, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.attribute, "armor", 629911167, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.attribute, "health", 2097555612, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.attribute, "speed", 23697287, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.attribute, "accuracy", 2143618617, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.attribute, "miss", 1214010108, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.attribute, "crit", 1103559770, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.attribute, "ignore", 315144466, true))});
			}
			
			if (( k == 0 ))
			{
				// Summed with Runtime.plus over the raw dynamic values rather than from
				// AttributeArr: attack 10, armor 5, health 20 and the rest 0 give 35.
				return ((object) (global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(this.attribute, "attack", 1611660232, true), global::haxe.lang.Runtime.getField(this.attribute, "armor", 629911167, true)), global::haxe.lang.Runtime.getField(this.attribute, "health", 2097555612, true)), global::haxe.lang.Runtime.getField(this.attribute, "speed", 23697287, true)), global::haxe.lang.Runtime.getField(this.attribute, "accuracy", 2143618617, true)), global::haxe.lang.Runtime.getField(this.attribute, "miss", 1214010108, true)), global::haxe.lang.Runtime.getField(this.attribute, "crit", 1103559770, true)), global::haxe.lang.Runtime.getField(this.attribute, "ignore", 315144466, true))) );
			}
			else if (( k == -1 ))
			{
				return ((object) (this.attribute) );
			}
			else
			{
				// Keys 1 to 8 select one attribute in the order listed on the AttributeArr field.
				return ((object) (this.AttributeArr[k]) );
			}
			
		}
		
		return ((object) (0) );
	}
	
	
	/// <summary>
	/// Fills the quality cache on the first call, but the returned value is read from the record on
	/// every call, so a quality written through reflection does not change the result.
	/// </summary>
	public virtual int GetQuality()
	{
		if (( this.quality == -1 ))
		{
			this.quality = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.Tattoo(), "quality", 1145832639, true))) );
		}
		
		return ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.Tattoo(), "quality", 1145832639, true))) );
	}
	
	
	/// <summary>
	/// Fetches the record for protoId from the HxDataManager singleton on first use and caches it.
	/// When the lookup yields null nothing is cached, and the next call tries again.
	/// </summary>
	public virtual object Tattoo()
	{
		if (( this.tattoo == null ))
		{
			this.tattoo = ((object) (global::HxDataManager.instance().getTattooSO(this.protoId)) );
		}
		
		return this.tattoo;
	}
	
	
	/// <summary>
	/// Installs a record directly and takes protoId from its id field. Values already cached by
	/// other getters (name, level, attribute and so on) are kept, not re-read from the new record.
	/// </summary>
	public virtual void SetTattoo(object data)
	{
		this.protoId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(data, "id", 23515, true));
		this.tattoo = data;
	}
	
	
	/// <summary>
	/// Flag stored for callers through SetCanUpLev; nothing in this class computes it.
	/// </summary>
	public virtual bool canUpLev()
	{
		return this.m_canUpLev;
	}
	
	
	public virtual void SetCanUpLev(bool param1)
	{
		this.m_canUpLev = param1;
	}
	
	
	/// <summary>
	/// Selection flag, stored only; no other member here reads it.
	/// </summary>
	public virtual bool selected()
	{
		return this.m_selected;
	}
	
	
	public virtual void SetSelected(bool param1)
	{
		this.m_selected = param1;
	}
	
	
	/// <summary>
	/// Record exp plus currExp, computed on every call without caching: exp 100 and currExp 30 give
	/// 130, the same figure the TYPE_WENMO tooltip shows.
	/// </summary>
	public virtual int AllExp()
	{
		object tattoo = ((object) (this.Tattoo()) );
		return ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(tattoo, "exp", 5049501, true), ((object) (this.currExp) )))) );
	}
	
	
	/// <summary>
	/// Reads this.tattoo directly instead of going through Tattoo(), so the record must already
	/// have been loaded by an earlier getter or by SetTattoo.
	/// </summary>
	public virtual string Point_type()
	{
		return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.tattoo, "point_type", 1286256713, true));
	}
	
	
	/// <summary>
	/// Same precondition as Point_type; the value is not cached.
	/// </summary>
	public virtual int Points()
	{
		return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.tattoo, "points", 1999508003, true));
	}
	
	
	/// <summary>
	/// Cached on first read. Because -1 is also the unloaded marker, a record whose sellCopper is
	/// -1 is looked up again on every call.
	/// </summary>
	public virtual int SellCopper()
	{
		if (( this.sellCopper == -1 ))
		{
			object tattoo = ((object) (this.Tattoo()) );
			this.sellCopper = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(tattoo, "sellCopper", 1154043979, true))) );
		}
		
		return this.sellCopper;
	}
	
	
	/// <summary>
	/// Cached string getter; the empty string marks it as unloaded, so a record with an empty
	/// resource is read again on each call.
	/// </summary>
	public virtual string Resource()
	{
		if (global::haxe.lang.Runtime.eq(this.resource, string.Empty))
		{
			object tattoo = ((object) (this.Tattoo()) );
			this.resource = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tattoo, "resource", 312499406, true));
		}
		
		return this.resource;
	}
	
	
	/// <summary>
	/// Parses the record's requireActivateIds JSON once. A field equal to the two-character text of
	/// a quoted empty string becomes an empty list instead of being parsed.
	/// </summary>
	public virtual global::Array RequireActivateIds()
	{
		if (( this.requireActivateIds == null ))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.Tattoo(), "requireActivateIds", 1486619360, true), "\"\""))
			{
				this.requireActivateIds = new global::Array<object>(new object[]{});
			}
			else
			{
				this.requireActivateIds = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.Tattoo(), "requireActivateIds", 1486619360, true)))) );
			}
			
		}
		
		return this.requireActivateIds;
	}
	
	
	/// <summary>
	/// Same empty-string caching as Resource, for the record's activateId field.
	/// </summary>
	public virtual string ActivateId()
	{
		if (global::haxe.lang.Runtime.eq(this.activateId, string.Empty))
		{
			object tattoo = ((object) (this.Tattoo()) );
			this.activateId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tattoo, "activateId", 1035005550, true));
		}
		
		return this.activateId;
	}
	
	
	/// <summary>
	/// Cached copy of the record's nextLevelId field; TipsSample reads that field from the record
	/// directly rather than through this getter.
	/// </summary>
	public virtual string NextLevelId()
	{
		if (global::haxe.lang.Runtime.eq(this.nextLevlId, string.Empty))
		{
			object tattoo = ((object) (this.Tattoo()) );
			this.nextLevlId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tattoo, "nextLevelId", 2009085388, true));
		}
		
		return this.nextLevlId;
	}
	
	
	/// <summary>
	/// Reads the record's des field, the same text TipsSample shows for TYPE_ACTIVATE.
	/// </summary>
	public virtual string Describe()
	{
		if (global::haxe.lang.Runtime.eq(this.describe, string.Empty))
		{
			object tattoo = ((object) (this.Tattoo()) );
			this.describe = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tattoo, "des", 4995538, true));
		}
		
		return this.describe;
	}
	
	
	/// <summary>
	/// Caches only the record's exp; AllExp adds currExp on top.
	/// </summary>
	public virtual int Exp()
	{
		if (( this.exp == -1 ))
		{
			object tattoo = ((object) (this.Tattoo()) );
			this.exp = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(tattoo, "exp", 5049501, true))) );
		}
		
		return this.exp;
	}
	
	
	/// <summary>
	/// Cached from the record's levelExp field; TipsSample uses it as the second number of its
	/// progress line.
	/// </summary>
	public virtual int NextLevelExp()
	{
		if (( this.nextLevelExp == -1 ))
		{
			object tattoo = ((object) (this.Tattoo()) );
			this.nextLevelExp = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(tattoo, "levelExp", 644675961, true))) );
		}
		
		return this.nextLevelExp;
	}
	
	
	/// <summary>
	/// Cached from the record's level field with the same -1 rule as Exp.
	/// </summary>
	public virtual int Level()
	{
		if (( this.level == -1 ))
		{
			object tattoo = ((object) (this.Tattoo()) );
			this.level = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(tattoo, "level", 1919096196, true))) );
		}
		
		return this.level;
	}
	
	
	/// <summary>
	/// Cached from the record's name field; TipsSample uses it for the name entry.
	/// </summary>
	public virtual string Name()
	{
		if (global::haxe.lang.Runtime.eq(this.name, string.Empty))
		{
			object tattoo = ((object) (this.Tattoo()) );
			this.name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tattoo, "name", 1224700491, true));
		}
		
		return this.name;
	}
	
	
	/// <summary>
	/// Parses the record's attributes JSON once and caches the resulting object; TipsSample and
	/// getAttributeValueByKey both rely on this cache.
	/// </summary>
	public virtual object Attribute()
	{
		if (( this.attribute == null ))
		{
			object tattoo = ((object) (this.Tattoo()) );
			this.attribute = ((object) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tattoo, "attributes", 393324759, true)))) );
		}
		
		return this.attribute;
	}
	
	
	public virtual int Multiple()
	{
		return this.m_multiple;
	}
	
	
	public virtual void SetMultiple(int param1)
	{
		this.m_multiple = param1;
	}
	
	
	/// <summary>
	/// Stores the status code as given; it starts at -1 and nothing here interprets it.
	/// </summary>
	public virtual void SetStatus(int param1)
	{
		this.m_status = param1;
	}
	
	
	public virtual int status()
	{
		return this.m_status;
	}
	
	
	/// <summary>
	/// Falls back to the record's id while m_Id is empty; after SetId with a non-empty value the
	/// record's id is no longer consulted.
	/// </summary>
	public virtual string id()
	{
		if (global::haxe.lang.Runtime.eq(this.m_Id, string.Empty))
		{
			object tattoo = ((object) (this.Tattoo()) );
			this.m_Id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tattoo, "id", 23515, true));
		}
		
		return this.m_Id;
	}
	
	
	public virtual void SetId(string param1)
	{
		this.m_Id = param1;
	}
	
	
	/// <summary>
	/// Numeric write path of the dynamic runtime: dispatches on the field-name hash and truncates
	/// the double for int fields, so 2.9 becomes 2. The object fields tattoo, attribute and point
	/// receive the double boxed. Hashes without a case here, including the string, bool and array
	/// fields, go to the base class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
	{
		// Inside unchecked, a double outside the int range converts to an unspecified int instead
		// of throwing.
		unchecked 
		{
			switch (hash)
			{
				case 1294577836:
				{
					this.bagPos = ((int) (@value) );
					return this.bagPos;
				}
				
				
				case 1324191748:
				{
					this.m_status = ((int) (@value) );
					return this.m_status;
				}
				
				
				case 1104667490:
				{
					this.m_multiple = ((int) (@value) );
					return this.m_multiple;
				}
				
				
				case 139019917:
				{
					this.tattoo = ((object) (@value) );
					return @value;
				}
				
				
				case 1426264536:
				{
					this.amount = ((int) (@value) );
					return this.amount;
				}
				
				
				case 1919096196:
				{
					this.level = ((int) (@value) );
					return this.level;
				}
				
				
				case 1349248396:
				{
					this.nextLevelExp = ((int) (@value) );
					return this.nextLevelExp;
				}
				
				
				case 1145832639:
				{
					this.quality = ((int) (@value) );
					return this.quality;
				}
				
				
				case 1292432058:
				{
					this.type = ((int) (@value) );
					return this.type;
				}
				
				
				case 5049501:
				{
					this.exp = ((int) (@value) );
					return this.exp;
				}
				
				
				case 1154043979:
				{
					this.sellCopper = ((int) (@value) );
					return this.sellCopper;
				}
				
				
				case 1903257348:
				{
					this.pickUpMoney = ((int) (@value) );
					return this.pickUpMoney;
				}
				
				
				case 2062577692:
				{
					this.attribute = ((object) (@value) );
					return @value;
				}
				
				
				case 1271618763:
				{
					this.currExp = ((int) (@value) );
					return this.currExp;
				}
				
				
				case 1183822928:
				{
					this.point = ((object) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// General write path: converts the value to the field's type with Runtime.toInt, toString or
	/// toBool and returns the stored value. Writing protoId here does not clear tattoo, so Tattoo()
	/// keeps returning any record it has already loaded.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1213503437:
				{
					this.m_Id = global::haxe.lang.Runtime.toString(@value);
					return this.m_Id;
				}
				
				
				case 1294577836:
				{
					this.bagPos = global::haxe.lang.Runtime.toInt(@value);
					return ((object) (this.bagPos) );
				}
				
				
				case 1324191748:
				{
					this.m_status = global::haxe.lang.Runtime.toInt(@value);
					return ((object) (this.m_status) );
				}
				
				
				case 1104667490:
				{
					this.m_multiple = global::haxe.lang.Runtime.toInt(@value);
					return ((object) (this.m_multiple) );
				}
				
				
				case 118272011:
				{
					this.describe = global::haxe.lang.Runtime.toString(@value);
					return this.describe;
				}
				
				
				case 139019917:
				{
					this.tattoo = @value;
					return @value;
				}
				
				
				case 312499406:
				{
					this.resource = global::haxe.lang.Runtime.toString(@value);
					return this.resource;
				}
				
				
				case 1224700491:
				{
					this.name = global::haxe.lang.Runtime.toString(@value);
					return this.name;
				}
				
				
				case 1426264536:
				{
					this.amount = global::haxe.lang.Runtime.toInt(@value);
					return ((object) (this.amount) );
				}
				
				
				case 1919096196:
				{
					this.level = global::haxe.lang.Runtime.toInt(@value);
					return ((object) (this.level) );
				}
				
				
				case 1349248396:
				{
					this.nextLevelExp = global::haxe.lang.Runtime.toInt(@value);
					return ((object) (this.nextLevelExp) );
				}
				
				
				case 1145832639:
				{
					this.quality = global::haxe.lang.Runtime.toInt(@value);
					return ((object) (this.quality) );
				}
				
				
				case 1292432058:
				{
					this.type = global::haxe.lang.Runtime.toInt(@value);
					return ((object) (this.type) );
				}
				
				
				case 5049501:
				{
					this.exp = global::haxe.lang.Runtime.toInt(@value);
					return ((object) (this.exp) );
				}
				
				
				case 1501995261:
				{
					this.nextLevlId = global::haxe.lang.Runtime.toString(@value);
					return this.nextLevlId;
				}
				
				
				case 2089727203:
				{
					this.protoId = global::haxe.lang.Runtime.toString(@value);
					return this.protoId;
				}
				
				
				case 1035005550:
				{
					this.activateId = global::haxe.lang.Runtime.toString(@value);
					return this.activateId;
				}
				
				
				// Cast without conversion, so the value must already be an Array or null; any
				// other type makes the cast throw.
				case 1486619360:
				{
					this.requireActivateIds = ((global::Array) (@value) );
					return @value;
				}
				
				
				case 1154043979:
				{
					this.sellCopper = global::haxe.lang.Runtime.toInt(@value);
					return ((object) (this.sellCopper) );
				}
				
				
				case 1903257348:
				{
					this.pickUpMoney = global::haxe.lang.Runtime.toInt(@value);
					return ((object) (this.pickUpMoney) );
				}
				
				
				case 2062577692:
				{
					this.attribute = @value;
					return @value;
				}
				
				
				case 1271618763:
				{
					this.currExp = global::haxe.lang.Runtime.toInt(@value);
					return ((object) (this.currExp) );
				}
				
				
				case 1488464813:
				{
					this.m_selected = global::haxe.lang.Runtime.toBool(@value);
					return ((object) (this.m_selected) );
				}
				
				
				case 1040321380:
				{
					this.m_canUpLev = global::haxe.lang.Runtime.toBool(@value);
					return ((object) (this.m_canUpLev) );
				}
				
				
				// Accepts any Array and converts its elements through cast<int>() into the
				// Array<int> that getAttributeValueByKey indexes.
				case 1572572101:
				{
					this.AttributeArr = ((global::Array<int>) (((global::Array) (@value) ).cast<int >()) );
					return this.AttributeArr;
				}
				
				
				case 1183822928:
				{
					this.point = ((object) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Read path: field hashes return the stored value, not the lazy getter, so unloaded values
	/// show their sentinels; method hashes return a Closure bound to this instance that can be
	/// invoked later.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1213503437:
				{
					return ((object) (this.m_Id) );
				}
				
				
				case 1294577836:
				{
					return ((object) (this.bagPos) );
				}
				
				
				case 1324191748:
				{
					return ((object) (this.m_status) );
				}
				
				
				case 1104667490:
				{
					return ((object) (this.m_multiple) );
				}
				
				
				case 118272011:
				{
					return ((object) (this.describe) );
				}
				
				
				case 139019917:
				{
					return ((object) (this.tattoo) );
				}
				
				
				case 312499406:
				{
					return ((object) (this.resource) );
				}
				
				
				case 1224700491:
				{
					return ((object) (this.name) );
				}
				
				
				case 1426264536:
				{
					return ((object) (this.amount) );
				}
				
				
				case 1919096196:
				{
					return ((object) (this.level) );
				}
				
				
				case 1349248396:
				{
					return ((object) (this.nextLevelExp) );
				}
				
				
				case 1145832639:
				{
					return ((object) (this.quality) );
				}
				
				
				case 1292432058:
				{
					return ((object) (this.type) );
				}
				
				
				case 5049501:
				{
					return ((object) (this.exp) );
				}
				
				
				case 1501995261:
				{
					return ((object) (this.nextLevlId) );
				}
				
				
				case 2089727203:
				{
					return ((object) (this.protoId) );
				}
				
				
				case 1035005550:
				{
					return ((object) (this.activateId) );
				}
				
				
				case 1486619360:
				{
					return ((object) (this.requireActivateIds) );
				}
				
				
				case 1154043979:
				{
					return ((object) (this.sellCopper) );
				}
				
				
				case 1903257348:
				{
					return ((object) (this.pickUpMoney) );
				}
				
				
				case 2062577692:
				{
					return ((object) (this.attribute) );
				}
				
				
				case 1271618763:
				{
					return ((object) (this.currExp) );
				}
				
				
				case 1488464813:
				{
					return ((object) (this.m_selected) );
				}
				
				
				case 1040321380:
				{
					return ((object) (this.m_canUpLev) );
				}
				
				
				// From here on the cases are mostly methods, returned as Closures carrying the
				// method name and hash.
				case 224196605:
				{
					return new global::haxe.lang.Closure(this, "SetId", 224196605);
				}
				
				
				case 23515:
				{
					return new global::haxe.lang.Closure(this, "id", 23515);
				}
				
				
				case 100394802:
				{
					return new global::haxe.lang.Closure(this, "status", 100394802);
				}
				
				
				case 125189204:
				{
					return new global::haxe.lang.Closure(this, "SetStatus", 125189204);
				}
				
				
				case 790643634:
				{
					return new global::haxe.lang.Closure(this, "SetMultiple", 790643634);
				}
				
				
				case 1950260784:
				{
					return new global::haxe.lang.Closure(this, "Multiple", 1950260784);
				}
				
				
				case 482562044:
				{
					return new global::haxe.lang.Closure(this, "Attribute", 482562044);
				}
				
				
				case 869834347:
				{
					return new global::haxe.lang.Closure(this, "Name", 869834347);
				}
				
				
				case 93357412:
				{
					return new global::haxe.lang.Closure(this, "Level", 93357412);
				}
				
				
				case 410923436:
				{
					return new global::haxe.lang.Closure(this, "NextLevelExp", 410923436);
				}
				
				
				case 3458173:
				{
					return new global::haxe.lang.Closure(this, "Exp", 3458173);
				}
				
				
				case 1623092267:
				{
					return new global::haxe.lang.Closure(this, "Describe", 1623092267);
				}
				
				
				case 1542639020:
				{
					return new global::haxe.lang.Closure(this, "NextLevelId", 1542639020);
				}
				
				
				case 878834318:
				{
					return new global::haxe.lang.Closure(this, "ActivateId", 878834318);
				}
				
				
				case 203302656:
				{
					return new global::haxe.lang.Closure(this, "RequireActivateIds", 203302656);
				}
				
				
				case 1817319662:
				{
					return new global::haxe.lang.Closure(this, "Resource", 1817319662);
				}
				
				
				case 997872747:
				{
					return new global::haxe.lang.Closure(this, "SellCopper", 997872747);
				}
				
				
				case 734168643:
				{
					return new global::haxe.lang.Closure(this, "Points", 734168643);
				}
				
				
				case 1130085481:
				{
					return new global::haxe.lang.Closure(this, "Point_type", 1130085481);
				}
				
				
				case 1947265564:
				{
					return new global::haxe.lang.Closure(this, "AllExp", 1947265564);
				}
				
				
				case 1174440957:
				{
					return new global::haxe.lang.Closure(this, "SetSelected", 1174440957);
				}
				
				
				case 829237851:
				{
					return new global::haxe.lang.Closure(this, "selected", 829237851);
				}
				
				
				case 726297524:
				{
					return new global::haxe.lang.Closure(this, "SetCanUpLev", 726297524);
				}
				
				
				case 381094418:
				{
					return new global::haxe.lang.Closure(this, "canUpLev", 381094418);
				}
				
				
				case 163814319:
				{
					return new global::haxe.lang.Closure(this, "SetTattoo", 163814319);
				}
				
				
				case 1021164205:
				{
					return new global::haxe.lang.Closure(this, "Tattoo", 1021164205);
				}
				
				
				case 173969129:
				{
					return new global::haxe.lang.Closure(this, "GetQuality", 173969129);
				}
				
				
				// AttributeArr is returned as stored, null until getAttributeValueByKey has built
				// it.
				case 1572572101:
				{
					return ((object) (this.AttributeArr) );
				}
				
				
				case 571334429:
				{
					return new global::haxe.lang.Closure(this, "getAttributeValueByKey", 571334429);
				}
				
				
				case 2038854595:
				{
					return new global::haxe.lang.Closure(this, "CanActivate", 2038854595);
				}
				
				
				// point is returned as stored, null until HeadMap has parsed it or it was set
				// through reflection.
				case 1183822928:
				{
					return ((object) (this.point) );
				}
				
				
				case 809973052:
				{
					return new global::haxe.lang.Closure(this, "HeadMap", 809973052);
				}
				
				
				case 596148514:
				{
					return new global::haxe.lang.Closure(this, "TipsSample", 596148514);
				}
				
				
				case 1587501389:
				{
					return new global::haxe.lang.Closure(this, "getGoodType", 1587501389);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1294577836:
				{
					return ((double) (this.bagPos) );
				}
				
				
				case 1324191748:
				{
					return ((double) (this.m_status) );
				}
				
				
				case 1104667490:
				{
					return ((double) (this.m_multiple) );
				}
				
				
				case 139019917:
				{
					return ((double) (global::haxe.lang.Runtime.toDouble(this.tattoo)) );
				}
				
				
				case 1426264536:
				{
					return ((double) (this.amount) );
				}
				
				
				case 1919096196:
				{
					return ((double) (this.level) );
				}
				
				
				case 1349248396:
				{
					return ((double) (this.nextLevelExp) );
				}
				
				
				case 1145832639:
				{
					return ((double) (this.quality) );
				}
				
				
				case 1292432058:
				{
					return ((double) (this.type) );
				}
				
				
				case 5049501:
				{
					return ((double) (this.exp) );
				}
				
				
				case 1154043979:
				{
					return ((double) (this.sellCopper) );
				}
				
				
				case 1903257348:
				{
					return ((double) (this.pickUpMoney) );
				}
				
				
				case 2062577692:
				{
					return ((double) (global::haxe.lang.Runtime.toDouble(this.attribute)) );
				}
				
				
				case 1271618763:
				{
					return ((double) (this.currExp) );
				}
				
				
				case 1183822928:
				{
					return ((double) (global::haxe.lang.Runtime.toDouble(this.point)) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by hash with arguments taken from dynargs. Getters return their result boxed;
	/// setters break out of the switch and the method returns null.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
	{
		unchecked 
		{
			switch (hash)
			{
				case 224196605:
				{
					this.SetId(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 23515:
				{
					return ((object) (this.id()) );
				}
				
				
				case 100394802:
				{
					return ((object) (this.status()) );
				}
				
				
				case 125189204:
				{
					this.SetStatus(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 790643634:
				{
					this.SetMultiple(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1950260784:
				{
					return ((object) (this.Multiple()) );
				}
				
				
				case 482562044:
				{
					return this.Attribute();
				}
				
				
				case 869834347:
				{
					return this.Name();
				}
				
				
				case 93357412:
				{
					return ((object) (this.Level()) );
				}
				
				
				case 410923436:
				{
					return ((object) (this.NextLevelExp()) );
				}
				
				
				case 3458173:
				{
					return ((object) (this.Exp()) );
				}
				
				
				case 1623092267:
				{
					return this.Describe();
				}
				
				
				case 1542639020:
				{
					return this.NextLevelId();
				}
				
				
				case 878834318:
				{
					return this.ActivateId();
				}
				
				
				case 203302656:
				{
					return ((object) (this.RequireActivateIds()) );
				}
				
				
				case 1817319662:
				{
					return this.Resource();
				}
				
				
				case 997872747:
				{
					return ((object) (this.SellCopper()) );
				}
				
				
				case 734168643:
				{
					return ((object) (this.Points()) );
				}
				
				
				case 1130085481:
				{
					return this.Point_type();
				}
				
				
				case 1947265564:
				{
					return ((object) (this.AllExp()) );
				}
				
				
				case 1174440957:
				{
					this.SetSelected(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				case 829237851:
				{
					return ((object) (this.selected()) );
				}
				
				
				case 726297524:
				{
					this.SetCanUpLev(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				case 381094418:
				{
					return ((object) (this.canUpLev()) );
				}
				
				
				case 163814319:
				{
					this.SetTattoo(dynargs[0]);
					break;
				}
				
				
				case 1021164205:
				{
					return this.Tattoo();
				}
				
				
				case 173969129:
				{
					return ((object) (this.GetQuality()) );
				}
				
				
				case 571334429:
				{
					// ofDynamic turns a null argument into an empty Null<int>, which
					// getAttributeValueByKey treats as key 0, the attribute sum.
					return this.getAttributeValueByKey(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
				}
				
				
				case 2038854595:
				{
					return ((object) (this.CanActivate(global::haxe.lang.Runtime.toString(dynargs[0]))) );
				}
				
				
				case 809973052:
				{
					return this.HeadMap();
				}
				
				
				case 596148514:
				{
					return this.TipsSample();
				}
				
				
				case 1587501389:
				{
					return ((object) (this.getGoodType()) );
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			// Reached only after a setter case.
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Pushes the names of all 26 instance fields, then lets the base class add its own; static
	/// fields and methods are not listed.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("m_Id");
		baseArr.push("bagPos");
		baseArr.push("m_status");
		baseArr.push("m_multiple");
		baseArr.push("describe");
		baseArr.push("tattoo");
		baseArr.push("resource");
		baseArr.push("name");
		baseArr.push("amount");
		baseArr.push("level");
		baseArr.push("nextLevelExp");
		baseArr.push("quality");
		baseArr.push("type");
		baseArr.push("exp");
		baseArr.push("nextLevlId");
		baseArr.push("protoId");
		baseArr.push("activateId");
		baseArr.push("requireActivateIds");
		baseArr.push("sellCopper");
		baseArr.push("pickUpMoney");
		baseArr.push("attribute");
		baseArr.push("currExp");
		baseArr.push("m_selected");
		baseArr.push("m_canUpLev");
		baseArr.push("AttributeArr");
		baseArr.push("point");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
