using System;
using haxe.lang;

/// <summary>
/// SHELL: HxMaze's methods are missing; members and shapes from their callers, bodies empty, until their own issue
/// fills them in.
/// </summary>
public partial class HxMaze
{
	public virtual   void init()
	{
	}

	public virtual   void event_in(object _v)
	{
	}

	public virtual   void MenuOpen()
	{
	}

	public virtual   void D_initMaze(object _v, global::haxe.lang.Null<bool> isInit)
	{
	}

	public virtual   void D_diceMaze(object _v)
	{
	}

	public virtual   void D_breakMaze(object _v)
	{
	}

	public virtual   void D_attackBoss(object _v)
	{
	}

	public virtual   void D_reciveReward(object _v)
	{
	}

	public virtual   void D_ranking(object _v)
	{
	}

	public virtual   void D_clearCD(object _v)
	{
	}

	public virtual   void D_clearBossCD(object _v)
	{
	}

	public virtual   void D_buykey(object _v)
	{
	}

	public virtual   void D_buyActionCount(object _v)
	{
	}
}
