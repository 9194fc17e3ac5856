using System;
using haxe.lang;

/// <summary>
/// SHELL: the module is missing; members and shapes from its callers, bodies empty, until its own issue fills it in.
/// </summary>
public class Hx_Hero_HeroModel : haxe.lang.HxObject
{
	public    Hx_Hero_HeroModel()
	{
		global::Hx_Hero_HeroModel.__hx_ctor(this);
	}

	public    Hx_Hero_HeroModel(haxe.lang.EmptyObject empty)
	{
	}

	public static   void __hx_ctor(global::Hx_Hero_HeroModel __temp_me)
	{
	}

	public static object EmptyUV;

	public  string prototypeId;

	public  int strengthenPro;

	public  bool isLegend;

	public  bool isBuy;

	public  object userId;

	public static   void ResetStatus(bool status)
	{
	}

	public virtual   void setProto(object proto)
	{
	}

	public virtual   void setStar(object star)
	{
	}

	public virtual   void setGrowth(object growth)
	{
	}

	public virtual   void setSoul(object soul)
	{
	}

	public virtual   int getStar()
	{
		return 0;
	}

	public virtual   string getCareer()
	{
		return null;
	}

	public virtual   int getCarrerIndex()
	{
		return 0;
	}

	public virtual   int getSumAttribute(int type)
	{
		return 0;
	}

	public virtual   string getallName()
	{
		return null;
	}

	public virtual   string getName()
	{
		return null;
	}

	public virtual   int getLegendAttr(global::haxe.lang.Null<int> index)
	{
		return 0;
	}

	public virtual   string getLegendAttrName(global::haxe.lang.Null<int> index)
	{
		return null;
	}

	public virtual   double getGrowth()
	{
		return 0.0;
	}

	public virtual   string getSkillId(global::haxe.lang.Null<bool> isNext)
	{
		return null;
	}

	public virtual   object getSkillIds(int index)
	{
		return null;
	}

	public virtual   object getSkillName()
	{
		return null;
	}

	public virtual   object GetIntro()
	{
		return null;
	}

	public virtual   global::Array equipList()
	{
		return null;
	}

	public virtual   void SetEquipList(global::Array<object> list)
	{
	}

	public virtual   void AddEquip(global::Hx_Equip equip)
	{
	}

	public virtual   void removeEquip(object equip)
	{
	}

	public virtual   void updateAllEqu(global::Array list)
	{
	}

	public virtual   void TakeOffEquipAll()
	{
	}

	public virtual   int getLineupPos()
	{
		return 0;
	}

	public virtual   void setLineupPos(int pos)
	{
	}

	public virtual   int getQuality()
	{
		return 0;
	}

	public virtual   object getAttributes(global::haxe.lang.Null<bool> isAll)
	{
		return null;
	}

	public virtual   object getAddtionAttributes()
	{
		return null;
	}

	public virtual   object getLevel()
	{
		return null;
	}

	public virtual   int getSpeedMulti()
	{
		return 0;
	}

	public virtual   int getArmorMulti()
	{
		return 0;
	}

	public virtual   int getAttackMulti()
	{
		return 0;
	}

	public virtual   int getHealthMulti()
	{
		return 0;
	}

	public virtual   object getPoint(global::haxe.lang.Null<bool> isAll)
	{
		return null;
	}

	public virtual   global::Array getStengthMap()
	{
		return null;
	}

	public virtual   global::Array getGatherPoint()
	{
		return null;
	}

	public virtual   int GetGesteCount()
	{
		return 0;
	}

	public virtual   bool isLock()
	{
		return false;
	}

	public virtual   void SetLock(bool isLock)
	{
	}

	public virtual   bool isRole()
	{
		return false;
	}

	public virtual   void SetPowerChange(global::haxe.lang.Null<int> power)
	{
	}

	public virtual   object getSoulId()
	{
		return null;
	}

	public virtual   global::Array tattooList()
	{
		return null;
	}

	public virtual   void clearTattooList()
	{
	}

	public virtual   void addTattoo(int index, global::HxTattoo tattoo)
	{
	}

	public virtual   void removeTattoo(int index)
	{
	}

	public virtual   int openTattooGrid()
	{
		return 0;
	}

}
