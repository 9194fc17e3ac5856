/*
 * Drives the prompt texts of a main screen: a left info box with one entry each for slave
 * identity, duel, black store, online hang-up and strengthen, plus a centre tip area. init builds
 * the left-box object leftObj and resets the shared counters. The per-feature tick methods
 * (hungup, strength, blackShop, fireFighting), which initLeftInfo calls once the static sign
 * reaches 5, update an entry's ShowString and IsFlash and then call mainInfoOut, which forwards
 * leftObj or a prompt string to root's event_out. init must run and root must be assigned, which
 * only the reflective setters here do, before any tick or prompt method, because those dereference
 * leftObj, hung and root. The two time formatters share static scratch fields, so each call
 * overwrites what the previous one left there.
 */
using System;
using haxe.lang;

#pragma warning disable 109

/// <summary>
/// Dynamic Haxe object; the __hx_ overrides at the end let its fields be read and written and its
/// methods invoked by name or hash at run time.
/// </summary>
public class HxMainPromptBean : global::haxe.lang.HxObject
{

	/// <summary>
	/// Resets the shared sign counter when the type is first used; init resets it again, so the
	/// gate in initLeftInfo restarts on each init.
	/// </summary>
	static HxMainPromptBean()
	{
		global::HxMainPromptBean.sign = 0;
	}
	
	/// <summary>
	/// Normal constructor, which applies the field defaults in __hx_ctor; instance() uses this
	/// path.
	/// </summary>
	public HxMainPromptBean()
	{
		#line 22 "HxMainPromptBean.hx"
		global::HxMainPromptBean.__hx_ctor(this);
	}
	
	/// <summary>
	/// Bypasses __hx_ctor, so an object made this way (see __hx_createEmpty) starts with taskId
	/// null, hungupTime 0 and all three target IDs 0, and with equal IDs mainInfoOut always takes
	/// its first branch for any of them.
	/// </summary>
	public HxMainPromptBean(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Field defaults. hungupTime starts at 60 so the first hungup call goes straight to the
	/// experience check instead of counting. The three IDs must stay distinct, because mainInfoOut
	/// tests them in the order LEFT_INIT_ID, CENTER_ADD_ID, CENTER_DELETE_ID and the first match
	/// wins.
	/// </summary>
	public static void __hx_ctor(global::HxMainPromptBean __temp_me189)
	{
		#line 24 "HxMainPromptBean.hx"
		__temp_me189.taskId = "";
		#line 30 "HxMainPromptBean.hx"
		__temp_me189.hungupTime = 60;
		#line 36 "HxMainPromptBean.hx"
		__temp_me189.mark = 0;
		#line 82 "HxMainPromptBean.hx"
		__temp_me189.CENTER_DELETE_ID = 4;
		#line 83 "HxMainPromptBean.hx"
		__temp_me189.CENTER_ADD_ID = 3;
		#line 84 "HxMainPromptBean.hx"
		__temp_me189.LEFT_INIT_ID = 1;
	}
	
	
	/// <summary>
	/// Lazily created shared instance returned by instance().
	/// </summary>
	public static global::HxMainPromptBean m_instance;
	
	/// <summary>
	/// Shared counter that DCatchIdentity raises each time it handles a valid message with a
	/// non-zero mark; initLeftInfo does nothing until it is at least 5. init and the static
	/// constructor reset it to 0.
	/// </summary>
	public static int sign;
	
	/// <summary>
	/// Scratch fields written by getFormatTime and getFormatShortTime: d holds the parsed time
	/// parts, and h, m and dd hold the padded hour, minute and second texts. Being static, they are
	/// overwritten on every call.
	/// </summary>
	public static object d;
	
	public static string h;
	
	public static string m;
	
	public static string dd;
	
	/// <summary>
	/// Returns the shared instance, creating it on first use with the default field values. It does
	/// not call init, so callers still have to run init before the tick methods.
	/// </summary>
	public static global::HxMainPromptBean instance()
	{
		#line 114 "HxMainPromptBean.hx"
		if (( global::HxMainPromptBean.m_instance == default(global::HxMainPromptBean) )) 
		{
			#line 116 "HxMainPromptBean.hx"
			global::HxMainPromptBean.m_instance = new global::HxMainPromptBean();
		}
		
		#line 119 "HxMainPromptBean.hx"
		return global::HxMainPromptBean.m_instance;
	}
	
	
	/// <summary>
	/// Formats a millisecond span t as hh:mm:ss, or as a day count plus hours once it reaches a
	/// full day. DateTools.parse splits t into days, hours (0 to 23), minutes and seconds. Example:
	/// 3723000 gives hours 1, minutes 2, seconds 3 and returns "01:02:03". 90000000 gives days 1,
	/// hours 1 and returns "1" plus the day suffix, "1" plus the hour suffix, with no zero padding
	/// in that form.
	/// </summary>
	public static string getFormatTime(double t)
	{
		#line 123 "HxMainPromptBean.hx"
		// -1000 is a sentinel that yields a fixed text instead of a time.
		if (( t == -1000 )) 
		{
			#line 124 "HxMainPromptBean.hx"
			return "很长";
		}
		
		#line 126 "HxMainPromptBean.hx"
		// d is a dynamic object, so every part below is read by field name through the runtime.
		global::HxMainPromptBean.d = global::DateTools.parse(t);
		#line 128 "HxMainPromptBean.hx"
		// Each part below 10 gets a leading "0": 7 becomes "07", and 12 stays "12".
		global::HxMainPromptBean.h = ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "hours", 727985871, true), 10) >= 0 ) ? global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "hours", 727985871, true)) : global::haxe.lang.Runtime.concat("0", global::Std.@string(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "hours", 727985871, true)));
		#line 129 "HxMainPromptBean.hx"
		global::HxMainPromptBean.m = ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "minutes", 1407096607, true), 10) >= 0 ) ? global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "minutes", 1407096607, true)) : global::haxe.lang.Runtime.concat("0", global::Std.@string(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "minutes", 1407096607, true)));
		#line 130 "HxMainPromptBean.hx"
		global::HxMainPromptBean.dd = ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "seconds", 1519236735, true), 10) >= 0 ) ? global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "seconds", 1519236735, true)) : global::haxe.lang.Runtime.concat("0", global::Std.@string(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "seconds", 1519236735, true)));
		#line 131 "HxMainPromptBean.hx"
		// A negative span parses to negative seconds, which are shown as "00" instead of a minus
		// sign.
		if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "seconds", 1519236735, true), 0) < 0 )) 
		{
			#line 131 "HxMainPromptBean.hx"
			global::HxMainPromptBean.dd = "00";
		}
		
		#line 133 "HxMainPromptBean.hx"
		// From one full day on, the hh:mm:ss text built above is discarded and only days and hours
		// are returned.
		if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "days", 1113807511, true), 0) > 0 )) 
		{
			#line 134 "HxMainPromptBean.hx"
			return global::Std.@string(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "days", 1113807511, true)) + "天" + global::Std.@string(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "hours", 727985871, true)) + "小时";
		}
		
		#line 136 "HxMainPromptBean.hx"
		return global::HxMainPromptBean.h + ":" + global::HxMainPromptBean.m + ":" + global::HxMainPromptBean.dd;
	}
	
	
	/// <summary>
	/// Formats t as mm:ss only, dropping hours and days, so 125000 and 3725000 both give "02:05".
	/// It shares the static scratch fields with getFormatTime and overwrites d, m and dd.
	/// </summary>
	public static string getFormatShortTime(double t)
	{
		#line 144 "HxMainPromptBean.hx"
		global::HxMainPromptBean.d = global::DateTools.parse(t);
		#line 146 "HxMainPromptBean.hx"
		global::HxMainPromptBean.m = ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "minutes", 1407096607, true), 10) >= 0 ) ? global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "minutes", 1407096607, true)) : global::haxe.lang.Runtime.concat("0", global::Std.@string(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "minutes", 1407096607, true)));
		#line 147 "HxMainPromptBean.hx"
		global::HxMainPromptBean.dd = ( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "seconds", 1519236735, true), 10) >= 0 ) ? global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "seconds", 1519236735, true)) : global::haxe.lang.Runtime.concat("0", global::Std.@string(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "seconds", 1519236735, true)));
		#line 148 "HxMainPromptBean.hx"
		if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::HxMainPromptBean.d, "seconds", 1519236735, true), 0) < 0 )) 
		{
			#line 148 "HxMainPromptBean.hx"
			global::HxMainPromptBean.dd = "00";
		}
		
		#line 150 "HxMainPromptBean.hx"
		return global::HxMainPromptBean.m + ":" + global::HxMainPromptBean.dd;
	}
	
	
	/// <summary>
	/// Reflection factory that builds an instance without running __hx_ctor, so no field defaults
	/// are applied.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		return new global::HxMainPromptBean(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// Reflection factory that ignores arr and builds a fully defaulted instance.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxMainPromptBean();
	}
	
	
	/// <summary>
	/// Task id last passed to checkPormotByTaskId; deleteCenterPormot removes the centre prompt
	/// only for this id.
	/// </summary>
	public string taskId;
	
	/// <summary>
	/// Hang-up state taken from HxHangUp.instance() by init; hungup reads nowExp, maxExp and
	/// efficiency from it and updates nowExp.
	/// </summary>
	public global::HxHangUp hung;
	
	/// <summary>
	/// Tick counter for hungup. 60 or more means check experience now, 0 to 59 counts ticks, and
	/// -1, set when experience is full, stops all further updates.
	/// </summary>
	public int hungupTime;
	
	/// <summary>
	/// Count of feature updates done by initLeftInfo; while it is still 0 after a gated run,
	/// initLeftInfo pushes leftObj once by itself. Only init resets it. DCatchIdentity and
	/// mainInfoOut each declare a local named mark that shadows this field.
	/// </summary>
	public int mark;
	
	/// <summary>
	/// Target codes that mainInfoOut compares its mark argument against; __hx_ctor sets them to 4,
	/// 3 and 1.
	/// </summary>
	public int CENTER_DELETE_ID;
	
	public int CENTER_ADD_ID;
	
	public int LEFT_INIT_ID;
	
	/// <summary>
	/// Dynamic object built by init, with entries Slave, Duel, BlackStore, Online and Strengthen.
	/// Each entry carries ShowString, and Online and BlackStore also carry IsFlash. It is the param
	/// sent to root for every left-box update.
	/// </summary>
	public object leftObj;
	
	/// <summary>
	/// Black store countdown in milliseconds, set only through the reflective setters here. From 0
	/// upward it counts down by 1000 per blackShop call, and -10 triggers a one-time status text.
	/// </summary>
	public double blackShopTime;
	
	/// <summary>
	/// isPickUP and isHaveOpen choose the black store's status lines and whether its entry flashes;
	/// only the reflective setters assign them.
	/// </summary>
	public bool isPickUP;
	
	public bool isHaveOpen;
	
	/// <summary>
	/// Duel countdown in milliseconds, decreased by 1000 per fireFighting call.
	/// </summary>
	public double fireFightingTime;
	
	/// <summary>
	/// Strengthen countdown in seconds; strength multiplies it by 1000 before formatting, and -100
	/// marks it finished.
	/// </summary>
	public int strengthTime;
	
	public int maxLevelExp;
	
	/// <summary>
	/// Receiver of every mainInfoOut event; it must expose an event_out method taking one dynamic
	/// object. Only the reflective setters assign it.
	/// </summary>
	public object root;
	
	#line 232 "HxMainPromptBean.hx"
	/// <summary>
	/// Opens the grip window by passing HxCreate.Create a dynamic object that holds this instance
	/// and HxWinIds.WIN_Grip, stored as a double, with no flag value.
	/// </summary>
	public virtual void openCatchChicken()
	{
		#line 233 "HxMainPromptBean.hx"
		object _g = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((global::HxMainPromptBean) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Grip) )}));
		#line 227 "HxMainPromptBean.hx"
		global::HxCreate.Create(_g, default(global::haxe.lang.Null<bool>));
	}
	
	
	#line 239 "HxMainPromptBean.hx"
	/// <summary>
	/// Empty hook; Mark is ignored.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
	}
	
	
	#line 285 "HxMainPromptBean.hx"
	/// <summary>
	/// Handles a reply for the slave entry. Only a message with code 0 and a content.slaveFenceVO
	/// that is neither null nor the text "null" is used; anything else is ignored. KING, SLAVE or
	/// CIVY picks the Slave entry's text, and any other identity leaves the text as it was. The
	/// optional mark, default 0, then chooses between a direct left-box push and the gated
	/// initLeftInfo path.
	/// </summary>
	public virtual void DCatchIdentity(object msg, global::haxe.lang.Null<int> __temp_mark187)
	{
		#line 285 "HxMainPromptBean.hx"
		int mark = ( (__temp_mark187).hasValue ) ? (__temp_mark187).@value : 0;
		#line 286 "HxMainPromptBean.hx"
		// The comparison with the string "null" covers a payload that carries that word instead of
		// a real null.
		if (( ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0) && ( global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "slaveFenceVO", 1743986195, true) != default(object) ) )  && ! ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "slaveFenceVO", 1743986195, true), "null") ) )) 
		{
			#line 288 "HxMainPromptBean.hx"
			object identity = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "slaveFenceVO", 1743986195, true), "identity", 959399230, true);
			#line 290 "HxMainPromptBean.hx"
			if (global::haxe.lang.Runtime.eq(identity, "KING"))
			{
				#line 292 "HxMainPromptBean.hx"
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "Slave", 300888759, true), "ShowString", 1901449678, "<s:0.043><c:00ff00>" + ( global::HxTEXT.OneString(616) ) + ( global::HxTEXT.OneString(624) ));
			}
			else if (global::haxe.lang.Runtime.eq(identity, "SLAVE"))
			{
				#line 296 "HxMainPromptBean.hx"
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "Slave", 300888759, true), "ShowString", 1901449678, "<s:0.043><c:00ff00>" + ( global::HxTEXT.OneString(616) ) + ( global::HxTEXT.OneString(625) ));
			}
			else if (global::haxe.lang.Runtime.eq(identity, "CIVY"))
			{
				#line 299 "HxMainPromptBean.hx"
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "Slave", 300888759, true), "ShowString", 1901449678, "<s:0.043><c:00ff00>" + ( global::HxTEXT.OneString(616) ) + ( global::HxTEXT.OneString(626) ));
			}
			
			#line 301 "HxMainPromptBean.hx"
			// mark 0 pushes leftObj at once and leaves sign unchanged.
			if (( mark == 0 )) 
			{
				#line 302 "HxMainPromptBean.hx"
				this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), this.leftObj);
			}
			else
			{
				#line 304 "HxMainPromptBean.hx"
				// For any non-zero mark, a closed chicken feature replaces the Slave text with the
				// same closed text init starts it with.
				if (! (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_CHICKEN, default(global::haxe.lang.Null<int>))) )
				{
					#line 305 "HxMainPromptBean.hx"
					global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "Slave", 300888759, true), "ShowString", 1901449678, "<s:0.043><c:00ff00>" + ( global::HxTEXT.OneString(616) ) + ( global::HxTEXT.OneString(613) ));
				}
				
				#line 307 "HxMainPromptBean.hx"
				// sign is raised before initLeftInfo, so the fifth such call since init is the
				// first to get past its gate.
				global::HxMainPromptBean.sign++;
				#line 309 "HxMainPromptBean.hx"
				this.initLeftInfo();
			}
			
		}
		
	}
	
	
	#line 314 "HxMainPromptBean.hx"
	/// <summary>
	/// Sends a message with code U_INIT_CATCH_CHICKEN through the shared HxMessageManager, with
	/// gcontent() supplying the payload; nothing is updated locally.
	/// </summary>
	public virtual void initCatchChicken()
	{
		#line 315 "HxMainPromptBean.hx"
		global::HxMessage _g = new global::HxMessage();
		#line 315 "HxMainPromptBean.hx"
		_g.code = global::HxMessageCode.U_INIT_CATCH_CHICKEN;
		#line 316 "HxMainPromptBean.hx"
		global::HxMessageManager.instance().sendMessage(_g.gcontent());
	}
	
	
	#line 320 "HxMainPromptBean.hx"
	/// <summary>
	/// Tells root to delete the centre tip; param is null because the delete event needs no text.
	/// </summary>
	public virtual void removePromt()
	{
		#line 321 "HxMainPromptBean.hx"
		this.mainInfoOut(new global::haxe.lang.Null<int>(this.CENTER_DELETE_ID, true), default(object));
	}
	
	
	#line 325 "HxMainPromptBean.hx"
	/// <summary>
	/// Shows promt in the centre tip through root and also raises it as a notice through
	/// HxMessageManager.
	/// </summary>
	public virtual void addPromt(string promt)
	{
		#line 326 "HxMainPromptBean.hx"
		this.mainInfoOut(new global::haxe.lang.Null<int>(this.CENTER_ADD_ID, true), promt);
		#line 327 "HxMainPromptBean.hx"
		global::HxMessageManager.Notice(promt, default(global::haxe.lang.Null<int>));
	}
	
	
	#line 330 "HxMainPromptBean.hx"
	/// <summary>
	/// Removes the centre tip only when param1 equals the taskId recorded by the last
	/// checkPormotByTaskId call; any other id is ignored.
	/// </summary>
	public virtual void deleteCenterPormot(string param1)
	{
		#line 332 "HxMainPromptBean.hx"
		if (string.Equals(param1, this.taskId))
		{
			#line 333 "HxMainPromptBean.hx"
			this.removePromt();
		}
		
	}
	
	
	#line 337 "HxMainPromptBean.hx"
	/// <summary>
	/// Looks up the main prompt for a task and shows it. taskId is updated even when no prompt
	/// exists, so a later deleteCenterPormot with this id still removes whatever centre tip is
	/// showing.
	/// </summary>
	public virtual void checkPormotByTaskId(string param1)
	{
		#line 338 "HxMainPromptBean.hx"
		string promit = global::haxe.lang.Runtime.toString(global::HxDataManager.instance().getMainPromtByTaskId(param1));
		#line 339 "HxMainPromptBean.hx"
		this.taskId = param1;
		#line 341 "HxMainPromptBean.hx"
		// Only a non-null prompt is added; an empty string would still be added.
		if (! (string.Equals(promit, default(string))) )
		{
			#line 342 "HxMainPromptBean.hx"
			this.addPromt(promit);
		}
		
	}
	
	
	#line 355 "HxMainPromptBean.hx"
	/// <summary>
	/// Ticks the black store entry, one step per call. From 1000 up it subtracts 1000 and shows the
	/// time left, plus a second line and a flash when isPickUP is set. From 0 to 999 it subtracts
	/// 1000 once, leaving a negative value so that branch cannot repeat, and shows the ready text.
	/// Exactly -10 is handled once. Other negatives push nothing. Example: 2500 shows 00:00:01,
	/// then 500 shows 00:00:00, then -500 shows the ready text.
	/// </summary>
	public virtual void blackShop()
	{
		#line 356 "HxMainPromptBean.hx"
		string str = "";
		#line 357 "HxMainPromptBean.hx"
		if (( this.blackShopTime >= 1000 )) 
		{
			#line 358 "HxMainPromptBean.hx"
			this.blackShopTime -= 1000;
			#line 359 "HxMainPromptBean.hx"
			str = global::haxe.lang.Runtime.concat(str, "<s:0.043><c:ffffff>" + ( global::HxTEXT.OneString(617) ) + ( global::HxMainPromptBean.getFormatTime(this.blackShopTime) ));
			#line 360 "HxMainPromptBean.hx"
			// With isPickUP the pick-up line follows a <n> separator and IsFlash is set; otherwise
			// IsFlash is cleared on every tick.
			if (this.isPickUP)
			{
				#line 361 "HxMainPromptBean.hx"
				str = global::haxe.lang.Runtime.concat(str, "<n><c:00ff00>" + ( global::HxTEXT.OneString(617) ) + ( global::HxTEXT.OneString(622) ));
				#line 362 "HxMainPromptBean.hx"
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "BlackStore", 828931522, true), "IsFlash", 1818427718, true);
			}
			else
			{
				#line 366 "HxMainPromptBean.hx"
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "BlackStore", 828931522, true), "IsFlash", 1818427718, false);
			}
			
			#line 367 "HxMainPromptBean.hx"
			global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "BlackStore", 828931522, true), "ShowString", 1901449678, str);
			#line 368 "HxMainPromptBean.hx"
			this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), this.leftObj);
		}
		else
		{
			#line 369 "HxMainPromptBean.hx"
			if (( ( this.blackShopTime < 1000 ) && ( this.blackShopTime >= 0 ) )) 
			{
				#line 370 "HxMainPromptBean.hx"
				this.blackShopTime -= 1000;
				#line 371 "HxMainPromptBean.hx"
				str = global::haxe.lang.Runtime.concat(str, "<s:0.043><c:00ff00>" + ( global::HxTEXT.OneString(617) ) + ( global::HxTEXT.OneString(622) ));
				#line 372 "HxMainPromptBean.hx"
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "BlackStore", 828931522, true), "ShowString", 1901449678, str);
				#line 373 "HxMainPromptBean.hx"
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "BlackStore", 828931522, true), "IsFlash", 1818427718, true);
				#line 374 "HxMainPromptBean.hx"
				this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), this.leftObj);
			}
			else
			{
				#line 376 "HxMainPromptBean.hx"
				// -10 is a separate trigger, and stepping it to -11 keeps this block from running
				// again on the next call.
				if (( this.blackShopTime == -10 )) 
				{
					#line 377 "HxMainPromptBean.hx"
					this.blackShopTime--;
					#line 378 "HxMainPromptBean.hx"
					// Both flags give two status lines and a flash. Pick-up alone gives one line
					// and a flash, and open alone gives one line and clears the flash. With
					// neither flag str stays empty, so ShowString becomes empty and IsFlash keeps
					// its last value.
					if (( this.isPickUP && this.isHaveOpen )) 
					{
						#line 380 "HxMainPromptBean.hx"
						global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "BlackStore", 828931522, true), "IsFlash", 1818427718, true);
						#line 382 "HxMainPromptBean.hx"
						str = global::haxe.lang.Runtime.concat(str, "<s:0.043><c:00ff00>" + ( global::HxTEXT.OneString(617) ) + ( global::HxTEXT.OneString(622) ) + "<n>" + ( global::HxTEXT.OneString(617) ) + ( global::HxTEXT.OneString(623) ));
					}
					else
					{
						#line 384 "HxMainPromptBean.hx"
						if (( this.isPickUP && ! (this.isHaveOpen) )) 
						{
							#line 385 "HxMainPromptBean.hx"
							str = global::haxe.lang.Runtime.concat(str, "<s:0.043><c:00ff00>" + ( global::HxTEXT.OneString(617) ) + ( global::HxTEXT.OneString(622) ));
							#line 386 "HxMainPromptBean.hx"
							global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "BlackStore", 828931522, true), "IsFlash", 1818427718, true);
						}
						else
						{
							#line 387 "HxMainPromptBean.hx"
							if (( ! (this.isPickUP) && this.isHaveOpen )) 
							{
								#line 388 "HxMainPromptBean.hx"
								global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "BlackStore", 828931522, true), "IsFlash", 1818427718, false);
								#line 390 "HxMainPromptBean.hx"
								str = global::haxe.lang.Runtime.concat(str, "<s:0.043><c:00ff00>" + ( global::HxTEXT.OneString(617) ) + ( global::HxTEXT.OneString(623) ));
							}
							
						}
						
					}
					
					#line 392 "HxMainPromptBean.hx"
					global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "BlackStore", 828931522, true), "ShowString", 1901449678, str);
					#line 393 "HxMainPromptBean.hx"
					this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), this.leftObj);
				}
				
			}
			
		}
		
	}
	
	
	#line 396 "HxMainPromptBean.hx"
	/// <summary>
	/// Ticks the online hang-up entry. At hungupTime 60 or more it shows either the full-experience
	/// text or the current experience and passes the pair to hung.refreshExpTimer. From 0 to 59 it
	/// only counts; the call that reaches 60 adds efficiency to nowExp, and the next call displays
	/// it. Example: with the default 60 the first call displays at once, and after that one display
	/// follows every 61 calls.
	/// </summary>
	public virtual void hungup()
	{
		#line 398 "HxMainPromptBean.hx"
		if (( this.hungupTime >= 60 )) 
		{
			#line 399 "HxMainPromptBean.hx"
			if (( this.hung.nowExp >= this.hung.maxExp )) 
			{
				#line 400 "HxMainPromptBean.hx"
				// -1 fails both the >= 60 and the >= 0 tests, so the entry stops updating until
				// something resets hungupTime.
				this.hungupTime = -1;
				#line 401 "HxMainPromptBean.hx"
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "Online", 871917747, true), "ShowString", 1901449678, "<s:0.043><c:00ff00>" + ( global::HxTEXT.OneString(614) ) + ( global::HxTEXT.OneString(620) ));
				#line 402 "HxMainPromptBean.hx"
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "Online", 871917747, true), "IsFlash", 1818427718, true);
				#line 403 "HxMainPromptBean.hx"
				this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), this.leftObj);
				#line 404 "HxMainPromptBean.hx"
				// When experience is full, both numbers sent are maxExp.
				this.hung.refreshExpTimer(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[0]), new global::Array<object>(new object[0]), new global::Array<int>(new int[]{1037620740, 1927244921}), new global::Array<double>(new double[]{((double) (this.hung.maxExp) ), ((double) (this.hung.maxExp) )})));
			}
			else
			{
				#line 405 "HxMainPromptBean.hx"
				this.hungupTime = 0;
				#line 406 "HxMainPromptBean.hx"
				// The "EXP" text inside text 621 is replaced with the current nowExp.
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "Online", 871917747, true), "ShowString", 1901449678, "<s:0.043><c:00ff00>" + ( global::HxTEXT.OneString(614) ) + global::HxTEXT.OneString(621).Replace("EXP", global::Std.@string(this.hung.nowExp)));
				#line 407 "HxMainPromptBean.hx"
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "Online", 871917747, true), "IsFlash", 1818427718, false);
				#line 408 "HxMainPromptBean.hx"
				this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), this.leftObj);
				#line 409 "HxMainPromptBean.hx"
				this.hung.refreshExpTimer(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[0]), new global::Array<object>(new object[0]), new global::Array<int>(new int[]{1037620740, 1927244921}), new global::Array<double>(new double[]{((double) (this.hung.nowExp) ), ((double) (this.hung.maxExp) )})));
			}
			
		}
		else
		{
			#line 410 "HxMainPromptBean.hx"
			if (( this.hungupTime >= 0 )) 
			{
				#line 411 "HxMainPromptBean.hx"
				this.hungupTime++;
				#line 413 "HxMainPromptBean.hx"
				// Experience is added once per cycle, on the call that moves hungupTime to 60.
				if (( this.hungupTime == 60 )) 
				{
					#line 414 "HxMainPromptBean.hx"
					this.hung.nowExp = this.hung.nowExp + this.hung.efficiency;
				}
				
			}
			
		}
		
	}
	
	
	#line 420 "HxMainPromptBean.hx"
	/// <summary>
	/// Ticks the strengthen entry, with strengthTime in seconds. At 14400 or more it counts down by
	/// one and shows the time left as strengthTime * 1000 ms. From 0 to 14399 it shows the done
	/// text once and sets -100, after which nothing changes. Example: 14401 shows 04:00:00, 14400
	/// shows 03:59:59, and the next call, at 14399, shows the done text.
	/// </summary>
	public virtual void strength()
	{
		#line 421 "HxMainPromptBean.hx"
		if (( this.strengthTime >= 14400 )) 
		{
			#line 422 "HxMainPromptBean.hx"
			this.strengthTime--;
			#line 423 "HxMainPromptBean.hx"
			global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "Strengthen", 1685754186, true), "ShowString", 1901449678, "<s:0.043><c:ffffff>" + ( global::HxTEXT.OneString(615) ) + ( global::HxMainPromptBean.getFormatTime(( this.strengthTime * 1000 )) ));
			#line 424 "HxMainPromptBean.hx"
			this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), this.leftObj);
		}
		else
		{
			#line 425 "HxMainPromptBean.hx"
			if (( ( this.strengthTime < 14400 ) && ( this.strengthTime >= 0 ) )) 
			{
				#line 426 "HxMainPromptBean.hx"
				this.strengthTime = -100;
				#line 427 "HxMainPromptBean.hx"
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "Strengthen", 1685754186, true), "ShowString", 1901449678, "<s:0.043><c:00ff00>" + ( global::HxTEXT.OneString(615) ) + ( global::HxTEXT.OneString(619) ));
				#line 428 "HxMainPromptBean.hx"
				this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), this.leftObj);
			}
			
		}
		
	}
	
	
	#line 430 "HxMainPromptBean.hx"
	/// <summary>
	/// Ticks the duel entry the way blackShop's first two branches work. At 1000 ms or more it
	/// subtracts 1000 and shows the time left. From 0 to 999 it subtracts 1000 once and shows the
	/// done text, and negative values do nothing. Example: 1000 shows 00:00:00, and the next call,
	/// at 0, shows the done text.
	/// </summary>
	public virtual void fireFighting()
	{
		#line 431 "HxMainPromptBean.hx"
		if (( this.fireFightingTime >= 1000 )) 
		{
			#line 433 "HxMainPromptBean.hx"
			// Subtracting before formatting makes the text show the time left after this tick.
			this.fireFightingTime -= 1000;
			#line 432 "HxMainPromptBean.hx"
			global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "Duel", 759931480, true), "ShowString", 1901449678, "<s:0.043><c:ffffff>" + ( global::HxTEXT.OneString(612) ) + ( global::HxMainPromptBean.getFormatTime(this.fireFightingTime) ));
			#line 433 "HxMainPromptBean.hx"
			this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), this.leftObj);
		}
		else
		{
			#line 434 "HxMainPromptBean.hx"
			if (( ( this.fireFightingTime < 1000 ) && ( this.fireFightingTime >= 0 ) )) 
			{
				#line 435 "HxMainPromptBean.hx"
				this.fireFightingTime -= 1000;
				#line 436 "HxMainPromptBean.hx"
				global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(this.leftObj, "Duel", 759931480, true), "ShowString", 1901449678, "<s:0.043><c:00ff00>" + ( global::HxTEXT.OneString(612) ) + ( global::HxTEXT.OneString(618) ));
				#line 437 "HxMainPromptBean.hx"
				this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), this.leftObj);
			}
			
		}
		
	}
	
	
	#line 458 "HxMainPromptBean.hx"
	/// <summary>
	/// Runs the tick of each open feature once sign has reached 5. Each open feature raises mark
	/// and its tick may push leftObj. If no feature is open while mark is still 0, leftObj is
	/// pushed once and mark becomes 1, so this fallback happens at most once per init.
	/// </summary>
	public virtual void initLeftInfo()
	{
		#line 460 "HxMainPromptBean.hx"
		if (( global::HxMainPromptBean.sign >= 5 )) 
		{
			#line 462 "HxMainPromptBean.hx"
			if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_HANGUP, default(global::haxe.lang.Null<int>))) 
			{
				#line 464 "HxMainPromptBean.hx"
				this.mark++;
				#line 466 "HxMainPromptBean.hx"
				this.hungup();
			}
			
			#line 469 "HxMainPromptBean.hx"
			if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_FORCE, default(global::haxe.lang.Null<int>))) 
			{
				#line 471 "HxMainPromptBean.hx"
				this.mark++;
				#line 473 "HxMainPromptBean.hx"
				this.strength();
			}
			
			#line 477 "HxMainPromptBean.hx"
			if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_HAPPYFOREST, default(global::haxe.lang.Null<int>))) 
			{
				#line 478 "HxMainPromptBean.hx"
				this.mark++;
				#line 479 "HxMainPromptBean.hx"
				this.blackShop();
			}
			
			#line 481 "HxMainPromptBean.hx"
			if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_FIRE, default(global::haxe.lang.Null<int>))) 
			{
				#line 483 "HxMainPromptBean.hx"
				this.mark++;
				#line 485 "HxMainPromptBean.hx"
				this.fireFighting();
			}
			
			#line 487 "HxMainPromptBean.hx"
			if (( this.mark == 0 )) 
			{
				#line 488 "HxMainPromptBean.hx"
				this.mark++;
				#line 489 "HxMainPromptBean.hx"
				this.mainInfoOut(new global::haxe.lang.Null<int>(this.LEFT_INIT_ID, true), this.leftObj);
			}
			
		}
		
	}
	
	
	#line 495 "HxMainPromptBean.hx"
	/// <summary>
	/// Handles UI events, acting only on the SlaveClick item from UILeft_Info_Box on the
	/// Main_Scence_Init node and ignoring everything else. With the chicken feature open and
	/// HxMainMenu's slaveOpen set, it opens the grip window; otherwise it posts one of two notices
	/// chosen by text id.
	/// </summary>
	public virtual void event_in(object _v)
	{
		#line 498 "HxMainPromptBean.hx"
		if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Main_Scence_Init") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UILeft_Info_Box") )) 
		{
			#line 500 "HxMainPromptBean.hx"
			object eventType = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			#line 502 "HxMainPromptBean.hx"
			if (global::haxe.lang.Runtime.eq(eventType, "SlaveClick")) 
			{
				#line 503 "HxMainPromptBean.hx"
				if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_CHICKEN, default(global::haxe.lang.Null<int>))) 
				{
					#line 505 "HxMainPromptBean.hx"
					if (global::HxMainMenu.instance().slaveOpen) 
					{
						#line 506 "HxMainPromptBean.hx"
						this.openCatchChicken();
					}
					else
					{
						#line 509 "HxMainPromptBean.hx"
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else
				{
					#line 511 "HxMainPromptBean.hx"
					global::HxMessageManager.Notice(global::HxTEXT.OneString(586), default(global::haxe.lang.Null<int>));
				}
				
			}
			
		}
		
	}
	
	
	#line 516 "HxMainPromptBean.hx"
	/// <summary>
	/// Forwards one update to root.event_out as a dynamic object. LEFT_INIT_ID sends param,
	/// normally leftObj, with the left-box names. CENTER_ADD_ID and CENTER_DELETE_ID send param
	/// with the centre-tip names and an ADD or DELETE action. Every event also carries "click". A
	/// mark matching none of the three IDs sends nothing.
	/// </summary>
	public virtual void mainInfoOut(global::haxe.lang.Null<int> __temp_mark188, object param)
	{
		#line 516 "HxMainPromptBean.hx"
		// A null mark defaults to 1, which equals LEFT_INIT_ID as __hx_ctor sets it.
		int mark = ( (__temp_mark188).hasValue ) ? (__temp_mark188).@value : 1;
		#line 517 "HxMainPromptBean.hx"
		int __temp_switch7 = ( ( mark ) );
		#line 518 "HxMainPromptBean.hx"
		// The IDs are instance fields, not constants, so they are compared with if/else instead of
		// switch cases, and the first equal ID wins.
		if (__temp_switch7 == this.LEFT_INIT_ID)
		{
			#line 519 "HxMainPromptBean.hx"
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxLeft_Info_Box", "Main_Scence_Init", "click", param, "Left_Info_Box_Init"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))}));
		}
		else
		{
			#line 521 "HxMainPromptBean.hx"
			if (__temp_switch7 == this.CENTER_ADD_ID)
			{
				#line 522 "HxMainPromptBean.hx"
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxCenterTips", "MainPromt", "click", param, "ADD"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))}));
			}
			else
			{
				#line 523 "HxMainPromptBean.hx"
				if (__temp_switch7 == this.CENTER_DELETE_ID)
				{
					#line 524 "HxMainPromptBean.hx"
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxCenterTips", "MainPromt", "click", param, "DELETE"}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]))}));
				}
				
			}
			
		}
		
	}
	
	
	#line 245 "HxMainPromptBean.hx"
	/// <summary>
	/// Builds the left info box and resets per-session state; it must run before any tick,
	/// DCatchIdentity or initLeftInfo call. Each entry starts with its label text followed by the
	/// shared closed text (613), and Online and BlackStore also start with IsFlash false.
	/// </summary>
	public virtual void init()
	{
		#line 247 "HxMainPromptBean.hx"
		object alive = null;
		#line 248 "HxMainPromptBean.hx"
		string str = "<s:0.043><c:00ff00>" + ( global::HxTEXT.OneString(612) ) + ( global::HxTEXT.OneString(613) );
		#line 249 "HxMainPromptBean.hx"
		alive = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1901449678}), new global::Array<object>(new object[]{str}), new global::Array<int>(new int[]{892012143, 1103316692}), new global::Array<double>(new double[]{1, 0}));
		#line 250 "HxMainPromptBean.hx"
		object online = null;
		#line 251 "HxMainPromptBean.hx"
		string str2 = "<s:0.043><c:00ff00>" + ( global::HxTEXT.OneString(614) ) + ( global::HxTEXT.OneString(613) );
		#line 252 "HxMainPromptBean.hx"
		online = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1818427718, 1901449678}), new global::Array<object>(new object[]{false, str2}), new global::Array<int>(new int[]{3458173, 892012143, 1927244921, 2022756993}), new global::Array<double>(new double[]{1, 1, 1, 1}));
		#line 253 "HxMainPromptBean.hx"
		object strengthen = null;
		#line 254 "HxMainPromptBean.hx"
		string str3 = "<s:0.043><c:00ff00>" + ( global::HxTEXT.OneString(615) ) + ( global::HxTEXT.OneString(613) );
		#line 255 "HxMainPromptBean.hx"
		strengthen = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1901449678}), new global::Array<object>(new object[]{str3}), new global::Array<int>(new int[]{892012143, 1103316692}), new global::Array<double>(new double[]{1, 0}));
		#line 256 "HxMainPromptBean.hx"
		object slave = null;
		#line 257 "HxMainPromptBean.hx"
		string str4 = "<s:0.043><c:00ff00>" + ( global::HxTEXT.OneString(616) ) + ( global::HxTEXT.OneString(613) );
		#line 258 "HxMainPromptBean.hx"
		slave = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1901449678}), new global::Array<object>(new object[]{str4}), new global::Array<int>(new int[]{892012143, 1103316692}), new global::Array<double>(new double[]{1, 0}));
		#line 259 "HxMainPromptBean.hx"
		object blackStore = null;
		#line 260 "HxMainPromptBean.hx"
		string str5 = "<s:0.043><c:00ff00>" + ( global::HxTEXT.OneString(617) ) + ( global::HxTEXT.OneString(613) );
		#line 261 "HxMainPromptBean.hx"
		blackStore = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1818427718, 1901449678}), new global::Array<object>(new object[]{false, str5}), new global::Array<int>(new int[]{553151026, 892012143, 1103316692}), new global::Array<double>(new double[]{2, 2, 0}));
		#line 263 "HxMainPromptBean.hx"
		// Entries are keyed so that reading Slave, Duel, BlackStore, Online and Strengthen returns
		// slave, alive, blackStore, online and strengthen; the tick methods rely on this pairing.
		this.leftObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{300888759, 759931480, 828931522, 871917747, 1685754186}), new global::Array<object>(new object[]{slave, alive, blackStore, online, strengthen}), new global::Array<int>(new int[0]), new global::Array<double>(new double[0]));
		#line 266 "HxMainPromptBean.hx"
		this.mark = 0;
		#line 267 "HxMainPromptBean.hx"
		this.taskId = "";
		#line 268 "HxMainPromptBean.hx"
		// Resetting sign re-arms the five-call gate in initLeftInfo.
		global::HxMainPromptBean.sign = 0;
		#line 270 "HxMainPromptBean.hx"
		// hung must be set before hungup runs, because hungup dereferences it.
		this.hung = global::HxHangUp.instance();
		#line 272 "HxMainPromptBean.hx"
		// Asks HxDataManager to load prompt data with an empty options object; checkPormotByTaskId
		// later reads prompts from the same manager.
		global::HxDataManager.instance().loadMainPromt(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[0]), new global::Array<object>(new object[0]), new global::Array<int>(new int[0]), new global::Array<double>(new double[0])));
	}
	
	
	#line 276 "HxMainPromptBean.hx"
	/// <summary>
	/// Empty teardown hook that releases nothing.
	/// </summary>
	public virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Reflective numeric setter. It writes the field matching hash, truncating to int for int
	/// fields, and returns the stored value as a double. Fields not listed here, such as the bools,
	/// hung and taskId, go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		#line 22 "HxMainPromptBean.hx"
		switch (hash)
		{
			case 1269755426:
			{
				#line 22 "HxMainPromptBean.hx"
				return global::haxe.lang.Runtime.toDouble(this.root = @value);
			}
			
			
			case 473105469:
			{
				#line 22 "HxMainPromptBean.hx"
				return ((double) (this.maxLevelExp = ((int) (@value) )) );
			}
			
			
			case 300326702:
			{
				#line 22 "HxMainPromptBean.hx"
				return ((double) (this.strengthTime = ((int) (@value) )) );
			}
			
			
			case 245840661:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.fireFightingTime = ((double) (@value) );
			}
			
			
			case 1389586690:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.blackShopTime = ((double) (@value) );
			}
			
			
			case 1960951344:
			{
				#line 22 "HxMainPromptBean.hx"
				return global::haxe.lang.Runtime.toDouble(this.leftObj = @value);
			}
			
			
			case 295085426:
			{
				#line 22 "HxMainPromptBean.hx"
				return ((double) (this.LEFT_INIT_ID = ((int) (@value) )) );
			}
			
			
			case 1133187843:
			{
				#line 22 "HxMainPromptBean.hx"
				return ((double) (this.CENTER_ADD_ID = ((int) (@value) )) );
			}
			
			
			case 1176723589:
			{
				#line 22 "HxMainPromptBean.hx"
				return ((double) (this.CENTER_DELETE_ID = ((int) (@value) )) );
			}
			
			
			case 1213612045:
			{
				#line 22 "HxMainPromptBean.hx"
				return ((double) (this.mark = ((int) (@value) )) );
			}
			
			
			case 1373481230:
			{
				#line 22 "HxMainPromptBean.hx"
				return ((double) (this.hungupTime = ((int) (@value) )) );
			}
			
			
			default:
			{
				#line 22 "HxMainPromptBean.hx"
				return base.__hx_setField_f(@field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		#line 22 "HxMainPromptBean.hx"
		switch (hash)
		{
			case 1269755426:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.root = @value;
			}
			
			
			case 473105469:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.maxLevelExp = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 300326702:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.strengthTime = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 245840661:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.fireFightingTime = global::haxe.lang.Runtime.toDouble(@value);
			}
			
			
			case 49399900:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.isHaveOpen = ((bool) (@value) );
			}
			
			
			case 1463191814:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.isPickUP = ((bool) (@value) );
			}
			
			
			case 1389586690:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.blackShopTime = global::haxe.lang.Runtime.toDouble(@value);
			}
			
			
			case 1960951344:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.leftObj = @value;
			}
			
			
			case 295085426:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.LEFT_INIT_ID = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 1133187843:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.CENTER_ADD_ID = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 1176723589:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.CENTER_DELETE_ID = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 1213612045:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.mark = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 1373481230:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.hungupTime = global::haxe.lang.Runtime.toInt(@value);
			}
			
			
			case 1159157894:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.hung = ((global::HxHangUp) (@value) );
			}
			
			
			case 127474304:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.taskId = global::haxe.lang.Runtime.toString(@value);
			}
			
			
			default:
			{
				#line 22 "HxMainPromptBean.hx"
				return base.__hx_setField(@field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reflective getter: fields return their value, and method names return a Closure bound to
	/// this instance that can later be called through __hx_invokeField. Hashes not listed fall
	/// through to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		#line 22 "HxMainPromptBean.hx"
		switch (hash)
		{
			case 612624596:
			{
				#line 276 "HxMainPromptBean.hx"
				return new global::haxe.lang.Closure(this, "destory", 612624596);
			}
			
			
			case 1269755426:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.root;
			}
			
			
			case 1169898256:
			{
				#line 245 "HxMainPromptBean.hx"
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 473105469:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.maxLevelExp;
			}
			
			
			case 300326702:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.strengthTime;
			}
			
			
			case 245840661:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.fireFightingTime;
			}
			
			
			case 49399900:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.isHaveOpen;
			}
			
			
			case 1463191814:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.isPickUP;
			}
			
			
			case 1389586690:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.blackShopTime;
			}
			
			
			case 1960951344:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.leftObj;
			}
			
			
			case 295085426:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.LEFT_INIT_ID;
			}
			
			
			case 1133187843:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.CENTER_ADD_ID;
			}
			
			
			case 1176723589:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.CENTER_DELETE_ID;
			}
			
			
			case 787935623:
			{
				#line 516 "HxMainPromptBean.hx"
				return new global::haxe.lang.Closure(this, "mainInfoOut", 787935623);
			}
			
			
			case 1088435754:
			{
				#line 495 "HxMainPromptBean.hx"
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 1213612045:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.mark;
			}
			
			
			case 1902969669:
			{
				#line 458 "HxMainPromptBean.hx"
				return new global::haxe.lang.Closure(this, "initLeftInfo", 1902969669);
			}
			
			
			case 2003545832:
			{
				#line 430 "HxMainPromptBean.hx"
				return new global::haxe.lang.Closure(this, "fireFighting", 2003545832);
			}
			
			
			case 244241025:
			{
				#line 420 "HxMainPromptBean.hx"
				return new global::haxe.lang.Closure(this, "strength", 244241025);
			}
			
			
			case 1373481230:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.hungupTime;
			}
			
			
			case 1159157894:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.hung;
			}
			
			
			case 1006857313:
			{
				#line 396 "HxMainPromptBean.hx"
				return new global::haxe.lang.Closure(this, "hungup", 1006857313);
			}
			
			
			case 196420181:
			{
				#line 355 "HxMainPromptBean.hx"
				return new global::haxe.lang.Closure(this, "blackShop", 196420181);
			}
			
			
			case 127474304:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.taskId;
			}
			
			
			case 918160606:
			{
				#line 337 "HxMainPromptBean.hx"
				return new global::haxe.lang.Closure(this, "checkPormotByTaskId", 918160606);
			}
			
			
			case 1840611231:
			{
				#line 330 "HxMainPromptBean.hx"
				return new global::haxe.lang.Closure(this, "deleteCenterPormot", 1840611231);
			}
			
			
			case 1106053875:
			{
				#line 325 "HxMainPromptBean.hx"
				return new global::haxe.lang.Closure(this, "addPromt", 1106053875);
			}
			
			
			case 1187234288:
			{
				#line 320 "HxMainPromptBean.hx"
				return new global::haxe.lang.Closure(this, "removePromt", 1187234288);
			}
			
			
			case 1412980074:
			{
				#line 314 "HxMainPromptBean.hx"
				return new global::haxe.lang.Closure(this, "initCatchChicken", 1412980074);
			}
			
			
			case 1736189365:
			{
				#line 285 "HxMainPromptBean.hx"
				return new global::haxe.lang.Closure(this, "DCatchIdentity", 1736189365);
			}
			
			
			case 944129524:
			{
				#line 239 "HxMainPromptBean.hx"
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 2081969444:
			{
				#line 232 "HxMainPromptBean.hx"
				return new global::haxe.lang.Closure(this, "openCatchChicken", 2081969444);
			}
			
			
			default:
			{
				#line 22 "HxMainPromptBean.hx"
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		#line 22 "HxMainPromptBean.hx"
		switch (hash)
		{
			case 1269755426:
			{
				#line 22 "HxMainPromptBean.hx"
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 473105469:
			{
				#line 22 "HxMainPromptBean.hx"
				return ((double) (this.maxLevelExp) );
			}
			
			
			case 300326702:
			{
				#line 22 "HxMainPromptBean.hx"
				return ((double) (this.strengthTime) );
			}
			
			
			case 245840661:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.fireFightingTime;
			}
			
			
			case 1389586690:
			{
				#line 22 "HxMainPromptBean.hx"
				return this.blackShopTime;
			}
			
			
			case 1960951344:
			{
				#line 22 "HxMainPromptBean.hx"
				return global::haxe.lang.Runtime.toDouble(this.leftObj);
			}
			
			
			case 295085426:
			{
				#line 22 "HxMainPromptBean.hx"
				return ((double) (this.LEFT_INIT_ID) );
			}
			
			
			case 1133187843:
			{
				#line 22 "HxMainPromptBean.hx"
				return ((double) (this.CENTER_ADD_ID) );
			}
			
			
			case 1176723589:
			{
				#line 22 "HxMainPromptBean.hx"
				return ((double) (this.CENTER_DELETE_ID) );
			}
			
			
			case 1213612045:
			{
				#line 22 "HxMainPromptBean.hx"
				return ((double) (this.mark) );
			}
			
			
			case 1373481230:
			{
				#line 22 "HxMainPromptBean.hx"
				return ((double) (this.hungupTime) );
			}
			
			
			default:
			{
				#line 22 "HxMainPromptBean.hx"
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by hash, taking its arguments from dynargs by position. Optional int
	/// arguments are unwrapped with Null.ofDynamic, so a null argument selects the method's
	/// default. Every method here returns void, so the result is null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		#line 22 "HxMainPromptBean.hx"
		switch (hash)
		{
			case 612624596:
			{
				#line 276 "HxMainPromptBean.hx"
				this.destory();
				#line 276 "HxMainPromptBean.hx"
				break;
			}
			
			
			case 1169898256:
			{
				#line 245 "HxMainPromptBean.hx"
				this.init();
				#line 245 "HxMainPromptBean.hx"
				break;
			}
			
			
			case 787935623:
			{
				#line 516 "HxMainPromptBean.hx"
				this.mainInfoOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				#line 516 "HxMainPromptBean.hx"
				break;
			}
			
			
			case 1088435754:
			{
				#line 495 "HxMainPromptBean.hx"
				this.event_in(dynargs[0]);
				#line 495 "HxMainPromptBean.hx"
				break;
			}
			
			
			case 1902969669:
			{
				#line 458 "HxMainPromptBean.hx"
				this.initLeftInfo();
				#line 458 "HxMainPromptBean.hx"
				break;
			}
			
			
			case 2003545832:
			{
				#line 430 "HxMainPromptBean.hx"
				this.fireFighting();
				#line 430 "HxMainPromptBean.hx"
				break;
			}
			
			
			case 244241025:
			{
				#line 420 "HxMainPromptBean.hx"
				this.strength();
				#line 420 "HxMainPromptBean.hx"
				break;
			}
			
			
			case 1006857313:
			{
				#line 396 "HxMainPromptBean.hx"
				this.hungup();
				#line 396 "HxMainPromptBean.hx"
				break;
			}
			
			
			case 196420181:
			{
				#line 355 "HxMainPromptBean.hx"
				this.blackShop();
				#line 355 "HxMainPromptBean.hx"
				break;
			}
			
			
			case 918160606:
			{
				#line 337 "HxMainPromptBean.hx"
				this.checkPormotByTaskId(global::haxe.lang.Runtime.toString(dynargs[0]));
				#line 337 "HxMainPromptBean.hx"
				break;
			}
			
			
			case 1840611231:
			{
				#line 330 "HxMainPromptBean.hx"
				this.deleteCenterPormot(global::haxe.lang.Runtime.toString(dynargs[0]));
				#line 330 "HxMainPromptBean.hx"
				break;
			}
			
			
			case 1106053875:
			{
				#line 325 "HxMainPromptBean.hx"
				this.addPromt(global::haxe.lang.Runtime.toString(dynargs[0]));
				#line 325 "HxMainPromptBean.hx"
				break;
			}
			
			
			case 1187234288:
			{
				#line 320 "HxMainPromptBean.hx"
				this.removePromt();
				#line 320 "HxMainPromptBean.hx"
				break;
			}
			
			
			case 1412980074:
			{
				#line 314 "HxMainPromptBean.hx"
				this.initCatchChicken();
				#line 314 "HxMainPromptBean.hx"
				break;
			}
			
			
			case 1736189365:
			{
				#line 285 "HxMainPromptBean.hx"
				this.DCatchIdentity(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				#line 285 "HxMainPromptBean.hx"
				break;
			}
			
			
			case 944129524:
			{
				#line 239 "HxMainPromptBean.hx"
				this.UICreated(dynargs[0]);
				#line 239 "HxMainPromptBean.hx"
				break;
			}
			
			
			case 2081969444:
			{
				#line 232 "HxMainPromptBean.hx"
				this.openCatchChicken();
				#line 232 "HxMainPromptBean.hx"
				break;
			}
			
			
			default:
			{
				#line 22 "HxMainPromptBean.hx"
				return base.__hx_invokeField(@field, hash, dynargs);
			}
			
		}
		
		#line 22 "HxMainPromptBean.hx"
		return default(object);
	}
	
	
	/// <summary>
	/// Adds this class's instance field names to baseArr, leaving methods out, before the base
	/// class adds its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		#line 22 "HxMainPromptBean.hx"
		baseArr.push("root");
		#line 22 "HxMainPromptBean.hx"
		baseArr.push("maxLevelExp");
		#line 22 "HxMainPromptBean.hx"
		baseArr.push("strengthTime");
		#line 22 "HxMainPromptBean.hx"
		baseArr.push("fireFightingTime");
		#line 22 "HxMainPromptBean.hx"
		baseArr.push("isHaveOpen");
		#line 22 "HxMainPromptBean.hx"
		baseArr.push("isPickUP");
		#line 22 "HxMainPromptBean.hx"
		baseArr.push("blackShopTime");
		#line 22 "HxMainPromptBean.hx"
		baseArr.push("leftObj");
		#line 22 "HxMainPromptBean.hx"
		baseArr.push("LEFT_INIT_ID");
		#line 22 "HxMainPromptBean.hx"
		baseArr.push("CENTER_ADD_ID");
		#line 22 "HxMainPromptBean.hx"
		baseArr.push("CENTER_DELETE_ID");
		#line 22 "HxMainPromptBean.hx"
		baseArr.push("mark");
		#line 22 "HxMainPromptBean.hx"
		baseArr.push("hungupTime");
		#line 22 "HxMainPromptBean.hx"
		baseArr.push("hung");
		#line 22 "HxMainPromptBean.hx"
		baseArr.push("taskId");
		#line 22 "HxMainPromptBean.hx"
		base.__hx_getFields(baseArr);
	}
	
}
