/*
 * Runs the guild-finding and guild-invitation screens. It sends guild requests through
 * HxMessageManager, handles the server replies in the D_ methods, takes user actions in through
 * event_in, and pushes UI events out through root.event_out. The guild list opens in three steps:
 * NakeOpenWindow creates the window, UICreated sends the page request once the window reports
 * itself, and D_NakeOpenWindow fills the window and shows it. Invitations queue in CurAskGangId,
 * and entry 0 is the one shown, answered or dismissed. Handlers rely on the arrays that init
 * creates, and instance() is the path here that runs init.
 */
using System;
using haxe.lang;

/// <summary>
/// Extends HxObject so that the Haxe runtime can read, write and call members by field-name hash
/// through the overrides at the end of the class.
/// </summary>
public class HxFoundGang : global::haxe.lang.HxObject
{
	/// <summary>
	/// Shared instance, created on the first call to instance(); null until then.
	/// </summary>
	public static HxFoundGang m_instance;
	public bool tipsStatus;
	/// <summary>
	/// Queue of pending invitations. Each entry is a dynamic object with Tips (display text) and
	/// TangId (the inviting guild's id). D_RECIVE_INVITE_INFO appends entries, a dismissal removes
	/// the front, and D_AnswerApplyGang replaces the whole array with an empty one.
	/// </summary>
	public global::Array CurAskGangId;
	/// <summary>
	/// Guild count that the server reports as gangSize; getInitSample divides it by 8 to get the
	/// page count.
	/// </summary>
	public int MaxNum;
	/// <summary>
	/// 1-based page of the guild list. It is reset to 1 when the window opens and set by ChangePage
	/// events; SendCodeOpen derives the request range from it.
	/// </summary>
	public int StartPage;
	public int CurPage;
	/// <summary>
	/// Set by NakeOpenWindow. When true, the next D_NakeOpenWindow shows the window and clears the
	/// flag, so later page reloads only refresh the contents.
	/// </summary>
	public bool Show;
	/// <summary>
	/// Gang id that the server reports as already applied to; getInitSample compares each row's
	/// gangId against it to set BtnStatus.
	/// </summary>
	public object applyId;
	/// <summary>
	/// Rows of the current guild page, taken from the server's ranks array; D_ApplyGang searches it
	/// by gangId.
	/// </summary>
	public global::Array Content;
	/// <summary>
	/// Target of every event_out call made by InviteTipsOut, TipsOut and GangOut. Within this
	/// class, only the reflection setters assign it.
	/// </summary>
	public object root;
	/// <summary>
	/// The shared HxGangPanel; init links it to this object in both directions.
	/// </summary>
	public global::HxGangPanel gangPanel;
	/// <summary>
	/// Constructor for the runtime's empty-instance path, used by __hx_createEmpty. It skips
	/// __hx_ctor, so the defaults set there are not applied.
	/// </summary>
	public HxFoundGang(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
	{
	}
	
	
	/// <summary>
	/// Normal constructor. Defaults come from __hx_ctor; the arrays and the panel link come from
	/// init, which instance() calls and this constructor does not.
	/// </summary>
	public HxFoundGang() : base(global::haxe.lang.EmptyObject.EMPTY)
	{
		global::HxFoundGang.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Field defaults: paging starts at page 1, MaxNum at 0, and the window is not waiting to be
	/// shown.
	/// </summary>
	public static void __hx_ctor(global::HxFoundGang __temp_me110)
	{
		__temp_me110.tipsStatus = false;
		__temp_me110.MaxNum = 0;
		__temp_me110.StartPage = 1;
		__temp_me110.CurPage = 1;
		__temp_me110.Show = false;
	}
	
	
	/// <summary>
	/// Lazy singleton accessor. The first call constructs the object and runs init, so CurAskGangId
	/// and Content are non-null before any handler indexes them. Later calls return the same
	/// object.
	/// </summary>
	public static global::HxFoundGang instance()
	{
		if (global::HxFoundGang.m_instance == null)
		{
			global::HxFoundGang.m_instance = new global::HxFoundGang();
			// init runs only on the creating call, so the panel link and the empty arrays are set
			// exactly once.
			global::HxFoundGang.m_instance.init();
		}
		
		return global::HxFoundGang.m_instance;
	}
	
	
	/// <summary>
	/// Runtime factory for empty instances: no defaults and no init.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		return new global::HxFoundGang(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Runtime factory that ignores arr and runs the normal constructor, without init.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxFoundGang();
	}
	
	
	/// <summary>
	/// Handles the guild-entry result by status. Status 0 hides the ask-in window, rechecks the
	/// guild panel and posts notice 445. Status 1 hides the window, calls mainGangBuffOut for 9 and
	/// 10, and posts notice 446. Status 2 only posts notice 447. Any other status does nothing.
	/// </summary>
	public virtual void D_ENTER_GANG(object _v)
	{
		object status = global::haxe.lang.Runtime.getField(_v, "status", 100394802, true);
		if (global::haxe.lang.Runtime.eq(status, 0))
		{
			this.GangOut(global::haxe.lang.Null<int>.ofDynamic<int>(4), 0);
			global::HxGangPanel.instance().checkGang();
			global::HxMessageManager.Notice(global::HxTEXT.OneString(445), default(global::haxe.lang.Null<bool>));
		}
		else if (global::haxe.lang.Runtime.eq(status, 1))
		{
			this.GangOut(global::haxe.lang.Null<int>.ofDynamic<int>(4), 0);
			global::HxMainMenu.instance().mainGangBuffOut(9, null);
			global::HxMainMenu.instance().mainGangBuffOut(10, null);
			global::HxMessageManager.Notice(global::HxTEXT.OneString(446), default(global::haxe.lang.Null<bool>));
		}
		else if (global::haxe.lang.Runtime.eq(status, 2))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(447), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Asks HxCreate for the WIN_Tong_Invite window, with this object as receiver and "InviteTips"
	/// as mark. The cfg stores the mark under the same name hash that UICreated reads as Mark, so
	/// creation leads to ShowInviteTips.
	/// </summary>
	public virtual void CreateInviteTips()
	{
		object cfg = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238, 858745901}), new global::Array<object>(new object[]{this, "InviteTips"}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Tong_Invite) )}));
		global::HxCreate.Create(((global::haxe.lang.DynamicObject) (cfg) ), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Acts only when at least one invitation is queued; with an empty queue, nothing is sent.
	/// </summary>
	public virtual void ShowInviteTips()
	{
		if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField_f(((object) (this.CurAskGangId) ), "length", 520590566, true), 0) > 0)
		{
			// Init carries the whole front entry, Tips and TangId, and Show follows, so the window
			// has its content before it appears.
			this.InviteTipsOut(global::haxe.lang.Null<int>.ofDynamic<int>(1), this.CurAskGangId[0]);
			this.InviteTipsOut(global::haxe.lang.Null<int>.ofDynamic<int>(3), default(object));
		}
	}
	
	
	/// <summary>
	/// Handles an incoming invitation. On code 0 it builds a queue entry, appends it and asks for
	/// the invite window again. Every new invitation recreates the window, and the window shows
	/// entry 0, the oldest, not the one just added. A non-zero code goes to showErroCode.
	/// </summary>
	public virtual void D_RECIVE_INVITE_INFO(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			object inviteInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			// Text 444 is a template: COLOR is replaced by the colour for the player's side, and
			// NAME by the guild name from the reply.
			global::haxe.lang.Runtime.setField(inviteInfo, "Tips", 936770264, HxTEXT.OneString(444).Replace("COLOR", HxConstant.getSideColor(HxRoleUser.instance().side, default(global::haxe.lang.Null<bool>))).Replace("NAME", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "gangName", 1112406206, true))));
			global::haxe.lang.Runtime.setField(inviteInfo, "TangId", 953971841, global::haxe.lang.Runtime.getField(_v, "gangId", 1369722766, true));
			// The entry is pushed before CreateInviteTips, because the window callback reads
			// CurAskGangId[0].
			global::haxe.lang.Runtime.callField(((object) (this.CurAskGangId) ), "push", 1247875546, new global::Array<object>(new object[]{inviteInfo}));
			this.CreateInviteTips();
		}
		else
		{
			this.showErroCode(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
		}
	}
	
	
	/// <summary>
	/// Handles the create-guild reply. Success stores the new gang id, hides the ask-in window and
	/// initializes the guild panel. Failure shows the ask-in window again, because the UICreateGang
	/// and UITips handlers in event_in hid it, and then reports the code.
	/// </summary>
	public virtual void D_CreateGang(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			// The purse is refreshed only when the reply carries one; a reply without it leaves
			// the purse unchanged.
			if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true) != default(object))
			{
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			}
			
			global::HxRoleUser.instance().setgangId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gangId", 1369722766, true)));
			this.GangOut(global::haxe.lang.Null<int>.ofDynamic<int>(4), 0);
			this.gangPanel.InitPanel(new global::haxe.lang.Null<bool>(true, true));
			global::HxMessageManager.Notice(global::HxTEXT.OneString(443), default(global::haxe.lang.Null<bool>));
		}
		else
		{
			this.GangOut(global::haxe.lang.Null<int>.ofDynamic<int>(3), default(object));
			this.showErroCode(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
		}
	}
	
	
	public virtual void D_AnswerApplyGang(object _v)
	{
		// The invite window is hidden and the whole queue is dropped before the code is checked,
		// so even an error reply clears every pending invitation. The old array stays in answered
		// for the id lookup below.
		this.InviteTipsOut(global::haxe.lang.Null<int>.ofDynamic<int>(4), default(object));
		global::Array answered = this.CurAskGangId;
		this.CurAskGangId = new global::Array<object>(new object[]{});
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			// A successful reply with no content posts notice 442 instead and leaves the gang id
			// unchanged.
			if (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true) != default(object))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(441), default(global::haxe.lang.Null<bool>));
				// Only status 1 sets the player's guild id, and it sets it to the id of the
				// oldest queued invitation, the one that was answered. checkGang runs
				// afterwards either way.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "status", 100394802, true), 1))
				{
					global::HxRoleUser.instance().setgangId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(answered[0], "TangId", 953971841, true)));
				}
				
				global::HxGangPanel.instance().checkGang();
			}
			else
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(442), default(global::haxe.lang.Null<bool>));
			}
		}
		else
		{
			this.showErroCode(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
		}
	}
	
	
	/// <summary>
	/// Handles the apply reply. If the guild is on the current page, GangOut(2) sends ChangeBtn
	/// with the row's Rank and a flag that is true when askId differs from gangId. The flag has the
	/// same sense as BtnStatus in getInitSample. A non-zero code goes to showErroCode.
	/// </summary>
	public virtual void D_ApplyGang(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			string askId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "askId", 640892788, true));
			string gangId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gangId", 1369722766, true));
			// GetArrayIndex returns -1 when no row matches. The ChangeBtn update is then skipped,
			// but the notice below still appears.
			int index = global::HxArraySort.GetArrayIndex(((global::Array) (this.Content) ), gangId, "gangId");
			if (index != -1)
			{
				this.GangOut(global::haxe.lang.Null<int>.ofDynamic<int>(2), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{914192844, 982539090}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.Content[index], "rank", 1269058988, true), !string.Equals(gangId, askId)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			}
			
			// Notice 439 needs askId equal to gangId and not null or empty. Every other case posts
			// 440, including the case where both are null.
			if ((string.Equals(askId, gangId)) && (!string.Equals(askId, default(string))) && (!string.Equals(askId, string.Empty)))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(439), default(global::haxe.lang.Null<bool>));
			}
			else
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(440), default(global::haxe.lang.Null<bool>));
			}
		}
		else
		{
			this.showErroCode(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
		}
	}
	
	
	/// <summary>
	/// Handles the reply to ClickGang; a non-zero code is reported and nothing else happens.
	/// </summary>
	public virtual void DClickGangBtnRst(object _v)
	{
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			this.showErroCode(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
			return;
		}
		
		// A reply without gangId opens the guild list with Show set. A reply with gangId stores
		// the id and initializes the guild panel instead.
		if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gangId", 1369722766, true) == default(object))
		{
			this.NakeOpenWindow(new global::haxe.lang.Null<bool>(true, true));
		}
		else
		{
			global::HxRoleUser.instance().setgangId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gangId", 1369722766, true)));
			this.gangPanel.InitPanel(new global::haxe.lang.Null<bool>(true, true));
		}
	}
	
	
	/// <summary>
	/// Handles a list-page reply. It stores the rows, the applied gang id and the total guild
	/// count, then sends Init with the built page data. On the first load after
	/// NakeOpenWindow(true), it also shows the window. The Gang loading state registered by
	/// ClickGang and NakeOpenWindow is released at the end.
	/// </summary>
	public virtual void D_NakeOpenWindow(object _v)
	{
		this.Content = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "ranks", 1679796551, true)) );
		this.applyId = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "applyId", 1312455913, true);
		this.MaxNum = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gangSize", 1168254772, true));
		// getInitSample reads Content, applyId and MaxNum, so those three assignments must come
		// first.
		this.GangOut(global::haxe.lang.Null<int>.ofDynamic<int>(1), this.getInitSample());
		if (this.Show)
		{
			// Show is cleared before the window is shown, so page changes that reload data do not
			// show the window again.
			this.Show = false;
			this.GangOut(global::haxe.lang.Null<int>.ofDynamic<int>(3), default(object));
		}
		
		global::HxLoading.Release(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Answers the oldest queued invitation. param1 must carry Operate, which event_in sets to 1 or
	/// 2; the guild id comes from CurAskGangId[0].TangId. An empty queue posts notice 438 and sends
	/// nothing.
	/// </summary>
	public virtual void AnswerApplyGang(object param1)
	{
		if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField_f(((object) (this.CurAskGangId) ), "length", 520590566, true), 1) < 0)
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(438), default(global::haxe.lang.Null<bool>));
			return;
		}
		
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_INVITE_OPERATER;
		// The body is built by concatenation. For TangId "g7", the text is { "operation":, then
		// Operate converted by Std.string, then , "gangId":"g7"}.
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"operation\":", global::Std.@string(global::haxe.lang.Runtime.getField(param1, "Operate", 271907044, true))), ", \"gangId\":\""), global::Std.@string(global::haxe.lang.Runtime.getField(this.CurAskGangId[0], "TangId", 953971841, true))), "\"}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// Sends an application. param1 is the EventParam of a UIGangAskIn Apply event and must carry
	/// Operate and GangId. The JSON text is assembled the same way as in AnswerApplyGang, and the
	/// reply goes to D_ApplyGang.
	/// </summary>
	public virtual void ApplyGang(object param1)
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_ASKFOR_GANG;
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"operation\":", global::Std.@string(global::haxe.lang.Runtime.getField(param1, "Operate", 271907044, true))), ", \"gangId\":\""), global::Std.@string(global::haxe.lang.Runtime.getField(param1, "GangId", 104383406, true))), "\"}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// Sends a create request with costType taken from Operate and gangName from GangName. Notice
	/// 437 is posted at once, before any reply; D_CreateGang handles the result.
	/// </summary>
	public virtual void CreatGang(object param1)
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_FOUND_GANG;
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"costType\":", global::Std.@string(global::haxe.lang.Runtime.getField(param1, "Operate", 271907044, true))), ", \"gangName\":\""), global::Std.@string(global::haxe.lang.Runtime.getField(param1, "GangName", 469742814, true))), "\"}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
		global::HxMessageManager.Notice(global::HxTEXT.OneString(437), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Registers the Gang loading state before the request. DClickGangBtnRst handles the reply, and
	/// D_NakeOpenWindow releases the state.
	/// </summary>
	public virtual void ClickGang()
	{
		global::HxLoading.Register(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_CLICK_GANG;
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// Requests list items for StartPage at 8 per page: start is (StartPage - 1) * 8 and end is
	/// StartPage * 8 + 32. StartPage 1 gives start 0 and end 40; StartPage 3 gives start 16 and end
	/// 56.
	/// </summary>
	public virtual void SendCodeOpen()
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_NO_GANG_LIST;
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"start\":", global::haxe.lang.Runtime.toString(unchecked((((this.StartPage - 1)) * 8)))), ", \"end\":"), global::haxe.lang.Runtime.toString(unchecked(((((this.StartPage * 8)) + 32))))), "}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// A null argument counts as false. true resets the list to page 1 and creates the WIN_Tong
	/// window with mark "CreateTong", leaving the request to UICreated once the window exists.
	/// false is the page-change path: it requests the current StartPage right away, and
	/// D_NakeOpenWindow then only refreshes the content.
	/// </summary>
	public virtual void NakeOpenWindow(global::haxe.lang.Null<bool> __temp_show106)
	{
		bool show = __temp_show106.hasValue?__temp_show106.@value:((bool) (false) );
		// Stored before any request, so D_NakeOpenWindow knows whether to show the window when the
		// reply arrives.
		this.Show = show;
		global::HxLoading.Register(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
		if (this.Show)
		{
			this.StartPage = 1;
			object cfg = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238, 858745901}), new global::Array<object>(new object[]{this, "CreateTong"}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_Tong) )}));
			global::HxCreate.Create(((global::haxe.lang.DynamicObject) (cfg) ), default(global::haxe.lang.Null<bool>));
		}
		else
		{
			this.SendCodeOpen();
		}
	}
	
	
	/// <summary>
	/// Converts each Content row into a display row for the list window. The result is a dynamic
	/// object holding the rows, their count, the page count and StartPage. An empty Content gives
	/// an empty list and a count of 0.
	/// </summary>
	public virtual object getInitSample()
	{
		global::Array list = new global::Array<object>(new object[]{});
		{
			int next = 0;
			int count = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.Content) ), "length", 520590566, true)) );
			while (next < count)
			{
				int i = next++;
				object value = this.Content[i];
				object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(obj, "Rank", 914192844, global::haxe.lang.Runtime.getField(value, "rank", 1269058988, true));
				global::haxe.lang.Runtime.setField(obj, "GangName", 469742814, global::Std.@string(global::haxe.lang.Runtime.getField(value, "gangName", 1112406206, true)));
				global::haxe.lang.Runtime.setField(obj, "MasterName", 114564141, global::Std.@string(global::haxe.lang.Runtime.getField(value, "masterName", 270735373, true)));
				global::haxe.lang.Runtime.setField(obj, "CampId", 1814622172, global::haxe.lang.Runtime.getField(value, "campId", 932477884, true));
				global::haxe.lang.Runtime.setField(obj, "Level", 93357412, global::haxe.lang.Runtime.getField(value, "gangLevel", 499790769, true));
				// BtnStatus is false only for the row whose gangId equals applyId, so the guild
				// already applied to differs from the others.
				global::haxe.lang.Runtime.setField(obj, "BtnStatus", 1709320846, !global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(value, "gangId", 1369722766, true), this.applyId));
				global::haxe.lang.Runtime.setField(obj, "GangId", 104383406, global::haxe.lang.Runtime.getField(value, "gangId", 1369722766, true));
				// MemberSize joins the current and total member counts with a slash; 12 and 30
				// give "12/30".
				global::haxe.lang.Runtime.setField(obj, "MemberSize", 305981531, global::Std.@string(global::haxe.lang.Runtime.getField(value, "currentMemberSize", 1925277140, true)) + "/" + global::Std.@string(global::haxe.lang.Runtime.getField(value, "totalMemberSize", 1610553631, true)));
				global::haxe.lang.Runtime.callField(((object) (list) ), "push", 1247875546, new global::Array<object>(new object[]{obj}));
			}
		}
		
		object info = default(object);
		// The page count is MaxNum / 8 rounded up in floating point: MaxNum 17 gives 3, 16 gives
		// 2, and 0 gives 0.
		info = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1429871584, 1990479078}), new global::Array<object>(new object[]{list, global::haxe.lang.Runtime.getField(list, "length", 520590566, true)}), new global::Array<int>(new int[]{399727347, 622343089}), new global::Array<double>(new double[]{((double) (global::System.Math.Ceiling(this.MaxNum / ((double) (8) )))) , ((double) (this.StartPage) )}));
		return info;
	}
	
	
	/// <summary>
	/// Maps a negative server code to a text notice; code -3 also opens the charge screen. From -9
	/// to -54, the text id is 382 minus the code, so -20 gives 402. Zero, positive codes and
	/// unlisted codes such as -55 post nothing.
	/// </summary>
	public virtual void showErroCode(int param1)
	{
		int errorCode = ((int) (param1) );
		if ((errorCode == -1))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(31), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -2))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(385), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -3))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(22), default(global::haxe.lang.Null<bool>));
			global::HxCharge.CallCharge();
			return;
		}
		else if ((errorCode == -4))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(387), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -5))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(388), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -6))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(389), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -7))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(390), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -8))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(136), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -9))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(391), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -10))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(392), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -11))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(393), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -12))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(394), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -13))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(395), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -14))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(396), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -15))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(397), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -16))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(398), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -17))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(399), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -18))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(400), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -19))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(401), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -20))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(402), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -21))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(403), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -22))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(404), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -23))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(405), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -24))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(406), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -25))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(407), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -26))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(408), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -27))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(409), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -28))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(410), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -29))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(411), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -30))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(412), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -31))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(413), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -32))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(414), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -33))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(415), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -34))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(416), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -35))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(417), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -36))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(418), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -37))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(419), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -38))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(420), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -39))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(421), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -40))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(422), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -41))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(423), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -42))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(424), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -43))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(425), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -44))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(426), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -45))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(427), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -46))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(428), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -47))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(429), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -48))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(430), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -49))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(431), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -50))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(432), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -51))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(433), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -52))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(434), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -53))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(435), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -54))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(436), default(global::haxe.lang.Null<bool>));
			return;
		}
		else if ((errorCode == -60))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(151), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Closes whichever guild screen applies. With no stored gang id (null or empty) it hides the
	/// ask-in window; otherwise the guild panel closes itself.
	/// </summary>
	public virtual void ClosePanel()
	{
		if ((string.Equals(global::HxRoleUser.instance().getgangId(), default(string))) || (string.Equals(global::HxRoleUser.instance().getgangId(), string.Empty)))
		{
			this.GangOut(global::haxe.lang.Null<int>.ofDynamic<int>(4), 0);
		}
		else
		{
			this.gangPanel.ClosePanel();
		}
	}
	
	
	/// <summary>
	/// Callback from a window created through HxCreate; its Mark field picks the follow-up step.
	/// "InviteTips" shows the queued invitation, "CreateTong" requests the first list page, and
	/// other marks are ignored.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "Mark", 858745901, true), "InviteTips"))
		{
			this.ShowInviteTips();
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "Mark", 858745901, true), "CreateTong"))
		{
			this.SendCodeOpen();
		}
	}
	
	
	/// <summary>
	/// Routes UI events by EventNode, then EventFrom, then EventThingsName; EventParam carries the
	/// payload. Combinations that match no branch are ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Gang"))
		{
			object EventFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
			if (global::haxe.lang.Runtime.eq(EventFrom, "UIGang"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
				{
					this.GangOut(global::haxe.lang.Null<int>.ofDynamic<int>(4), 0);
				}
			}
			else if (global::haxe.lang.Runtime.eq(EventFrom, "UIGangAskIn"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Apply"))
				{
					this.ApplyGang(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "ChangePage"))
				{
					// ChangePage needs a page above 0; anything else posts notice 383 and leaves
					// StartPage alone. A positive value below 1 becomes page 1. Other values go
					// through toInt, so 3 gives page 3 and a request range of 16 to 56.
					if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), 0) > 0)
					{
						this.StartPage = ((global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), 1) >= 0) ? (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) : (1));
						this.NakeOpenWindow(default(global::haxe.lang.Null<bool>));
					}
					else
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(383), default(global::haxe.lang.Null<bool>));
					}
				}
			}
			else if (global::haxe.lang.Runtime.eq(EventFrom, "UITips"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Create"))
				{
					// Creation confirmed in the tips dialog: the request is sent and the dialog
					// hidden. D_CreateGang shows the ask-in window again if creation fails.
					this.CreatGang(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					this.TipsOut(global::haxe.lang.Null<int>.ofDynamic<int>(4), default(object));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
				{
					// Cancelling the tips dialog hides it and shows the ask-in window again,
					// because UICreateGang Create hid that window.
					this.TipsOut(global::haxe.lang.Null<int>.ofDynamic<int>(4), default(object));
					this.GangOut(global::haxe.lang.Null<int>.ofDynamic<int>(3), default(object));
				}
			}
			else if (global::haxe.lang.Runtime.eq(EventFrom, "UICreateGang"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Create"))
				{
					// Hides the ask-in window, passing 1 as param, and shows the confirmation
					// dialog; the create request waits for UITips Create.
					this.GangOut(global::haxe.lang.Null<int>.ofDynamic<int>(4), 1);
					this.TipsOut(global::haxe.lang.Null<int>.ofDynamic<int>(3), default(object));
				}
			}
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "TongInvite"))
		{
			object EventFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
			if (global::haxe.lang.Runtime.eq(EventFrom, "UITongInvite"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
				{
					// A dismissal removes only the front invitation and hides the window. The next
					// queued entry is not shown here.
					global::haxe.lang.Runtime.callField(((object) (this.CurAskGangId) ), "shift", 2082663554, ((global::Array) (default(global::Array)) ));
					this.InviteTipsOut(global::haxe.lang.Null<int>.ofDynamic<int>(4), default(object));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "AnswerRequest"))
				{
					object cfg = default(object);
					// EventParam is cast to bool, so it must be a boolean. true gives operation 1
					// and false gives 2, stored as Operate in a new object for AnswerApplyGang.
					int op = ((((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) )) ? (1) : (2));
					cfg = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{271907044}), new global::Array<double>(new double[]{((double) (op) )}));
					this.AnswerApplyGang(cfg);
				}
			}
		}
	}
	
	
	/// <summary>
	/// Sends an invite-window event with EventFrom "HxTongInvite", EventNode "TongInvite" and param
	/// as EventParam; the hashes match the names event_in reads. mark picks EventThingsName: 1
	/// Init, 3 Show, 4 Hide. A null mark means 1, and any other value sends nothing.
	/// </summary>
	public virtual void InviteTipsOut(global::haxe.lang.Null<int> __temp_mark107, object param)
	{
		int mark = __temp_mark107.hasValue?__temp_mark107.@value:((int) (1) );
		int which = ((int) (mark) );
		if ((which == 1))
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTongInvite", "TongInvite", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			return;
		}
		else if ((which == 3))
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTongInvite", "TongInvite", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			return;
		}
		else if ((which == 4))
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTongInvite", "TongInvite", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
	}
	
	
	/// <summary>
	/// Same scheme for the confirmation dialog, with EventFrom "HxTips" on node "Gang": 1 Init, 3
	/// Show, 4 Hide. A null mark means 1, and other values send nothing.
	/// </summary>
	public virtual void TipsOut(global::haxe.lang.Null<int> __temp_mark108, object param)
	{
		int mark = __temp_mark108.hasValue?__temp_mark108.@value:((int) (1) );
		int which = ((int) (mark) );
		if ((which == 1))
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTips", "Gang", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			return;
		}
		else if ((which == 3))
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTips", "Gang", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			return;
		}
		else if ((which == 4))
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTips", "Gang", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
	}
	
	
	/// <summary>
	/// Same scheme for the guild list window, with EventFrom "HxGangAskIn" on node "Gang", plus
	/// mark 2 for ChangeBtn. A null mark means 1, and other values send nothing.
	/// </summary>
	public virtual void GangOut(global::haxe.lang.Null<int> __temp_mark109, object param)
	{
		int mark = __temp_mark109.hasValue?__temp_mark109.@value:((int) (1) );
		int which = ((int) (mark) );
		if ((which == 1))
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangAskIn", "Gang", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			return;
		}
		else if ((which == 2))
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangAskIn", "Gang", "click", param, "ChangeBtn"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			return;
		}
		else if ((which == 3))
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangAskIn", "Gang", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			// Mark 3 also notifies HxNewGuide after the Show event, so the guide listener sees
			// each display of this window.
			global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
			return;
		}
		else if ((which == 4))
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangAskIn", "Gang", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
	}
	
	
	/// <summary>
	/// Sets the shared HxGangPanel's foundGang to this object, creates the empty queue and row
	/// arrays, and clears tipsStatus. Handlers index these arrays, so init must run before any
	/// reply or UI event arrives.
	/// </summary>
	public virtual void init()
	{
		this.gangPanel = global::HxGangPanel.instance();
		this.gangPanel.foundGang = this;
		this.CurAskGangId = new global::Array<object>(new object[]{});
		this.Content = new global::Array<object>(new object[]{});
		this.tipsStatus = false;
	}
	
	
	public virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Reflection setter for numeric values, keyed by the hash of the field name. It covers root,
	/// applyId, CurPage, StartPage and MaxNum, casting the double to int for the int fields, so 2.9
	/// becomes 2. Unlisted hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = ((object) (@value) ));
			}
			
			
			case 1312455913:
			{
				return global::haxe.lang.Runtime.toDouble(this.applyId = ((object) (@value) ));
			}
			
			
			case 45642703:
			{
				return this.CurPage = ((int) (@value) );
			}
			
			
			case 622343089:
			{
				return this.StartPage = ((int) (@value) );
			}
			
			
			case 1927691810:
			{
				return this.MaxNum = ((int) (@value) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reflection setter for any value, keyed by name hash. Int fields go through Runtime.toInt;
	/// the others are cast directly, so a non-null value of another type makes the cast throw. A
	/// field reachable by name needs cases here, in __hx_getField and in __hx_getFields.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1756993841:
			{
				return this.gangPanel = ((global::HxGangPanel) (@value) );
			}
			
			
			case 1269755426:
			{
				return this.root = @value;
			}
			
			
			case 1724429593:
			{
				return this.Content = ((global::Array) (@value) );
			}
			
			
			case 1312455913:
			{
				return this.applyId = @value;
			}
			
			
			case 925630749:
			{
				return this.Show = ((bool) (@value) );
			}
			
			
			case 45642703:
			{
				return this.CurPage = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 622343089:
			{
				return this.StartPage = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 1927691810:
			{
				return this.MaxNum = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
			}
			
			
			case 1687185959:
			{
				return this.CurAskGangId = ((global::Array) (@value) );
			}
			
			
			case 361301002:
			{
				return this.tipsStatus = ((bool) (@value) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reflection getter. Fields return their current values; methods return a Closure bound to
	/// this with the method's name and hash, which __hx_invokeField dispatches when called. Unknown
	/// hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 612624596:
			{
				return new global::haxe.lang.Closure(this, "destory", 612624596);
			}
			
			
			case 1756993841:
			{
				return ((object) (this.gangPanel) );
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 1802965339:
			{
				return new global::haxe.lang.Closure(this, "GangOut", 1802965339);
			}
			
			
			case 1772401814:
			{
				return new global::haxe.lang.Closure(this, "TipsOut", 1772401814);
			}
			
			
			case 2032455117:
			{
				return new global::haxe.lang.Closure(this, "InviteTipsOut", 2032455117);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 2128927820:
			{
				return new global::haxe.lang.Closure(this, "ClosePanel", 2128927820);
			}
			
			
			case 1808441812:
			{
				return new global::haxe.lang.Closure(this, "showErroCode", 1808441812);
			}
			
			
			case 1724429593:
			{
				return ((object) (this.Content) );
			}
			
			
			case 1312455913:
			{
				return this.applyId;
			}
			
			
			case 2114066320:
			{
				return new global::haxe.lang.Closure(this, "getInitSample", 2114066320);
			}
			
			
			case 925630749:
			{
				return this.Show;
			}
			
			
			case 45642703:
			{
				return this.CurPage;
			}
			
			
			case 622343089:
			{
				return this.StartPage;
			}
			
			
			case 1927691810:
			{
				return this.MaxNum;
			}
			
			
			case 677124711:
			{
				return new global::haxe.lang.Closure(this, "NakeOpenWindow", 677124711);
			}
			
			
			case 114661663:
			{
				return new global::haxe.lang.Closure(this, "SendCodeOpen", 114661663);
			}
			
			
			case 1160855835:
			{
				return new global::haxe.lang.Closure(this, "ClickGang", 1160855835);
			}
			
			
			case 1475252892:
			{
				return new global::haxe.lang.Closure(this, "CreatGang", 1475252892);
			}
			
			
			case 1342231873:
			{
				return new global::haxe.lang.Closure(this, "ApplyGang", 1342231873);
			}
			
			
			case 683425763:
			{
				return new global::haxe.lang.Closure(this, "AnswerApplyGang", 683425763);
			}
			
			
			case 1518817090:
			{
				return new global::haxe.lang.Closure(this, "D_NakeOpenWindow", 1518817090);
			}
			
			
			case 1973658702:
			{
				return new global::haxe.lang.Closure(this, "DClickGangBtnRst", 1973658702);
			}
			
			
			case 1723321926:
			{
				return new global::haxe.lang.Closure(this, "D_ApplyGang", 1723321926);
			}
			
			
			case 1549748904:
			{
				return new global::haxe.lang.Closure(this, "D_AnswerApplyGang", 1549748904);
			}
			
			
			case 385918314:
			{
				return new global::haxe.lang.Closure(this, "D_CreateGang", 385918314);
			}
			
			
			case 1687185959:
			{
				return this.CurAskGangId;
			}
			
			
			case 446830280:
			{
				return new global::haxe.lang.Closure(this, "D_RECIVE_INVITE_INFO", 446830280);
			}
			
			
			case 50557086:
			{
				return new global::haxe.lang.Closure(this, "ShowInviteTips", 50557086);
			}
			
			
			case 361301002:
			{
				return this.tipsStatus;
			}
			
			
			case 2108776285:
			{
				return new global::haxe.lang.Closure(this, "CreateInviteTips", 2108776285);
			}
			
			
			case 139336725:
			{
				return new global::haxe.lang.Closure(this, "D_ENTER_GANG", 139336725);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 1312455913:
			{
				return global::haxe.lang.Runtime.toDouble(this.applyId);
			}
			
			
			case 45642703:
			{
				return ((double) (this.CurPage) );
			}
			
			
			case 622343089:
			{
				return ((double) (this.StartPage) );
			}
			
			
			case 1927691810:
			{
				return ((double) (this.MaxNum) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic call dispatch by method hash, with arguments read from dynargs by position. Only
	/// getInitSample returns its result; the other cases break out and return null. Unknown hashes
	/// go to the base class.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 612624596:
			{
				this.destory();
				break;
			}
			
			
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 1802965339:
			{
				// The first argument is wrapped with Null.ofDynamic, so the optional mark keeps
				// its nullable form before GangOut applies its default.
				this.GangOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
				break;
			}
			
			
			case 1772401814:
			{
				this.TipsOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
				break;
			}
			
			
			case 2032455117:
			{
				this.InviteTipsOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 2128927820:
			{
				this.ClosePanel();
				break;
			}
			
			
			case 1808441812:
			{
				this.showErroCode(global::haxe.lang.Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			case 2114066320:
			{
				return this.getInitSample();
			}
			
			
			case 677124711:
			{
				this.NakeOpenWindow(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
				break;
			}
			
			
			case 114661663:
			{
				this.SendCodeOpen();
				break;
			}
			
			
			case 1160855835:
			{
				this.ClickGang();
				break;
			}
			
			
			case 1475252892:
			{
				this.CreatGang(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 1342231873:
			{
				this.ApplyGang(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 683425763:
			{
				this.AnswerApplyGang(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 1518817090:
			{
				this.D_NakeOpenWindow(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 1973658702:
			{
				this.DClickGangBtnRst(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 1723321926:
			{
				this.D_ApplyGang(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 1549748904:
			{
				this.D_AnswerApplyGang(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 385918314:
			{
				this.D_CreateGang(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 446830280:
			{
				this.D_RECIVE_INVITE_INFO(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 50557086:
			{
				this.ShowInviteTips();
				break;
			}
			
			
			case 2108776285:
			{
				this.CreateInviteTips();
				break;
			}
			
			
			case 139336725:
			{
				this.D_ENTER_GANG(((object) (dynargs[0]) ));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Adds the names of the ten instance fields to baseArr before the base class adds its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("gangPanel");
		baseArr.push("root");
		baseArr.push("Content");
		baseArr.push("applyId");
		baseArr.push("Show");
		baseArr.push("CurPage");
		baseArr.push("StartPage");
		baseArr.push("MaxNum");
		baseArr.push("CurAskGangId");
		baseArr.push("tipsStatus");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
