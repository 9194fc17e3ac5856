using System;
using haxe.lang;

/// <summary>
/// Twelve animals module (written from its callers): the menu opens it, it loads the guess config
/// (sh_guessnumsample) and then creates the window; the window's scripts talk to the server themselves (90_x).
/// </summary>
public class HxZodia : haxe.lang.HxObject
{
	public    HxZodia()
	{
		global::HxZodia.__hx_ctor(this);
	}

	public    HxZodia(haxe.lang.EmptyObject empty)
	{
	}

	public static   void __hx_ctor(global::HxZodia __temp_me)
	{
	}

	public static   global::HxZodia instance()
	{
		if (( global::HxZodia.m_instance == default(global::HxZodia) ))
		{
			global::HxZodia.m_instance = new global::HxZodia();
		}

		return global::HxZodia.m_instance;
	}

	public static global::HxZodia m_instance;

	public  object root;

	public virtual   void init()
	{
	}

	public virtual   void MenuOpen()
	{
		global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
		global::HxDataManager.instance().loadGuessNumConfig(null);
	}

	/// <summary>
	/// The config rows are loaded; the window reads the first one, so without rows it stays closed.
	/// </summary>
	public virtual   void DataReady(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
		if (( ( _v == null ) || ( ((global::Array) (_v) ).length == 0 ) ))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(296), null);
			return;
		}

		// No Own: once made, the window needs nothing more from here.
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Zodia})), default(global::haxe.lang.Null<bool>));
	}

}
