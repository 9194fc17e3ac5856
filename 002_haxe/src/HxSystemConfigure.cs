using System;
using haxe.lang;

/// <summary>
/// SHELL: the module is missing; members and shapes from its callers, bodies empty, until its own issue fills it in.
/// </summary>
public class HxSystemConfigure : haxe.lang.HxObject
{
	public    HxSystemConfigure()
	{
		global::HxSystemConfigure.__hx_ctor(this);
	}

	public    HxSystemConfigure(haxe.lang.EmptyObject empty)
	{
	}

	public static   void __hx_ctor(global::HxSystemConfigure __temp_me)
	{
	}

	public static   global::HxSystemConfigure instance()
	{
		if (( global::HxSystemConfigure.m_instance == default(global::HxSystemConfigure) ))
		{
			global::HxSystemConfigure.m_instance = new global::HxSystemConfigure();
		}

		return global::HxSystemConfigure.m_instance;
	}

	public static global::HxSystemConfigure m_instance;

	public  object root;

	public virtual   void init()
	{
	}

	public virtual   void event_in(object _v)
	{
	}

	public  global::Array heroModel;

	public virtual   void MenuOpen()
	{
	}

	public virtual   void refreshUserInfo(global::haxe.lang.Null<int> type)
	{
	}

	public virtual   void initUserInfo()
	{
	}

	public virtual   void refreshMainExp(object _v)
	{
	}

	public virtual   void SetRefreshAble(bool able)
	{
	}

	public virtual   bool GetRefreshAble()
	{
		return false;
	}

	public virtual   void SetShield(bool shield)
	{
	}

	public virtual   void DataReady(global::haxe.lang.Null<bool> isInit, global::Array<object> data)
	{
	}

	public virtual   void D_areaDetail(object _v)
	{
	}

	public virtual   void DRoleBuyHPPack(object _v)
	{
	}

	public virtual   void DRoleBuyTili(object _v)
	{
	}

	public virtual   void DRoleBuyNaili(object _v)
	{
	}

	public virtual   void DCommitProblem(object _v)
	{
	}

	public virtual   void DCheckProblem(object _v)
	{
	}

}
