using System;
using haxe.lang;

public partial class HxMaze : haxe.lang.HxObject
{
	public    HxMaze()
	{
		 global::HxMaze.__hx_ctor(this);
	}

	
	/// <summary>
	/// Builds an object without running __hx_ctor, used by __hx_createEmpty.
	/// </summary>
	public    HxMaze(haxe.lang.EmptyObject empty)
	{
	}

	
	public static   void __hx_ctor(global::HxMaze __temp_me194)
	{
	}

	
	/// <summary>
	/// Lazily creates one shared instance on first call; not guarded by a lock, so concurrent first
	/// calls could each create one.
	/// </summary>
	public static   global::HxMaze instance()
	{
		if (( global::HxMaze.m_instance == default(global::HxMaze) )) 
		{
			global::HxMaze.m_instance = new global::HxMaze();
		}
		
		return global::HxMaze.m_instance;
	}

	
	public static new   object __hx_createEmpty()
	{
		return new global::HxMaze(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
	}

	
	/// <summary>
	/// Ignores the argument array and always builds through the normal constructor.
	/// </summary>
	public static new   object __hx_create(Array arr)
	{
		return new global::HxMaze();
	}

	
	/// <summary>
	/// Reset to null to have the next instance() call create a fresh object.
	/// </summary>
	public static global::HxMaze m_instance;
	
	public  double bossCoolTime;
	
	public  double bossMaxHP;
	
	public  int clearBossCount;
	
	public  int clearCount;
	
	public  int buyItemCount;
	
	public  int buyActionCount;
	
	public  int isGetReward;
	
	public  string bossId;
	
	public  double coolTime;
	
	public  bool isOpen;
	
	public  bool isItemNotTip;
	
	public  bool isActionNotTip;
	
	public  int startLocation;
	
	public  bool isCanRefreshMap;
	
	public  int actionState;
	
	public  int actionCount;
	
	public  int itemCount;
	
	public  object mapData;
	
	public  int mapId;
	
	public  int current;
	
	public  bool isBossOpen;
	
	public  object root;
	
	public  bossHpPlaceholderRemoved __unused_never;
}
