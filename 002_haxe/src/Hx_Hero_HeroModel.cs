// Stands for the missing hero model: one hero's prototype row (sh_herosample), its state from the server's hero
// list (2_4) and line-up, and the attributes summed from them; written from its callers and its sibling HxEnemy.
public class Hx_Hero_HeroModel : global::haxe.lang.HxObject
{
	public Hx_Hero_HeroModel()
	{
		global::Hx_Hero_HeroModel.__hx_ctor(this);
	}
	
	public Hx_Hero_HeroModel(global::haxe.lang.EmptyObject empty)
	{
	}
	
	/// <summary>
	/// A new hero is at star 0, out of the line-up (-1), with six empty equipment slots and no
	/// tattoos. The career labels are HxEnemy's.
	/// </summary>
	public static void __hx_ctor(global::Hx_Hero_HeroModel __temp_me)
	{
		__temp_me.star = 0;
		__temp_me.growth = ((double) (0) );
		__temp_me.lineupPos = -1;
		__temp_me.m_tattooList = new global::Array<object>(new object[]{});
		__temp_me.SetEquipList(default(global::Array<object>));
		__temp_me.m_carrerType = new global::Array<object>(new object[]{string.Empty, global::HxTEXT.OneString(359), global::HxTEXT.OneString(360), global::HxTEXT.OneString(361), global::HxTEXT.OneString(362), global::HxTEXT.OneString(363), global::HxTEXT.OneString(364), global::HxTEXT.OneString(365), global::HxTEXT.OneString(366), global::HxTEXT.OneString(366), global::HxTEXT.OneString(366), global::HxTEXT.OneString(366)});
	}
	
	static Hx_Hero_HeroModel()
	{
		// The head image shown in an empty hero slot.
		global::Hx_Hero_HeroModel.EmptyUV = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1945.0, 1945.0}));
	}
	
	public static new object __hx_createEmpty()
	{
		return new global::Hx_Hero_HeroModel(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	public static new object __hx_create(global::Array arr)
	{
		return new global::Hx_Hero_HeroModel();
	}
	
	public static object EmptyUV;
	
	public string prototypeId;
	
	/// <summary>
	/// The sh_herosample row of prototypeId. It is a field because the line-up lists sort on
	/// "hmodel.proto.quality".
	/// </summary>
	public object proto;
	
	public object userId;
	
	public int strengthenPro;
	
	public bool isLegend;
	
	public bool isBuy;
	
	/// <summary>
	/// The player's own hero: the one whose server record carries a soul ("SIMING" or a soul id).
	/// getLineUpHerosAll sorts on it so that the role comes first.
	/// </summary>
	public bool isRoleUser;
	
	public int star;
	
	public double growth;
	
	public string soulId;
	
	public int lineupPos;
	
	public bool m_lock;
	
	public global::Array m_equipList;
	
	public global::Array m_tattooList;
	
	public global::Array m_carrerType;
	
	/// <summary>
	/// Level changes and tianming changes bracket the user info refresh with true and false. True
	/// means every hero's power changed, so the player's cached power is dropped.
	/// </summary>
	public static void ResetStatus(bool status)
	{
		if (status)
		{
			global::HxRoleUser.instance().FightPower = -1;
		}
		
	}
	
	
	/// <summary>
	/// A string is the prototype id to take; null keeps prototypeId (heroParser sets it first).
	/// The row is read from the loaded samples, and again on first use if it was not loaded yet.
	/// </summary>
	public virtual void setProto(object proto)
	{
		if (( proto != default(object) ))
		{
			this.prototypeId = global::haxe.lang.Runtime.toString(proto);
		}
		
		this.proto = global::HxDataManager.instance().getHeroSO(this.prototypeId);
	}
	
	
	private object sample()
	{
		if (( this.proto == default(object) ))
		{
			this.proto = global::HxDataManager.instance().getHeroSO(this.prototypeId);
		}
		
		return this.proto;
	}
	
	
	/// <summary>
	/// Parses a JSON text column of the row; an empty column gives null.
	/// </summary>
	private object json(string column)
	{
		string a = global::haxe.lang.Runtime.toString(global::Reflect.field(this.sample(), column));
		if (( string.IsNullOrEmpty(a) ))
		{
			return default(object);
		}
		
		return global::haxe.Json.parse(a);
	}
	
	
	public virtual void setStar(object star)
	{
		this.star = ((int) (global::haxe.lang.Runtime.toInt(star)) );
	}
	
	
	public virtual void setGrowth(object growth)
	{
		this.growth = global::haxe.lang.Runtime.toDouble(growth);
	}
	
	
	public virtual void setSoul(object soul)
	{
		this.soulId = ( (( soul == default(object) )) ? (default(string)) : (global::haxe.lang.Runtime.toString(soul)) );
		this.isRoleUser = ! (string.IsNullOrEmpty(this.soulId)) ;
	}
	
	
	/// <summary>
	/// "SIMING", null and empty mean no soul, as in HxEnemy.
	/// </summary>
	private bool hasSoul()
	{
		return ( ! (string.IsNullOrEmpty(this.soulId)) && ! (string.Equals(this.soulId, "SIMING")) );
	}
	
	
	public virtual object getSoulId()
	{
		return this.soulId;
	}
	
	
	public virtual int getStar()
	{
		return this.star;
	}
	
	
	public virtual double getGrowth()
	{
		return this.growth;
	}
	
	
	/// <summary>
	/// Every hero is at the player's level.
	/// </summary>
	public virtual object getLevel()
	{
		return global::HxRoleUser.instance().getLevel();
	}
	
	
	/// <summary>
	/// As HxEnemy.quality: the role's quality follows its growth, other heroes keep the prototype's.
	/// </summary>
	public virtual int getQuality()
	{
		if (this.isRoleUser)
		{
			return global::HxConstant.getQualityByGrowth(( ((int) (this.growth) ) + 20 ));
		}
		
		return ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.sample(), "quality", 1145832639, true))) );
	}
	
	
	public virtual bool isRole()
	{
		return this.isRoleUser;
	}
	
	
	public virtual string getName()
	{
		if (this.isRoleUser)
		{
			return global::HxRoleUser.instance().nickName;
		}
		
		return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.sample(), "name", 1224700491, true));
	}
	
	
	/// <summary>
	/// A gathered (legend) hero shows its nickname before its name.
	/// </summary>
	public virtual string getallName()
	{
		if (this.isLegend)
		{
			return global::haxe.lang.Runtime.concat(this.getNickName(), this.getName());
		}
		
		return this.getName();
	}
	
	
	public virtual string getNickName()
	{
		return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.sample(), "nickName", 117974926, true));
	}
	
	
	/// <summary>
	/// As HxEnemy.Career: with a soul, the name of the soul's skill.
	/// </summary>
	public virtual string getCareer()
	{
		if (this.hasSoul())
		{
			return global::haxe.lang.Runtime.toString(global::HxSkillManager.instance().getSkillById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getSoul(this.soulId), "skill", 2115933585, true))).name());
		}
		
		return global::haxe.lang.Runtime.toString(this.m_carrerType[this.getCarrerIndex()]);
	}
	
	
	public virtual int getCarrerIndex()
	{
		return ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.sample(), "career", 987384958, true))) );
	}
	
	
	/// <summary>
	/// As HxEnemy.getHeroPoint. own true gives the hero's own head even when a soul is worn.
	/// </summary>
	public virtual object getPoint(global::haxe.lang.Null<bool> own)
	{
		if (( ! ((own.hasValue && own.@value)) && this.hasSoul() ))
		{
			return global::HxSoul.instance().getSoulMap(this.soulId);
		}
		
		return this.json("headPoint");
	}
	
	
	/// <summary>
	/// [gather position, gather menu slot].
	/// </summary>
	public virtual global::Array getGatherPoint()
	{
		return ((global::Array) (this.json("gatherPoint")) );
	}
	
	
	public virtual int GetGesteCount()
	{
		return ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.sample(), "gesteCount", 1614012841, true))) );
	}
	
	
	public virtual object GetIntro()
	{
		return global::haxe.lang.Runtime.getField(this.sample(), "intro", 1042336364, true);
	}
	
	
	public virtual string getTollgateId()
	{
		return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.sample(), "tollgateId", 442182081, true));
	}
	
	
	/// <summary>
	/// The active skill: the worn soul's skill, or with own true (or no soul) the prototype's.
	/// </summary>
	public virtual string getSkillId(global::haxe.lang.Null<bool> own)
	{
		if (( ! ((own.hasValue && own.@value)) && this.hasSoul() ))
		{
			return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getSoul(this.soulId), "skill", 2115933585, true));
		}
		
		return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.sample(), "skill", 2115933585, true));
	}
	
	
	/// <summary>
	/// The prototype's other skills (its "skills" list) by index.
	/// </summary>
	public virtual object getSkillIds(int index)
	{
		return ((global::Array) (this.json("skills")) )[index];
	}
	
	
	/// <summary>
	/// Empty until the skill's row is loaded.
	/// </summary>
	public virtual object getSkillName()
	{
		global::HxSkill a = global::HxSkillManager.instance().getSkillById(this.getSkillId(default(global::haxe.lang.Null<bool>)));
		if (( a == default(global::HxSkill) ))
		{
			return string.Empty;
		}
		
		return a.name();
	}
	
	
	/// <summary>
	/// The strengthen levels of the prototype: entry n-1 holds the multipliers added at level n.
	/// </summary>
	public virtual global::Array getStengthMap()
	{
		global::Array a = ((global::Array) (this.json("strengthMap")) );
		if (( a == default(global::Array) ))
		{
			return new global::Array<object>(new object[]{});
		}
		
		return a;
	}
	
	
	/// <summary>
	/// As HxEnemy's multipliers: the prototype's "&lt;key&gt;Multi", for the role grown by growth as
	/// floor(base / 20 * growth + base); then the strengthen map's value for the reached level.
	/// key is a legend key: attack, armor, health or speed.
	/// </summary>
	private int getMulti(string key)
	{
		double a = global::haxe.lang.Runtime.toDouble(global::Reflect.field(this.sample(), global::haxe.lang.Runtime.concat(key, "Multi")));
		int b = ((int) (a) );
		if (this.isRoleUser)
		{
			b = ((int) (global::System.Math.Floor(( ( ( a / 20 ) * this.growth ) + a ))) );
		}
		
		if (( this.strengthenPro > 0 ))
		{
			global::Array c = this.getStengthMap();
			if (( this.strengthenPro <= c.length ))
			{
				b += ((int) (global::haxe.lang.Runtime.toInt(global::Reflect.field(c[( this.strengthenPro - 1 )], global::haxe.lang.Runtime.concat(key, "Multi")))) );
			}
			
		}
		
		return b;
	}
	
	
	public virtual int getHealthMulti()
	{
		return this.getMulti("health");
	}
	
	
	public virtual int getAttackMulti()
	{
		return this.getMulti("attack");
	}
	
	
	public virtual int getArmorMulti()
	{
		return this.getMulti("armor");
	}
	
	
	public virtual int getSpeedMulti()
	{
		return this.getMulti("speed");
	}
	
	
	/// <summary>
	/// The attribute's legend key ("attack" ... "ignore") for an attribute key 1 to 8.
	/// </summary>
	private static string keyName(int key)
	{
		return global::haxe.lang.Runtime.toString(((global::Array) (global::HxHeroAttributeKey.legendChineseName[( key - 1 )]) )[0]);
	}
	
	
	/// <summary>
	/// The prototype's legend bonus for an attribute key at a legend level: the "legendAttr" value
	/// doubled for each level above 1.
	/// </summary>
	private int legendValue(int key, int level)
	{
		object a = this.json("legendAttr");
		if (( a == default(object) ))
		{
			return 0;
		}
		
		return ((int) (( global::haxe.lang.Runtime.toDouble(global::Reflect.field(a, global::Hx_Hero_HeroModel.keyName(key))) * global::System.Math.Pow(((double) (2) ), ((double) (( level - 1 )) )) )) );
	}
	
	
	/// <summary>
	/// The legend level follows the star (stars 0 and 1 are level 1).
	/// </summary>
	private int legendLevel()
	{
		return global::System.Math.Max(1, this.star);
	}
	
	
	/// <summary>
	/// The hero's gather bonus for one attribute key; the hero manager sums it over legend heroes.
	/// </summary>
	public virtual int getLegendByKey(int key)
	{
		return this.legendValue(key, this.legendLevel());
	}
	
	
	/// <summary>
	/// The first attribute key with a legend bonus, or 0.
	/// </summary>
	private int legendKey()
	{
		int a = 1;
		while (( a <= 8 ))
		{
			if (( this.legendValue(a, 1) != 0 ))
			{
				return a;
			}
			
			a++;
		}
		
		return 0;
	}
	
	
	/// <summary>
	/// The gather bonus shown for the hero: its legend attribute at the given level, or at the
	/// hero's own level when none is given. Each star doubles it.
	/// </summary>
	public virtual int getLegendAttr(global::haxe.lang.Null<int> level)
	{
		int a = this.legendKey();
		if (( a == 0 ))
		{
			return 0;
		}
		
		return this.legendValue(a, ( (level.hasValue) ? (level.@value) : (this.legendLevel()) ));
	}
	
	
	/// <summary>
	/// The name of the legend attribute; it is the same at every level.
	/// </summary>
	public virtual string getLegendAttrName(global::haxe.lang.Null<int> level)
	{
		int a = this.legendKey();
		if (( a == 0 ))
		{
			return global::HxHeroAttributeKey.getLegendName_cn(string.Empty);
		}
		
		return global::HxHeroAttributeKey.getLegendName_cn(global::Hx_Hero_HeroModel.keyName(a));
	}
	
	
	/// <summary>
	/// The worn soul's "soulAttr" by attribute key in slots 1 to 8, all 0 without a soul.
	/// </summary>
	public virtual object getAddtionAttributes()
	{
		global::Array<object> a = new global::Array<object>(new object[]{0, 0, 0, 0, 0, 0, 0, 0, 0});
		object b = ( (this.hasSoul()) ? (global::HxDataManager.instance().getSoul(this.soulId)) : (default(object)) );
		if (( b == default(object) ))
		{
			return a;
		}
		
		// The row's text, or the object HxSoul.DataReady parsed it into.
		object c = global::haxe.lang.Runtime.getField(b, "soulAttr", 1540286660, true);
		if (( c is string ))
		{
			c = global::haxe.Json.parse(((string) (c) ));
		}
		
		int d = 1;
		while (( d <= 8 ))
		{
			a[d] = ((int) (global::haxe.lang.Runtime.toInt(global::Reflect.field(c, global::Hx_Hero_HeroModel.keyName(d)))) );
			d++;
		}
		
		return a;
	}
	
	
	/// <summary>
	/// Keys 1 to 8 (HxHeroAttributeKey): the base value, plus equipment with its gems and
	/// strengthening, worn tattoos, the worn soul, the current title (HxSobriquet) and, for keys 1 to
	/// 4, the gather bonus of all legend heroes. The base of keys 1 to 4 is the sh_growvalue row of the player's level times
	/// the multiplier over 10; keys 5 to 8 take the prototype's "&lt;key&gt;Multi" as it is.
	/// ATTR_COMBAT_POWER is HxConstant.calFightPower of the eight, scaled by the star.
	/// </summary>
	public virtual int getSumAttribute(int type)
	{
		if (( type == global::HxHeroAttributeKey.ATTR_COMBAT_POWER ))
		{
			return global::HxConstant.calFightPower(this.getSumAttribute(global::HxHeroAttributeKey.ATTR_ATTACK), this.getSumAttribute(global::HxHeroAttributeKey.ATTR_DEFENCE), this.getSumAttribute(global::HxHeroAttributeKey.ATTR_HP_MAX), this.getSumAttribute(global::HxHeroAttributeKey.ATTR_SPEED), this.getSumAttribute(global::HxHeroAttributeKey.ATTR_HIT_RATE), this.getSumAttribute(global::HxHeroAttributeKey.ATTR_MISS), this.getSumAttribute(global::HxHeroAttributeKey.ATTR_CRIT_RATE), this.getSumAttribute(global::HxHeroAttributeKey.ATTR_IGNORES), this.star, default(global::haxe.lang.Null<int>));
		}
		
		if (( ( type < 1 ) || ( type > 8 ) ))
		{
			return 0;
		}
		
		string a = global::Hx_Hero_HeroModel.keyName(type);
		int b = 0;
		if (( type <= 4 ))
		{
			b = ((int) (global::System.Math.Floor(( ( global::haxe.lang.Runtime.toDouble(global::Reflect.field(global::HxDataManager.instance().getheroBaseAttriByLevel(), a)) * this.getMulti(a) ) / 10 ))) );
			b += global::Hx_Hero_HeroManager.instance().getAllHeroLegendAttr(type);
		}
		else
		{
			b = ((int) (global::haxe.lang.Runtime.toInt(global::Reflect.field(this.sample(), global::haxe.lang.Runtime.concat(a, "Multi")))) );
		}
		
		int c = 1;
		while (( c < 7 ))
		{
			global::Hx_Equip d = this.m_equipList[c] as global::Hx_Equip;
			if (( d != default(global::Hx_Equip) ))
			{
				b += d.getSumAttribute(new global::haxe.lang.Null<int>(type, true));
			}
			
			c++;
		}
		
		int e = 0;
		while (( e < this.m_tattooList.length ))
		{
			global::HxTattoo f = ((global::HxTattoo) (this.m_tattooList[e]) );
			if (( f != default(global::HxTattoo) ))
			{
				b += ((int) (global::haxe.lang.Runtime.toInt(f.getAttributeValueByKey(new global::haxe.lang.Null<int>(type, true)))) );
			}
			
			e++;
		}
		
		return ( b + ((int) (global::haxe.lang.Runtime.toInt(((global::Array) (this.getAddtionAttributes()) )[type])) ) + global::HxSobriquet.sobriAddAttrArr[type] );
	}
	
	
	/// <summary>
	/// The summed attributes for the hero windows. With all (the default) it also carries the
	/// fight power and the four multipliers.
	/// </summary>
	public virtual object getAttributes(global::haxe.lang.Null<bool> all)
	{
		object a = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::haxe.lang.Runtime.setField(a, "Attack", 346320872, this.getSumAttribute(global::HxHeroAttributeKey.ATTR_ATTACK));
		global::haxe.lang.Runtime.setField(a, "Armor", 951656031, this.getSumAttribute(global::HxHeroAttributeKey.ATTR_DEFENCE));
		global::haxe.lang.Runtime.setField(a, "Hp", 16168, this.getSumAttribute(global::HxHeroAttributeKey.ATTR_HP_MAX));
		global::haxe.lang.Runtime.setField(a, "Speed", 345442151, this.getSumAttribute(global::HxHeroAttributeKey.ATTR_SPEED));
		global::haxe.lang.Runtime.setField(a, "Accuracy", 1500955225, this.getSumAttribute(global::HxHeroAttributeKey.ATTR_HIT_RATE));
		global::haxe.lang.Runtime.setField(a, "Miss", 859143964, this.getSumAttribute(global::HxHeroAttributeKey.ATTR_MISS));
		global::haxe.lang.Runtime.setField(a, "Crit", 748693626, this.getSumAttribute(global::HxHeroAttributeKey.ATTR_CRIT_RATE));
		global::haxe.lang.Runtime.setField(a, "Ignore", 1197288754, this.getSumAttribute(global::HxHeroAttributeKey.ATTR_IGNORES));
		if (( ! (all.hasValue) || all.@value ))
		{
			global::haxe.lang.Runtime.setField(a, "FightPower", 1016240181, this.getSumAttribute(global::HxHeroAttributeKey.ATTR_COMBAT_POWER));
			global::haxe.lang.Runtime.setField(a, "HealthMulti", 990557213, this.getHealthMulti());
			global::haxe.lang.Runtime.setField(a, "AttackMulti", 473424241, this.getAttackMulti());
			global::haxe.lang.Runtime.setField(a, "ArmorMulti", 1558471578, this.getArmorMulti());
			global::haxe.lang.Runtime.setField(a, "SpeedMulti", 970243474, this.getSpeedMulti());
		}
		
		return a;
	}
	
	
	/// <summary>
	/// The hero's power changed (equipment, gems, strengthening, line-up): the player's cached
	/// power is dropped so that HxRoleUser.getSumFightPower sums it again.
	/// </summary>
	public virtual void SetPowerChange(global::haxe.lang.Null<int> power)
	{
		global::HxRoleUser.instance().FightPower = -1;
	}
	
	
	public virtual int getLineupPos()
	{
		return this.lineupPos;
	}
	
	
	public virtual void setLineupPos(int pos)
	{
		this.lineupPos = pos;
	}
	
	
	public virtual bool isLock()
	{
		return this.m_lock;
	}
	
	
	public virtual void SetLock(bool isLock)
	{
		this.m_lock = isLock;
	}
	
	
	/// <summary>
	/// Seven slots indexed by equipment part 1 to 6 (slot 0 unused); an empty slot is an empty
	/// object, so its "id" reads null.
	/// </summary>
	public virtual global::Array equipList()
	{
		return this.m_equipList;
	}
	
	
	/// <summary>
	/// null empties every slot.
	/// </summary>
	public virtual void SetEquipList(global::Array<object> list)
	{
		if (( list != default(global::Array<object>) ))
		{
			this.m_equipList = list;
			return;
		}
		
		this.m_equipList = new global::Array<object>(new object[]{});
		int a = 0;
		while (( a < 7 ))
		{
			this.m_equipList[a] = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			a++;
		}
		
	}
	
	
	public virtual void AddEquip(global::Hx_Equip equip)
	{
		equip.isWear = true;
		this.m_equipList[equip.Epart()] = equip;
	}
	
	
	public virtual global::Hx_Equip getEquipById(object id)
	{
		int a = 1;
		while (( a < 7 ))
		{
			global::Hx_Equip b = this.m_equipList[a] as global::Hx_Equip;
			if (( ( b != default(global::Hx_Equip) ) && global::haxe.lang.Runtime.eq(b.id, id) ))
			{
				return b;
			}
			
			a++;
		}
		
		return default(global::Hx_Equip);
	}
	
	
	public virtual void removeEquip(object equip)
	{
		global::Hx_Equip a = this.getEquipById(equip);
		if (( a != default(global::Hx_Equip) ))
		{
			a.isWear = false;
			this.m_equipList[a.Epart()] = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		}
		
	}
	
	
	public virtual void TakeOffEquipAll()
	{
		int a = 1;
		while (( a < 7 ))
		{
			global::Hx_Equip b = this.m_equipList[a] as global::Hx_Equip;
			if (( b != default(global::Hx_Equip) ))
			{
				b.isWear = false;
			}
			
			a++;
		}
		
		this.SetEquipList(default(global::Array<object>));
	}
	
	
	/// <summary>
	/// Replaces the equipment with the server's records, each made into an item as HxEnemy.EquipList
	/// does. Records whose item row is not loaded are left out.
	/// </summary>
	public virtual void updateAllEqu(global::Array list)
	{
		this.TakeOffEquipAll();
		int a = 0;
		int b = ( (( list == default(global::Array) )) ? (0) : (list.length) );
		while (( a < b ))
		{
			global::Hx_Equip c = global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(list[a], "sampleId", 1287814821, true)) as global::Hx_Equip;
			if (( c != default(global::Hx_Equip) ))
			{
				global::Hx_Goods_GoodsParser.fill(list[a], c);
				this.AddEquip(c);
			}
			
			a++;
		}
		
	}
	
	
	public virtual global::Array tattooList()
	{
		return this.m_tattooList;
	}
	
	
	/// <summary>
	/// As HxEnemy: nine slots, all null.
	/// </summary>
	public virtual void clearTattooList()
	{
		this.m_tattooList = new global::Array<object>(new object[9]);
	}
	
	
	public virtual void addTattoo(int index, global::HxTattoo tattoo)
	{
		this.m_tattooList[index] = tattoo;
	}
	
	
	public virtual void removeTattoo(int index)
	{
		this.m_tattooList[index] = default(object);
	}
	
	
	/// <summary>
	/// Tattoo slots open with the star: 2 at star 0, two more for each star, 8 at star 3.
	/// </summary>
	public virtual int openTattooGrid()
	{
		return global::System.Math.Min(8, ( ( 2 * this.star ) + 2 ));
	}
	
	
	/// <summary>
	/// Only the members that other classes reach by name (Runtime.getField/callField, sort keys).
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 1693229347:
			{
				return this.strengthenPro;
			}
			
			
			case 1124458013:
			{
				return this.prototypeId;
			}
			
			
			case 159297259:
			{
				return this.isRoleUser;
			}
			
			
			case 1217391336:
			{
				return this.proto;
			}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 616052526:
			{
				return this.equipList();
			}
			
			
			case 1332763019:
			{
				return this.tattooList();
			}
			
			
			case 1891021772:
			{
				this.removeEquip(dynargs[0]);
				return default(object);
			}
			
			
			case 763277548:
			{
				return this.getEquipById(dynargs[0]);
			}
			
			
			case 4468099:
			{
				this.setLineupPos(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				return default(object);
			}
			
			
			case 10501825:
			{
				return this.getStengthMap();
			}
			
			
			case 1567398661:
			{
				return this.getLegendByKey(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
			}
			
			
			case 1455707110:
			{
				this.setProto(dynargs[0]);
				return default(object);
			}
			
			
			case 644269018:
			{
				return this.getPoint(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
			}
			
			
			case 754707012:
			{
				return this.getNickName();
			}
			
			
			case 330140361:
			{
				return this.getQuality();
			}
			
			
			case 1993180663:
			{
				return this.getTollgateId();
			}
			
			
			default:
			{
				return base.__hx_invokeField(@field, hash, dynargs);
			}
			
		}
		
	}
	
}
