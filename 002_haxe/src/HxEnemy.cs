/// <summary>
/// Holds one combatant's stats, equipment records and tattoo slots, and answers display and stat
/// queries from a prototype record that proto() fetches by protoId and caches in pro. Most getters
/// pick a source by one of two flags. When soulId is set to something other than null, empty or
/// "SIMING", soul data wins. When isRole is true, the role name is used and the prototype
/// multipliers are scaled by growth. Tattoos come in through InitTattoos, which rebuilds the slot
/// array and asks HxDataManager to load their samples in one batch. Equipment is parsed only when
/// EquipList is called. The __hx_ overrides let the Haxe runtime read, write and invoke these
/// members dynamically by field-name hash, falling back to the base class for unknown hashes.
/// </summary>
public class HxEnemy : global::haxe.lang.HxObject
{
	/// <summary>
	/// Runs __hx_ctor, so direct construction and __hx_create get the same field defaults.
	/// </summary>
	public HxEnemy()
	{
		global::HxEnemy.__hx_ctor(this);
	}
	
	/// <summary>
	/// Skips __hx_ctor entirely, so fields keep CLR defaults: fightPower is 0, soulId is null, and
	/// both lists are null. __hx_createEmpty uses this so the runtime can fill fields itself.
	/// </summary>
	public HxEnemy(global::haxe.lang.EmptyObject empty)
	{
	}
	
	/// <summary>
	/// pro starts null, so the first proto() call fetches the prototype. soulId starts as "SIMING",
	/// which getHeroPoint and Career treat like no soul, so they read from the prototype until
	/// another id is assigned.
	/// </summary>
	public static void __hx_ctor(global::HxEnemy __temp_me92)
	{
		__temp_me92.pro = null;
		__temp_me92.fightPower = 1000;
		__temp_me92.soulId = "SIMING";
		// Starts with no slots. clearTattooList and InitTattoos replace this with a nine-slot
		// array before positions are used.
		__temp_me92.tattooList = new global::Array<object>(new object[]{});
		__temp_me92.equipList = new global::Array<object>(new object[]{});
		// Indexed by the prototype's career value: index 0 is an empty label, indexes 1 to 8 come
		// from text ids 359 to 366, and indexes 9, 10 and 11 reuse 366. So careers 8 through 11
		// all show the same label, and any index above 11 lies outside the table.
		__temp_me92.m_carrerType = new global::Array<object>(new object[]{string.Empty, global::HxTEXT.OneString(359), global::HxTEXT.OneString(360), global::HxTEXT.OneString(361), global::HxTEXT.OneString(362), global::HxTEXT.OneString(363), global::HxTEXT.OneString(364), global::HxTEXT.OneString(365), global::HxTEXT.OneString(366), global::HxTEXT.OneString(366), global::HxTEXT.OneString(366), global::HxTEXT.OneString(366)});
	}
	
	
	/// <summary>
	/// Static, so one group object is shared by every instance. setjuyiGroup must store it before
	/// getjuyiGroup reads from it.
	/// </summary>
	public static object m_juyi;
	
	public static int level;
	
	public static void setjuyiGroup(object param1)
	{
		global::HxEnemy.m_juyi = param1;
	}
	
	
	/// <summary>
	/// Builds a new eight-entry array on every call, in the fixed order HEALTH, ATTACK, ARMOR,
	/// SPEED, ACCURACY, MISS, CRIT, IGNORE. Callers therefore read a value by its position, and
	/// reordering these entries changes what each index means.
	/// </summary>
	public static global::Array getjuyiGroup()
	{
		return new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(global::HxEnemy.m_juyi, "HEALTH", 797496476, true), global::haxe.lang.Runtime.getField(global::HxEnemy.m_juyi, "ATTACK", 311601096, true), global::haxe.lang.Runtime.getField(global::HxEnemy.m_juyi, "ARMOR", 595191391, true), global::haxe.lang.Runtime.getField(global::HxEnemy.m_juyi, "SPEED", 2136461159, true), global::haxe.lang.Runtime.getField(global::HxEnemy.m_juyi, "ACCURACY", 1498060345, true), global::haxe.lang.Runtime.getField(global::HxEnemy.m_juyi, "MISS", 857545468, true), global::haxe.lang.Runtime.getField(global::HxEnemy.m_juyi, "CRIT", 747095130, true), global::haxe.lang.Runtime.getField(global::HxEnemy.m_juyi, "IGNORE", 1162568978, true)});
	}
	
	
	/// <summary>
	/// Used by the runtime when it needs an instance without the defaults from __hx_ctor.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		return new global::HxEnemy(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Ignores arr and runs the full default constructor.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxEnemy();
	}
	
	
	/// <summary>
	/// Label table read by Career. It can be replaced through __hx_setField.
	/// </summary>
	public global::Array m_carrerType;
	
	/// <summary>
	/// Cache filled by proto(). Assigning null forces the next proto() call to fetch again.
	/// </summary>
	public object pro;
	
	/// <summary>
	/// Feeds the isRole scaling in the four multiplier methods and the quality lookup in quality().
	/// </summary>
	public int growth;
	
	/// <summary>
	/// Raw records, each carrying a sampleId, that EquipList turns into equipment objects on each
	/// call.
	/// </summary>
	public global::Array equipList;
	
	/// <summary>
	/// Indexed by slot position, where each entry is an HxTattoo or null. Removing a tattoo nulls
	/// its slot instead of shrinking the array.
	/// </summary>
	public global::Array tattooList;
	
	public int strengthLevel;
	
	public int ignores;
	
	public int crit;
	
	public int miss;
	
	public int accuracy;
	
	public int speed;
	
	public int defense;
	
	public int attack;
	
	public int hp;
	
	/// <summary>
	/// Starts at 1000 through __hx_ctor, but at 0 for instances made by __hx_createEmpty.
	/// </summary>
	public int fightPower;
	
	public int star;
	
	public int m_quality;
	
	public bool isExistNickName;
	
	public string m_name;
	
	public int sex;
	
	/// <summary>
	/// When true, Name returns the shared role name and the multipliers and quality are derived
	/// from growth.
	/// </summary>
	public bool isRole;
	
	/// <summary>
	/// null, empty and "SIMING" all count as having no soul in getHeroPoint and Career.
	/// </summary>
	public string soulId;
	
	/// <summary>
	/// Key passed to getHeroSO. proto() only reads it while pro is null, so after changing protoId,
	/// also set pro to null or the old prototype stays cached.
	/// </summary>
	public string protoId;
	
	public int openTattooGrid;
	
	/// <summary>
	/// With a real soulId it returns the map from HxSoul for that soul. Otherwise it parses the
	/// prototype's headPoint text as JSON, so the two branches can return differently shaped
	/// objects.
	/// </summary>
	public virtual object getHeroPoint()
	{
		// All three checks must pass before soul data is used. Comparing with the static
		// string.Equals keeps a null soulId from throwing.
		if (( ! (string.Equals(this.soulId, ((string) (null) ))) && ! (string.Equals(this.soulId, "SIMING")) && ! (string.Equals(this.soulId, string.Empty)) ))
		{
			return ((global::HxSoul) (global::HxSoul.instance()) ).getSoulMap(this.soulId);
		}
		
		return global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.proto(), "headPoint", 1510532880, true)));
	}
	
	
	/// <summary>
	/// Replaces the array instead of clearing it, so positions 0 to 8 hold null afterwards. Code
	/// still holding the previous array keeps its old contents.
	/// </summary>
	public virtual void clearTattooList()
	{
		this.tattooList = new global::Array<object>(new object[9]);
	}
	
	
	/// <summary>
	/// An empty slot comes back as null. The index must fall within the current array.
	/// </summary>
	public virtual global::HxTattoo getTattooByPos(int param1)
	{
		return ((global::HxTattoo) (this.tattooList[param1]) );
	}
	
	
	/// <summary>
	/// Nulls the slot instead of removing it, so the tattoos in other slots keep their positions.
	/// </summary>
	public virtual void removeTattoo(int param1)
	{
		((global::Array) (this.tattooList) )[param1] = default(object);
	}
	
	
	/// <summary>
	/// Overwrites whatever the slot held, with no check for an existing tattoo.
	/// </summary>
	public virtual void addTattoo(int param1, global::HxTattoo param2)
	{
		((global::Array) (this.tattooList) )[param1] = ((object) (param2) );
	}
	
	
	/// <summary>
	/// Each element of arr needs a location and a tattoo object with sampleId, exp and count. For
	/// example, {location: 3, tattoo: {sampleId: "A", exp: 10, count: 1}} puts a tattoo with
	/// protoId "A", currExp 10 and amount 1 into slot 3, and records 3 as its bagPos.
	/// </summary>
	public virtual void InitTattoos(global::Array arr)
	{
		object a = default(object);
		global::HxTattoo b = default(global::HxTattoo);
		// Collects the protoIds in arr order, duplicates included, for the single loadTattoosByIds
		// call made after the loop.
		global::Array<object> c = new global::Array<object>(new object[]{});
		// Clearing first means any slot not named by arr ends up null rather than keeping an
		// earlier tattoo.
		this.clearTattooList();
		int d = default(int);
		// The length is read as a dynamic float and truncated to an int. An empty arr skips the
		// loop but still clears the slots and issues the load call with an empty list.
		int e = ((int) (((double) (((double) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true))))) ) );
		while (( d < e ))
		{
			int f = d++;
			a = global::haxe.lang.Runtime.getField(((object) (arr[f]) ), "tattoo", 139019917, true);
			b = new global::HxTattoo();
			b.protoId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(a, "sampleId", 1287814821, true));
			b.currExp = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(a, "exp", 5049501, true))) );
			b.amount = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(a, "count", 1248019663, true))) );
			b.bagPos = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (arr[f]) ), "location", 1699114549, true))) );
			// The same location value serves as both bagPos and slot index. If two elements share
			// a location, the later one overwrites the earlier.
			this.addTattoo(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (arr[f]) ), "location", 1699114549, true))) ), b);
			c.push(((object) (b.protoId) ));
		}
		
		((global::HxDataManager) (global::HxDataManager.instance()) ).loadTattoosByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_TattooSample})), c);
	}
	
	
	/// <summary>
	/// Returns six slots, each first filled with an empty dynamic object. Each raw record is turned
	/// into an Hx_Equip and placed at Epart() minus 1, so part 1 lands at index 0 and part 6 at
	/// index 5. Parts with no equipment keep the empty placeholder, and two records for the same
	/// part leave the later one.
	/// </summary>
	public virtual global::Array EquipList()
	{
		global::Array a = new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))});
		object b = default(object);
		global::Hx_Equip c = default(global::Hx_Equip);
		int d = default(int);
		// The length of equipList is read dynamically, so equipList must be set before this call.
		int e = ((int) (((double) (((double) (global::haxe.lang.Runtime.getField_f(((object) (this.equipList) ), "length", 520590566, true))))) ) );
		while (( d < e ))
		{
			int f = d++;
			b = ((object) (this.equipList[f]) );
			// Looks up the goods object by the record's sampleId and casts it to equipment. fill
			// then receives both the raw record and that object before it is placed.
			c = ((global::Hx_Equip) (global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(b, "sampleId", 1287814821, true))) );
			global::Hx_Goods_GoodsParser.fill(b, c);
			a[( c.Epart() - 1 )] = ((object) (c) );
		}
		
		return a;
	}
	
	
	/// <summary>
	/// With a real soulId, it returns the name of the skill whose id is the soul's skill field.
	/// Otherwise the prototype's career indexes m_carrerType, so career 3 returns the text for id
	/// 361.
	/// </summary>
	public virtual string Career()
	{
		if (( ! (string.Equals(this.soulId, ((string) (null) ))) && ! (string.Equals(this.soulId, "SIMING")) && ! (string.Equals(this.soulId, string.Empty)) ))
		{
			return global::haxe.lang.Runtime.toString(global::HxSkillManager.instance().getSkillById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (global::HxDataManager.instance().getSoul(this.soulId)) ), "skill", 2115933585, true))).name());
		}
		
		// The career value must lie in 0 to 11, the index range of m_carrerType.
		int a = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto(), "career", 987384958, true))) );
		return global::haxe.lang.Runtime.toString(((global::Array) (this.m_carrerType) )[a]);
	}
	
	
	/// <summary>
	/// Role units all return the shared HxCheckHero.roleName and ignore m_name. Other units return
	/// the prototype's name.
	/// </summary>
	public virtual string Name()
	{
		if (this.isRole)
		{
			return global::haxe.lang.Runtime.toString(global::HxCheckHero.roleName);
		}
		
		return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.proto(), "name", 1224700491, true));
	}
	
	
	/// <summary>
	/// For roles, the result is floor(base / 20 * growth + base), so each point of growth adds 5%
	/// of base. With base 40 and growth 5 that gives 2 * 5 + 40 = 50. With growth 0 the base comes
	/// back unchanged. Non-role units always get the unscaled prototype value.
	/// </summary>
	public virtual int speedMulti()
	{
		if (this.isRole)
		{
			return ((int) (global::System.Math.Floor(((double) ((((double) (((double) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto(), "speedMulti", 1126414706, true))) / 20d))) * this.growth) + ((double) (((double) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto(), "speedMulti", 1126414706, true))) ))))))) );
		}
		
		return ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto(), "speedMulti", 1126414706, true))) );
	}
	
	
	/// <summary>
	/// Reads the prototype's armorMulti field and applies the same growth scaling for roles. With
	/// base 30 and growth 3 that gives 1.5 * 3 + 30 = 34.5, floored to 34.
	/// </summary>
	public virtual int defenseMulti()
	{
		if (this.isRole)
		{
			return ((int) (global::System.Math.Floor(((double) ((((double) (((double) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto(), "armorMulti", 1714642810, true))) / 20d))) * this.growth) + ((double) (((double) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto(), "armorMulti", 1714642810, true))) ))))))) );
		}
		
		return ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto(), "armorMulti", 1714642810, true))) );
	}
	
	
	/// <summary>
	/// Same role scaling on attackMulti. With base 100 and growth 2 that gives 5 * 2 + 100 = 110.
	/// </summary>
	public virtual int attackMulti()
	{
		if (this.isRole)
		{
			return ((int) (global::System.Math.Floor(((double) ((((double) (((double) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto(), "attackMulti", 939870609, true))) / 20d))) * this.growth) + ((double) (((double) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto(), "attackMulti", 939870609, true))) ))))))) );
		}
		
		return ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto(), "attackMulti", 939870609, true))) );
	}
	
	
	/// <summary>
	/// Same role scaling on healthMulti. With base 50 and growth 1 that gives 2.5 + 50 = 52.5,
	/// floored to 52.
	/// </summary>
	public virtual int hpMulti()
	{
		if (this.isRole)
		{
			return ((int) (global::System.Math.Floor(((double) ((((double) (((double) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto(), "healthMulti", 1457003581, true))) / 20d))) * this.growth) + ((double) (((double) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto(), "healthMulti", 1457003581, true))) ))))))) );
		}
		
		return ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto(), "healthMulti", 1457003581, true))) );
	}
	
	
	/// <summary>
	/// Roles pass growth plus 20 to getQualityByGrowth, so growth 0 queries 20. Other units read
	/// the prototype's quality field rather than m_quality.
	/// </summary>
	public virtual int quality()
	{
		if (this.isRole)
		{
			return ((int) (global::HxConstant.getQualityByGrowth(( this.growth + 20 ))) );
		}
		
		return ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.proto(), "quality", 1145832639, true))) );
	}
	
	
	/// <summary>
	/// Fetches the prototype lazily and caches it in pro. If getHeroSO returns null, pro stays null
	/// and the lookup repeats on the next call.
	/// </summary>
	public virtual object proto()
	{
		if (( this.pro == null ))
		{
			this.pro = ((object) (((global::HxDataManager) (global::HxDataManager.instance()) ).getHeroSO(this.protoId)) );
		}
		
		return this.pro;
	}
	
	
	/// <summary>
	/// Float-path setter for the numeric fields. The double is cast to int, which truncates toward
	/// zero, so 12.9 stores 12 and -1.5 stores -1. Each case returns the value actually stored.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case ((int) (5274717) ):
				{
					return ((double) (this.openTattooGrid = ((int) (((int) (value) )) )) );
				}
				
				
				case ((int) (5741478) ):
				{
					return ((double) (this.sex = ((int) (((int) (value) )) )) );
				}
				
				
				case ((int) (1322128301) ):
				{
					return ((double) (this.m_quality = ((int) (((int) (value) )) )) );
				}
				
				
				case ((int) (1281090514) ):
				{
					return ((double) (this.star = ((int) (((int) (value) )) )) );
				}
				
				
				case ((int) (1172411413) ):
				{
					return ((double) (this.fightPower = ((int) (((int) (value) )) )) );
				}
				
				
				case ((int) (23304) ):
				{
					return ((double) (this.hp = ((int) (((int) (value) )) )) );
				}
				
				
				case ((int) (1611660232) ):
				{
					return ((double) (this.attack = ((int) (((int) (value) )) )) );
				}
				
				
				case ((int) (509831552) ):
				{
					return ((double) (this.defense = ((int) (((int) (value) )) )) );
				}
				
				
				case ((int) (23697287) ):
				{
					return ((double) (this.speed = ((int) (((int) (value) )) )) );
				}
				
				
				case ((int) (2143618617) ):
				{
					return ((double) (this.accuracy = ((int) (((int) (value) )) )) );
				}
				
				
				case ((int) (1214010108) ):
				{
					return ((double) (this.miss = ((int) (((int) (value) )) )) );
				}
				
				
				case ((int) (1103559770) ):
				{
					return ((double) (this.crit = ((int) (((int) (value) )) )) );
				}
				
				
				case ((int) (1557739297) ):
				{
					return ((double) (this.ignores = ((int) (((int) (value) )) )) );
				}
				
				
				case ((int) (2047999811) ):
				{
					return ((double) (this.strengthLevel = ((int) (((int) (value) )) )) );
				}
				
				
				case ((int) (472493127) ):
				{
					return ((double) (this.growth = ((int) (((int) (value) )) )) );
				}
				
				
				// pro is stored as the boxed double itself, and the return converts that value
				// back.
				case ((int) (5595181) ):
				{
					return global::haxe.lang.Runtime.toDouble(this.pro = value);
				}
				
				
				// Unknown hashes, and fields that are not numeric such as soulId or tattooList,
				// are handled by the base class.
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Object-path setter covering every instance field. Ints go through Runtime.toInt and strings
	/// through Runtime.toString, while bools and arrays are direct casts that throw if the value
	/// has another type.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case ((int) (5274717) ):
				{
					return ((object) (this.openTattooGrid = ((int) (global::haxe.lang.Runtime.toInt(value))) )) ;
				}
				
				
				case ((int) (2089727203) ):
				{
					return ((object) (this.protoId = global::haxe.lang.Runtime.toString(value)) );
				}
				
				
				case ((int) (841813166) ):
				{
					return ((object) (this.soulId = global::haxe.lang.Runtime.toString(value)) );
				}
				
				
				// A direct unboxing cast, so only a boxed bool is accepted here.
				case ((int) (1763029120) ):
				{
					return ((object) (this.isRole = ((bool) (value) )) );
				}
				
				
				case ((int) (5741478) ):
				{
					return ((object) (this.sex = ((int) (global::haxe.lang.Runtime.toInt(value))) )) ;
				}
				
				
				case ((int) (284615325) ):
				{
					return ((object) (this.m_name = global::haxe.lang.Runtime.toString(value)) );
				}
				
				
				case ((int) (1618575131) ):
				{
					return ((object) (this.isExistNickName = ((bool) (value) )) );
				}
				
				
				case ((int) (1322128301) ):
				{
					return ((object) (this.m_quality = ((int) (global::haxe.lang.Runtime.toInt(value))) )) ;
				}
				
				
				case ((int) (1281090514) ):
				{
					return ((object) (this.star = ((int) (global::haxe.lang.Runtime.toInt(value))) )) ;
				}
				
				
				case ((int) (1172411413) ):
				{
					return ((object) (this.fightPower = ((int) (global::haxe.lang.Runtime.toInt(value))) )) ;
				}
				
				
				case ((int) (23304) ):
				{
					return ((object) (this.hp = ((int) (global::haxe.lang.Runtime.toInt(value))) )) ;
				}
				
				
				case ((int) (1611660232) ):
				{
					return ((object) (this.attack = ((int) (global::haxe.lang.Runtime.toInt(value))) )) ;
				}
				
				
				case ((int) (509831552) ):
				{
					return ((object) (this.defense = ((int) (global::haxe.lang.Runtime.toInt(value))) )) ;
				}
				
				
				case ((int) (23697287) ):
				{
					return ((object) (this.speed = ((int) (global::haxe.lang.Runtime.toInt(value))) )) ;
				}
				
				
				case ((int) (2143618617) ):
				{
					return ((object) (this.accuracy = ((int) (global::haxe.lang.Runtime.toInt(value))) )) ;
				}
				
				
				case ((int) (1214010108) ):
				{
					return ((object) (this.miss = ((int) (global::haxe.lang.Runtime.toInt(value))) )) ;
				}
				
				
				case ((int) (1103559770) ):
				{
					return ((object) (this.crit = ((int) (global::haxe.lang.Runtime.toInt(value))) )) ;
				}
				
				
				case ((int) (1557739297) ):
				{
					return ((object) (this.ignores = ((int) (global::haxe.lang.Runtime.toInt(value))) )) ;
				}
				
				
				case ((int) (2047999811) ):
				{
					return ((object) (this.strengthLevel = ((int) (global::haxe.lang.Runtime.toInt(value))) )) ;
				}
				
				
				case ((int) (1332763019) ):
				{
					return ((object) (this.tattooList = ((global::Array) (value) )) );
				}
				
				
				case ((int) (616052526) ):
				{
					return ((object) (this.equipList = ((global::Array) (value) )) );
				}
				
				
				case ((int) (472493127) ):
				{
					return ((object) (this.growth = ((int) (global::haxe.lang.Runtime.toInt(value))) )) ;
				}
				
				
				case ((int) (5595181) ):
				{
					return ((object) (this.pro = value) );
				}
				
				
				case ((int) (1441924087) ):
				{
					return ((object) (this.m_carrerType = ((global::Array) (value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Returns boxed field values for field hashes. Method hashes return a Closure bound to this
	/// instance and carrying the same hash, so a later dynamic call reaches the matching case in
	/// __hx_invokeField.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case ((int) (5274717) ):
				{
					return ((object) (this.openTattooGrid) );
				}
				
				
				case ((int) (2089727203) ):
				{
					return ((object) (this.protoId) );
				}
				
				
				case ((int) (841813166) ):
				{
					return ((object) (this.soulId) );
				}
				
				
				case ((int) (1763029120) ):
				{
					return ((object) (this.isRole) );
				}
				
				
				case ((int) (5741478) ):
				{
					return ((object) (this.sex) );
				}
				
				
				case ((int) (284615325) ):
				{
					return ((object) (this.m_name) );
				}
				
				
				case ((int) (1618575131) ):
				{
					return ((object) (this.isExistNickName) );
				}
				
				
				case ((int) (1322128301) ):
				{
					return ((object) (this.m_quality) );
				}
				
				
				case ((int) (1281090514) ):
				{
					return ((object) (this.star) );
				}
				
				
				case ((int) (1172411413) ):
				{
					return ((object) (this.fightPower) );
				}
				
				
				case ((int) (23304) ):
				{
					return ((object) (this.hp) );
				}
				
				
				case ((int) (1611660232) ):
				{
					return ((object) (this.attack) );
				}
				
				
				case ((int) (509831552) ):
				{
					return ((object) (this.defense) );
				}
				
				
				case ((int) (23697287) ):
				{
					return ((object) (this.speed) );
				}
				
				
				case ((int) (2143618617) ):
				{
					return ((object) (this.accuracy) );
				}
				
				
				case ((int) (1214010108) ):
				{
					return ((object) (this.miss) );
				}
				
				
				case ((int) (1103559770) ):
				{
					return ((object) (this.crit) );
				}
				
				
				case ((int) (1557739297) ):
				{
					return ((object) (this.ignores) );
				}
				
				
				case ((int) (2047999811) ):
				{
					return ((object) (this.strengthLevel) );
				}
				
				
				case ((int) (1332763019) ):
				{
					return ((object) (this.tattooList) );
				}
				
				
				case ((int) (616052526) ):
				{
					return ((object) (this.equipList) );
				}
				
				
				case ((int) (472493127) ):
				{
					return ((object) (this.growth) );
				}
				
				
				case ((int) (5595181) ):
				{
					return ((object) (this.pro) );
				}
				
				
				case ((int) (1441924087) ):
				{
					return ((object) (this.m_carrerType) );
				}
				
				
				// Keep each closure hash identical to its __hx_invokeField case, or dynamic calls
				// to the method fall through to the base class.
				case ((int) (1217391336) ):
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("proto"), ((int) (1217391336) ))) );
				}
				
				
				case ((int) (1145832639) ):
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("quality"), ((int) (1145832639) ))) );
				}
				
				
				case ((int) (1345561169) ):
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("hpMulti"), ((int) (1345561169) ))) );
				}
				
				
				case ((int) (939870609) ):
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("attackMulti"), ((int) (939870609) ))) );
				}
				
				
				case ((int) (617685209) ):
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("defenseMulti"), ((int) (617685209) ))) );
				}
				
				
				case ((int) (1126414706) ):
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("speedMulti"), ((int) (1126414706) ))) );
				}
				
				
				case ((int) (869834347) ):
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("Name"), ((int) (869834347) ))) );
				}
				
				
				case ((int) (1869529246) ):
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("Career"), ((int) (1869529246) ))) );
				}
				
				
				case ((int) (1183520526) ):
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("EquipList"), ((int) (1183520526) ))) );
				}
				
				
				case ((int) (1416723446) ):
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("InitTattoos"), ((int) (1416723446) ))) );
				}
				
				
				case ((int) (1080916878) ):
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("addTattoo"), ((int) (1080916878) ))) );
				}
				
				
				case ((int) (2004279793) ):
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("removeTattoo"), ((int) (2004279793) ))) );
				}
				
				
				case ((int) (49503546) ):
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("getTattooByPos"), ((int) (49503546) ))) );
				}
				
				
				case ((int) (1444225400) ):
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("clearTattooList"), ((int) (1444225400) ))) );
				}
				
				
				case ((int) (305749632) ):
				{
					return ((object) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("getHeroPoint"), ((int) (305749632) ))) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Float-path getter for the numeric fields. Values are widened from int, so no precision is
	/// lost.
	/// </summary>
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case ((int) (5274717) ):
				{
					return ((double) (this.openTattooGrid) );
				}
				
				
				case ((int) (5741478) ):
				{
					return ((double) (this.sex) );
				}
				
				
				case ((int) (1322128301) ):
				{
					return ((double) (this.m_quality) );
				}
				
				
				case ((int) (1281090514) ):
				{
					return ((double) (this.star) );
				}
				
				
				case ((int) (1172411413) ):
				{
					return ((double) (this.fightPower) );
				}
				
				
				case ((int) (23304) ):
				{
					return ((double) (this.hp) );
				}
				
				
				case ((int) (1611660232) ):
				{
					return ((double) (this.attack) );
				}
				
				
				case ((int) (509831552) ):
				{
					return ((double) (this.defense) );
				}
				
				
				case ((int) (23697287) ):
				{
					return ((double) (this.speed) );
				}
				
				
				case ((int) (2143618617) ):
				{
					return ((double) (this.accuracy) );
				}
				
				
				case ((int) (1214010108) ):
				{
					return ((double) (this.miss) );
				}
				
				
				case ((int) (1103559770) ):
				{
					return ((double) (this.crit) );
				}
				
				
				case ((int) (1557739297) ):
				{
					return ((double) (this.ignores) );
				}
				
				
				case ((int) (2047999811) ):
				{
					return ((double) (this.strengthLevel) );
				}
				
				
				case ((int) (472493127) ):
				{
					return ((double) (this.growth) );
				}
				
				
				case ((int) (5595181) ):
				{
					return global::haxe.lang.Runtime.toDouble(this.pro);
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Dispatches dynamic calls by hash, taking arguments from dynargs by position. Value-returning
	/// methods return boxed results, and the void ones break out of the switch.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
	{
		unchecked 
		{
			switch (hash)
			{
				case ((int) (1217391336) ):
				{
					return ((object) (this.proto()) );
				}
				
				
				case ((int) (1145832639) ):
				{
					return ((object) (this.quality()) );
				}
				
				
				case ((int) (1345561169) ):
				{
					return ((object) (this.hpMulti()) );
				}
				
				
				case ((int) (939870609) ):
				{
					return ((object) (this.attackMulti()) );
				}
				
				
				case ((int) (617685209) ):
				{
					return ((object) (this.defenseMulti()) );
				}
				
				
				case ((int) (1126414706) ):
				{
					return ((object) (this.speedMulti()) );
				}
				
				
				case ((int) (869834347) ):
				{
					return ((object) (this.Name()) );
				}
				
				
				case ((int) (1869529246) ):
				{
					return ((object) (this.Career()) );
				}
				
				
				case ((int) (1183520526) ):
				{
					return ((object) (this.EquipList()) );
				}
				
				
				case ((int) (1416723446) ):
				{
					// Expects an Array at dynargs position 0. Any other type fails the cast.
					this.InitTattoos(((global::Array) (dynargs[0]) ));
					break;
				}
				
				
				case ((int) (1080916878) ):
				{
					// Slot index at position 0 and the tattoo at position 1.
					this.addTattoo(((int) (global::haxe.lang.Runtime.toInt(dynargs[0]))), ((global::HxTattoo) (dynargs[1]) ));
					break;
				}
				
				
				case ((int) (2004279793) ):
				{
					this.removeTattoo(((int) (global::haxe.lang.Runtime.toInt(dynargs[0]))));
					break;
				}
				
				
				case ((int) (49503546) ):
				{
					return ((object) (this.getTattooByPos(((int) (global::haxe.lang.Runtime.toInt(dynargs[0]))))) );
				}
				
				
				case ((int) (1444225400) ):
				{
					this.clearTattooList();
					break;
				}
				
				
				case ((int) (305749632) ):
				{
					return ((object) (this.getHeroPoint()) );
				}
				
				
				default:
				{
					return ((object) (base.__hx_invokeField(field, hash, dynargs)) );
				}
				
			}
			
		}
		
		#pragma warning disable 0162
		// Reached only by the void cases that break, so their dynamic calls return null.
		return default(object);
	}
	
	
	/// <summary>
	/// Lists the instance field names, but not the methods, so reflection can enumerate them. The
	/// base class then appends its own names after these.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("openTattooGrid");
		baseArr.push("protoId");
		baseArr.push("soulId");
		baseArr.push("isRole");
		baseArr.push("sex");
		baseArr.push("m_name");
		baseArr.push("isExistNickName");
		baseArr.push("m_quality");
		baseArr.push("star");
		baseArr.push("fightPower");
		baseArr.push("hp");
		baseArr.push("attack");
		baseArr.push("defense");
		baseArr.push("speed");
		baseArr.push("accuracy");
		baseArr.push("miss");
		baseArr.push("crit");
		baseArr.push("ignores");
		baseArr.push("strengthLevel");
		baseArr.push("tattooList");
		baseArr.push("equipList");
		baseArr.push("growth");
		baseArr.push("pro");
		baseArr.push("m_carrerType");
		base.__hx_getFields(baseArr);
	}
	
}
