/*
 * Runs the client side of a dojo screen. UI events reaching event_in become server requests
 * through the SendCode methods, and the D-prefixed handlers apply the server replies to shared
 * state: MemberList, HelpVO, enemyVO, SelectedQuality and RefreshTime. After each change, the
 * get*Sample methods reshape that state into plain dynamic objects, and DojoOut forwards them to
 * root's event_out under a named event. DInit is where enemyVO, HelpVO and MapArr get filled from
 * a reply, so it has to run before any sample builder reads them. The overrides at the end let the
 * dynamic runtime reach fields and methods by name hash.
 */
using haxe.lang;
using System;

public class HxDojo : haxe.lang.HxObject {
	/// <summary>
	/// The public constructor runs __hx_ctor. The EmptyObject overload below skips it, and
	/// __hx_createEmpty uses that overload.
	/// </summary>
	public HxDojo() {
		__hx_ctor(this);
	}
	
	/// <summary>
	/// Clears ChallengePress on every call, so SendCodeChallenge accepts a new request. Only type 0
	/// also stops this object's HxTimer registration and closes the gang panel.
	/// </summary>
	public virtual void FightEnd (object param, int type) {
		this.ChallengePress = false;
		if (type == 0) {
			HxTimer.Release(this);
			this.GangPanel.ClosePanel();
		}
	}

	/// <summary>
	/// Two entries, built in DInit from heroModel[0] and heroModel[1]. Each sample builder indexes
	/// it with 0 when a sex field equals 0, and with 1 for any other value.
	/// </summary>
	public Array MapArr;
	/// <summary>
	/// Set by SendCodeChallenge to drop repeat requests. It is cleared by FightEnd, by a failed
	/// DChallenge, by DojoOut mark 3 and by Init.
	/// </summary>
	public bool ChallengePress;
	/// <summary>
	/// Remembers the show argument of the last SendCodeInit. DInit then pushes the "Show" event
	/// (mark 3) only when it is true.
	/// </summary>
	public bool Show;
	/// <summary>
	/// Scratch index reused by DAddList, SendCodeRefuse and SendCodeHelp. It is -1 when
	/// GetArrayIndex found no match.
	/// </summary>
	public int curIndex;
	/// <summary>
	/// Reply object from DInit. Its list holds the helpers, and its name and strength describe the
	/// leader shown by getHelpSample.
	/// </summary>
	public object HelpVO;
	public int SelectedQuality;
	/// <summary>
	/// Countdown value. TimeRunning lowers it by 1000 per call, and getEnemySample formats it
	/// through getFormatShortTime.
	/// </summary>
	public int RefreshTime;
	/// <summary>
	/// Enemy reply object from DInit. DRefreshQuality overwrites its quanlity field in place.
	/// </summary>
	public object enemyVO;
	public Array MemberList;
	/// <summary>
	/// Parsed from config DOJO_REFRESHGOLD when the "Show" event arrives. It is substituted into
	/// the EnemyLvUpNotice text.
	/// </summary>
	public int GoldRefresh;
	/// <summary>
	/// Parsed from config DOJO_NPC_GOLD when the "Show" event arrives. It is substituted into the
	/// FamousGeneralNotice text.
	/// </summary>
	public int GoldNpc;
	public object UIExplain;
	/// <summary>
	/// Receiver of every DojoOut push, called through its event_out field.
	/// </summary>
	public object root;
	public HxGangPanel GangPanel;
	public static void __hx_ctor(HxDojo __temp_me85) {
		{
		}
		
	}
	
	public HxDojo(haxe.lang.EmptyObject empty) {
	}
	
	public static object __hx_createEmpty() {
		return new HxDojo(haxe.lang.EmptyObject.EMPTY);
	}
	
	public static object __hx_create(Array arr) {
		return new HxDojo();
	}
	
	/// <summary>
	/// While RefreshTime is positive, each call shows the current value and then subtracts 1000.
	/// Trace with 2500: the calls show 2500, 1500 and 500, leaving -500. The next call takes the
	/// else branch, stops the timer, resets the value to 0 and pushes a fresh enemy sample, whose
	/// RefreshBtnStatus is then true.
	/// </summary>
	public virtual void TimeRunning() {
		if (this.RefreshTime > 0) {
			this.DojoOut(new Null<int>(8, true), HxMainPromptBean.getFormatShortTime(this.RefreshTime));
			this.RefreshTime -= 1000;
		}
		else {
			HxTimer.Release(this);
			this.RefreshTime = 0;
			this.DojoOut(new Null<int>(6, true), this.getEnemySample());
		}
		
	}
	
	
	/// <summary>
	/// The switch has only a default branch, so every code is ignored here.
	/// </summary>
	public virtual void showErroCode (int code) {
		int errorCode = code;
		switch (errorCode) {
		default:
			{
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Finds the member whose playerId matches content.playerId and copies team and index from
	/// content onto that member. A member-list refresh is pushed only when a match exists; unknown
	/// players and a null MemberList change nothing.
	/// </summary>
	public virtual void DAddList (object _v) {
		if (this.MemberList == null) {
			return;
		}
		
		this.curIndex = HxArraySort.GetArrayIndex(this.MemberList, ((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "playerId", 1213433244, true)) ), "playerId");
		if (this.curIndex != -1) {
			Runtime.setField(((object) (this.MemberList[this.curIndex]) ), "team", 1291434141, ((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "team", 1291434141, true)) ));
			Runtime.setField(((object) (this.MemberList[this.curIndex]) ), "index", 1041537810, ((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "index", 1041537810, true)) ));
			this.DojoOut(new Null<int>(5, true), this.getMembersSample());
		}
		
	}
	
	
	/// <summary>
	/// Nothing happens until DInit has set HelpVO.
	/// </summary>
	public virtual void DAddTeam (object _v) {
		if (this.HelpVO == null) {
			return;
		}
		
		// The length check runs once, before any appending, so it gates the whole batch of new
		// helpers rather than each push.
		if (((double) (((int) (Runtime.getField_f(Runtime.getField(this.HelpVO, "list", 1202920542, true), "length", 520590566, true)) )) ) < 5) {
			// sieveOut compares content with the current list on playerId. Its result holds the
			// helpers not yet listed.
			Array newHelpers = HxJadeUtils.sieveOut(((Array) (Runtime.getField(_v, "content", 427265337, true)) ), ((Array) (Runtime.getField(this.HelpVO, "list", 1202920542, true)) ), new Null<int>(0, true), "playerId", "playerId");
			{
				int index = 0;
				int count = ((int) (Runtime.getField_f(((object) (newHelpers) ), "length", 520590566, true)) );
				while (((int) (index) ) < ((int) (count) )) {
					int i = index++;
					// Pushes newHelpers[i] for i in 0..count-1, in order.
					Runtime.callField(Runtime.getField(this.HelpVO, "list", 1202920542, true), "push", 1247875546, ((Array) (new Array<object>(new object[]{((object) (newHelpers[i]) )})) ));
				}
				
			}
			
		}
		
		// The helper list is pushed even when the length check skipped the append.
		this.DojoOut(new Null<int>(7, true), this.getHelpSample());
	}
	
	
	/// <summary>
	/// A nonzero code is passed to showErroCode. Code 0 shows text 341.
	/// </summary>
	public virtual void DAskTeam (object _v) {
		if (!Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), ((object) (((int) (0) )) ))) {
			this.showErroCode(((int) (Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))) ));
			return;
		}
		
		HxMessageManager.Notice(((string) (HxTEXT.OneString(341)) ), default(Null<int>));
	}
	
	
	/// <summary>
	/// Same shape as DAskTeam, with text 340 on success. Note that SendCodeRefuse has already
	/// removed the helper locally before this reply arrives.
	/// </summary>
	public virtual void DRefuse (object _v) {
		if (!Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), ((object) (((int) (0) )) ))) {
			this.showErroCode(((int) (Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))) ));
			return;
		}
		
		HxMessageManager.Notice(((string) (HxTEXT.OneString(340)) ), default(Null<int>));
	}
	
	
	/// <summary>
	/// On any nonzero code, the challenge lock is released after the code-specific notice. On -1
	/// the dojo data is also requested again, and on -3 the charge screen opens. On -2 and on
	/// unlisted codes only the lock is released.
	/// </summary>
	public virtual void DChallenge (object _v) {
		if (!Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), ((object) (((int) (0) )) ))) {
			object errorCode = Runtime.getField(_v, "code", 1103409453, true);
			if (Runtime.eq(errorCode, ((object) (- 1) ))) {
				HxMessageManager.Notice(((string) (HxTEXT.OneString(339)) ), default(Null<int>));
				this.SendCodeInit(default(Null<bool>));
			}
			else if (Runtime.eq(errorCode, ((object) (- 2) ))) {
			}
			else if (Runtime.eq(errorCode, ((object) (- 3) ))) {
				HxMessageManager.Notice(((string) (HxTEXT.OneString(460)) ), default(Null<int>));
				HxCharge.CallCharge();
			}
			else {
				if (Runtime.eq(errorCode, ((object) (- 4) ))) {
					HxMessageManager.Notice(((string) (HxTEXT.OneString(336)) ), default(Null<int>));
				}
				
			}
			
			this.ChallengePress = false;
			return;
		}
		
		// Success path: update the purse, hand the report and rewards to HxFighter, start the
		// fight with this object registered, and request the dojo data again. ChallengePress stays
		// set until FightEnd or a later Show push clears it.
		HxRoleUser.instance().refreshPurse(((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true)) ));
		HxFighter.SetReport(Runtime.toString(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "report", 109329588, true)), ((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "rewardsResult", 1984689697, true)) ), default(Null<int>));
		HxLoading.RegisterFight(null);
		HxFighter.Start();
		HxFighter.Register(((HxDojo) (this) ), null);
		this.SendCodeInit(default(Null<bool>));
	}
	
	
	/// <summary>
	/// On failure, codes -1 to -4 each show their own notice, and -3 also opens charging. No state
	/// changes on failure.
	/// </summary>
	public virtual void DRefreshQuality (object _v) {
		if (!Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), ((object) (((int) (0) )) ))) {
			object errorCode = Runtime.getField(_v, "code", 1103409453, true);
			if (Runtime.eq(errorCode, ((object) (- 1) ))) {
				HxMessageManager.Notice(((string) (HxTEXT.OneString(334)) ), default(Null<int>));
			}
			else if (Runtime.eq(errorCode, ((object) (- 2) ))) {
				HxMessageManager.Notice(((string) (HxTEXT.OneString(335)) ), default(Null<int>));
			}
			else if (Runtime.eq(errorCode, ((object) (- 3) ))) {
				HxMessageManager.Notice(((string) (HxTEXT.OneString(386)) ), default(Null<int>));
				HxCharge.CallCharge();
			}
			else {
				if (Runtime.eq(errorCode, ((object) (- 4) ))) {
					HxMessageManager.Notice(((string) (HxTEXT.OneString(336)) ), default(Null<int>));
				}
				
			}
			
			return;
		}
		
		// content.flag chooses between two success notices: true shows 337, and any other value
		// shows 338.
		if (Runtime.eq(((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "flag", 1136528300, true)) ), ((object) (true) ))) {
			HxMessageManager.Notice(((string) (HxTEXT.OneString(337)) ), default(Null<int>));
		}
		else {
			HxMessageManager.Notice(((string) (HxTEXT.OneString(338)) ), default(Null<int>));
		}
		
		HxRoleUser.instance().refreshPurse(((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true)) ));
		// The server supplies both the new countdown and the new quality. SelectedQuality is
		// overwritten, so a quality picked locally through EnemyQualitySelect is replaced by the
		// server's.
		this.RefreshTime = ((int) (Runtime.toInt(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "refreshTime", 1100503944, true))) );
		Runtime.setField(this.enemyVO, "quanlity", 653824659, ((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "quanlity", 653824659, true)) ));
		this.SelectedQuality = ((int) (Runtime.toInt(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "quanlity", 653824659, true))) );
		this.DojoOut(new Null<int>(6, true), this.getEnemySample());
		// The countdown restarts only for a nonzero refreshTime. A zero value leaves the refresh
		// button enabled, because getEnemySample sets RefreshBtnStatus when RefreshTime <= 0.
		if (this.RefreshTime != 0) {
			HxTimer.Register(((HxDojo) (this) ));
		}
		
	}
	
	
	/// <summary>
	/// Code -1 shows 331 and replaces the matching member with the first entry of content.list,
	/// overriding the team -3 that SendCodeHelp set optimistically. The lookup uses that entry's
	/// playerId.
	/// </summary>
	public virtual void DHelp (object _v) {
		if (!Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), ((object) (((int) (0) )) ))) {
			object errorCode = Runtime.getField(_v, "code", 1103409453, true);
			if (Runtime.eq(errorCode, ((object) (- 1) ))) {
				HxMessageManager.Notice(((string) (HxTEXT.OneString(331)) ), default(Null<int>));
				int memberIndex = HxArraySort.GetArrayIndex(this.MemberList, ((object) (Runtime.getField(Runtime.callField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "list", 1202920542, true), "__get", 1915412854, ((Array) (new Array<object>(new object[]{((int) (0) )})) )), "playerId", 1213433244, true)) ), "playerId");
				if (memberIndex != -1) {
					this.MemberList[memberIndex] = ((object) (Runtime.callField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "list", 1202920542, true), "__get", 1915412854, ((Array) (new Array<object>(new object[]{((int) (0) )})) ))) );
					this.DojoOut(new Null<int>(5, true), this.getMembersSample());
				}
				
			}
			else if (Runtime.eq(errorCode, ((object) (- 2) ))) {
				HxMessageManager.Notice(((string) (HxTEXT.OneString(332)) ), default(Null<int>));
			}
			else {
				if (Runtime.eq(errorCode, ((object) (- 3) ))) {
					HxMessageManager.Notice(((string) (HxTEXT.OneString(589)) ), default(Null<int>));
				}
				
			}
			
			return;
		}
		
		HxMessageManager.Notice(((string) (HxTEXT.OneString(333)) ), default(Null<int>));
	}
	
	
	/// <summary>
	/// The HxLoading.Gang release runs before the code check, so a registration from
	/// SendCodeInit(true) is undone even when the reply fails.
	/// </summary>
	public virtual void DInit (object _v) {
		HxLoading.Release(HxLoading.Gang, default(Null<bool>));
		if (!Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), ((object) (((int) (0) )) ))) {
			// Error codes for the init reply go through the gang panel's foundGang, not through
			// this class's showErroCode.
			this.GangPanel.foundGang.showErroCode(((int) (Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))) ));
			return;
		}
		
		// Holds references to the reply's content objects. Later handlers edit these in place,
		// such as enemyVO.quanlity and HelpVO.list.
		this.MemberList = ((Array) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "list", 1202920542, true)) );
		this.HelpVO = ((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "dv", 22418, true)) );
		this.enemyVO = ((object) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "vo", 26425, true)) );
		// SelectedQuality starts at the enemy's current quality.
		this.SelectedQuality = ((int) (Runtime.toInt(Runtime.getField(this.enemyVO, "quanlity", 653824659, true))) );
		// Each call rebuilds MapArr from getPoint(true) on the two hero models, in index order 0
		// then 1.
		this.MapArr = new Array<object>(new object[]{((object) (Runtime.callField(HxSystemConfigure.instance().heroModel[0], "getPoint", 644269018, ((Array) (new Array<object>(new object[]{((object) (true) )})) ))) ), ((object) (Runtime.callField(HxSystemConfigure.instance().heroModel[1], "getPoint", 644269018, ((Array) (new Array<object>(new object[]{((object) (true) )})) ))) )});
		this.RefreshTime = ((int) (Runtime.toInt(Runtime.getField(this.enemyVO, "time", 1291635725, true))) );
		// The three lists are pushed in a fixed order: members, then enemy, then helpers.
		this.DojoOut(new Null<int>(5, true), this.getMembersSample());
		this.DojoOut(new Null<int>(6, true), this.getEnemySample());
		this.DojoOut(new Null<int>(7, true), this.getHelpSample());
		if (this.Show) {
			this.DojoOut(new Null<int>(3, true), null);
		}
		
		// A zero time means no countdown. Any other value starts HxTimer calls to TimeRunning.
		if (this.RefreshTime != 0) {
			HxTimer.Register(((HxDojo) (this) ));
		}
		
	}
	
	
	/// <summary>
	/// The payload is built by string concatenation. Id "42" gives { "id":"42"}.
	/// </summary>
	public virtual void SendCodeAskTeam (string Id) {
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_ASK_TEAM;
		message.serverData = Runtime.concat(Runtime.concat("{ \"id\":\"", Id), "\"}");
		HxMessageManager.instance().sendMessage(message.gcontent());
	}
	
	
	/// <summary>
	/// The reject is sent first. The helper is then removed from HelpVO.list at once with
	/// splice(index, 1), without waiting for DRefuse.
	/// </summary>
	public virtual void SendCodeRefuse (string Id) {
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_REJECT_TEAM;
		message.serverData = Runtime.concat(Runtime.concat("{ \"id\":\"", Id), "\"}");
		HxMessageManager.instance().sendMessage(message.gcontent());
		this.curIndex = HxArraySort.GetArrayIndex(((Array) (Runtime.getField(this.HelpVO, "list", 1202920542, true)) ), Id, "playerId");
		if (this.curIndex != -1) {
			Runtime.callField(Runtime.getField(this.HelpVO, "list", 1202920542, true), "splice", 1067353468, ((Array) (new Array<object>(new object[]{this.curIndex, 1})) ));
			this.DojoOut(new Null<int>(7, true), this.getHelpSample());
		}
		
	}
	
	
	/// <summary>
	/// ChallengePress makes this a one-shot until something clears the flag. The payload for
	/// Quality 3 and Gold true is { "god":true,"quality":3}.
	/// </summary>
	public virtual void SendCodeChallenge (int Quality, bool Gold) {
		if (this.ChallengePress) {
			return;
		}
		
		this.ChallengePress = true;
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_TO_DO_FIGHT;
		message.serverData = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("{ \"god\":", Std.@string(((bool) (Gold) ))), ",\"quality\":"), Runtime.toString(((int) (Quality) ))), "}");
		HxMessageManager.instance().sendMessage(message.gcontent());
	}
	
	
	/// <summary>
	/// Type comes from event_in and is either "free" or "gold".
	/// </summary>
	public virtual void SendCodeRefreshQuality (string Type) {
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_REFRESH_ENEMY_QUANLITY;
		message.serverData = Runtime.concat(Runtime.concat("{ \"type\":\"", Type), "\"}");
		HxMessageManager.instance().sendMessage(message.gcontent());
	}
	
	
	/// <summary>
	/// The request goes out even when MemberList is null; only the local update is skipped. On a
	/// match, the member's team is set to -3 and the member list is pushed again.
	/// </summary>
	public virtual void SendCodeHelp (string Id) {
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_TO_DO_TEAM;
		message.serverData = Runtime.concat(Runtime.concat("{ \"id\":\"", Id), "\"}");
		HxMessageManager.instance().sendMessage(message.gcontent());
		if (this.MemberList == null) {
			return;
		}
		
		this.curIndex = HxArraySort.GetArrayIndex(this.MemberList, Id, "playerId");
		if (this.curIndex != -1) {
			Runtime.setField(((object) (this.MemberList[this.curIndex]) ), "team", 1291434141, ((object) (((int) (- 3) )) ));
			this.DojoOut(new Null<int>(5, true), this.getMembersSample());
		}
		
	}
	
	
	/// <summary>
	/// A missing argument counts as false. Only true registers the HxLoading.Gang entry that DInit
	/// releases.
	/// </summary>
	public virtual void SendCodeInit (Null<bool> __temp_show83) {
		bool show = __temp_show83.hasValue ? __temp_show83.value : false;
		if (show) {
			HxLoading.Register(HxLoading.Gang, default(Null<bool>));
		}
		
		this.Show = show;
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_INIT_DOJOS_COMMAND;
		HxMessageManager.instance().sendMessage(message.gcontent());
	}
	
	
	/// <summary>
	/// Each helper item holds the helper's playerId, a MapArr entry picked by the helper's sex, the
	/// name and the strength. The leader object holds a MapArr entry picked by the current user's
	/// sex, plus HelpVO's name, strength and a percent.
	/// </summary>
	public virtual object getHelpSample () {
		Array helpList = ((Array) (Runtime.getField(this.HelpVO, "list", 1202920542, true)) );
		object helper = default(object);
		double totalStrength = ((double) (0) );
		Array helperItems = new Array<object>(new object[]{});
		{
			int index = 0;
			int count = ((int) (Runtime.getField_f(((object) (helpList) ), "length", 520590566, true)) );
			while (((int) (index) ) < ((int) (count) )) {
				int i = index++;
				helper = ((object) (helpList[i]) );
				object item = default(object);
				object name = ((object) (Runtime.getField(helper, "name", 1224700491, true)) );
				object map = ((Array) (this.MapArr) )[(Runtime.eq(Runtime.getField(helper, "sex", 5741478, true), ((object) (((int) (0) )) ))) ? ((int) (0) ) : ((int) (1) )];
				object strength = ((object) (Runtime.getField(helper, "strength", 244241025, true)) );
				object playerId = ((object) (Runtime.getField(helper, "playerId", 1213433244, true)) );
				item = ((object) (new DynamicObject(new Array<int>(new int[]{16379, 3850876, 869834347, 1016240181}), new Array<object>(new object[]{((object) (playerId) ), ((object) (map) ), ((object) (name) ), ((object) (strength) )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) );
				Runtime.callField(((object) (helperItems) ), "push", 1247875546, ((Array) (new Array<object>(new object[]{((object) (item) )})) ));
				totalStrength += Runtime.toDouble(Runtime.getField(helper, "strength", 244241025, true));
			}
			
		}
		
		object leaderName = ((object) (Runtime.getField(this.HelpVO, "name", 1224700491, true)) );
		// Rounds the helper share of the leader's strength to a whole percent. Example: helpers
		// total 300 and the leader has 1000, so 300 / 1000 * 100 = 30, plus 0.5 gives 30.5, and
		// the floor is 30. A total of 305 gives 31.
		int percent = ((int) (System.Math.Floor(((double) (totalStrength) / Runtime.toDouble(Runtime.getField(this.HelpVO, "strength", 244241025, true)) * 100) + 0.5)) );
		object leaderMap = ((Array) (this.MapArr) )[(Runtime.eq(HxRoleUser.instance().getsex(), ((object) (0) ))) ? ((int) (0) ) : ((int) (1) )];
		object leaderStrength = ((object) (Runtime.getField(this.HelpVO, "strength", 244241025, true)) );
		object leader = ((object) (new DynamicObject(new Array<int>(new int[]{3850876, 869834347, 1016240181}), new Array<object>(new object[]{((object) (leaderMap) ), ((object) (leaderName) ), ((object) (leaderStrength) )}), new Array<int>(new int[]{275014348}), new Array<double>(new double[]{((double) (percent) )}))) );
		object result = ((object) (new DynamicObject(new Array<int>(new int[]{570772730, 848054398}), new Array<object>(new object[]{((object) (leader) ), ((object) (helperItems) )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) );
		return ((object) (result) );
	}
	
	
	/// <summary>
	/// Builds the enemy panel data from enemyVO and the locally selected quality. This is why
	/// EnemyQualitySelect can preview rewards without a server call.
	/// </summary>
	public virtual object getEnemySample () {
		object sample = ((object) (new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) );
		Runtime.setField(sample, "Progress", 1608299469, ((object) (Runtime.getField(this.enemyVO, "index", 1041537810, true)) ));
		// Difficulty is SelectedQuality * 100, so quality 3 gives 300.
		Runtime.setField(sample, "Difficulty", 1044337243, ((object) (this.SelectedQuality * 100) ));
		// The reward text has two numbers. The first is 2^(q-1)*5, so quality 3 gives 20. The
		// second is floor(sqrt(level*10) * (q*0.1+1) * 60), so level 10 and quality 3 give
		// floor(10 * 1.3 * 60) = 780. Text 330 and a newline sit between the two numbers.
		Runtime.setField(sample, "Reward", 1068404623, ((object) (Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(HxTEXT.OneString(266), Runtime.toString(((double) (System.Math.Pow(2, (((double) (this.SelectedQuality) )) - 1)) * 5) )), HxTEXT.OneString(330)), "\n"), HxTEXT.OneString(46)), Runtime.toString(((int) (((int) (System.Math.Floor(((double) (System.Math.Pow(((double) (HxRoleUser.instance().getLevel() * 10) ), 0.5)) * ((((double) (this.SelectedQuality) )) * 0.1 + 1) * 60))) )) )))) ));
		Runtime.setField(sample, "Name", 869834347, ((object) (Runtime.getField(this.enemyVO, "name", 1224700491, true)) ));
		Runtime.setField(sample, "Quality", 295513247, ((object) (Runtime.getField(this.enemyVO, "quanlity", 653824659, true)) ));
		Runtime.setField(sample, "Map", 3850876, ((object) (((Array) (this.MapArr) )[(Runtime.eq(Runtime.getField(this.enemyVO, "sex", 5741478, true), ((object) (((int) (0) )) ))) ? ((int) (0) ) : ((int) (1) )]) ));
		Runtime.setField(sample, "SelectedQuality", 335797124, ((object) (this.SelectedQuality) ));
		// Both the formatted time and the button flag come from the current RefreshTime. The flag
		// is true once the value is 0 or below.
		Runtime.setField(sample, "RefreshTime", 634057576, ((object) (HxMainPromptBean.getFormatShortTime(this.RefreshTime)) ));
		Runtime.setField(sample, "RefreshBtnStatus", 235772275, ((object) (this.RefreshTime <= 0) ));
		return ((object) (sample) );
	}
	
	
	/// <summary>
	/// Sorts MemberList in place by team, numerically and in descending order, before building
	/// items. Later indexes, such as curIndex in SendCodeHelp, refer to this sorted order.
	/// </summary>
	public virtual object getMembersSample () {
		object sample = default(object);
		Array memberItems = new Array<object>(new object[]{});
		this.MemberList = HxArraySort.sortArrayByKeys(this.MemberList, new Array<object>(new object[]{"team"}), new Array<int>(new int[]{HxArraySort.NUMERIC | HxArraySort.DESC}));
		{
			int index = 0;
			int count = ((int) (Runtime.getField_f(((object) (this.MemberList) ), "length", 520590566, true)) );
			while (((int) (index) ) < ((int) (count) )) {
				int i = index++;
				sample = ((object) (this.MemberList[i]) );
				object item = default(object);
				object name = ((object) (Runtime.getField(sample, "name", 1224700491, true)) );
				object progress = ((object) (Runtime.getField(sample, "index", 1041537810, true)) );
				// Only team -4 counts as having no team. Any other value, including the -3 set by
				// SendCodeHelp, makes hasTeam true.
				bool hasTeam = !Runtime.eq(Runtime.getField(sample, "team", 1291434141, true), ((object) (((int) (- 4) )) ));
				object team = ((object) (Runtime.getField(sample, "team", 1291434141, true)) );
				object playerId = ((object) (Runtime.getField(sample, "playerId", 1213433244, true)) );
				item = ((object) (new DynamicObject(new Array<int>(new int[]{16379, 830426173, 869834347, 982539090, 1608299469}), new Array<object>(new object[]{((object) (playerId) ), ((object) (hasTeam) ), ((object) (name) ), ((object) (team) ), ((object) (progress) )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) );
				Runtime.callField(((object) (memberItems) ), "push", 1247875546, ((Array) (new Array<object>(new object[]{((object) (item) )})) ));
			}
			
		}
		
		sample = ((object) (null) );
		object enemyIndex = ((object) (Runtime.getField(this.enemyVO, "index", 1041537810, true)) );
		// The result pairs the member items with enemyVO's index, so enemyVO must be set as well
		// as MemberList.
		object result = ((object) (new DynamicObject(new Array<int>(new int[]{195330056, 1608299469}), new Array<object>(new object[]{((object) (memberItems) ), ((object) (enemyIndex) )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) );
		sample = ((object) (result) );
		return ((object) (sample) );
	}
	
	
	/// <summary>
	/// Dispatches on EventThingsName. Names not listed fall through with no effect. Quality, member
	/// ids and type are read from EventParam.
	/// </summary>
	public virtual void event_in (object _v) {
		object eventName = Runtime.getField(_v, "EventThingsName", 1171064394, true);
		if (Runtime.eq(eventName, "Show")) {
			// Opening is refused below gang level 4. Otherwise the dojo data is requested with
			// show true, and both gold costs are reloaded from config.
			if (this.GangPanel.m_gangLevl < 4) {
				HxMessageManager.Notice(((string) (HxTEXT.OneString(327)) ), default(Null<int>));
				return;
			}
			
			this.SendCodeInit(new Null<bool>(true, true));
			object npcGoldConfig = HxDataManager.instance().getConfigValue("DOJO_NPC_GOLD");
			this.GoldNpc = Std.parseInt(Runtime.toString(((object) (npcGoldConfig) ))).@value;
			object refreshGoldConfig = HxDataManager.instance().getConfigValue("DOJO_REFRESHGOLD");
			this.GoldRefresh = Std.parseInt(Runtime.toString(((object) (refreshGoldConfig) ))).@value;
		}
		else if (Runtime.eq(eventName, "Hide")) {
			this.DojoOut(new Null<int>(4, true), null);
		}
		else if (Runtime.eq(eventName, "StartChallenge")) {
			this.SendCodeChallenge(((int) (Runtime.toInt(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "EnemyQuality", 1623900023, true))) ), false);
		}
		else if (Runtime.eq(eventName, "FamousGeneral")) {
			this.SendCodeChallenge(((int) (Runtime.toInt(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "EnemyQuality", 1623900023, true))) ), true);
		}
		else if (Runtime.eq(eventName, "RefuseHelp")) {
			this.SendCodeRefuse(((string) (Runtime.toString(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "MemberId", 1634248949, true))) ));
		}
		else if (Runtime.eq(eventName, "EnemyLvUp")) {
			// Only the exact value "Free" maps to "free"; any other Type, including none, maps to
			// "gold".
			this.SendCodeRefreshQuality(((string) (!Runtime.eq(((object) (Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "Type", 937565914, true)) ), "Free") ? ((string) ("gold") ) : ((string) ("free") )) ));
		}
		else if (Runtime.eq(eventName, "Help")) {
			this.SendCodeHelp(((string) (Runtime.toString(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "MemberId", 1634248949, true))) ));
		}
		else if (Runtime.eq(eventName, "RequireHelp")) {
			this.SendCodeAskTeam(((string) (Runtime.toString(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "MemberId", 1634248949, true))) ));
		}
		else if (Runtime.eq(eventName, "EnemyQualitySelect")) {
			// Sets the quality locally and redraws the enemy panel without contacting the server.
			this.SelectedQuality = ((int) (Runtime.toInt(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "EnemyQuality", 1623900023, true))) );
			this.DojoOut(new Null<int>(6, true), this.getEnemySample());
		}
		else if (Runtime.eq(eventName, "FamousGeneralNotice")) {
			Null<int> m = new Null<int>(9, true);
			object msg = default(object);
			// The placeholder "GGGG" in text 328 is replaced by GoldNpc; text 329 below takes
			// GoldRefresh the same way.
			string infoMsg = HxTEXT.OneString(328).Replace("GGGG", Std.@string(((int) (this.GoldNpc) )));
			msg = ((object) (new DynamicObject(new Array<int>(new int[]{1724429593}), new Array<object>(new object[]{((string) (infoMsg) )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) );
			this.DojoOut(m, msg);
		}
		else {
			if (Runtime.eq(eventName, "EnemyLvUpNotice")) {
				Null<int> m1 = new Null<int>(10, true);
				object msg1 = default(object);
				string infoMsg1 = HxTEXT.OneString(329).Replace("GGGG", Std.@string(((int) (this.GoldRefresh) )));
				msg1 = ((object) (new DynamicObject(new Array<int>(new int[]{1724429593}), new Array<object>(new object[]{((string) (infoMsg1) )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) );
				this.DojoOut(m1, msg1);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Maps a mark to the event name sent to root.event_out, with param as the payload. The names
	/// are 1 Init, 2 Help, 3 Show, 4 Hide, 5 MemberList, 6 EnemyVo, 7 HelpList, 8 RefreshTime, 9
	/// FamousGeneralNotice and 10 EnemyLvUpNotice. A missing mark means 1, and unlisted marks do
	/// nothing.
	/// </summary>
	public virtual void DojoOut (Null<int> __temp_mark84, object param) {
		int mark = __temp_mark84.hasValue ? __temp_mark84.value : 1;
		switch (((int) (mark) )) {
			case 1:
			
			Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{((object) (new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDoJo", "TongPanel", "click", ((object) (param) ), "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )})) ));
			
			
			break;
			
			case 2:
			
			Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{((object) (new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDoJo", "TongPanel", "click", ((object) (param) ), "Help"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )})) ));
			
			
			break;
			
			case 3:
			
			Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{((object) (new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDoJo", "TongPanel", "click", ((object) (param) ), "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )})) ));
			// Showing the panel also clears the challenge lock.
			this.ChallengePress = false;
			
			
			break;
			
			case 4:
			
			Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{((object) (new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDoJo", "TongPanel", "click", ((object) (param) ), "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )})) ));
			// Hiding the panel also stops the countdown.
			HxTimer.Release(((HxDojo) (this) ));
			
			
			break;
			
			case 5:
			
			Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{((object) (new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDoJo", "TongPanel", "click", ((object) (param) ), "MemberList"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )})) ));
			
			
			break;
			
			case 6:
			
			Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{((object) (new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDoJo", "TongPanel", "click", ((object) (param) ), "EnemyVo"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )})) ));
			
			
			break;
			
			case 7:
			
			Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{((object) (new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDoJo", "TongPanel", "click", ((object) (param) ), "HelpList"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )})) ));
			
			
			break;
			
			case 8:
			
			Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{((object) (new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDoJo", "TongPanel", "click", ((object) (param) ), "RefreshTime"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )})) ));
			
			
			break;
			
			case 9:
			
			Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{((object) (new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDoJo", "TongPanel", "click", ((object) (param) ), "FamousGeneralNotice"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )})) ));
			
			
			break;
			
			case 10:
			
			Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{((object) (new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDoJo", "TongPanel", "click", ((object) (param) ), "EnemyLvUpNotice"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) )})) ));
			
			
			break;
		}
		
	}
	
	
	/// <summary>
	/// Resets the flags and drops the three reply objects. MapArr, RefreshTime, SelectedQuality and
	/// the gold values keep their values.
	/// </summary>
	public virtual void Init () {
		this.Show = false;
		this.ChallengePress = false;
		this.MemberList = null;
		this.HelpVO = null;
		this.enemyVO = null;
	}
	
	
	/// <summary>
	/// Numeric setter used by the dynamic runtime, keyed by field hash. It covers only the fields
	/// listed here. GangPanel, MemberList, Show, ChallengePress and MapArr fall through to the base
	/// class.
	/// </summary>
	public override double __hx_setField_f (string @field, int hash, double @value, bool handleProperties) {
		{
			int fieldHash = hash;
			switch (fieldHash) {
				case 1269755426:
				{
					return Runtime.toDouble(this.root = ((object) (value) ));
				}
				
				
				case 1312075971:
				{
					return Runtime.toDouble(this.UIExplain = ((object) (value) ));
				}
				
				
				case 1538034433:
				{
					return this.GoldNpc = ((int) (value) );
				}
				
				
				case 771267323:
				{
					return this.GoldRefresh = ((int) (value) );
				}
				
				
				case 1394245505:
				{
					return Runtime.toDouble(this.enemyVO = ((object) (value) ));
				}
				
				
				case 634057576:
				{
					return this.RefreshTime = ((int) (value) );
				}
				
				
				case 335797124:
				{
					return this.SelectedQuality = ((int) (value) );
				}
				
				
				case 954393690:
				{
					return Runtime.toDouble(this.HelpVO = ((object) (value) ));
				}
				
				
				case 96638322:
				{
					return this.curIndex = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Object setter keyed by field hash. Number fields are converted with toInt, and bool and
	/// Array fields are cast directly, so a wrongly typed value makes the cast throw.
	/// </summary>
	public override object __hx_setField (string @field, int hash, object @value, bool handleProperties) {
		{
			int fieldHash = hash;
			switch (fieldHash) {
				case 176978193:
				{
					return this.GangPanel = ((HxGangPanel) (@value) );
				}
				
				
				case 1269755426:
				{
					return this.root = @value;
				}
				
				
				case 1312075971:
				{
					return this.UIExplain = @value;
				}
				
				
				case 1538034433:
				{
					return this.GoldNpc = Runtime.toInt(@value);
				}
				
				
				case 771267323:
				{
					return this.GoldRefresh = Runtime.toInt(@value);
				}
				
				
				case 228353016:
				{
					return this.MemberList = ((Array) (@value) );
				}
				
				
				case 1394245505:
				{
					return this.enemyVO = @value;
				}
				
				
				case 634057576:
				{
					return this.RefreshTime = Runtime.toInt(@value);
				}
				
				
				case 335797124:
				{
					return this.SelectedQuality = Runtime.toInt(@value);
				}
				
				
				case 954393690:
				{
					return this.HelpVO = @value;
				}
				
				
				case 96638322:
				{
					return this.curIndex = Runtime.toInt(@value);
				}
				
				
				case 925630749:
				{
					return this.Show = ((bool) (@value) );
				}
				
				
				case 1982307392:
				{
					return this.ChallengePress = ((bool) (@value) );
				}
				
				
				case 1838328133:
				{
					return this.MapArr = ((Array) (@value) );
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Returns field values by hash. For method hashes it returns a Closure bound to this object,
	/// so callers can invoke the method later by name.
	/// </summary>
	public override object __hx_getField (string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		{
			int fieldHash = hash;
			switch (fieldHash) {
				case 176978193:
				{
					return ((object) (this.GangPanel) );
				}
				
				
				case 1269755426:
				{
					return ((object) (this.root) );
				}
				
				
				case 1312075971:
				{
					return ((object) (this.UIExplain) );
				}
				
				
				case 815032112:
				{
					return new Closure(this, "Init", 815032112);
				}
				
				
				case 1063591230:
				{
					return new Closure(this, "DojoOut", 1063591230);
				}
				
				
				case 1088435754:
				{
					return new Closure(this, "event_in", 1088435754);
				}
				
				
				case 1538034433:
				{
					return this.GoldNpc;
				}
				
				
				case 771267323:
				{
					return this.GoldRefresh;
				}
				
				
				case 228353016:
				{
					return ((object) (this.MemberList) );
				}
				
				
				case 982143853:
				{
					return new Closure(this, "getMembersSample", 982143853);
				}
				
				
				case 1394245505:
				{
					return ((object) (this.enemyVO) );
				}
				
				
				case 634057576:
				{
					return this.RefreshTime;
				}
				
				
				case 335797124:
				{
					return this.SelectedQuality;
				}
				
				
				case 211492764:
				{
					return new Closure(this, "getEnemySample", 211492764);
				}
				
				
				case 954393690:
				{
					return ((object) (this.HelpVO) );
				}
				
				
				case 1484548609:
				{
					return new Closure(this, "getHelpSample", 1484548609);
				}
				
				
				case 96638322:
				{
					return this.curIndex;
				}
				
				
				case 925630749:
				{
					return this.Show;
				}
				
				
				case 48025701:
				{
					return new Closure(this, "SendCodeInit", 48025701);
				}
				
				
				case 36489238:
				{
					return new Closure(this, "SendCodeHelp", 36489238);
				}
				
				
				case 1208518073:
				{
					return new Closure(this, "SendCodeRefreshQuality", 1208518073);
				}
				
				
				case 1982307392:
				{
					return this.ChallengePress;
				}
				
				
				case 1723591406:
				{
					return new Closure(this, "SendCodeChallenge", 1723591406);
				}
				
				
				case 2023619945:
				{
					return new Closure(this, "SendCodeRefuse", 2023619945);
				}
				
				
				case 853025345:
				{
					return new Closure(this, "SendCodeAskTeam", 853025345);
				}
				
				
				case 1838328133:
				{
					return ((object) (this.MapArr) );
				}
				
				
				case 1473501556:
				{
					return new Closure(this, "DInit", 1473501556);
				}
				
				
				case 1461965093:
				{
					return new Closure(this, "DHelp", 1461965093);
				}
				
				
				case 1988958088:
				{
					return new Closure(this, "DRefreshQuality", 1988958088);
				}
				
				
				case 1744743295:
				{
					return new Closure(this, "DChallenge", 1744743295);
				}
				
				
				case 1077192760:
				{
					return new Closure(this, "DRefuse", 1077192760);
				}
				
				
				case 253160594:
				{
					return new Closure(this, "DAskTeam", 253160594);
				}
				
				
				case 133067642:
				{
					return new Closure(this, "DAddTeam", 133067642);
				}
				
				
				case 44554043:
				{
					return new Closure(this, "DAddList", 44554043);
				}
				
				
				case 1808441812:
				{
					return new Closure(this, "showErroCode", 1808441812);
				}
				
				
				case 1106357586:
				{
					return new Closure(this, "TimeRunning", 1106357586);
				}
				
				
				case 258532363:
				{
					return new Closure(this, "FightEnd", 258532363);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Numeric getter. It covers the same hashes as __hx_setField_f, and the rest go to the base
	/// class.
	/// </summary>
	public override double __hx_getField_f (string @field, int hash, bool throwErrors, bool handleProperties) {
		{
			int fieldHash = hash;
			switch (fieldHash) {
				case 1269755426:
				{
					return Runtime.toDouble(((object) (this.root) ));
				}
				
				
				case 1312075971:
				{
					return Runtime.toDouble(((object) (this.UIExplain) ));
				}
				
				
				case 1538034433:
				{
					return ((double) (this.GoldNpc) );
				}
				
				
				case 771267323:
				{
					return ((double) (this.GoldRefresh) );
				}
				
				
				case 1394245505:
				{
					return Runtime.toDouble(((object) (this.enemyVO) ));
				}
				
				
				case 634057576:
				{
					return ((double) (this.RefreshTime) );
				}
				
				
				case 335797124:
				{
					return ((double) (this.SelectedQuality) );
				}
				
				
				case 954393690:
				{
					return Runtime.toDouble(((object) (this.HelpVO) ));
				}
				
				
				case 96638322:
				{
					return ((double) (this.curIndex) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Invokes a method by hash, converting each dynargs entry to the parameter type. Void methods
	/// break out of the switch and return null, while the three sample builders return their
	/// objects.
	/// </summary>
	public override object __hx_invokeField (string @field, int hash, Array dynargs) {
		{
			int fieldHash = hash;
			switch (fieldHash) {
				case 815032112:
				{
					this.Init();
					break;
				}
				
				
				case 1063591230:
				{
					this.DojoOut(Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 982143853:
				{
					return this.getMembersSample();
				}
				
				
				case 211492764:
				{
					return this.getEnemySample();
				}
				
				
				case 1484548609:
				{
					return this.getHelpSample();
				}
				
				
				case 48025701:
				{
					this.SendCodeInit(Null<object>.ofDynamic<bool>(dynargs[0]));
					break;
				}
				
				
				case 36489238:
				{
					this.SendCodeHelp(Runtime.toString(((object) (dynargs[0]) )));
					break;
				}
				
				
				case 1208518073:
				{
					this.SendCodeRefreshQuality(Runtime.toString(((object) (dynargs[0]) )));
					break;
				}
				
				
				case 1723591406:
				{
					this.SendCodeChallenge(Runtime.toInt(((object) (dynargs[0]) )), ((bool) (dynargs[1]) ));
					break;
				}
				
				
				case 2023619945:
				{
					this.SendCodeRefuse(Runtime.toString(((object) (dynargs[0]) )));
					break;
				}
				
				
				case 853025345:
				{
					this.SendCodeAskTeam(Runtime.toString(((object) (dynargs[0]) )));
					break;
				}
				
				
				case 1473501556:
				{
					this.DInit(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1461965093:
				{
					this.DHelp(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1988958088:
				{
					this.DRefreshQuality(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1744743295:
				{
					this.DChallenge(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1077192760:
				{
					this.DRefuse(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 253160594:
				{
					this.DAskTeam(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 133067642:
				{
					this.DAddTeam(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 44554043:
				{
					this.DAddList(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1808441812:
				{
					this.showErroCode(Runtime.toInt(((object) (dynargs[0]) )));
					break;
				}
				
				
				case 1106357586:
				{
					this.TimeRunning();
					break;
				}
				
				
				case 258532363:
				{
					this.FightEnd(((object) (dynargs[0]) ), Runtime.toInt(((object) (dynargs[1]) )));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Adds the names of all fourteen instance fields before the base class adds its own.
	/// </summary>
	public override void __hx_getFields (Array<object> baseArr) {
		baseArr.push("GangPanel");
		baseArr.push("root");
		baseArr.push("UIExplain");
		baseArr.push("GoldNpc");
		baseArr.push("GoldRefresh");
		baseArr.push("MemberList");
		baseArr.push("enemyVO");
		baseArr.push("RefreshTime");
		baseArr.push("SelectedQuality");
		baseArr.push("HelpVO");
		baseArr.push("curIndex");
		baseArr.push("Show");
		baseArr.push("ChallengePress");
		baseArr.push("MapArr");
		base.__hx_getFields(baseArr);
	}
	
}
