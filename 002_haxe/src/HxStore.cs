using System;
using haxe.lang;

/// <summary>
/// SHELL: the module is missing; members and shapes from its callers, bodies empty, until its own issue fills it in.
/// </summary>
public class HxStore : haxe.lang.HxObject
{
	public    HxStore()
	{
		global::HxStore.__hx_ctor(this);
	}

	public    HxStore(haxe.lang.EmptyObject empty)
	{
	}

	public static   void __hx_ctor(global::HxStore __temp_me)
	{
	}

	public static   global::HxStore instance()
	{
		if (( global::HxStore.m_instance == default(global::HxStore) ))
		{
			global::HxStore.m_instance = new global::HxStore();
		}

		return global::HxStore.m_instance;
	}

	public static global::HxStore m_instance;

	public  object root;

	public virtual   void init()
	{
	}

	public virtual   void event_in(object _v)
	{
	}

	public virtual   void MenuOpen()
	{
	}

	public static   void getShopInfo(global::haxe.lang.Null<int> type)
	{
	}

	public static   object getBuyGoods(string id, global::haxe.lang.Null<int> count)
	{
		return null;
	}

	public static   void DgetShopList(object _v)
	{
	}

	public virtual   void DbuyGood(object _v)
	{
	}

}
