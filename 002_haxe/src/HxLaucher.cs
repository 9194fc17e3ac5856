/*
 * Runs start-up of the game session through one lazily created shared instance. SetConf stores the
 * account and user id, then asks the data manager to load a series of configuration tables.
 * DataReady counts its calls and, on the eighth, sends the init-player request with the stored
 * account. DInitRoleInfo handles the server reply and fills the role user, story and tollgate
 * state from it. init resets the counters and must run before GameInitOver, which counts only
 * while isGameInit is true and sends a single event to root once the total passes one. The __hx_
 * overrides expose fields and methods to dynamic lookup by hash.
 */
using System;
using haxe.lang;

public class HxLaucher : HxObject
{
	/// <summary>
	/// Builds an instance without running __hx_ctor; __hx_createEmpty uses it with the EMPTY
	/// marker.
	/// </summary>
	public HxLaucher(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Delegates to the static __hx_ctor, whose body is empty, so every field keeps its C# default
	/// until init runs.
	/// </summary>
	public HxLaucher()
	{
		global::HxLaucher.__hx_ctor(this);
	}
	
	
	public static void __hx_ctor(global::HxLaucher __temp_me163)
	{
	}
	
	
	/// <summary>
	/// Backing field for instance(); it stays null until the first call and is public, so other
	/// code can replace it.
	/// </summary>
	public static global::HxLaucher m_instance = null;
	
	/// <summary>
	/// Lazy accessor: the first call creates the instance and every later call returns that same
	/// object.
	/// </summary>
	public static global::HxLaucher instance()
	{
		if (( global::HxLaucher.m_instance == null )) 
		{
			global::HxLaucher.m_instance = new global::HxLaucher();
		}
		
		return global::HxLaucher.m_instance;
	}
	
	
	/// <summary>
	/// Reflection factory that skips __hx_ctor by calling the EmptyObject constructor.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		return new global::HxLaucher(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Reflection factory; the argument array is ignored and the normal constructor runs.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxLaucher();
	}
	
	
	/// <summary>
	/// Running total for GameInitOver; init sets it to 0.
	/// </summary>
	public int mark;
	
	/// <summary>
	/// True from init until GameInitOver sends its event; while it is false, GameInitOver does
	/// nothing.
	/// </summary>
	public bool isGameInit;
	
	/// <summary>
	/// Number of DataReady calls since init; the eighth call triggers sendInitRole.
	/// </summary>
	public int loadOk;
	
	/// <summary>
	/// Account text set by SetConf and inserted as is into the init-player request.
	/// </summary>
	public string m_account;
	
	/// <summary>
	/// Object that receives the event_out call made by GameInitOver.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Handles the init-player reply. A negative code shows a notice and returns with all role
	/// state unchanged. Otherwise each value is read from msg.content. The menu buttons and the
	/// hero request come first, then the role fields, then the story, and last the tollgate
	/// location and difficulty.
	/// </summary>
	public virtual void DInitRoleInfo(object msg)
	{
		if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(msg, "code", ((int) (1103409453) ), true), ((object) (0) )) < 0 )) 
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(575), null);
			return;
		}
		
		global::HxMainMenu.instance().setButtonStatus(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "modules", ((int) (2012930631) ), true));
		global::Hx_Hero_HeroManager.instance().UgetAllHero();
		object storyStr = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "storyId", ((int) (1153104688) ), true);
		global::HxRoleUser.instance().userId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "id", ((int) (23515) ), true));
		global::HxRoleUser.instance().setLevel(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "level", ((int) (1919096196) ), true)));
		global::HxRoleUser.instance().nickName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "name", ((int) (1224700491) ), true));
		global::HxRoleUser.instance().setexp(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "exp", ((int) (5049501) ), true)));
		global::HxRoleUser.instance().side = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "campId", ((int) (932477884) ), true));
		global::HxRoleUser.instance().setsex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "sex", ((int) (5741478) ), true)));
		global::HxRoleUser.instance().sign = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "yellStr", ((int) (10069189) ), true));
		global::HxRoleUser.instance().sethpPack(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "remainHp", ((int) (351167380) ), true)));
		global::HxRoleUser.instance().setgangId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "gangId", ((int) (1369722766) ), true)));
		// Only the literal text "null" is replaced with story:1; any other value is passed on
		// unchanged.
		if (global::haxe.lang.Runtime.eq(storyStr, "null")) 
		{
			storyStr = "story:1";
		}
		
		global::HxStoryManager.instance().setCurrentStoryId(global::haxe.lang.Runtime.toString(storyStr));
		// For story:1419 the config of story:1418 is loaded, while the current story id stays
		// story:1419; every other id loads its own config.
		if (global::haxe.lang.Runtime.eq(storyStr, "story:1419")) 
		{
			// Both branches pass the same options object, holding init and LOAD_StoryConfig_ID;
			// they differ only in the story id argument.
			global::HxDataManager.instance().loadStoryConfigById(((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"init"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{HxDataManager.LOAD_StoryConfig_ID}))) ), "story:1418");
		}
		else
		{
			global::HxDataManager.instance().loadStoryConfigById(((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"init"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{HxDataManager.LOAD_StoryConfig_ID}))) ), global::haxe.lang.Runtime.toString(storyStr));
		}
		
		// An empty location leaves the current tollgate as it was; any other value is set with the
		// flag true.
		if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "location", ((int) (1699114549) ), true), "") ) )) 
		{
			global::HxTollgateManager.instance().setCurrentTollgate(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "location", ((int) (1699114549) ), true)), new global::haxe.lang.Null<bool>(true, true));
		}
		
		// Difficulty is set in every successful reply, even when location was empty.
		global::HxTollgateManager.instance().setCurrentDifficulty(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "difficultyLevel", ((int) (141934921) ), true)), new global::haxe.lang.Null<bool>(true, true));
	}
	
	
	/// <summary>
	/// Builds the init-player request with JSON made by plain concatenation; for example, account
	/// abc gives {"account":"abc"}.
	/// </summary>
	public virtual void sendInitRole()
	{
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_INIT_PLAYER_INFO;
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"account\":", "\""), this.m_account), "\""), "}");
		global::HxMessageManager.instance().sendMessage(message.gcontent());
	}
	
	
	public virtual bool GetGameInit()
	{
		return this.isGameInit;
	}
	
	
	/// <summary>
	/// Adds m to mark while isGameInit is true. With m = 1, the first call makes mark 1 and the
	/// second makes it 2, which passes mark &gt; 1. isGameInit is cleared before the event goes
	/// out, so later calls do nothing until init runs again.
	/// </summary>
	public virtual void GameInitOver(int m)
	{
		if (this.isGameInit) 
		{
			this.mark += m;
			if (( this.mark > 1 )) 
			{
				this.isGameInit = false;
				// The event object carries HxLaucher, GameInitOver, click, a null parameter and
				// GameInitOver again.
				global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxLaucher", "GameInitOver", "click", null, "GameInitOver"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))})) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Turns on the shield setting and initialises four managers, then resets the launcher
	/// counters. It must run before the loads report to DataReady because it zeroes loadOk; calling
	/// it again restarts the count, so eight more DataReady calls send a second request.
	/// </summary>
	public virtual void init()
	{
		global::HxSystemConfigure.instance().SetShield(true);
		global::Hx_Hero_HeroManager.instance().init();
		global::HxTollgateManager.instance().init();
		global::HxRoleUser.instance().init();
		global::HxEquipSuitManager.instance().init();
		this.isGameInit = true;
		this.mark = 0;
		this.loadOk = 0;
	}
	
	
	/// <summary>
	/// Because the test is &gt;=, the request is sent on the eighth call and again on every call
	/// after that until init resets loadOk. It calls through instance(), not this, so it always
	/// targets the shared object.
	/// </summary>
	public virtual void DataReady()
	{
		this.loadOk++;
		if (( this.loadOk >= 8 )) 
		{
			global::HxLaucher.instance().sendInitRole();
		}
		
	}
	
	
	/// <summary>
	/// A null _v skips reading account and userId and keeps their earlier values, but the loads
	/// still start. Each load except the guide and soul loads passes an options object with its own
	/// load id.
	/// </summary>
	public virtual void SetConf(object _v)
	{
		if (( _v != null )) 
		{
			this.m_account = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "account", ((int) (559545517) ), true));
			global::HxMessage.UserId = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "userId", ((int) (1106197254) ), true));
		}
		
		global::HxDataManager.instance().loadConfigValue(((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{HxDataManager.LOAD_ConfigValue}))) ));
		global::HxDataManager.instance().loadOpenTaskConfig(null);
		global::HxDataManager.instance().loadMenu(((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{HxDataManager.LOAD_Menu_ID}))) ));
		global::HxDataManager.instance().loadPost(((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{HxDataManager.LOAD_Post_ID}))) ));
		global::HxDataManager.instance().loadVIP(((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{HxDataManager.LOAD_VIP_ID}))) ));
		global::HxDataManager.instance().loadActivityConfig(((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{HxDataManager.LOAD_ActivityConfig_ID}))) ));
		// The guide load receives an options object with no fields.
		global::HxDataManager.instance().loadGuideConfig(((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) ));
		{
			// The five soul names go as one list, with an options object holding SOUL.
			global::Array<object> souls = new global::Array<object>(new object[]{"XUANWU", "ZHUQUE", "BAIHU", "QINGLONG", "YANDI"});
			global::HxDataManager.instance().loadSoul(souls, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"SOUL"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) ));
		}
		
	}
	
	
	/// <summary>
	/// Empty body; nothing is released.
	/// </summary>
	public virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Numeric setter for dynamic access that handles root, loadOk and mark. The int casts
	/// truncate, so 2.9 becomes 2. Any other hash goes to the base class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = @value);
			}
			
			
			case 1483683042:
			{
				return ((double) (this.loadOk = ((int) (@value) )) );
			}
			
			
			case 1213612045:
			{
				return ((double) (this.mark = ((int) (@value) )) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(@field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Object setter for the five fields. isGameInit is unboxed with a direct cast, so a value that
	/// is not a bool throws InvalidCastException.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = @value;
			}
			
			
			case 735841179:
			{
				return this.m_account = global::haxe.lang.Runtime.toString(@value);
			}
			
			
			case 1483683042:
			{
				return this.loadOk = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 747654700:
			{
				return this.isGameInit = ((bool) (@value) );
			}
			
			
			case 1213612045:
			{
				return ((object) (this.mark = global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic getter: fields are returned as values and methods as Closure objects bound to this
	/// instance. Any other hash goes to the base class.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 612624596:
			{
				return new global::haxe.lang.Closure(this, "destory", ((int) (612624596) ));
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 735841179:
			{
				return this.m_account;
			}
			
			
			case 1419387526:
			{
				return new global::haxe.lang.Closure(this, "SetConf", ((int) (1419387526) ));
			}
			
			
			case 1483683042:
			{
				return ((object) (this.loadOk) );
			}
			
			
			case 1316815289:
			{
				return new global::haxe.lang.Closure(this, "DataReady", ((int) (1316815289) ));
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", ((int) (1169898256) ));
			}
			
			
			case 747654700:
			{
				return this.isGameInit;
			}
			
			
			case 1213612045:
			{
				return ((object) (this.mark) );
			}
			
			
			case 1366490806:
			{
				return new global::haxe.lang.Closure(this, "GameInitOver", ((int) (1366490806) ));
			}
			
			
			case 1007130296:
			{
				return new global::haxe.lang.Closure(this, "GetGameInit", ((int) (1007130296) ));
			}
			
			
			case 287501326:
			{
				return new global::haxe.lang.Closure(this, "sendInitRole", ((int) (287501326) ));
			}
			
			
			case 2059889816:
			{
				return new global::haxe.lang.Closure(this, "DInitRoleInfo", ((int) (2059889816) ));
			}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 1483683042:
			{
				return ((double) (this.loadOk) );
			}
			
			
			case 1213612045:
			{
				return ((double) (this.mark) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dispatches dynamic calls by hash. Only GetGameInit returns a value; the other cases run and
	/// then return null. Methods that take an argument read dynargs[0], so the array must hold it.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 612624596:
			{
				this.destory();
				break;
			}
			
			
			case 1419387526:
			{
				this.SetConf(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 1316815289:
			{
				this.DataReady();
				break;
			}
			
			
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 1366490806:
			{
				this.GameInitOver(global::haxe.lang.Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			case 1007130296:
			{
				return this.GetGameInit();
			}
			
			
			case 287501326:
			{
				this.sendInitRole();
				break;
			}
			
			
			case 2059889816:
			{
				this.DInitRoleInfo(((object) (dynargs[0]) ));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(@field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Adds this class's field names to the array, then lets the base class add its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("m_account");
		baseArr.push("loadOk");
		baseArr.push("isGameInit");
		baseArr.push("mark");
		base.__hx_getFields(baseArr);
	}
	
}
