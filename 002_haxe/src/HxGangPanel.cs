using haxe.lang;
using System;

/// <summary>
/// The guild panel, missing from the tree and written from its callers: requests 26_x, turns the replies into
/// TongPanel events for the five pages, holds the join list (foundGang, HxFoundGang) and the dojo (Dojo, HxDojo)
/// and hands page 4 to the dojo.
/// </summary>
public class HxGangPanel : haxe.lang.HxObject {
	public HxGangPanel() {
		__hx_ctor(this);
	}

	public HxGangPanel(haxe.lang.EmptyObject empty) {
	}

	public static void __hx_ctor(HxGangPanel __temp_me86) {
		__temp_me86.m_gangLevl = 0;
		__temp_me86.m_renownType = 0;
	}

	public static HxGangPanel instance() {
		if (HxGangPanel.m_instance == null) {
			HxGangPanel.m_instance = new HxGangPanel();
		}

		return HxGangPanel.m_instance;
	}

	public static HxGangPanel m_instance;
	public object root;
	public HxDojo Dojo;
	public HxFoundGang foundGang;
	public int m_gangLevl;
	public int m_renownType;
	public Array m_addition;
	public object m_personal;
	public string m_notice;
	public Array m_askList;
	public object m_muhon;
	public Array m_soulSample;
	public object m_renownAddition;

	/// <summary>
	/// The dojo gets the same root and a link back here; the join list links itself in its own init.
	/// </summary>
	public virtual void init() {
		this.Dojo = new HxDojo();
		this.Dojo.root = this.root;
		this.Dojo.GangPanel = this;
		this.foundGang = HxFoundGang.instance();
		this.m_askList = new Array<object>(new object[]{});
	}

	/// <summary>
	/// Sends one request; data is the JSON body, or null for none.
	/// </summary>
	public virtual void SendCode(string code, string data) {
		HxMessage message = new HxMessage();
		message.code = code;
		if (data != null) {
			message.serverData = data;
		}

		HxMessageManager.instance().sendMessage(message.gcontent());
	}

	/// <summary>
	/// One page event: from is the page (HxTongPanel, HxTongInfo, HxWeiMing, HxWuhon, HxDynamic), name what it does.
	/// </summary>
	public virtual void TongOut(string from, object param, string name) {
		Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{from, "TongPanel", "click", param, name}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
	}

	/// <summary>
	/// A nonzero reply code goes to the join list's notices; true means the reply is a success.
	/// </summary>
	public virtual bool isOk(object _v) {
		if (!Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0)) {
			this.foundGang.showErroCode(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true)));
			return false;
		}

		return true;
	}

	public virtual void checkGang() {
		this.SendCode(HxMessageCode.U_CHECK_GANG, null);
	}

	/// <summary>
	/// With isRefresh the panel window is created first and page 1 is asked for once it exists (UICreated); without
	/// it only page 1 is asked for again.
	/// </summary>
	public virtual void InitPanel(Null<bool> __temp_isRefresh87) {
		bool isRefresh = __temp_isRefresh87.hasValue ? __temp_isRefresh87.value : false;
		if (isRefresh) {
			HxLoading.Register(HxLoading.Gang, default(Null<bool>));
			HxCreate.Create(new DynamicObject(new Array<int>(new int[]{3955238, 858745901}), new Array<object>(new object[]{this, "TongPanel"}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_Tong})), default(Null<bool>));
		}
		else {
			this.SendInfoCodes();
		}
	}

	public virtual void UICreated(object Mark) {
		if (Runtime.eq(Runtime.getField(Mark, "Mark", 858745901, true), "TongPanel")) {
			this.TongOut("HxTongPanel", null, "Show");
			this.SendInfoCodes();
		}
	}

	/// <summary>
	/// Page 1: guild, own post, members and notice. The guild reply releases the loading and shows the page.
	/// </summary>
	public virtual void SendInfoCodes() {
		this.SendCode(HxMessageCode.U_PERSONAL_GANG_INFO, null);
		this.SendCode(HxMessageCode.U_GANG_PLAYER_INFO, null);
		this.SendCode(HxMessageCode.U_GANG_MEMBER_INFO, null);
		this.SendCode(HxMessageCode.U_GANG_NOTICE, null);
	}

	/// <summary>
	/// The dojo's countdown stops with the panel.
	/// </summary>
	public virtual void ClosePanel() {
		HxTimer.Release(this.Dojo);
		this.TongOut("HxTongPanel", null, "Hide");
	}

	/// <summary>
	/// After leaving or dismissing: no guild, panel closed, both main-menu guild buttons hidden.
	/// </summary>
	public virtual void LeaveGang(int text) {
		HxRoleUser.instance().setgangId("");
		this.m_gangLevl = 0;
		this.m_addition = null;
		this.ClosePanel();
		HxMainMenu.instance().mainGangBuffOut(9, null);
		HxMainMenu.instance().mainGangBuffOut(10, null);
		HxMessageManager.Notice(HxTEXT.OneString(text), default(Null<int>));
	}

	/// <summary>
	/// Post 1 is the leader; the post names are texts 526 and on.
	/// </summary>
	public virtual string getPostName(object post) {
		return HxTEXT.OneString(525 + Runtime.toInt(post));
	}

	public virtual void event_in(object _v) {
		if (!Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "TongPanel")) {
			return;
		}

		object from = Runtime.getField(_v, "EventFrom", 346197636, true);
		object name = Runtime.getField(_v, "EventThingsName", 1171064394, true);
		object param = Runtime.getField(_v, "EventParam", 811699763, true);
		if (Runtime.eq(from, "UIDoJo")) {
			this.Dojo.event_in(_v);
		}
		else if (Runtime.eq(from, "UITongPanel")) {
			if (Runtime.eq(name, "Hide")) {
				this.ClosePanel();
			}
		}
		else if (Runtime.eq(from, "UITongInfo")) {
			if (Runtime.eq(name, "Show")) {
				this.SendInfoCodes();
			}
			else if (Runtime.eq(name, "KickOut")) {
				this.SendCode(HxMessageCode.U_OUT_MEMBER, "{ \"playerId\":" + Runtime.toString(param) + "}");
			}
			else if (Runtime.eq(name, "LeaderGiven")) {
				this.SendCode(HxMessageCode.U_CHANGE_LEADER, "{ \"playerId\":" + Runtime.toString(param) + "}");
			}
			else if (Runtime.eq(name, "MemberInfo")) {
				HxCheckHero.instance().sendCodeViewEquip(param);
			}
			else if (Runtime.eq(name, "TongDelete")) {
				this.SendCode(HxMessageCode.U_DISMISS, null);
			}
			else if (Runtime.eq(name, "EditNotice")) {
				this.m_notice = Runtime.toString(Runtime.getField(param, "Notice", 1716341816, true));
				this.SendCode(HxMessageCode.U_CHANGE_MANIFESTO, "{ \"notice\":" + haxe.Json.stringify(this.m_notice, default(Null<object>)) + "}");
			}
			else if (Runtime.eq(name, "GetSalary")) {
				this.SendCode(HxMessageCode.U_GET_SALARAY, null);
			}
			else if (Runtime.eq(name, "LeaveTong")) {
				this.SendCode(HxMessageCode.U_OUT_GANG, null);
			}
			else if (Runtime.eq(name, "OneKeyClear")) {
				// Every application is refused, one request each.
				while (this.m_askList.length > 0) {
					this.AnswerApply(0, 2);
				}

				this.TongOut("HxDynamic", this.getAskSample(), "MemberInfo");
			}
			else if (Runtime.eq(name, "TongInviteNotice")) {
				this.SendCode(HxMessageCode.U_INVITE_IN_CHAT, null);
			}
		}
		else if (Runtime.eq(from, "UIWeiMing")) {
			if (Runtime.eq(name, "Show")) {
				this.getGangRenownByArea(HxWorldMapControl.getCurrentChapter(), new Null<int>(1, true));
			}
			else if (Runtime.eq(name, "ChangePage")) {
				this.getGangRenownByArea(Runtime.toInt(param), new Null<int>(1, true));
			}
			else if (Runtime.eq(name, "CheckGateInfo")) {
				this.TongOut("HxWeiMing", this.getGateWeiMing(Runtime.toString(param), new Null<bool>(false, true)), "CheckGateInfo");
			}
			else if (Runtime.eq(name, "Activation")) {
				this.SendCode(HxMessageCode.U_ACTIVATE_RENOWN, "{ \"stageId\":\"" + Runtime.toString(param) + "\"}");
			}
		}
		else if (Runtime.eq(from, "UIWuhon")) {
			if (Runtime.eq(name, "Show")) {
				this.SendCode(HxMessageCode.U_GANG_MUHON_INFO, null);
				this.SendCode(HxMessageCode.U_MUHON_RANK, null);
			}
			else if (Runtime.eq(name, "BallInfo")) {
				this.TongOut("HxWuhon", this.getBallInfo(Runtime.toInt(param)), "BallInfo");
			}
			else if (Runtime.eq(name, "StrengthenWindowInfo")) {
				this.TongOut("HxWuhon", this.getStrengthenInfo(Runtime.toInt(param)), "StrengthenWindowInfo");
			}
			else if (Runtime.eq(name, "WuhonStrengthen")) {
				this.SendCode(HxMessageCode.U_ADD_MUHON_EXP, "{ \"type\":" + Runtime.toString(param) + "}");
			}
		}
		else if (Runtime.eq(from, "UIDynamic")) {
			if (Runtime.eq(name, "Show")) {
				this.SendCode(HxMessageCode.U_ASKFOR_LIST, null);
				this.SendCode(HxMessageCode.U_GANG_TRENDS, null);
			}
			else if (Runtime.eq(name, "Answer")) {
				int index = HxArraySort.GetArrayIndex(this.m_askList, Runtime.getField(param, "playerId", 1213433244, true), "playerId");
				if (index != -1) {
					this.AnswerApply(index, Runtime.toInt(Runtime.getField(param, "join", 1181037546, true)));
					this.TongOut("HxDynamic", this.getAskSample(), "MemberInfo");
				}
			}
		}
	}

	/// <summary>
	/// join 1 accepts and 2 refuses the application at index, which leaves the list at once; a failed reply asks for
	/// the list again.
	/// </summary>
	public virtual void AnswerApply(int index, int join) {
		this.SendCode(HxMessageCode.U_JOIN_MEMBER, "{ \"playerId\":" + Runtime.toString(Runtime.getField(this.m_askList[index], "playerId", 1213433244, true)) + ", \"join\":" + Runtime.toString(join) + "}");
		Runtime.callField(this.m_askList, "splice", 1067353468, new Array<object>(new object[]{index, 1}));
	}

	/// <summary>
	/// The applications as page 5 lists them.
	/// </summary>
	public virtual object getAskSample() {
		Array list = new Array<object>(new object[]{});
		for (int i = 0; i < this.m_askList.length; i++) {
			object ask = this.m_askList[i];
			object item = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			Runtime.setField(item, "Name", 869834347, Std.@string(Runtime.getField(ask, "name", 1224700491, true)));
			Runtime.setField(item, "Level", 93357412, Runtime.toInt(Runtime.getField(ask, "level", 1919096196, true)));
			Runtime.setField(item, "Id", 16379, Runtime.toInt(Runtime.getField(ask, "playerId", 1213433244, true)));
			Runtime.callField(list, "push", 1247875546, new Array<object>(new object[]{item}));
		}

		return list;
	}

	public virtual void UInviteGang(string name) {
		this.SendCode(HxMessageCode.U_INVITE_GANG, "{ \"name\":" + haxe.Json.stringify(name, default(Null<object>)) + "}");
	}

	/// <summary>
	/// Called when the game starts and after joining: whether the player has a guild, its level and its bonus. The
	/// main menu's guild buttons follow; from level 2 the renown of the current area is asked for.
	/// </summary>
	public virtual void DCheckGang(object _v) {
		if (!this.isOk(_v)) {
			return;
		}

		object c = Runtime.getField(_v, "content", 427265337, true);
		string gangId = Runtime.toString(Runtime.getField(c, "gangId", 1369722766, true));
		if (string.IsNullOrEmpty(gangId)) {
			HxRoleUser.instance().setgangId("");
			this.m_gangLevl = 0;
			this.m_addition = null;
			HxMainMenu.instance().mainGangBuffOut(9, null);
			HxMainMenu.instance().mainGangBuffOut(10, null);
			return;
		}

		HxRoleUser.instance().setgangId(gangId);
		this.m_gangLevl = Runtime.toInt(Runtime.getField(c, "gangLevel", 499790769, true));
		this.m_addition = (Array) Runtime.getField(c, "addition", 675245308, true);
		HxMainMenu.instance().mainGangBuffOut(7, null);
		if (this.m_gangLevl >= 2) {
			HxDuplicate.instance().getRenameByAreaId();
		}
		else {
			HxMainMenu.instance().mainGangBuffOut(9, null);
		}
	}

	/// <summary>
	/// Page 1's guild block; Nums and Exp are "current/total" texts.
	/// </summary>
	public virtual void DGetGangBaseInfo(object _v) {
		HxLoading.Release(HxLoading.Gang, default(Null<bool>));
		if (!this.isOk(_v)) {
			return;
		}

		object c = Runtime.getField(_v, "content", 427265337, true);
		this.m_gangLevl = Runtime.toInt(Runtime.getField(c, "gangLevel", 499790769, true));
		object info = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		Runtime.setField(info, "Id", 16379, Runtime.toInt(Runtime.getField(c, "gangId", 1369722766, true)));
		Runtime.setField(info, "Name", 869834347, Std.@string(Runtime.getField(c, "gangName", 1112406206, true)));
		Runtime.setField(info, "Owner", 1269041171, Std.@string(Runtime.getField(c, "masterName", 270735373, true)));
		Runtime.setField(info, "Nums", 870828941, Std.@string(Runtime.getField(c, "currentMemberSize", 1925277140, true)) + "/" + Std.@string(Runtime.getField(c, "totalMemberSize", 1610553631, true)));
		Runtime.setField(info, "Exp", 3458173, Std.@string(Runtime.getField(c, "exp", 5049501, true)) + "/" + Std.@string(Runtime.getField(c, "nextExp", 624662890, true)));
		Runtime.setField(info, "Level", 93357412, this.m_gangLevl);
		Runtime.setField(info, "Camp", 747849121, Runtime.toInt(Runtime.getField(c, "campId", 932477884, true)));
		this.TongOut("HxTongInfo", info, "TongInfo");
		this.TongOut("HxTongInfo", null, "Show");
	}

	/// <summary>
	/// The player's own line on page 1. Only the leader (post 1) may edit the notice and recruit.
	/// </summary>
	public virtual void DGetPersonalInfo(object _v) {
		if (!this.isOk(_v)) {
			return;
		}

		object c = Runtime.getField(_v, "content", 427265337, true);
		int post = Runtime.toInt(Runtime.getField(c, "post", 1247577184, true));
		object info = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		Runtime.setField(info, "Name", 869834347, Std.@string(Runtime.getField(c, "name", 1224700491, true)));
		Runtime.setField(info, "Ocupation", 656690118, this.getPostName(post));
		Runtime.setField(info, "OcupationInt", 2104793289, post);
		Runtime.setField(info, "Level", 93357412, Runtime.toInt(Runtime.getField(c, "level", 1919096196, true)));
		Runtime.setField(info, "AllDevote", 1639109836, Runtime.toInt(Runtime.getField(c, "devote", 1903982827, true)));
		Runtime.setField(info, "TodayDevote", 157645676, Runtime.toInt(Runtime.getField(c, "todayDevote", 624092044, true)));
		Runtime.setField(info, "Salary", 1361723690, Std.@string(Runtime.getField(c, "salary", 479579402, true)));
		Runtime.setField(info, "SalaryStatus", 216455164, Runtime.toBool(Runtime.getField(c, "salaryStatus", 1154780124, true)));
		Runtime.setField(info, "NoticeBtnStatus", 2044041046, post == 1);
		this.m_personal = info;
		this.TongOut("HxTongInfo", info, "PersonalInfo");
	}

	/// <summary>
	/// loginTime is the time since the member was last seen, in ms; 0 means online.
	/// </summary>
	public virtual void DGetMemberList(object _v) {
		if (!this.isOk(_v)) {
			return;
		}

		Array list = (Array) Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "list", 1202920542, true);
		Array vos = new Array<object>(new object[]{});
		for (int i = 0; i < list.length; i++) {
			object m = list[i];
			object vo = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			object login = Runtime.getField(m, "loginTime", 255670806, true);
			Runtime.setField(vo, "PlayerId", 570769852, Runtime.toInt(Runtime.getField(m, "playerId", 1213433244, true)));
			Runtime.setField(vo, "Name", 869834347, Std.@string(Runtime.getField(m, "name", 1224700491, true)));
			Runtime.setField(vo, "AllDevote", 1639109836, Runtime.toInt(Runtime.getField(m, "devote", 1903982827, true)));
			Runtime.setField(vo, "TodayDevote", 157645676, Runtime.toInt(Runtime.getField(m, "todayDevote", 624092044, true)));
			Runtime.setField(vo, "LoginTime", 823138806, Runtime.toDouble(login) == 0 ? HxTEXT.OneString(530) : HxMainPromptBean.getFormatTime(Runtime.toDouble(login)));
			Runtime.setField(vo, "Level", 93357412, Runtime.toInt(Runtime.getField(m, "level", 1919096196, true)));
			Runtime.setField(vo, "Ocupation", 656690118, this.getPostName(Runtime.getField(m, "post", 1247577184, true)));
			Runtime.callField(vos, "push", 1247875546, new Array<object>(new object[]{vo}));
		}

		this.TongOut("HxTongInfo", new DynamicObject(new Array<int>(new int[]{4301562, 925682913}), new Array<object>(new object[]{vos, list.length}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), "MemberInfo");
	}

	public virtual void DGetNotice(object _v) {
		if (!this.isOk(_v)) {
			return;
		}

		this.m_notice = Std.@string(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "notice", 834197528, true));
		this.TongOut("HxTongInfo", this.m_notice, "NoticeInfo");
	}

	/// <summary>
	/// The page shows the text that was sent (m_notice).
	/// </summary>
	public virtual void DChangeNotice(object _v) {
		if (!this.isOk(_v)) {
			return;
		}

		HxMessageManager.Notice(HxTEXT.OneString(531));
		this.TongOut("HxTongInfo", this.m_notice, "NoticeInfo");
	}

	/// <summary>
	/// Once taken, the salary button greys out until page 1 is asked for again.
	/// </summary>
	public virtual void DGetSalaryRst(object _v) {
		if (!this.isOk(_v)) {
			return;
		}

		object purse = Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true);
		if (purse != null) {
			HxRoleUser.instance().refreshPurse(purse);
		}

		HxMessageManager.Notice(HxTEXT.OneString(532));
		if (this.m_personal != null) {
			Runtime.setField(this.m_personal, "SalaryStatus", 216455164, false);
			this.TongOut("HxTongInfo", this.m_personal, "PersonalInfo");
		}
	}

	public virtual void DGetOutGangRst(object _v) {
		if (this.isOk(_v)) {
			this.LeaveGang(533);
		}
	}

	public virtual void DDismiss(object _v) {
		if (this.isOk(_v)) {
			this.LeaveGang(534);
		}
	}

	public virtual void DOutMemberRes(object _v) {
		if (this.isOk(_v)) {
			HxMessageManager.Notice(HxTEXT.OneString(535));
			this.SendInfoCodes();
		}
	}

	public virtual void DChangeLeaderRst(object _v) {
		if (this.isOk(_v)) {
			HxMessageManager.Notice(HxTEXT.OneString(536));
			this.SendInfoCodes();
		}
	}

	public virtual void DInviteGangRst(object _v) {
		if (this.isOk(_v)) {
			HxMessageManager.Notice(HxTEXT.OneString(537));
		}
	}

	public virtual void DINVITE_IN_CHAT(object _v) {
		if (this.isOk(_v)) {
			HxMessageManager.Notice(HxTEXT.OneString(538));
		}
	}

	/// <summary>
	/// Pushed to the leader when someone applies; content.name is the applicant.
	/// </summary>
	public virtual void DConfigApplay(object _v) {
		if (this.isOk(_v)) {
			HxMessageManager.Notice(HxTEXT.OneString(539).Replace("NAME", Std.@string(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "name", 1224700491, true))));
		}
	}

	public virtual void DGetAskForList(object _v) {
		if (!this.isOk(_v)) {
			return;
		}

		this.m_askList = (Array) Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "list", 1202920542, true);
		this.TongOut("HxDynamic", this.getAskSample(), "MemberInfo");
	}

	public virtual void DGetJoinMemberRst(object _v) {
		if (!this.isOk(_v)) {
			this.SendCode(HxMessageCode.U_ASKFOR_LIST, null);
			return;
		}

		HxMessageManager.Notice(HxTEXT.OneString(Runtime.eq(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "join", 1181037546, true), 1) ? 540 : 541));
	}

	/// <summary>
	/// Page 5's news: one line a trend, texts 543 and on by its type, NAME being who it is about.
	/// </summary>
	public virtual void DGetGangTrendsInfo(object _v) {
		if (!this.isOk(_v)) {
			return;
		}

		Array list = (Array) Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "list", 1202920542, true);
		string text = "";
		for (int i = 0; i < list.length; i++) {
			text = text + (i == 0 ? "" : "<n>") + HxTEXT.OneString(543 + Runtime.toInt(Runtime.getField(list[i], "type", 1292432058, true))).Replace("NAME", Std.@string(Runtime.getField(list[i], "name", 1224700491, true)));
		}

		this.TongOut("HxDynamic", text, "DynamicInfo");
		this.TongOut("HxDynamic", null, "Show");
	}

	/// <summary>
	/// type 1 is page 2, which shows the area's gates; otherwise (the duplicate scene) the reply only sets the gates'
	/// renown and the main menu's renown button.
	/// </summary>
	public virtual void getGangRenownByArea(int areaId, Null<int> type) {
		if ((type.hasValue ? type.value : 0) == 1) {
			this.m_renownType = 1;
			HxWorldMapControl.instance().getCurrentMap(new Null<int>(areaId, true), new Null<bool>(true, true));
		}

		this.SendCode(HxMessageCode.U_GANG_RENOWN, "{ \"areaId\":" + Runtime.toString(areaId) + "}");
	}

	/// <summary>
	/// content.list holds the area's gates whose renown is active, content.addition the bonus they give.
	/// </summary>
	public virtual void DGetGangRenown(object _v) {
		if (!this.isOk(_v)) {
			return;
		}

		object c = Runtime.getField(_v, "content", 427265337, true);
		object list = Runtime.getField(c, "list", 1202920542, true);
		this.m_renownAddition = Runtime.getField(c, "addition", 675245308, true);
		Array gates = HxTollgateManager.instance().getTollgateByAreaId(Runtime.toInt(Runtime.getField(c, "areaId", 794331336, true)));
		for (int i = 0; i < gates.length; i++) {
			HxTollgate gate = (HxTollgate) gates[i];
			gate._gangstatus = Runtime.toInt(Runtime.callField(list, "indexOf", 1623148745, new Array<object>(new object[]{gate.stageId}))) != -1 ? HxTollgate.STATUS_RENOWN_OPEN : HxTollgate.STATUS_RENOWN_CLOSE;
		}

		if (this.m_renownType == 1) {
			this.m_renownType = 0;
			this.WeiMingInit();
			this.TongOut("HxWeiMing", null, "Show");
		}
		else {
			HxMainMenu.instance().mainGangBuffOut(6, null);
		}
	}

	/// <summary>
	/// Page 2 from the world map's gates of the chapter, each flagged by its renown.
	/// </summary>
	public virtual void WeiMingInit() {
		object data = HxWorldMapControl.instance().getMapData();
		Array total = (Array) Runtime.getField(data, "TotalGate", 49056719, true);
		for (int i = 0; i < total.length; i++) {
			HxTollgate gate = HxTollgateManager.instance().getTollgateByGateId(Runtime.toString(Runtime.getField(total[i], "GateId", 170821350, true)));
			Runtime.setField(total[i], "Activation", 879041718, gate != null && gate.gangstatus() == HxTollgate.STATUS_RENOWN_OPEN ? 1 : 0);
		}

		this.TongOut("HxWeiMing", data, "Init");
	}

	public virtual void DActiveRenownRst(object _v) {
		if (!this.isOk(_v)) {
			return;
		}

		HxTollgate gate = HxTollgateManager.instance().getTollgateByGateId(Runtime.toString(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "stageId", 768235065, true)));
		if (gate != null) {
			gate._gangstatus = HxTollgate.STATUS_RENOWN_OPEN;
		}

		HxMessageManager.Notice(HxTEXT.OneString(524));
		this.WeiMingInit();
	}

	/// <summary>
	/// The renown tip of a gate, lines split by &lt;n&gt;. With isNext (the main menu's renown button) only a gate
	/// whose renown is active has one; an unknown gate has none.
	/// </summary>
	public virtual string getGateWeiMing(string id, Null<bool> isNext) {
		HxTollgate gate = HxTollgateManager.instance().getTollgateByGateId(id);
		if (gate == null) {
			return "";
		}

		bool open = gate.gangstatus() == HxTollgate.STATUS_RENOWN_OPEN;
		if ((isNext.hasValue ? isNext.value : false) && !open) {
			return "";
		}

		return HxTEXT.OneString(519).Replace("NAME", gate.getName()) + "<n>" + HxTEXT.OneString(open ? 520 : 521).Replace("NUM", Std.@string(this.m_renownAddition));
	}

	/// <summary>
	/// The guild soul's bonus (attack, armor, health, speed) for the main menu, one line each.
	/// </summary>
	public virtual string getGangAddition() {
		if (this.m_addition == null) {
			return HxTEXT.OneString(563);
		}

		string tips = "";
		for (int i = 0; i < this.m_addition.length && i < 4; i++) {
			tips = tips + (i == 0 ? "" : "<n>") + HxTEXT.OneString(552 + i).Replace("NUM", Std.@string(this.m_addition[i]));
		}

		return tips;
	}

	/// <summary>
	/// Page 3: content has soul (the guild's soul), balls [{id, level}], addition, and per strengthen type (0 free, 1
	/// copper, 2 gold) times left, costs and gains. The balls' rows come next (DataReady).
	/// </summary>
	public virtual void DGetMuhonInfo(object _v) {
		if (!this.isOk(_v)) {
			return;
		}

		this.m_muhon = Runtime.getField(_v, "content", 427265337, true);
		this.m_addition = (Array) Runtime.getField(this.m_muhon, "addition", 675245308, true);
		Array balls = (Array) Runtime.getField(this.m_muhon, "balls", 766827924, true);
		Array<object> ids = new Array<object>(new object[]{});
		for (int i = 0; i < balls.length; i++) {
			ids.push(Runtime.toString(Runtime.getField(balls[i], "id", 23515, true)));
		}

		HxDataManager.instance().loadGangSoulSample(new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_GangSoulSample})), ids);
	}

	/// <summary>
	/// The sh_gangsoulsample rows of the balls (name, exp a level, attributes a level).
	/// </summary>
	public virtual void DataReady(object _v) {
		this.m_soulSample = (Array) Runtime.getField(_v, "EventParam", 811699763, true);
		Array balls = (Array) Runtime.getField(this.m_muhon, "balls", 766827924, true);
		Array times = (Array) Runtime.getField(this.m_muhon, "times", 271957958, true);
		Array ballInfo = new Array<object>(new object[]{});
		Array btnState = new Array<object>(new object[]{});
		for (int i = 0; i < balls.length; i++) {
			object ball = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			// A ball shines while the guild's soul reaches its next level.
			Runtime.setField(ball, "Shinning", 178615822, Runtime.compare(Runtime.getField(this.m_muhon, "soul", 1280846323, true), this.getNextNeed(i)) >= 0 ? 1 : 0);
			Runtime.setField(ball, "Level", 93357412, Runtime.getField(balls[i], "level", 1919096196, true));
			Runtime.callField(ballInfo, "push", 1247875546, new Array<object>(new object[]{ball}));
		}

		for (int i = 0; i < times.length; i++) {
			Runtime.callField(btnState, "push", 1247875546, new Array<object>(new object[]{Runtime.compare(times[i], 0) > 0}));
		}

		object info = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		Runtime.setField(info, "BallInfo", 252276269, ballInfo);
		Runtime.setField(info, "TongSoulNum", 1390363103, Std.@string(Runtime.getField(this.m_muhon, "soul", 1280846323, true)));
		Runtime.setField(info, "TongAddtion", 1006518337, this.m_addition);
		this.TongOut("HxWuhon", info, "SoulInfo");
		this.TongOut("HxWuhon", btnState, "SoulStrengthenBtnState");
		this.TongOut("HxWuhon", null, "Show");
	}

	/// <summary>
	/// The soul that ball index needs for its next level: its row's exp times that level.
	/// </summary>
	public virtual int getNextNeed(int index) {
		object ball = ((Array) Runtime.getField(this.m_muhon, "balls", 766827924, true))[index];
		object sample = HxDataManager.instance().getData(this.m_soulSample, Runtime.getField(ball, "id", 23515, true));
		return Runtime.toInt(Runtime.getField(sample, "exp", 5049501, true)) * (Runtime.toInt(Runtime.getField(ball, "level", 1919096196, true)) + 1);
	}

	/// <summary>
	/// A ball's popup: its name, what it gives at its level (texts 552-555 by attribute) and its next level's need.
	/// </summary>
	public virtual object getBallInfo(int index) {
		object ball = ((Array) Runtime.getField(this.m_muhon, "balls", 766827924, true))[index];
		object sample = HxDataManager.instance().getData(this.m_soulSample, Runtime.getField(ball, "id", 23515, true));
		object attributes = haxe.Json.parse(Runtime.toString(Runtime.getField(sample, "attributes", 393324759, true)));
		string[] keys = new string[]{"attack", "armor", "health", "speed"};
		string text = "";
		for (int i = 0; i < keys.Length; i++) {
			if (Reflect.hasField(attributes, keys[i])) {
				text = text + (text == "" ? "" : "\n") + HxTEXT.OneString(552 + i).Replace("NUM", Std.@string(Runtime.toInt(Reflect.field(attributes, keys[i])) * Runtime.toInt(Runtime.getField(ball, "level", 1919096196, true))));
			}
		}

		object info = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		Runtime.setField(info, "Title", 594052472, Std.@string(Runtime.getField(sample, "name", 1224700491, true)));
		Runtime.setField(info, "Text", 936573133, text);
		Runtime.setField(info, "NextLvNeed", 2140258675, Std.@string(this.getNextNeed(index)));
		return info;
	}

	/// <summary>
	/// The strengthen window of type 0 free, 1 copper or 2 gold; a free one has no cost line.
	/// </summary>
	public virtual object getStrengthenInfo(int type) {
		object cost = ((Array) Runtime.getField(this.m_muhon, "costs", 1247921542, true))[type];
		object info = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		Runtime.setField(info, "Title", 594052472, HxTEXT.OneString(557 + type));
		Runtime.setField(info, "CostInfo", 1981581691, Runtime.compare(cost, 0) > 0 ? HxTEXT.OneString(560).Replace("NUM", Std.@string(cost)) : "");
		Runtime.setField(info, "TimesLeft", 758394573, HxTEXT.OneString(561).Replace("NUM", Std.@string(((Array) Runtime.getField(this.m_muhon, "times", 271957958, true))[type])));
		Runtime.setField(info, "GetInfo", 1703874564, HxTEXT.OneString(562).Replace("NUM", Std.@string(((Array) Runtime.getField(this.m_muhon, "gains", 246644500, true))[type])));
		return info;
	}

	public virtual void DGetAddMuhonExpRst(object _v) {
		if (!this.isOk(_v)) {
			return;
		}

		object purse = Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true);
		if (purse != null) {
			HxRoleUser.instance().refreshPurse(purse);
		}

		HxMessageManager.Notice(HxTEXT.OneString(548));
		this.SendCode(HxMessageCode.U_GANG_MUHON_INFO, null);
		this.SendCode(HxMessageCode.U_MUHON_RANK, null);
	}

	/// <summary>
	/// Page 3's members by the soul they gave.
	/// </summary>
	public virtual void DGetMuhonRankList(object _v) {
		if (!this.isOk(_v)) {
			return;
		}

		Array list = (Array) Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "list", 1202920542, true);
		Array rows = new Array<object>(new object[]{});
		for (int i = 0; i < list.length; i++) {
			object row = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			Runtime.setField(row, "Duty", 759934838, this.getPostName(Runtime.getField(list[i], "post", 1247577184, true)));
			Runtime.setField(row, "Name", 869834347, Std.@string(Runtime.getField(list[i], "name", 1224700491, true)));
			Runtime.setField(row, "SoulExploit", 649644664, Runtime.toInt(Runtime.getField(list[i], "soulExploit", 1116091032, true)));
			Runtime.callField(rows, "push", 1247875546, new Array<object>(new object[]{row}));
		}

		this.TongOut("HxWuhon", rows, "MemberInfo");
	}
}
