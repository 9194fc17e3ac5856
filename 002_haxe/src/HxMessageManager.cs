/*
 * Routes JSON messages from the server to the game's feature singletons, and sends outgoing text
 * through a host object held in root. Each message is parsed and its Code read. socketCodeDeliver
 * then tests the whole Code against constants in turn, while codeDeliver maps the part before the
 * first underscore to a group and tests only that group's constants. Input that fails to parse
 * shows an on-screen notice and sends the raw text back out through sendToPhpError. Every outgoing
 * call goes through a method on root, so root must be assigned before any notice, send or
 * forced-logout path runs.
 */
using System;
using haxe.lang;
using System.Collections.Generic;

/// <summary>
/// Extends the haxe runtime's HxObject so that root and the public instance methods can be reached
/// by hashed name through the dynamic __hx_ overrides at the end of the class, as well as by
/// ordinary C# calls.
/// </summary>
public class HxMessageManager : global::haxe.lang.HxObject
{
	public static int Ste = 0;

	/// <summary>
	/// Filled lazily by instance() on first use. It is public, so other code may replace it. An
	/// object made directly with new is separate from it, and only this field's object is used by
	/// the static Notice.
	/// </summary>
	public static HxMessageManager m_instance;

	/// <summary>
	/// Host object that receives every outgoing call: event_out for notices and forced logout,
	/// main_php_out for plain sends, and main_php_out_www for linked sends. Nothing in this class
	/// assigns it except the two dynamic setters. Callers must therefore store it, directly or by
	/// dynamic set, before any send or notice path runs.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Lookup from the Code prefix, the text before the first underscore, to the case number of
	/// codeDeliver's switch. It stays null until the first message that gets past codeDeliver's
	/// parse and error checks, and is built once and reused for every later call.
	/// </summary>
	private static global::System.Collections.Generic.Dictionary<string, int> aq;

	/// <summary>
	/// Runs the ordinary construction path by passing itself to the static __hx_ctor.
	/// __hx_createEmpty uses the EmptyObject overload instead, which skips that step.
	/// </summary>
	public HxMessageManager() : base()
	{
		global::HxMessageManager.__hx_ctor(this);
	}

	/// <summary>
	/// Construction path that leaves out the __hx_ctor step. __hx_createEmpty calls it with the
	/// runtime's shared EmptyObject.EMPTY value, so the dynamic runtime can obtain an instance
	/// without running that step.
	/// </summary>
	public HxMessageManager(global::haxe.lang.EmptyObject empty) : base()
	{
	}

	public static void __hx_ctor(global::HxMessageManager __temp_me198)
	{
	}

	/// <summary>
	/// Lazy singleton accessor: the first call creates the instance and every later call returns
	/// that same object, as long as nothing reassigns m_instance. No lock guards the null check, so
	/// two first calls running at the same time could each create an object.
	/// </summary>
	public static global::HxMessageManager instance()
	{
		if (global::HxMessageManager.m_instance == null)
		{
			global::HxMessageManager.m_instance = new global::HxMessageManager();
		}
		
		return global::HxMessageManager.m_instance;
	}

	/// <summary>
	/// Shows a message to the player by handing a tagged string to the singleton's root.event_out.
	/// It always uses instance().root, never the root of some other instance, so the singleton's
	/// root must already be set. color is prepended as given, so it is expected to be a complete
	/// tag string like the default.
	/// </summary>
	public static void Notice(string msg, object color = null)
	{
		// Callers may pass an empty Null<T> boxed as the color; Runtime.toString reads it as null.
		if (global::haxe.lang.Runtime.toString(color) == null)
		{
			// Any color that Runtime.toString turns into null, whether a missing argument or an
			// empty Null<T>, is replaced by this default tag. A color that is an empty string is
			// not null and is kept as it is.
			color = "<c:ffff00>";
		}
		
		// The text is built in a fixed order: the literal prefix, then the color, then msg. For
		// example, Notice("hi") yields "<s:0.042><c:ffff00>hi", and Notice("hi", "<c:ff0000>")
		// yields "<s:0.042><c:ff0000>hi".
		string msg1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042>", color), msg);
		// Sends a single dynamic object as the only argument to root.event_out. Its five integer
		// keys are paired in order with the values "HxNoticeCommon", "Notice_Send", "click", the
		// built text and "Msg". The forced-logout branch of socketCodeDeliver uses the same five
		// keys with different values, so changing the key list here would break the match between
		// the two shapes.
		global::haxe.lang.Runtime.callField(global::HxMessageManager.instance().root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxNoticeCommon", "Notice_Send", "click", msg1, "Msg"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}

	public static void print(object _v, global::haxe.lang.Null<int> __temp_mark197)
	{
	}

	/// <summary>
	/// Factory the dynamic runtime uses to get an instance without running the __hx_ctor step. It
	/// goes through the EmptyObject constructor overload.
	/// </summary>
	public static object __hx_createEmpty()
	{
		return new global::HxMessageManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}

	/// <summary>
	/// Factory for dynamic creation. It ignores arr and always runs the parameterless constructor,
	/// so no constructor arguments are ever passed through.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		return new global::HxMessageManager();
	}

	/// <summary>
	/// Handler for messages pushed by the server. It parses codeString, reads Code, and walks a
	/// single if/else chain comparing the whole Code against HxMessageCode constants. Only the
	/// first match runs, and almost every branch passes the ServerData field to one feature
	/// singleton. A Code that matches nothing falls through to the final return with no effect.
	/// </summary>
	public virtual void socketCodeDeliver(string codeString)
	{
		object json = null;
		// Any exception thrown by haxe.Json.parse is caught here. The handler then stops, so none
		// of the dispatch below ever sees a null or partial json.
		try
		{
			json = global::haxe.Json.parse(codeString);
		}
		catch (global::System.Exception)
		{
			// The failure path first shows text entry 594 with the default color, then sends the
			// unparsed string back out through sendToPhpError. The order matters only in that both
			// calls read root, so both need it set.
			global::HxMessageManager.Notice(global::HxTEXT.OneString(594), null);
			this.sendToPhpError(codeString);
			return ;
		}
		
		object forSwitch = default(object);
		// Code is read once and reused by every comparison in the chain. The true argument asks
		// the runtime to raise an error, not return null, when the field is missing; an absent
		// Code therefore stops the method here and never reaches the branches.
		forSwitch = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
		if (	global::haxe.lang.Runtime.eq((object)(forSwitch), (object)(global::HxMessageCode.D_REFRESH_STATE)) ) 
		{
			// The state refresh branch expects ServerData.modules to be an array. The cast throws
			// if modules is some other type.
			global::Array modules = (global::Array) global::haxe.lang.Runtime.slowGetField(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true), "modules", true);
			// The length is read through the dynamic runtime as a double and then cast to int. An
			// empty modules array gives 0, and the loop below does not run.
			int length = (int) global::haxe.lang.Runtime.getField_f(modules, "length", 520590566, true);
			// Each element equal to "task" calls initTask(false) once. A list such as ["task",
			// "bag", "task"] therefore calls it twice, and other names are passed over.
			for (int i = 0; i < length; i++)
			{
				object moduleName = modules[i];
				if (global::haxe.lang.Runtime.eq(moduleName, "task"))
				{
					global::HxTaskList.instance().initTask(false);
				}
			}
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_RECIVE_CHAT_CONTENT) ) ) 
		{
			// Like most branches that follow, this one passes only the ServerData field to the
			// handler, not the whole json, so the handler must not look for Code or other
			// top-level fields in what it receives.
			global::HxChat.instance().DReciveChatContent(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_GET_CHAT_NOTICE) ) ) 
		{
			global::HxChat.instance().DGetNotice(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_GET_ERROR_NOTICE) ) ) 
		{
			// A server error is shown by turning ServerData.content into a string and passing it
			// to Notice with a null color, so it appears in the default color. A missing content
			// field raises an error, because slowGetField is called with its error flag set.
			HxMessageManager.Notice(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.slowGetField(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true), "content", true)), null);
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_REFRESH_QUEST_RESULT) ) ) 
		{
			global::HxTaskList.instance().refreshTask(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_FIRE_CONTATTK) ) ) 
		{
			
			global::HxFireFighting.instance().D_AddReport(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
			
		}
		else if (global::haxe.lang.Runtime.eq((object)(forSwitch), (object)(global::HxMessageCode.D_PLAYER_OUT_IN)))
		{
			global::HxCampWar.instance().D_PlayerInOut(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
			
		}
		else if (global::haxe.lang.Runtime.eq((object)(forSwitch), (object)(global::HxMessageCode.D_GET_ALLCOMBAT)))
		{
			global::HxCampWar.instance().D_COMBAT(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
			
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_REFRESH_VIP_CHARGE) ) ) 
		{
			global::HxCharge.instance().DRefreshVip(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
			
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_CAMPS_START) ) ) 
		{
			global::HxCampWar.instance().D_WarSTART(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
			
		}
		else if (global::haxe.lang.Runtime.eq((object)(forSwitch), (object)(global::HxMessageCode.D_SERVER_PUSH_COMPLETED)))
		{
			global::HxOpenActivityManager.instance().DactivityRefresh(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
			
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.U_REFRESH_LIMITACTIVITY) ) ) 
		{
			global::HxLimitActivity.instance().DrefreshLimit(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_ISGET_MAIL) ) ) 
		{
			global::HxMailPanel.instance().D_TipsMail(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
			
		}
		else if (global::haxe.lang.Runtime.eq((object)(forSwitch), (object)(global::HxMessageCode.D_RECIVE_INVITE_INFO)))
		{
			global::HxFoundGang.instance().D_RECIVE_INVITE_INFO(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_ENTER_GANG) ) ) 
		{
			global::HxFoundGang.instance().D_ENTER_GANG(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
			
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_ASK_GANG) ) ) 
		{
			global::HxGangPanel.instance().DConfigApplay(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
			
		}
		else if (global::haxe.lang.Runtime.eq((object)(forSwitch), (object)(global::HxMessageCode.D_BOSS_START_NEW)))
		{
			// D_BOSS_START_NEW goes to the same DbossStart method that codeDeliver's boss group
			// uses for D_BOSS_START. Pushed and requested boss starts therefore share one handler.
			global::HxBossControl.instance().DbossStart(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_BOSS_OVER) ) ) 
		{
			global::HxBossControl.instance().DbossOver(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
			
		}
		else if (global::haxe.lang.Runtime.eq((object)(forSwitch), (object)(global::HxMessageCode.D_BOSS_BLOOD))){
			// D_BOSS_BLOOD is recognised and then returns at once without calling anything.
			// Keeping this branch stops such a message from being matched by any later comparison
			// in the chain.
			return ;
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_ACTIVITY_REFRESH) ) ) 
		{
			global::HxActivity.instance().DrefreshActivity(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
			
		}
		else if (global::haxe.lang.Runtime.eq((object)(forSwitch), (object)(global::HxMessageCode.D_REFRESH_GUESS_ACTIVITY)))
		{
			global::HxGuessActivity.instance().DsetGuessStatus(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
		}
		else if (global::haxe.lang.Runtime.eq((object)(forSwitch), (object)(global::HxMessageCode.D_ADD_TEAM)))
		{
			// Dojo is reached through the HxGangPanel singleton, so HxGangPanel.instance().Dojo
			// must already hold an object when this message arrives.
			global::HxGangPanel.instance().Dojo.DAddTeam(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_ADD_LIST) ) ) 
		{
			global::HxGangPanel.instance().Dojo.DAddList(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
			
		}
		else if (global::haxe.lang.Runtime.eq((object)(forSwitch), (object)(global::HxMessageCode.D_START_FIGHT))|| global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_GANGESCORT_STATUS)) )
		{
			global::HxGangFight.instance().DrefreshGangFightStatus(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_REFRESH_FIGHTINFO) ) ) 
		{
			global::HxGangFight.instance().DrefreshRecord(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
			
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_RELIVE_TIME) ) ) 
		{
			global::HxGangFight.instance().DreliveTime(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
			
		}
		else if (global::haxe.lang.Runtime.eq((object)(forSwitch), (object)(global::HxMessageCode.D_ADD_FIGHTLIST)))
		{
			global::HxGangFight.instance().DaddToFightList(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
		}
		else if (global::haxe.lang.Runtime.eq((object)(forSwitch), (object)(global::HxMessageCode.D_REMOVE_FIGHTLIST)))
		{
			global::HxGangFight.instance().DremoveFightList(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_REFRESH_STARUS) ) ) 
		{
			global::HxGangFight.instance().DrefreshWallState(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_ASSORT_BOX) ) ) 
		{
			global::HxGangFight.instance().DassortBox(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
			
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_USE_HUNMINGDAN) ) ) 
		{
			global::HxSobriquet.instance().DuseHunmingdan(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
			
		}
		else if (global::haxe.lang.Runtime.eq((object)(forSwitch), (object)(global::HxMessageCode.U_REFRESH_MAZE)))
		{
			// The pushed maze refresh passes a Null<bool> holding true as the second argument. The
			// requested maze initialisation in codeDeliver's maze group passes an empty Null<bool>
			// instead, so D_initMaze can tell the two callers apart.
			global::HxMaze.instance().D_initMaze(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true), new global::haxe.lang.Null<bool>(true, true));
		}
		else if( global::haxe.lang.Runtime.eq( (object)(forSwitch), (object)(global::HxMessageCode.D_DOWNLINE) ) ) 
		{
			// Forced logout sends root.event_out an object with the same five keys that Notice
			// uses, here paired with "HxMessage", "Message", two nulls and "ForceDownline". Unlike
			// Notice, it uses this instance's own root, not the singleton's.
			global::haxe.lang.Runtime.callField(root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxMessage", "Message", default(object), default(object), "ForceDownline"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		// Every matched branch except D_BOSS_BLOOD reaches this return after its handler, and so
		// does an unmatched Code.
		return ;
	}

	/// <summary>
	/// Handler for replies to client requests. After parsing, it first checks ServerData.code for
	/// the three error values and stops on any of them. It then splits Code at underscores and
	/// looks up the first piece in aq to choose a group case. Inside that case, the full Code is
	/// compared against that group's constants only. A prefix missing from aq, or a Code that
	/// matches no constant in its group, does nothing.
	/// </summary>
	public virtual void codeDeliver(string codeString)
	{
		object json = null;
		// Parse failure is handled exactly as in socketCodeDeliver: notice 594, the raw string
		// sent out, then return.
		try
		{
			json = global::haxe.Json.parse(codeString);
		}
		catch (global::System.Exception)
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(594), null);
			this.sendToPhpError(codeString);
			return ;
		}
		
		// The error checks run only when ServerData has a code field at all. Replies without it go
		// straight to the dispatch below, and replies whose code is any value other than -500,
		// -400 or -200 are also dispatched normally.
		if (global::Reflect.hasField(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true), "code"))
		{
			// code -500 shows text entry 595 followed by ServerData.log_id turned into a string.
			// For log_id 4711 the notice is text 595 immediately followed by "4711", with no
			// separator added, and nothing is dispatched.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.slowGetField(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true), "code", true), (object)(-500)))
			{
				global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(595), global::Std.@string(global::haxe.lang.Runtime.slowGetField(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true), "log_id", true))), null);
				return ;
			}
			
			// code -400 shows text entry 596 and ends the call without dispatching.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.slowGetField(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true), "code", true), (object)(-400)))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(596), null);
				return ;
			}
			
			// code -200 reuses text entry 594, the same notice as a parse failure, but does not
			// call sendToPhpError.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.slowGetField(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true), "code", true), (object)(-200)))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(594), null);
				return ;
			}
		}
		
		// Code is split at every underscore through the runtime's dynamic split call, so it must
		// be a string. For example, "19_3" becomes ["19", "3"] and "19" becomes ["19"]. Only the
		// first piece is used below.
		global::Array<object> codeParts = (global::Array<object>) ((global::Array) global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.slowGetField(json, "Code", true), "split", 24046298, new global::Array<object>(new object[]{"_"}))).cast<object>();
		
		// Only the text before the first underscore selects the group. "100_5" gives "100", which
		// is a separate key from "1" or "10".
		string codeGroup = global::haxe.lang.Runtime.toString(codeParts.__get(0));
		// A first piece that reads as null ends the call before aq is built or used.
		if (codeGroup == null)
		{
			return ;
		}
		
		// The map is built on the first call that gets this far and is kept in the static field.
		// All instances then share it, and adding a group later means editing this block and
		// adding a switch case with the matching number.
		if (aq == null)
		{
			// The capacity of 39 equals the number of entries added below. The case numbers run 0
			// to 38 in the order of adding, not in the numeric order of the prefixes: "3" maps to
			// case 1 and "2" to case 2.
			Dictionary<string, int> groups = new Dictionary<string, int>(39);
			groups.Add("1", 0);
			groups.Add("3", 1);
			groups.Add("2", 2);
			groups.Add("4", 3);
			groups.Add("5", 4);
			groups.Add("6", 5);
			groups.Add("7", 6);
			groups.Add("9", 7);
			groups.Add("10", 8);
			groups.Add("11", 9);
			groups.Add("12", 10);
			groups.Add("13", 11);
			groups.Add("14", 12);
			groups.Add("15", 13);
			groups.Add("16", 14);
			groups.Add("19", 15);
			groups.Add("20", 16);
			groups.Add("21", 17);
			groups.Add("25", 18);
			groups.Add("26", 19);
			groups.Add("38", 20);
			groups.Add("40", 21);
			groups.Add("41", 22);
			groups.Add("42", 23);
			groups.Add("44", 24);
			groups.Add("45", 25);
			groups.Add("46", 26);
			groups.Add("47", 27);
			groups.Add("48", 28);
			groups.Add("49", 29);
			groups.Add("50", 30);
			groups.Add("51", 31);
			groups.Add("54", 32);
			groups.Add("56", 33);
			groups.Add("60", 34);
			groups.Add("63", 35);
			groups.Add("88", 36);
			groups.Add("100", 37);
			groups.Add("1002", 38);
			aq = groups;
		}

		// TryGetValue writes the found case number into i. The conditional keeps that value on
		// success and uses -1 otherwise, so an unknown prefix such as "8" or "99" goes to the
		// default case, which does nothing.
		int i = aq.TryGetValue(codeGroup, out i) ? i : -1;
		// Each case reads Code again and runs its own if/else chain. A code is handled only if its
		// prefix maps to the case that tests for it, so a constant added to HxMessageCode needs
		// both a matching prefix entry and a comparison in that case.
		switch (i)
		{
			// Prefix "1". Shop lists are handled by the static HxStore.DgetShopList, while buying
			// goes through HxStore.instance(). The two discount-shop codes go to HxDiscountShop.
			case 0:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_STORE_LIST) ) ) 
				{
					global::HxStore.DgetShopList(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_STROE_BUY) ) ) 
				{
					global::HxStore.instance().DbuyGood(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_INIT_DISCOUNTGOOD) ) ) 
				{
					global::HxDiscountShop.instance().DinitDiscountShop(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_BUY_DISCOUNTGOOD) ) ) 
				{
					global::HxDiscountShop.instance().DbuyDiscountGood(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				break;
			}
			
			
			// Prefix "3". Its only test is D_INIT_PLAYER_INFO; any other Code with this prefix is
			// dropped without effect.
			case 1:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_INIT_PLAYER_INFO) ) ) 
				{
					global::HxLaucher.instance().DInitRoleInfo(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				break;
			}
			
			
			// Prefix "2". Hero list data goes to the hero manager, while quality and star upgrades
			// go to HxPeopleProperty.
			case 2:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GET_ALL_HEROS) ) ) 
				{
					global::Hx_Hero_HeroManager.instance().DgetAllHero(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_UPDATE_QUALITY) ) ) 
				{
					global::HxPeopleProperty.instance().D_CodeQualityUp(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.D_UPDATE_STAR)))
				{
					global::HxPeopleProperty.instance().D_CodeStarUp(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				break;
			}
			
			
			// Prefix "4". This group spreads over several singletons, and the static
			// HxFighter.D_ShowResult is called without an instance.
			case 3:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_ROLE_PURSE) ) ) 
				{
					global::HxRoleUser.instance().DRolePurse(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_INIT_USER_TOKEN) ) ) 
				{
					global::HxRoleUser.instance().DinitUserInfo(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.U_CHECK_ENEMY)))
				{
					global::HxCheckHero.instance().ViewEquip(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.D_ROLE_BUY_HPPACK)))
				{
					global::HxSystemConfigure.instance().DRoleBuyHPPack(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_ROLE_BUY_TILI) ) ) 
				{
					global::HxSystemConfigure.instance().DRoleBuyTili(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_ROLE_BUY_NAILI) ) ) 
				{
					global::HxSystemConfigure.instance().DRoleBuyNaili(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.U_HAN_HUA)))
				{
					global::HxLineupControl.instance().D_YellWordUp(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.D_SHOW_FIGHT_RESULT)))
				{
					global::HxFighter.D_ShowResult(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.U_INIT_LINEUP)))
				{
					// Lineup initialisation passes the whole parsed json, not ServerData, to
					// DgetLineupData, and then asks the tattoo pack to initialise hero tattoos.
					// Those two steps run in that order, one after the other.
					global::HxLineupControl.instance().DgetLineupData(json);
					global::HxTatooPack.instance().InitHeroTatoo();
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.U_SAVE_LINEUP)))
				{
					// Saving a lineup reuses DgetLineupData with the whole json but skips the
					// tattoo step. The inner break leaves the switch just as the break after it
					// would.
					global::HxLineupControl.instance().DgetLineupData(json);
					break;
				}
				break;
			}
			
			
			// Prefix "5". Bag operations go to HxBagControl, and strengthening timers go to
			// HxStrengthen.
			case 4:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_REFRESH_BAG_REQUEST) ) ) 
				{
					global::HxBagControl.instance().D_get_all_goods(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.U_SELL_GOOD)))
				{
					global::HxBagControl.instance().D_CodeSell(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_COMBINE_GOODS) ) ) 
				{
					global::HxBagControl.instance().D_CodeCombine(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_USE_GOODS) ) ) 
				{
					global::HxBagControl.instance().D_UseGood(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.U_WEAR_EQUIP)))
				{
					global::HxBagControl.instance().D_WEAR_EQUIP(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.U_UN_WEAR_EQU)))
				{
					global::HxBagControl.instance().D_UN_WEAR_EQU(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.U_GET_HERO_EQU)))
				{
					global::HxBagControl.instance().D_GET_HERO_EQU(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.U_TIME_EQUIP)))
				{
					global::HxStrengthen.instance().D_ClearTime(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.D_GET_STRENG_TIME)))
				{
					global::HxStrengthen.instance().D_CoolTime(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else
				{
					// The last two tests sit inside the else block. An early break after D_Refine
					// leaves the switch, which gives the same result as letting the chain end, so
					// D_Deify is tested only when D_Refine did not match.
					if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.D_REFINE_EQUIP)))
					{
						global::HxStrengthen.instance().D_Refine(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						break;
					}
					
					if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.U_DEIFY_EQUIP)))
					{
						global::HxStrengthen.instance().D_Deify(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					}
				}
				break;
			}
			
			
			// Prefix "6". Every code in this group is sent to a different method of the
			// HxBlackShop singleton.
			case 5:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_INIT_HAPPYFOREST) ) ) 
				{
					global::HxBlackShop.instance().DinitBlackShop(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_INIT_DOMIAN_LIST) ) ) 
				{
					global::HxBlackShop.instance().DinitDomain(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GET_ROB_LIST) ) ) 
				{
					global::HxBlackShop.instance().DinitRobList(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_ROD_UPDATE) ) ) 
				{
					global::HxBlackShop.instance().DrefreshRobList(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_BUY_LOCATION) ) ) 
				{
					global::HxBlackShop.instance().DbuyLocation(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GET_DOMIAN_LIST) ) ) 
				{
					global::HxBlackShop.instance().DgetPlotList(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GET_DOMIAN) ) ) 
				{
					global::HxBlackShop.instance().DgainDomain(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GET_DOMIAN_EXP) ) ) 
				{
					global::HxBlackShop.instance().DrunDomain(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_CLEAR_CD) ) ) 
				{
					global::HxBlackShop.instance().DclearCD(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GOLD_UPDATE) ) ) 
				{
					global::HxBlackShop.instance().DgoldRefresh(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.D_ROB_HAPPYFOREST)))
				{
					global::HxBlackShop.instance().DrobOtherDomain(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				break;
			}
			
			
			// Prefix "7". It handles only D_SEND_CHAT_MSG; incoming chat content arrives through
			// socketCodeDeliver instead.
			case 6:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_SEND_CHAT_MSG) ) ) 
				{
					global::HxChat.instance().DsendMsg(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				break;
			}
			
			
			case 7:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_QUEST_PANEL_INIT) ) ) 
				{
					global::HxTaskList.instance().DinitTask(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_FINISH_QUEST_RESULT) ) ) 
				{
					global::HxTaskList.instance().DfinishTask(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				break;
			}
			
			
			// Prefix "10". The turntable codes go to HxTattooGo, and the pack, wear, remove, sell,
			// activate and buy codes go to HxTatooPack.
			case 8:
			{
				
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_RUN_TATTOO) ) ) 
				{
					global::HxTattooGo.instance().D_TurnTattoo(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_INIT_TATOO_TURNTABLE) ) ) 
				{
					global::HxTattooGo.instance().D_InitTattooTable(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_ENGULF_TATTOO) ) ) 
				{
					global::HxTatooPack.instance().D_UpgradeTattoo(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.D_INSTALLER_TATTOO)))
				{
					global::HxTatooPack.instance().D_WearTattoo(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				
				}
				
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.D_REMOVE_TATTOO)))
				{
					global::HxTatooPack.instance().D_RemoveTattoo(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_SELL_TATTOO) ) ) 
				{
					global::HxTatooPack.instance().D_SellTattoo(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_REFRESH_HERO_TATTOO) ) ) 
				{
					global::HxTatooPack.instance().D_HeroTatoo(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_INIT_TATTOO_BAG) ) ) 
				{
					global::HxTatooPack.instance().D_PackTatoo(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_TATTOO_ACTIVATE) ) ) 
				{
					global::HxTatooPack.instance().D_ActivateTatoo(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_TATTOO_BUY) ) ) 
				{
					// Buying goes through the TattooShop object held by the HxTatooPack singleton,
					// which therefore must be set before a buy reply arrives.
					global::HxTatooPack.instance().TattooShop.DBuy(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				break;
			}
			
			
			// Prefix "11". Sweep codes go to HxSweepControl. Stage progress, fights and rewards go
			// to HxTollgateManager, HxDuplicate and HxTollgateReward.
			case 9:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_REQUEST_MOPUP) ) ) 
				{
					global::HxSweepControl.instance().DbeginMoupup(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_MOPUP_TIME) ) ) 
				{
					global::HxSweepControl.instance().DinitSweepCD(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_MOPUP_CLEARCD) ) ) 
				{
					global::HxSweepControl.instance().DclearCD(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.D_INIT_ALL_TOLLGATE_PROGRESS)))
				{
					global::HxTollgateManager.instance().DinitAllTollgate(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_ATTACK_MONSTER_DUPLICATE) ) ) 
				{
					global::HxDuplicate.instance().DduplicateFight(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GET_TOLLGATE_REWARD) ) ) 
				{
					global::HxTollgateReward.instance().DgetTollgateReward(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.U_TOLLGATE_FIRST_PASS)))
				{
					global::HxDuplicate.instance().D_firstPass(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				break;
			}
			
			
			// Prefix "12". Replies to requests go here, while the pushed D_FIRE_CONTATTK report
			// enters HxFireFighting through socketCodeDeliver instead.
			case 10:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_INIT_FIREMERGER) ) ) 
				{
					global::HxFireFighting.instance().D_Init(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_FIRE_DEKARON) ) ) 
				{
					global::HxFireFighting.instance().D_Dekaron(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_FIRE_RECEIVE) ) ) 
				{
					global::HxFireFighting.instance().D_RECEIVE(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_AskBattleReport) ) ) 
				{
					global::HxFireFighting.instance().D_BattleReport(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				break;
			}
			
			
			case 11:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_BUY_HERO) ) ) 
				{
					global::HxGatherHeroControl.instance().D_CodeHeroBuy(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_GET_HERO_LEGEND) ) ) 
				{
					global::HxGatherHeroControl.instance().D_CodeHeroLegend(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_GET_HERO_STRENGTH) ) ) 
				{
					global::HxGatherHeroControl.instance().D_CodeHeroStrength(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				break;
			}
			
			
			// Prefix "14". Choosing a camp goes to HxNewFaction, while joining, buffs, leaving,
			// battle reports and start checks all go to HxCampWar.
			case 12:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_CHOOSE_FACTION) ) ) 
				{
					global::HxNewFaction.instance().D_ChooseCamp(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_JOIN_FACTION) ) ) 
				{
					global::HxCampWar.instance().D_JoinFraction(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_RE_BLOOD) ) ) 
				{
					global::HxCampWar.instance().D_Buff(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_EXIT_FACTION) ) ) 
				{
					global::HxCampWar.instance().D_Exit(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.U_BATTLE_REPORT)))
				{
					global::HxCampWar.instance().D_look_fight(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.U_CAMP_START)))
				{
					global::HxCampWar.instance().D_check_start(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				break;
			}
			
			
			case 13:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_INIT_VIP_CHARGE) ) ) 
				{
					global::HxCharge.instance().DinitVip(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				break;
			}
			
			
			case 14:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GET_CARD) ) ) 
				{
					global::HxOpenActivityManager.instance().DgetNewCard(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				break;
			}
			
			
			// Prefix "19". It routes three codes to HxOpenActivityManager; the pushed
			// D_SERVER_PUSH_COMPLETED reaches the same manager through socketCodeDeliver.
			case 15:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_ACTIVITY_GETCURRENTS) ) ) 
				{
					global::HxOpenActivityManager.instance().DinitActivity(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_ACTIVITY_FINISH) ) ) 
				{
					global::HxOpenActivityManager.instance().DactivityFinish(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.D_ACTIVITY_CHECK_ONLINETIME)))
				{
					global::HxOpenActivityManager.instance().DonlineGiftRefresh(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
			
				break;
			}
			
			
			case 16:
			{
				
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_GET_LIMITACTIVITY) ) ) 
				{
					global::HxLimitActivity.instance().DgetLimitActivity(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_RECEIVE_LIMITACTIVITY) ) ) 
				{
					global::HxLimitActivity.instance().DreceiveLimitActivity(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				break;
			}
			
			
			// Prefix "21". Mail list, detail, send, delete, reward and new-mail codes all go to
			// HxMailPanel.
			case 17:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);

				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_REQUEST_MAILLIST) ) ) 
				{
					global::HxMailPanel.instance().D_RequestMail(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				

				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_CHECK_MAIL) ) ) 
				{
					global::HxMailPanel.instance().D_MailDetail(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_SEND_MAIL) ) ) 
				{
					global::HxMailPanel.instance().D_SendMail(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_DELETE_MAIL) ) ) 
				{
					global::HxMailPanel.instance().D_DeleteMail(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GET_MAIL_GOODS) ) ) 
				{
					global::HxMailPanel.instance().D_getRewards(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.D_GET_MAIL_NEW)))
				{
					global::HxMailPanel.instance().D_TipsMailInGame(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				break;
			}
			
			
			// Prefix "25". Each ranking code wraps ServerData in a new two-entry dynamic object
			// together with a fixed label string, and every wrapper goes to the same
			// HxRanking.CodeReceive. CodeReceive therefore tells the rankings apart by the label,
			// not by the Code.
			case 18:
			{
				
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_LEVEL_RANK) ) ) 
				{
					object serverData = global::haxe.lang.Runtime.slowGetField(json, "ServerData", true);
					// For D_LEVEL_RANK the label is "Level". The other branches differ only in the
					// label: "Gather", "Hero", "Press", "Pk", "Thegang", "Putdown" and "War". A
					// new ranking needs a new label here as well as a branch.
					global::haxe.lang.DynamicObject rankInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4198970, 427265337}), new global::Array<object>(new object[]{"Level", serverData}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::HxRanking.instance().CodeReceive(rankInfo);
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_LEGEND_RANK) ) ) 
				{
					object serverData = global::haxe.lang.Runtime.slowGetField(json, "ServerData", true);
					global::haxe.lang.DynamicObject rankInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4198970, 427265337}), new global::Array<object>(new object[]{"Gather", serverData}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::HxRanking.instance().CodeReceive(rankInfo);
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_QUALITY_RANK) ) ) 
				{
					object serverData = global::haxe.lang.Runtime.slowGetField(json, "ServerData", true);
					global::haxe.lang.DynamicObject rankInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4198970, 427265337}), new global::Array<object>(new object[]{"Hero", serverData}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::HxRanking.instance().CodeReceive(rankInfo);
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_TOLLGATE_RANK) ) ) 
				{
					object serverData = global::haxe.lang.Runtime.slowGetField(json, "ServerData", true);
					global::haxe.lang.DynamicObject rankInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4198970, 427265337}), new global::Array<object>(new object[]{"Press", serverData}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::HxRanking.instance().CodeReceive(rankInfo);
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_RACE_RANK) ) ) 
				{
					object serverData = global::haxe.lang.Runtime.slowGetField(json, "ServerData", true);
					global::haxe.lang.DynamicObject rankInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4198970, 427265337}), new global::Array<object>(new object[]{"Pk", serverData}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::HxRanking.instance().CodeReceive(rankInfo);
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GANG_RANK) ) ) 
				{
					object serverData = global::haxe.lang.Runtime.slowGetField(json, "ServerData", true);
					global::haxe.lang.DynamicObject rankInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4198970, 427265337}), new global::Array<object>(new object[]{"Thegang", serverData}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::HxRanking.instance().CodeReceive(rankInfo);
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_SUPRESS_RANK) ) ) 
				{
					object serverData = global::haxe.lang.Runtime.slowGetField(json, "ServerData", true);
					global::haxe.lang.DynamicObject rankInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4198970, 427265337}), new global::Array<object>(new object[]{"Putdown", serverData}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::HxRanking.instance().CodeReceive(rankInfo);
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.D_Gordon_RANK)))
				{
					object serverData = global::haxe.lang.Runtime.slowGetField(json, "ServerData", true);
					global::haxe.lang.DynamicObject rankInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4198970, 427265337}), new global::Array<object>(new object[]{"War", serverData}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::HxRanking.instance().CodeReceive(rankInfo);
				}
				break;
			}
			
			
			// Prefix "26". This is the largest group and mostly targets HxGangPanel and
			// HxFoundGang. The login-time gang fight status is the one branch that goes to
			// HxGangFight instead.
			case 19:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_PERSONAL_GANG_INFO) ) ) 
				{
					global::HxGangPanel.instance().DGetGangBaseInfo(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GANG_PLAYER_INFO) ) ) 
				{
					global::HxGangPanel.instance().DGetPersonalInfo(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_NO_GANG_LIST) ) ) 
				{
					global::HxFoundGang.instance().D_NakeOpenWindow(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_CLICK_GANG) ) ) 
				{
					global::HxFoundGang.instance().DClickGangBtnRst(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_FOUND_GANG) ) ) 
				{
					global::HxFoundGang.instance().D_CreateGang(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_ASKFOR_GANG) ) ) 
				{
					global::HxFoundGang.instance().D_ApplyGang(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_JOIN_MEMBER) ) ) 
				{
					global::HxGangPanel.instance().DGetJoinMemberRst(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_ASKFOR_LIST) ) ) 
				{
					global::HxGangPanel.instance().DGetAskForList(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_OUT_GANG) ) ) 
				{
					global::HxGangPanel.instance().DGetOutGangRst(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_OUT_MEMBER) ) ) 
				{
					global::HxGangPanel.instance().DOutMemberRes(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GANG_MEMBER_INFO) ) ) 
				{
					global::HxGangPanel.instance().DGetMemberList(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_INVITE_GANG) ) ) 
				{
					global::HxGangPanel.instance().DInviteGangRst(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_INVITE_OPERATER) ) ) 
				{
					global::HxFoundGang.instance().D_AnswerApplyGang(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_CHANGE_LEADER) ) ) 
				{
					global::HxGangPanel.instance().DChangeLeaderRst(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_CHANGE_MANIFESTO) ) ) 
				{
					global::HxGangPanel.instance().DChangeNotice(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GANG_NOTICE) ) ) 
				{
					global::HxGangPanel.instance().DGetNotice(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GANG_TRENDS) ) ) 
				{
					global::HxGangPanel.instance().DGetGangTrendsInfo(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_ADD_MUHON_EXP) ) ) 
				{
					global::HxGangPanel.instance().DGetAddMuhonExpRst(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GANG_MUHON_INFO) ) ) 
				{
					global::HxGangPanel.instance().DGetMuhonInfo(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GET_SALARAY) ) ) 
				{
					global::HxGangPanel.instance().DGetSalaryRst(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GANG_RENOWN) ) ) 
				{
					global::HxGangPanel.instance().DGetGangRenown(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_CHECK_GANG) ) ) 
				{
					global::HxGangPanel.instance().DCheckGang(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_LOGIN_GANGFIGHT_STATUS) ) ) 
				{
					global::HxGangFight.instance().DgetGangFightStatus(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_MUHON_RANK) ) ) 
				{
					global::HxGangPanel.instance().DGetMuhonRankList(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_ACTIVATE_RENOWN) ) ) 
				{
					global::HxGangPanel.instance().DActiveRenownRst(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_INVITE_IN_CHAT) ) ) 
				{
					global::HxGangPanel.instance().DINVITE_IN_CHAT(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.D_DISMISS)))
				{
					global::HxGangPanel.instance().DDismiss(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				break;
			}
			
			
			// Prefix "38". Boss information, attacks and cooldown clearing go to HxBossControl.
			case 20:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GET_BOSS_INFRO) ) ) 
				{
					global::HxBossControl.instance().DgetBossInfor(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_ATTACK_BOSS) ) ) 
				{
					global::HxBossControl.instance().DattackBoss(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_CLEAR_BOSS_COLDTIME) ) ) 
				{
					global::HxBossControl.instance().DclearBossColdTime(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_BOSS_START) ) ) 
				{
					// D_BOSS_START is sent to the same DbossStart that the pushed D_BOSS_START_NEW
					// uses in socketCodeDeliver.
					global::HxBossControl.instance().DbossStart(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				break;
			}
			
			
			// Prefix "40". It covers starting, stopping and speeding up the hang-up feature.
			case 21:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_BEGIN_ONHOOK) ) ) 
				{
					global::HxHangUp.instance().DrefreshHungUp(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_STOP_ONHOOK) ) ) 
				{
					global::HxHangUp.instance().DreceiveExp(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.D_BEGIN_QUICKEN)))
				{
					global::HxHangUp.instance().DspeedExp(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				break;
			}
			
			
			case 22:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_INIT_MONEYTREE) ) ) 
				{
					global::HxMoneyTree.instance().DrefreshMoneyTree(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_MONEYTREE_BUY) ) ) 
				{
					global::HxMoneyTree.instance().DbeginMoneyTree(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				break;
			}
			
			
			case 23:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_ACTIVITY_INIT) ) ) 
				{
					global::HxActivity.instance().DinitPvptoken(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GET_PVETOKEN) ) ) 
				{
					global::HxActivity.instance().DgetPvptoken(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GET_NEWACTIVITY) ) ) 
				{
					global::HxActivity.instance().DgetNewActivity(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				break;
			}
			
			
			case 24:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_GET_ALL_GEM) ) ) 
				{
					global::HxGemPanel.instance().D_GemEquiped(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GET_GEM_BAG) ) ) 
				{
					global::HxGemPanel.instance().D_GemPack(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_SUCCINCT_GEM) ) ) 
				{
					global::HxGemSuccinct.instance().DSuccint(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_WEAR_GEM) ) ) 
				{
					global::HxGemPanel.instance().D_WearGem(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_PICK_GEM) ) ) 
				{
					global::HxGemPanel.instance().D_TakeOffGem(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_SELL_GEM) ) ) 
				{
					global::HxGemPanel.instance().D_SellGem(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.U_GET_TIANMING)))
				{
					global::HxTianMing.instance().D_TianMingInfo(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.U_UP_TIANMING)))
				{
					global::HxTianMing.instance().D_TianMingUpdate(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				break;
			}
			
			
			case 25:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_SUPPRESS_COMMAND_GET) ) ) 
				{
					global::HxSuppress.instance().DSuppressGet(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_SUPPRESS_COMMAND_FIGHT) ) ) 
				{
					global::HxSuppress.instance().DSuppressFight(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_SUPPRESS_COMMAND_REFRESH) ) ) 
				{
					global::HxSuppress.instance().DSuppressRefresh(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				break;
			}
			
			
			// Prefix "46". Every code in this group goes to the same DCatchIdentity. The second
			// argument is the only difference between the branches.
			case 26:
			{
				
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_INIT_CATCH_CHICKEN) ) ) 
				{
					// Only the initialisation code passes a Null<int> holding 1. Each of the other
					// seven codes passes an empty Null<int>, so the handler can single out
					// initialisation.
					global::HxMainPromptBean.instance().DCatchIdentity(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true), new global::haxe.lang.Null<int>(1, true));
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_CATCH_CHICKEN) ) ) 
				{
					global::HxMainPromptBean.instance().DCatchIdentity(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true), default(global::haxe.lang.Null<int>));
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_FREE_CHICKEN) ) ) 
				{
					global::HxMainPromptBean.instance().DCatchIdentity(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true), default(global::haxe.lang.Null<int>));
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GANGMEMBER_HELP) ) ) 
				{
					global::HxMainPromptBean.instance().DCatchIdentity(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true), default(global::haxe.lang.Null<int>));
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_SAVE_CHICKEN) ) ) 
				{
					global::HxMainPromptBean.instance().DCatchIdentity(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true), default(global::haxe.lang.Null<int>));
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_SLAUGHTER_CHICKEN) ) ) 
				{
					global::HxMainPromptBean.instance().DCatchIdentity(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true), default(global::haxe.lang.Null<int>));
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_KILL_TARGET_CHICKEN) ) ) 
				{
					global::HxMainPromptBean.instance().DCatchIdentity(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true), default(global::haxe.lang.Null<int>));
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.D_CHICKEN_REVOLT)))
				{
					global::HxMainPromptBean.instance().DCatchIdentity(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true), default(global::haxe.lang.Null<int>));
				}
				break;
			}
			
			
			case 27:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_SUIT_SYNTHESIS) ) ) 
				{
					global::HxSuitSynthesis.instance().D_Combine(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				break;
			}
			
			
			// Prefix "49". Drug use goes to HxBagControl. Timeouts and buffs go to HxMainMenu, and
			// the heart-and-soul codes go to HxDrugSoulAndHeart.
			case 28:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_DRUG_USE_COMMAND) ) ) 
				{
					global::HxBagControl.instance().D_UseDrug(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_DRUG_DURATION_TIMEOUT) ) ) 
				{
					global::HxMainMenu.instance().DDrugTimeOut(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_DRUG_GET_BUFF) ) ) 
				{
					global::HxMainMenu.instance().DDrugBuffInit(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_PROPS_GET_BUFF) ) ) 
				{
					global::HxMainMenu.instance().DPropsBuff(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_DRUG_HEART_SOUL) ) ) 
				{
					global::HxDrugSoulAndHeart.instance().DinitDrugHeartAndSoul(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_DRUG_HEART_UP) ) ) 
				{
					global::HxDrugSoulAndHeart.instance().DupgradeDrugHeart(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				break;
			}
			
			
			case 29:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_INIT_GUESS_ACTIVITY) ) ) 
				{
					global::HxGuessActivity.instance().DinitGuessAcivity(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GUESS) ) ) 
				{
					global::HxGuessActivity.instance().D_Guess(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				break;
			}
			
			
			// Prefix "51". All dojo replies go through HxGangPanel.instance().Dojo, the same
			// object used by the pushed D_ADD_TEAM and D_ADD_LIST.
			case 30:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_INIT_DOJOS_COMMAND) ) ) 
				{
					global::HxGangPanel.instance().Dojo.DInit(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_TO_DO_TEAM) ) ) 
				{
					global::HxGangPanel.instance().Dojo.DHelp(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_REFRESH_ENEMY_QUANLITY) ) ) 
				{
					global::HxGangPanel.instance().Dojo.DRefreshQuality(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_TO_DO_FIGHT) ) ) 
				{
					global::HxGangPanel.instance().Dojo.DChallenge(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_REJECT_TEAM) ) ) 
				{
					global::HxGangPanel.instance().Dojo.DRefuse(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					
				}
				else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.D_ASK_TEAM)))
				{
					global::HxGangPanel.instance().Dojo.DAskTeam(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				break;
			}
			
			
			// Prefix "54". It covers the gang fight actions. Its break sits outside the block,
			// which ends the case in the same way.
			case 31:
				{
					object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
					if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_JOIN_GANGFIGHT) ) ) 
					{
						global::HxGangFight.instance().DJoinFight(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_QUIT_GANGFIGHT) ) ) 
					{
						global::HxGangFight.instance().DQuitFight(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_ATTACK_LIST) ) ) 
					{
						global::HxGangFight.instance().DAttackList(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_CLEAR_COOLINGTIME) ) ) 
					{
						global::HxGangFight.instance().DClearCoolingTime(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_ATTACK_ENEMY) ) ) 
					{
						global::HxGangFight.instance().DAttackEnemy(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_REFRESH_RANKING) ) ) 
					{
						global::HxGangFight.instance().DrefreshRanking(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_SEND_CHEST) ) ) 
					{
						global::HxGangFight.instance().DhandOutBox(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
				}
				break;
			
			
			case 32:
				{
					object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
					if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_SOUL) ) ) 
					{
						global::HxSoul.instance().DSoul(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_SOULCHANGE) ) ) 
					{
						global::HxSoul.instance().DSoulChange(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					}
					break;
				}
			
			
			case 33:
				{
					object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
					if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_ACTIVATING_KNIGHTHOOD) ) ) 
					{
						global::HxSobriquet.instance().DactivityNickname(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_INIT_KNIGHTHOOD) ) ) 
					{
						global::HxSobriquet.instance().DinitNickname(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_INHERIT_KNIGHTHOOD) ) ) 
					{
						global::HxSobriquet.instance().DinheritNickname(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_UPGRADE_KNIGHTHOOD) ) ) 
					{
						global::HxSobriquet.instance().DupgradeNickname(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					}
					break;
				}
			
			
			// Prefix "60" maps to this case, but the case has no tests. Every Code with this
			// prefix is accepted and ignored.
			case 34:
				{
					break;
				}
			
			
			// Prefix "63". Maze requests go to HxMaze. The initial request passes an empty
			// Null<bool>, whereas the pushed refresh passes true.
			case 35:
				{
					
					object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
					if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_INIT_MAZE) ) ) 
					{
						global::HxMaze.instance().D_initMaze(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true), default(global::haxe.lang.Null<bool>));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_DICE_MAZE) ) ) 
					{
						global::HxMaze.instance().D_diceMaze(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_HELPDICE_MAZE) ) ) 
					{
						// The assisted dice code and the ordinary dice code share D_diceMaze, so
						// the handler gets no sign of which one arrived.
						global::HxMaze.instance().D_diceMaze(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_BREAK_MAZE) ) ) 
					{
						global::HxMaze.instance().D_breakMaze(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_ATTACKBOSS_MAZE) ) ) 
					{
						global::HxMaze.instance().D_attackBoss(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_RECIVER_REWARD_MAZE) ) ) 
					{
						global::HxMaze.instance().D_reciveReward(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_RANKING_MAZE) ) ) 
					{
						global::HxMaze.instance().D_ranking(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_CLEAN_CD_MAZE) ) ) 
					{
						global::HxMaze.instance().D_clearCD(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_BOOS_CD_MAZE) ) ) 
					{
						global::HxMaze.instance().D_clearBossCD(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.U_BUY_KEYCOUNT_MAZE) ) ) 
					{
						global::HxMaze.instance().D_buykey(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if (global::haxe.lang.Runtime.eq((object)(code), (object)(global::HxMessageCode.U_BUY_ACTIONCOUNT_MAZE)))
					{
						global::HxMaze.instance().D_buyActionCount(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					}
					break;
				}
			
			
			// Prefix "88". It covers hero buying and the related gold codes, all sent to
			// HxBuyHero.
			case 36:
				{
					object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
					if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_BUY_HERO_CODE) ) ) 
					{
						global::HxBuyHero.instance().DBuyHero(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GET_GOLD_PLAYER) ) ) 
					{
						global::HxBuyHero.instance().DGetGoldPlayer(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GET_GOLD_NUM) ) ) 
					{
						global::HxBuyHero.instance().DGetMessage(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GET_GOLD) ) ) 
					{
						global::HxBuyHero.instance().DGetGold(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_GET_HERO) ) ) 
					{
						global::HxBuyHero.instance().DGetHero(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_ACTIVE_HERO) ) ) 
					{
						global::HxBuyHero.instance().DActiveHero(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					}
					break;
				}
			
			
			// Prefix "100". Problem upload and problem check replies go to HxSystemConfigure.
			case 37:
				{
					object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
					if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_UPLOADPROBLEM) ) ) 
					{
						global::HxSystemConfigure.instance().DCommitProblem(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
						
					}
					else if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_CHECKPROBLEM) ) ) 
					{
						global::HxSystemConfigure.instance().DCheckProblem(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
					}
					break;
				}
			
			
			// Prefix "1002". D_AREADETAIL reaches the same HxSystemConfigure.D_areaDetail that
			// event_in calls when a linked reply arrives.
			case 38:
			{
				object code = global::haxe.lang.Runtime.slowGetField(json, "Code", true);
				if( global::haxe.lang.Runtime.eq( (object)(code), (object)(global::HxMessageCode.D_AREADETAIL) ) ) 
				{
					global::HxSystemConfigure.instance().D_areaDetail(global::haxe.lang.Runtime.slowGetField(json, "ServerData", true));
				}
				break;
			}
			
			
			// Reached for the -1 result of an unknown prefix. It ends the call without any notice.
			default:
			{
				break;
			}
			
		}
		
	}

	/// <summary>
	/// Reports an unparseable server string by wrapping it as the content of a D_PHPERRORBACKUP
	/// message and sending the serialised result through sendMessage, and so through
	/// root.main_php_out.
	/// </summary>
	public virtual void sendToPhpError(string codeString)
	{
		global::HxMessage tempMessage = new global::HxMessage();
		tempMessage.code = global::HxMessageCode.D_PHPERRORBACKUP;
		// serverData is built by plain string joining. For codeString abc it becomes
		// {"content":"abc"}, with the text placed between the quotes exactly as received.
		tempMessage.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"content\":\"", codeString), "\"}");
		// gcontent produces the string that is actually sent. It must be called after code and
		// serverData are set, because it runs on the message object as it stands at that moment.
		sendMessage(tempMessage.gcontent());
	}
	
	/// <summary>
	/// Receives events delivered as dynamic objects. It acts only when EventNode equals "LinkAsk",
	/// the same literal that sendMessageLink places in its outgoing object. Within those, it acts
	/// only when EventThingsName is D_AREADETAIL; every other event is ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		// object.Equals compares by value when the field holds a string. A missing EventNode
		// raises an error, because the lookup is made with its error flag set.
		if (object.Equals(global::haxe.lang.Runtime.slowGetField(_v, "EventNode", true), "LinkAsk"))
		{
			object eventThingsName = global::haxe.lang.Runtime.slowGetField(_v, "EventThingsName", true);
			
			if( global::haxe.lang.Runtime.eq((object)(eventThingsName), (object)(global::HxMessageCode.D_AREADETAIL)) ) 
			{
				// The area detail data is two levels down, at EventParam.ServerData. Either level
				// being missing raises an error before D_areaDetail is called.
				global::HxSystemConfigure.instance().D_areaDetail(global::haxe.lang.Runtime.slowGetField(global::haxe.lang.Runtime.slowGetField(_v, "EventParam", true), "ServerData", true));
			}
		}
	}

	/// <summary>
	/// Sends msg through root.main_php_out_www along with a tag object. The tag object carries Node
	/// twice, the literal "LinkAsk", "click" and a null, so the reply can be recognised later by
	/// event_in.
	/// </summary>
	public virtual void sendMessageLink(string msg, object Node)
	{
		// The integer keys are the same five that Notice and the forced-logout branch use. Only
		// the values differ, so any code reading these objects relies on that shared key set.
		object syliao = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{Node, "LinkAsk", "click", default(object), Node}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		// The two arguments are passed in a fixed order, message text first and tag object second.
		global::haxe.lang.Runtime.callField(this.root, "main_php_out_www", 1455864217, new global::Array<object>(new object[]{msg, syliao}));
	}

	/// <summary>
	/// Plain send. It hands the text unchanged to root.main_php_out and does not wait for or handle
	/// any reply.
	/// </summary>
	public virtual void sendMessage(string msg)
	{
		global::haxe.lang.Runtime.callField(this.root, "main_php_out", 290016193, new global::Array<object>(new object[]{msg}));
	}

	/// <summary>
	/// Dynamic set for a double value. The one hash handled here is the one that __hx_getField and
	/// __hx_getFields pair with root; every other hash goes to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		int __temp_hash199 = hash;
		if (__temp_hash199 == 1269755426)
		{
			// The double is boxed and stored in root, and then read back as a double for the
			// return value.
			return global::haxe.lang.Runtime.toDouble(this.root = ((object) (value) ));
		}
		return base.__hx_setField_f(field, hash, value, handleProperties);
	}

	/// <summary>
	/// Dynamic set for any object. The root hash stores value directly, which makes this the
	/// dynamic way to give the manager its host object.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		int __temp_hash200 = hash;
		if (__temp_hash200 == 1269755426)
		{
			return this.root = ((object) (value) );
		}
		return base.__hx_setField(field, hash, value, handleProperties);
	}

	/// <summary>
	/// Dynamic get. The root hash returns the field itself. Each method hash returns a new Closure
	/// bound to this instance and named after the method that __hx_invokeField calls for the same
	/// hash. Unknown hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		int __temp_hash201 = hash;
		switch (__temp_hash201)
		{
			case 1269755426:
			{
				return this.root;
			}
			
			
			// A new Closure object is made on every lookup, so two lookups of the same method give
			// two distinct objects.
			case 605915487:
			{
				return new global::haxe.lang.Closure(this, "sendMessage", 605915487);
			}
			
			
			case 1102276857:
			{
				return new global::haxe.lang.Closure(this, "sendMessageLink", 1102276857);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 836264243:
			{
				return new global::haxe.lang.Closure(this, "sendToPhpError", 836264243);
			}
			
			
			case 273181496:
			{
				return new global::haxe.lang.Closure(this, "codeDeliver", 273181496);
			}
			
			
			case 1901329989:
			{
				return new global::haxe.lang.Closure(this, "socketCodeDeliver", 1901329989);
			}
			
			
			// Unknown hashes, including the two static members and the private map, are passed to
			// the base class.
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}

	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		int __temp_hash202 = hash;
		if (__temp_hash202 == 1269755426)
		{
			return global::haxe.lang.Runtime.toDouble(this.root);
		}
		return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
	}

	/// <summary>
	/// Dynamic call by hash. Each method receives its string argument through Runtime.toString, so
	/// a number or another object passed dynamically arrives as its string form.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		int __temp_hash203 = hash;
		switch (__temp_hash203)
		{
			case 605915487:
			{
				// dynargs[0] must exist, because indexing an empty argument array fails before the
				// method runs.
				this.sendMessage(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1102276857:
			{
				// sendMessageLink is the only method here that takes two arguments. The second is
				// passed through as a plain object with no conversion.
				this.sendMessageLink(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 836264243:
			{
				this.sendToPhpError(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 273181496:
			{
				this.codeDeliver(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1901329989:
			{
				this.socketCodeDeliver(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			default:
			{
				// Hashes not matched here are left to the base class, and its result is returned
				// as it is.
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		// Every method handled above returns nothing, so a matched dynamic call always yields
		// null.
		return null;
	}

	/// <summary>
	/// Lists the dynamic field names: root is added first and the base class appends its own after
	/// it. The two static fields and the private map are not listed.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		base.__hx_getFields(baseArr);
	}
	
}
