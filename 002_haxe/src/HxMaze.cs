/*
 * Client-side controller for a maze mini-game. It keeps the player's maze state (board cells,
 * position, move and key counts, cool-downs, boss data) in one shared instance and sends requests
 * through HxMessageManager. Server replies arrive in the D_ methods, which copy reply fields into
 * that state and then push events to the windows through mazeOut on root. Window events come back
 * through event_in, which routes them to dice, buyTip, send and the other helpers. A roll runs in
 * a fixed order: dice sets actionState to 1 and records startLocation, D_diceMaze starts the walk,
 * and the window's PlayEnd event calls playEnd, which returns actionState to 0. Cool-downs are
 * counted in seconds by TimeRunning once startTimer registers the instance with HxTimer.
 */
using System;
using haxe.lang;

public class HxMaze : haxe.lang.HxObject
{
	/// <summary>
	/// Calls the static __hx_ctor, whose body is empty, so a new instance starts with every field
	/// at its C# default (zero, false or null); mapData stays null until init or a board reply sets
	/// it.
	/// </summary>
	public    HxMaze()
	{
		 global::HxMaze.__hx_ctor(this);
	}

	
	/// <summary>
	/// Takes the EmptyObject marker and skips __hx_ctor entirely; __hx_createEmpty builds instances
	/// this way.
	/// </summary>
	public    HxMaze(haxe.lang.EmptyObject empty)
	{
	}

	
	public static   void __hx_ctor(global::HxMaze __temp_me194)
	{
	}

	
	/// <summary>
	/// Creates the instance on the first call and returns that same object afterwards, so every
	/// caller of instance() reads and writes one set of maze fields.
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
	/// The arr argument is ignored; the result is the same as calling the public constructor.
	/// </summary>
	public static new   object __hx_create(Array arr)
	{
		return new global::HxMaze();
	}

	
	/// <summary>
	/// Null until the first instance() call.
	/// </summary>
	public static global::HxMaze m_instance;
	
	/// <summary>
	/// Seconds left before the boss can be attacked again; TimeRunning counts it down and
	/// AttackBoss is refused with a clearing tip while it is above 0.
	/// </summary>
	public  double bossCoolTime;
	
	public  double bossMaxHP;
	
	/// <summary>
	/// Number of boss cool-down clears bought; tip prices the next clear from it, and D_clearBossCD
	/// adds one after each success.
	/// </summary>
	public  int clearBossCount;
	
	/// <summary>
	/// Number of roll cool-down clears bought; D_clearCD adds one, raising the price tip quotes
	/// next time.
	/// </summary>
	public  int clearCount;
	
	/// <summary>
	/// Key and move purchases made; buyTip passes them to tip to price the next one.
	/// </summary>
	public  int buyItemCount;
	
	public  int buyActionCount;
	
	/// <summary>
	/// Passed to the windows unchanged inside mapParam and rewardParam.
	/// </summary>
	public  int isGetReward;
	
	/// <summary>
	/// Inserted into the JSON body of the boss attack request.
	/// </summary>
	public  string bossId;
	
	/// <summary>
	/// Seconds left before the next roll; dice refuses to roll while it is above 0.
	/// </summary>
	public  double coolTime;
	
	public  bool isOpen;
	
	/// <summary>
	/// When true, buyTip sends the purchase at once instead of showing the tip.
	/// </summary>
	public  bool isItemNotTip;
	
	public  bool isActionNotTip;
	
	/// <summary>
	/// The cell the hero stood on when the current roll was sent; D_diceMaze reports it as the
	/// walk's start because current already holds the end cell by then.
	/// </summary>
	public  int startLocation;
	
	/// <summary>
	/// Armed by D_diceMaze when a reply carries a new board; the window's RefreshMap event draws
	/// that board once and clears it.
	/// </summary>
	public  bool isCanRefreshMap;
	
	/// <summary>
	/// 0 when idle, 1 from the moment a roll is sent until playEnd runs or the roll fails; dice
	/// ignores requests while it is non-zero.
	/// </summary>
	public  int actionState;
	
	public  int actionCount;
	
	public  int itemCount;
	
	/// <summary>
	/// Array of cell kinds indexed by cell number; playEnd reads the entry at current to decide
	/// which window to open.
	/// </summary>
	public  object mapData;
	
	public  int mapId;
	
	public  int current;
	
	public  bool isBossOpen;
	
	/// <summary>
	/// Receiver of every event that mazeOut sends.
	/// </summary>
	public  object root;
	
	public  bossHpPlaceholderRemoved __unused_never;
	
	/// <summary>
	/// Resets the window and tip state; the board itself comes with the 63_1 reply.
	/// </summary>
	public virtual   void init()
	{
		// Both window flags start false, so the first board reply creates the window instead of
		// redrawing it.
		this.isOpen = false;
		this.isBossOpen = false;
		this.isCanRefreshMap = false;
		this.isItemNotTip = false;
		this.isActionNotTip = false;
		this.actionState = 0;
		// An empty array rather than null until a board reply replaces it.
		this.mapData = new global::Array<object>(new object[]{});
	}
	
	
	/// <summary>
	/// Asks for the maze; D_initMaze opens the window.
	/// </summary>
	public virtual   void MenuOpen()
	{
		// This loading indicator is released by UICreated when the window appears, or by
		// D_initMaze when the reply carries a failing code.
		global::HxLoading.Register(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
		this.send(global::HxMessageCode.U_INIT_MAZE, "null");
	}
	
	
	public virtual   void send(string code, string serverData)
	{
		// Wraps code and serverData in an HxMessage and sends its gcontent(); callers pass a JSON
		// text as serverData, or the literal string "null" when there is no body.
		global::HxMessage a = new global::HxMessage();
		a.code = code;
		a.serverData = serverData;
		global::HxMessageManager.instance().sendMessage(a.gcontent());
	}
	
	
	/// <summary>
	/// The window exists: sends the board, the counts and the player's sex, shows it and starts the
	/// cool-down count if one runs.
	/// </summary>
	public virtual   void UICreated(object Mark)
	{
		// Releases the loading indicator registered in MenuOpen.
		global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
		this.isOpen = true;
		// mapParam's object is extended with current, sex and both counts to form the Init
		// payload.
		object a = this.mapParam();
		global::haxe.lang.Runtime.setField(a, "current", 1273207865, this.current);
		global::haxe.lang.Runtime.setField(a, "sex", 5741478, global::HxRoleUser.instance().getsex());
		global::haxe.lang.Runtime.setField(a, "actionCount", 482886969, this.actionCount);
		global::haxe.lang.Runtime.setField(a, "itemCount", 1246669500, this.itemCount);
		// Init is sent before Show, so the window is filled before it appears.
		this.mazeOut("HxMaze", "Init", a);
		this.mazeOut("HxMaze", "Show", default(object));
		this.startTimer();
	}
	
	
	/// <summary>
	/// The maze data, as the 63_1 reply (isPush null: opens the window) or the server's 63_-1 push (isPush
	/// true) gives it. An open window is redrawn instead.
	/// </summary>
	public virtual   void D_initMaze(object _v, global::haxe.lang.Null<bool> isPush)
	{
		// A null isPush (a direct reply) and a false one both count as not a push.
		bool push = ( (isPush).hasValue && (isPush).@value );
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if ( ! (global::haxe.lang.Runtime.eq(code, 0)) ) 
		{
			// A failing push is dropped silently; only a direct reply releases the loading
			// indicator and reports the failure.
			if ( ! (push) ) 
			{
				global::HxLoading.Release(global::HxLoading.Common, default(global::haxe.lang.Null<bool>));
				this.fail(code);
			}
			
			return ;
		}
		
		object c = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// Every maze field is overwritten from content, whether or not the window is open.
		this.mapId = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(c, "mapId", 52439447, true));
		this.mapData = global::haxe.lang.Runtime.getField(c, "mapData", 660540134, true);
		this.current = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(c, "current", 1273207865, true));
		this.actionCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(c, "actionCount", 482886969, true));
		this.itemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(c, "itemCount", 1246669500, true));
		this.buyActionCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(c, "buyActionCount", 2076767123, true));
		this.buyItemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(c, "buyItemCount", 1615015574, true));
		this.clearCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(c, "clearCount", 527270914, true));
		this.clearBossCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(c, "clearBossCount", 1376685717, true));
		this.coolTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(c, "coolTime", 1862945654, true));
		this.bossCoolTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(c, "bossCoolTime", 2019198019, true));
		this.bossId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(c, "bossId", 1691274472, true));
		this.bossMaxHP = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(c, "bossMaxHp", 1288450015, true));
		this.isGetReward = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(c, "isGetReward", 1710316379, true));
		// With the window open, the board and counts are redrawn in place and no second window is
		// created.
		if (this.isOpen) 
		{
			this.mazeOut("HxMaze", "RefreshMap", this.mapParam());
			this.mazeOut("HxMaze", "RefreshCount", this.countParam());
			this.startTimer();
		}
		else if ( ! (push) ) 
		{
			// The object handed to HxCreate.Create holds this instance and the window id WIN_Maze.
			global::haxe.lang.DynamicObject d = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Maze}));
			global::HxCreate.Create(d, default(global::haxe.lang.Null<bool>));
		}
		
	}
	
	
	/// <summary>
	/// Events of the maze windows (EventNode "Maze"): Hide (of UIMaze, UIBossMaze or UIBreakMaze), Dice,
	/// HelpDice (EventParam: the number chosen), PlayEnd and RefreshMap (the board's walk), Attack (EventParam:
	/// use a key), AttackBoss (EventParam false leaves the boss), the cool-down and buying tips and their
	/// confirmations, Ranking and GetReward.
	/// </summary>
	public virtual   void event_in(object _v)
	{
		// Events whose EventNode is not "Maze" are ignored.
		if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Maze")) ) 
		{
			return ;
		}
		
		object from = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
		object param = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
		string thing = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true));
		switch (thing)
		{
			case "Hide":
			{
				// EventFrom decides how much closes: the boss or break window closes alone, and
				// anything else closes the whole board.
				if (global::haxe.lang.Runtime.eq(from, "UIBossMaze")) 
				{
					this.isBossOpen = false;
					this.mazeOut("HxBossMaze", "Hide", default(object));
				}
				else if (global::haxe.lang.Runtime.eq(from, "UIBreakMaze")) 
				{
					this.mazeOut("HxBreakMaze", "Hide", default(object));
				}
				else
				{
					this.isOpen = false;
					this.isBossOpen = false;
					// Clearing actionState here keeps a walk interrupted by closing from blocking
					// the next roll.
					this.actionState = 0;
					this.mazeOut("HxMaze", "Hide", default(object));
				}
				
				break;
			}
			
			case "Dice":
			{
				this.dice(default(global::haxe.lang.Null<int>));
				break;
			}
			
			case "HelpDice":
			{
				// HelpDice without a chosen number does nothing.
				if (( param != null )) 
				{
					this.dice(new global::haxe.lang.Null<int>(global::haxe.lang.Runtime.toInt(param), true));
				}
				
				break;
			}
			
			case "PlayEnd":
			{
				this.playEnd();
				break;
			}
			
			case "RefreshMap":
			{
				// Only the first RefreshMap after a new board arrives redraws; later ones are
				// ignored until D_diceMaze arms the flag again.
				if (this.isCanRefreshMap) 
				{
					this.isCanRefreshMap = false;
					this.mazeOut("HxMaze", "RefreshMap", this.mapParam());
				}
				
				break;
			}
			
			case "Attack":
			{
				// Using a key with none left opens the key purchase instead; with param false the
				// request is sent even with zero keys, e.g. {"useKey":false}.
				if (( global::haxe.lang.Runtime.toBool(param) && ( this.itemCount <= 0 ) )) 
				{
					this.buyTip(true);
				}
				else
				{
					this.send(global::HxMessageCode.U_BREAK_MAZE, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"useKey\":", global::Std.@string(global::haxe.lang.Runtime.toBool(param))), "}"));
				}
				
				break;
			}
			
			case "AttackBoss":
			{
				// Only an explicit false closes the boss window; null or true goes on to the
				// attack checks.
				if (global::haxe.lang.Runtime.eq(param, false)) 
				{
					this.isBossOpen = false;
					this.mazeOut("HxBossMaze", "Hide", default(object));
				}
				else if (( this.bossCoolTime > 0 )) 
				{
					this.mazeOut("HxMaze", "ClearBossCDTips", this.tip(785, this.clearBossCount));
				}
				else
				{
					// The body becomes {"bossId":"…"} with bossId inserted as it is.
					this.send(global::HxMessageCode.U_ATTACKBOSS_MAZE, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"bossId\":\"", this.bossId), "\"}"));
				}
				
				break;
			}
			
			case "ClearCDTips":
			{
				this.mazeOut("HxMaze", "ClearCDTips", this.tip(784, this.clearCount));
				break;
			}
			
			case "ClearBossCDTips":
			{
				this.mazeOut("HxMaze", "ClearBossCDTips", this.tip(785, this.clearBossCount));
				break;
			}
			
			// The case label starts with a lowercase c and must match the event name exactly.
			case "clearCD":
			{
				this.send(global::HxMessageCode.U_CLEAN_CD_MAZE, "null");
				break;
			}
			
			case "ClearBossCD":
			{
				this.send(global::HxMessageCode.U_BOOS_CD_MAZE, "null");
				break;
			}
			
			case "BuyActionCount":
			{
				// The tip's "no more tips" box: later buys of moves go without a tip.
				if (( param != null )) 
				{
					this.isActionNotTip = global::haxe.lang.Runtime.toBool(param);
				}
				
				this.send(global::HxMessageCode.U_BUY_ACTIONCOUNT_MAZE, "null");
				break;
			}
			
			case "BuyItemCount":
			{
				if (( param != null )) 
				{
					// Same as for moves: a non-null param sets the key tip flag before buying.
					this.isItemNotTip = global::haxe.lang.Runtime.toBool(param);
				}
				
				this.send(global::HxMessageCode.U_BUY_KEYCOUNT_MAZE, "null");
				break;
			}
			
			case "Ranking":
			{
				this.send(global::HxMessageCode.U_RANKING_MAZE, "null");
				break;
			}
			
			case "GetReward":
			{
				this.send(global::HxMessageCode.U_RECIVER_REWARD_MAZE, "null");
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Rolls (or, with num, moves num cells for gold), unless a roll is under way, the cool-down runs (its
	/// clearing tip instead) or no moves are left (the tip that buys some).
	/// </summary>
	public virtual   void dice(global::haxe.lang.Null<int> num)
	{
		// A second roll is ignored while the first is still waiting for its reply or its walk.
		if (( this.actionState != 0 )) 
		{
			return ;
		}
		
		if (( this.coolTime > 0 )) 
		{
			this.mazeOut("HxMaze", "ClearCDTips", this.tip(784, this.clearCount));
			return ;
		}
		
		if (( this.actionCount <= 0 )) 
		{
			this.buyTip(false);
			return ;
		}
		
		// Set before sending, so repeated Dice events are ignored until the reply fails or playEnd
		// runs.
		this.actionState = 1;
		this.startLocation = this.current;
		if ((num).hasValue) 
		{
			// For num 3 the body is {"num":3}.
			this.send(global::HxMessageCode.U_HELPDICE_MAZE, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"num\":", global::Std.@string((num).@value)), "}"));
		}
		else
		{
			this.send(global::HxMessageCode.U_DICE_MAZE, "null");
		}
		
	}
	
	
	/// <summary>
	/// The roll's reply: the board walks move cells from where the roll started. A reply that ends a round
	/// brings the next board, drawn when the walk passes cell 0 (the UI's RefreshMap).
	/// </summary>
	public virtual   void D_diceMaze(object _v)
	{
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if ( ! (global::haxe.lang.Runtime.eq(code, 0)) ) 
		{
			// A refused roll returns actionState to 0 so the player can roll again; no walk is
			// played.
			this.actionState = 0;
			this.fail(code);
			return ;
		}
		
		object c = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		this.current = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(c, "current", 1273207865, true));
		this.actionCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(c, "actionCount", 482886969, true));
		this.isGetReward = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(c, "isGetReward", 1710316379, true));
		// mapData is present only when the roll ends a round; the new board is stored now but
		// drawn when the window sends RefreshMap.
		if (( global::haxe.lang.Runtime.getField(c, "mapData", 660540134, true) != null )) 
		{
			this.mapData = global::haxe.lang.Runtime.getField(c, "mapData", 660540134, true);
			this.mapId = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(c, "mapId", 52439447, true));
			this.isCanRefreshMap = true;
		}
		
		object a = new global::haxe.lang.DynamicObject();
		global::haxe.lang.Runtime.setField(a, "move", 1214309137, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(c, "move", 1214309137, true)));
		// The walk starts from startLocation: a roll from cell 5 with move 3 plays from cell 5
		// while current already holds the server's end cell.
		global::haxe.lang.Runtime.setField(a, "current", 1273207865, this.startLocation);
		this.mazeOut("HxMaze", "PlayStart", a);
		this.mazeOut("HxMaze", "RefreshCount", this.countParam());
	}
	
	
	/// <summary>
	/// The walk has ended: the board learns where the hero stands, and the cell met opens its window: the
	/// boss (1), shown at full health, or breaking through (0 fight, 2 enemy, 3 rock).
	/// </summary>
	public virtual   void playEnd()
	{
		// Ignored unless a roll is in progress, so a repeated PlayEnd does nothing.
		if (( this.actionState != 1 )) 
		{
			return ;
		}
		
		this.actionState = 0;
		this.mazeOut("HxMaze", "RewardRefresh", this.rewardParam());
		// mapData is read as an Array and indexed by the end cell.
		int cell = global::haxe.lang.Runtime.toInt(((global::Array) (this.mapData) )[this.current]);
		if (( cell == 1 )) 
		{
			this.isBossOpen = true;
			this.mazeOut("HxBossMaze", "Show", default(object));
			object a = new global::haxe.lang.DynamicObject();
			global::haxe.lang.Runtime.setField(a, "bossHp", 1691274261, 0);
			global::haxe.lang.Runtime.setField(a, "bossMaxHp", 1288450015, this.bossMaxHP);
			this.mazeOut("HxMaze", "HitBoss", a);
		}
		else if (( ( cell == 0 ) || ( cell == 2 ) || ( cell == 3 ) )) 
		{
			this.mazeOut("HxBreakMaze", "Show", default(object));
		}
		
		// Restarts the countdown if the roll left a cool-down running.
		this.startTimer();
	}
	
	
	/// <summary>
	/// The break-through reply (result 1: broken through): the new board and keys, and the cool-down it starts.
	/// </summary>
	public virtual   void D_breakMaze(object _v)
	{
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if ( ! (global::haxe.lang.Runtime.eq(code, 0)) ) 
		{
			this.fail(code);
			return ;
		}
		
		object c = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// The reply replaces the board, the key count and the roll cool-down together.
		this.mapData = global::haxe.lang.Runtime.getField(c, "mapData", 660540134, true);
		this.itemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(c, "itemCount", 1246669500, true));
		this.coolTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(c, "coolTime", 1862945654, true));
		this.mazeOut("HxBreakMaze", "Hide", default(object));
		this.mazeOut("HxMaze", "RefreshMap", this.mapParam());
		this.mazeOut("HxMaze", "RefreshCount", this.countParam());
		// Text 788 is shown when result equals 1, text 789 otherwise.
		global::HxMessageManager.Notice(global::HxTEXT.OneString(( (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(c, "result", 142895325, true), 1)) ? (788) : (789) )), default(object));
		// Needed because the reply may have started a new cool-down.
		this.startTimer();
	}
	
	
	/// <summary>
	/// The boss attack's reply: the boss's health and its cool-down. A beaten boss leaves the board.
	/// </summary>
	public virtual   void D_attackBoss(object _v)
	{
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if ( ! (global::haxe.lang.Runtime.eq(code, 0)) ) 
		{
			this.fail(code);
			return ;
		}
		
		object c = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// The health from the reply goes to the window as it arrives, next to the stored maximum.
		double hp = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(c, "bossHp", 1691274261, true));
		this.bossCoolTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(c, "bossCoolTime", 2019198019, true));
		object a = new global::haxe.lang.DynamicObject();
		global::haxe.lang.Runtime.setField(a, "bossHp", 1691274261, hp);
		global::haxe.lang.Runtime.setField(a, "bossMaxHp", 1288450015, this.bossMaxHP);
		this.mazeOut("HxMaze", "HitBoss", a);
		// Only when health reaches 0 or below is the board replaced from the reply and the boss
		// window closed; otherwise mapData is kept.
		if (( hp <= 0 )) 
		{
			this.mapData = global::haxe.lang.Runtime.getField(c, "mapData", 660540134, true);
			this.isBossOpen = false;
			this.mazeOut("HxBossMaze", "Hide", default(object));
			this.mazeOut("HxMaze", "RefreshMap", this.mapParam());
		}
		
		this.startTimer();
	}
	
	
	/// <summary>
	/// The round's chest is taken: purse, bag and the chest's state.
	/// </summary>
	public virtual   void D_reciveReward(object _v)
	{
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if ( ! (global::haxe.lang.Runtime.eq(code, 0)) ) 
		{
			this.fail(code);
			return ;
		}
		
		object c = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// Refreshes the player's purse and bag from the reply before redrawing the chest state.
		this.isGetReward = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(c, "isGetReward", 1710316379, true));
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(c, "purse", 1250808991, true));
		global::HxBagControl.instance().updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(c, "items", 1108126720, true)) ));
		this.mazeOut("HxMaze", "RewardRefresh", this.rewardParam());
		global::HxMessageManager.Notice(global::HxTEXT.OneString(790), default(object));
	}
	
	
	/// <summary>
	/// The ranking reply: its list ({order, nickname, mapId} each) goes to the board as it is.
	/// </summary>
	public virtual   void D_ranking(object _v)
	{
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if ( ! (global::haxe.lang.Runtime.eq(code, 0)) ) 
		{
			this.fail(code);
			return ;
		}
		
		// The whole content is passed on without being read here.
		this.mazeOut("HxMaze", "Ranking", global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
	}
	
	
	public virtual   void D_clearCD(object _v)
	{
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if ( ! (global::haxe.lang.Runtime.eq(code, 0)) ) 
		{
			this.fail(code);
			return ;
		}
		
		// The cool-down ends locally; TimeRunning releases the timer on its next tick if the boss
		// cool-down is also over.
		this.coolTime = ((double) (0) );
		// Counted locally: with clearCount 0 the next tip(784, …) quotes 20 instead of 10.
		this.clearCount++;
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		this.mazeOut("HxMaze", "ClearCD", default(object));
	}
	
	
	public virtual   void D_clearBossCD(object _v)
	{
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if ( ! (global::haxe.lang.Runtime.eq(code, 0)) ) 
		{
			this.fail(code);
			return ;
		}
		
		// Same as D_clearCD, but for the boss cool-down and sent to the boss window.
		this.bossCoolTime = ((double) (0) );
		this.clearBossCount++;
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		this.mazeOut("HxBossMaze", "ClearBossCD", default(object));
	}
	
	
	public virtual   void D_buykey(object _v)
	{
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		// The tip is hidden before the code is checked, so it closes on failure too.
		this.mazeOut("HxMaze", "BuyItemCountTipsHide", default(object));
		if ( ! (global::haxe.lang.Runtime.eq(code, 0)) ) 
		{
			this.fail(code);
			return ;
		}
		
		object c = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// The key count comes from the server, while buyItemCount is only counted locally.
		this.itemCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(c, "itemCount", 1246669500, true));
		this.buyItemCount++;
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(c, "purse", 1250808991, true));
		this.mazeOut("HxMaze", "RefreshCount", this.countParam());
	}
	
	
	public virtual   void D_buyActionCount(object _v)
	{
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		// Hidden before the code check, as in D_buykey.
		this.mazeOut("HxMaze", "BuyActionCountTipsHide", default(object));
		if ( ! (global::haxe.lang.Runtime.eq(code, 0)) ) 
		{
			this.fail(code);
			return ;
		}
		
		object c = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// Takes the new move count from the server and counts the purchase locally.
		this.actionCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(c, "actionCount", 482886969, true));
		this.buyActionCount++;
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(c, "purse", 1250808991, true));
		this.mazeOut("HxMaze", "RefreshCount", this.countParam());
	}
	
	
	/// <summary>
	/// Buys a key (isItem) or moves: at once if its tip was turned off, else through the tip.
	/// </summary>
	public virtual   void buyTip(bool isItem)
	{
		// Picks the tip flag for the kind being bought.
		if (( isItem ? this.isItemNotTip : this.isActionNotTip )) 
		{
			this.send(( isItem ? global::HxMessageCode.U_BUY_KEYCOUNT_MAZE : global::HxMessageCode.U_BUY_ACTIONCOUNT_MAZE ), "null");
		}
		else
		{
			// Keys use text 787 priced by buyItemCount; moves use text 786 priced by
			// buyActionCount.
			this.mazeOut("HxMaze", ( isItem ? "BuyItemCountTips" : "BuyActionCountTips" ), ( isItem ? this.tip(787, this.buyItemCount) : this.tip(786, this.buyActionCount) ));
		}
		
	}
	
	
	/// <summary>
	/// A tip that names the gold the next purchase costs after count purchases today: 10 gold more for each
	/// (count 0 gives 10, count 2 gives 30).
	/// </summary>
	public virtual   string tip(int text, int count)
	{
		// Every NUM in the text becomes the price.
		return global::HxTEXT.OneString(text).Replace("NUM", global::Std.@string(( 10 * (( count + 1 )) )));
	}
	
	
	/// <summary>
	/// A refused request: -2 is not enough gold (and opens the charge flow), anything else a general failure.
	/// </summary>
	public virtual   void fail(object code)
	{
		// The code is compared through the runtime's equality, so it can arrive boxed.
		if (global::haxe.lang.Runtime.eq(code, -2)) 
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(130), default(object));
			global::HxCharge.CallCharge();
		}
		else
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(783), default(object));
		}
		
	}
	
	
	/// <summary>
	/// Counts the cool-downs down by a second each tick (HxTimer), showing them while their window is open,
	/// and CountOver when one ends. The timer lets go when both are over.
	/// </summary>
	public virtual   void TimeRunning()
	{
		if (( this.coolTime > 0 )) 
		{
			// Counts down by one per call, also while the window is closed; only the display
			// depends on isOpen.
			this.coolTime--;
			if (this.isOpen) 
			{
				// getFormatTime gets milliseconds: going from 3 to 2 sends "coolTime" with 2000,
				// and going from 1 to 0 sends CountOver with 0.
				this.mazeOut("HxMaze", ( (( this.coolTime > 0 )) ? ("coolTime") : ("CountOver") ), global::HxMainPromptBean.getFormatTime(( this.coolTime * 1000 )));
			}
			
		}
		
		if (( this.bossCoolTime > 0 )) 
		{
			this.bossCoolTime--;
			if (this.isBossOpen) 
			{
				this.mazeOut("HxBossMaze", ( (( this.bossCoolTime > 0 )) ? ("bossCoolTime") : ("CountOver") ), global::HxMainPromptBean.getFormatTime(( this.bossCoolTime * 1000 )));
			}
			
		}
		
		// Also releases when neither count was running, e.g. after both were cleared by purchase.
		if (( ( this.coolTime <= 0 ) && ( this.bossCoolTime <= 0 ) )) 
		{
			global::HxTimer.Release(this);
		}
		
	}
	
	
	public virtual   void startTimer()
	{
		// Registers only while a cool-down remains; every reply that can set one calls this
		// afterwards.
		if (( ( this.coolTime > 0 ) || ( this.bossCoolTime > 0 ) )) 
		{
			global::HxTimer.Register(this);
		}
		
	}
	
	
	public virtual   object mapParam()
	{
		object a = new global::haxe.lang.DynamicObject();
		global::haxe.lang.Runtime.setField(a, "mapData", 660540134, this.mapData);
		// mapId goes out under the key "round".
		global::haxe.lang.Runtime.setField(a, "round", 1835399246, this.mapId);
		global::haxe.lang.Runtime.setField(a, "isGetReward", 1710316379, this.isGetReward);
		return a;
	}
	
	
	public virtual   object countParam()
	{
		object a = new global::haxe.lang.DynamicObject();
		global::haxe.lang.Runtime.setField(a, "actionCount", 482886969, this.actionCount);
		global::haxe.lang.Runtime.setField(a, "itemCount", 1246669500, this.itemCount);
		return a;
	}
	
	
	public virtual   object rewardParam()
	{
		object a = new global::haxe.lang.DynamicObject();
		global::haxe.lang.Runtime.setField(a, "isGetReward", 1710316379, this.isGetReward);
		// The window receives the hero's cell with the chest state.
		global::haxe.lang.Runtime.setField(a, "current", 1273207865, this.current);
		return a;
	}
	
	
	/// <summary>
	/// Sends one maze event: from is HxMaze (the board), HxBreakMaze or HxBossMaze.
	/// </summary>
	public virtual   void mazeOut(string from, string thing, object param)
	{
		// The event carries the same keys event_in reads (EventFrom, EventNode "Maze", EventParam,
		// EventThingsName) plus one field fixed to "click", and is delivered by calling event_out
		// on root.
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{from, "Maze", "click", param, thing}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
}
