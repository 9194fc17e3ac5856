using System;
using haxe.lang;

/// <summary>
/// SHELL: the module is missing; members and shapes from its callers, bodies empty, until its own issue fills it in.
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

	public virtual   void event_in(object _v)
	{
	}

	public virtual   void MenuOpen()
	{
	}

	public virtual   void DataReady(object _v)
	{
	}

}
