/*
 * Tracks whether each of eleven game activities, keyed by "huodong:N" id strings, is open, timed
 * out or ended, and uses that to fill the activity window and flash the main-menu button. Status
 * enters through setActivityStatus, which is called directly or by the reply handlers
 * DrefreshActivity, DinitPvptoken and DgetPvptoken, and every call re-checks the flash. Opening
 * runs MenuOpen (loading marker plus request), then DgetNewActivity (stores extra activities and
 * asks HxCreate for the window), then UICreated (releases the marker and sends Init rows, then
 * Show). UI events arrive in event_in and leave through activityOut to root, and the __hx_ methods
 * expose members by name hash to the haxe.lang runtime.
 */
using haxe.lang;
using System;
using UnityEngine;
using Object = System.Object;
public class HxActivity : HxObject {
	/// <summary>
	/// Runs __hx_ctor so the instance id strings are filled. The status fields stay at 0, which
	/// equals STATUS_OPEN, until init or setActivityStatus changes them.
	/// </summary>
	public HxActivity() {
		unchecked {
			global::HxActivity.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// GUESS_ACTIVITY is the only id kept static; the others are per-instance fields set in
	/// __hx_ctor. The status codes order as TIMEOUT -1 &lt; OPEN 0 &lt; END 1, which is the order
	/// getActivityObj sorts by before pulling open rows forward.
	/// </summary>
	static HxActivity() {
		global::HxActivity.GUESS_ACTIVITY = "huodong:7";
		global::HxActivity.STATUS_OPEN = 0;
		global::HxActivity.STATUS_TIMEOUT = -1;
		global::HxActivity.STATUS_END = 1;
	}
	
	
	/// <summary>
	/// Assigns the ten instance id strings. setActivityStatus, getActivityObj and onClickActivity
	/// compare incoming ids against these, so an instance built without this call, as in
	/// __hx_createEmpty, has null ids and matches none of them.
	/// </summary>
	public static void __hx_ctor(global::HxActivity target) {
		unchecked {
			target.GANG_ESCORT = "huodong:13";
			target.NEW_GANGFIGHT = "huodong:11";
			target.NEW_CAMPFIGHT = "huodong:10";
			target.NEW_BOSS = "huodong:9";
			target.GET_PVETOKEN_NIGHT = "huodong:6";
			target.GANG_FIGHT = "huodong:8";
			target.CAMP_FIGHT = "huodong:4";
			target.BOSS_SHIWENGONG = "huodong:3";
			target.GET_PVETOKEN = "huodong:2";
			target.BOSS_HUANHUN = "huodong:1";
		}
	}
	
	
	/// <summary>
	/// Builds an instance through the EmptyObject constructor, which skips __hx_ctor, so every id
	/// string is null and every status is 0.
	/// </summary>
	public static object __hx_createEmpty() {
		unchecked {
			return new global::HxActivity(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// Ignores arr and builds a fully initialised instance with the parameterless constructor.
	/// </summary>
	public static object __hx_create(global::Array arr) {
		unchecked {
			return new global::HxActivity();
		}
	}
	
	
	/// <summary>
	/// Sets no fields at all; only __hx_createEmpty uses it.
	/// </summary>
	public HxActivity(global::haxe.lang.EmptyObject empty) {
		unchecked {
		}
	}
	
	
	/// <summary>
	/// Static, unlike the other ids, so the comparisons in this class read it through the class
	/// name rather than through this.
	/// </summary>
	public static string GUESS_ACTIVITY;
	
	public static int STATUS_OPEN;
	
	public static int STATUS_TIMEOUT;
	
	public static int STATUS_END;
	
	/// <summary>
	/// Shared instance returned by instance(); it is null until the first call.
	/// </summary>
	public static global::HxActivity m_instance;
	
	/// <summary>
	/// Creates the instance on the first call and returns the same object afterwards. init is not
	/// called here, so newActivity stays null and the four statuses that init sets to -1 stay 0
	/// until init runs.
	/// </summary>
	public static global::HxActivity instance() {
		unchecked {
			if ( ( global::HxActivity.m_instance == default(global::HxActivity) ) ) {
				global::HxActivity.m_instance = new global::HxActivity();
			}
			return global::HxActivity.m_instance;
		}
	}
	
	
	/// <summary>
	/// Turns the flash off only when none of the eleven status fields equals STATUS_OPEN. If even
	/// one is open, isSetFlash and the button are left unchanged. For example, with every field at
	/// STATUS_END except guess at 0, nothing happens.
	/// </summary>
	public virtual void checkActivityMenuFlash() {
		unchecked {
			if ( ( ( ( ( ( ( ( ( ( ( this.boss_huanhun != global::HxActivity.STATUS_OPEN ) && ( this.get_physical != global::HxActivity.STATUS_OPEN ) ) && ( this.get_physical_night != global::HxActivity.STATUS_OPEN ) ) && ( this.boss_shiwengong != global::HxActivity.STATUS_OPEN ) ) && ( this.camp_fight != global::HxActivity.STATUS_OPEN ) ) && ( this.gang_fight != global::HxActivity.STATUS_OPEN ) ) && ( this.guess != global::HxActivity.STATUS_OPEN ) ) && ( this.boos_new != global::HxActivity.STATUS_OPEN ) ) && ( this.campfight_new != global::HxActivity.STATUS_OPEN ) ) && ( this.gangfight_new != global::HxActivity.STATUS_OPEN ) ) && ( this.gang_escortcard != global::HxActivity.STATUS_OPEN ) ) {
				this.isSetFlash = false;
				global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_Activity, false);
			}
		}
	}
	
	
	/// <summary>
	/// Routes status to the field whose id string equals type. A type matching no id updates
	/// nothing but still runs the flash logic below.
	/// </summary>
	public virtual void setActivityStatus(string type, int status) {
		unchecked {
			string _g = type;
			if ( ( _g == this.BOSS_HUANHUN ) ) {
				this.boss_huanhun = status;
			}
			else if ( ( _g == this.GET_PVETOKEN ) ) {
				this.get_physical = status;
			}
			else if ( ( _g == this.BOSS_SHIWENGONG ) ) {
				this.boss_shiwengong = status;
			}
			else if ( ( _g == this.CAMP_FIGHT ) ) {
				this.camp_fight = status;
			}
			else if ( ( _g == this.GANG_FIGHT ) ) {
				this.gang_fight = status;
			}
			else if ( ( _g == this.GET_PVETOKEN_NIGHT ) ) {
				this.get_physical_night = status;
			}
			else if ( ( _g == global::HxActivity.GUESS_ACTIVITY ) ) {
				this.guess = status;
			}
			else if ( ( _g == this.NEW_BOSS ) ) {
				this.boos_new = status;
			}
			else if ( ( _g == this.NEW_CAMPFIGHT ) ) {
				this.campfight_new = status;
			}
			else if ( ( _g == this.NEW_GANGFIGHT ) ) {
				this.gangfight_new = status;
			}
			else if ( ( _g == this.GANG_ESCORT ) ) {
				this.gang_escortcard = status;
			}
			// An open status starts the flash only if it is not already on and
			// HxMainMenu.CheckOpen allows the activity menu. Any other status, while flashing,
			// asks checkActivityMenuFlash whether every activity is now closed. An open status
			// arriving while already flashing also lands in the else branch, where the check finds
			// that open field and does nothing.
			if ( ( ( status == global::HxActivity.STATUS_OPEN ) && ( this.isSetFlash == false ) ) ) {
				if ( global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_ACTIVITY, default(global::haxe.lang.Null<int>)) ) {
					this.isSetFlash = true;
					global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_Activity, true);
				}
			}
			else if ( this.isSetFlash ) {
				this.checkActivityMenuFlash();
			}
		}
	}
	
	
	/// <summary>
	/// Assembles the display string for one activity: a heading with name, a line with the HxTEXT
	/// 248 label, time and the start–end range, and a last line with rewardIntro, joined by the
	/// inline tags below. A null startTime or endTime would throw on Replace.
	/// </summary>
	public virtual string getHtmlString(string name, string time, string startTime, string endTime, string rewardIntro) {
		unchecked {
			string str = "<s:0.042><c:ffff00>";
			// Dashes in both times become colons. For example "20-00" becomes "20:00", giving
			// "20:00 - 21:00" once joined with the literal separator.
			startTime = startTime.Replace("-", ":");
			endTime = endTime.Replace("-", ":");
			str = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(str, name), "<n><c:ffffff>"), global::HxTEXT.OneString(248)), "<c:00ff00>"), time), "  "), startTime), " - "), endTime), "<n><c:00ff00>"), rewardIntro);
			return str;
		}
	}
	
	
	/// <summary>
	/// Stores the flag only. getActivityObj copies it into the Auto value of rows for BOSS_HUANHUN,
	/// BOSS_SHIWENGONG, CAMP_FIGHT, NEW_BOSS and NEW_CAMPFIGHT, and gives every other row false.
	/// </summary>
	public virtual void setAutoJoin(bool state) {
		unchecked {
			this.isAuto = state;
		}
	}
	
	
	/// <summary>
	/// Builds the row list for the activity window from the configured activities plus newActivity.
	/// Each entry becomes one dynamic object with Id, Head, Content and Tip, and also Status, Type
	/// and Auto when its id is recognised. Rows are then ordered open first, then timed out, then
	/// ended.
	/// </summary>
	public virtual global::Array getActivityObj() {
		unchecked {
			global::Array arr = new global::Array<object>(new object[]{});
			// The config lookup gets a null key, and the newActivity entries are appended after
			// the configured ones through the array's own concat.
			global::Array config = global::HxDataManager.instance().getActivityConfig(default(string));
			config = ((global::Array) (global::haxe.lang.Runtime.callField(config, "concat", 1204816148, new global::Array<object>(new object[]{this.newActivity}))) );
			{
				int _g1 = 0;
				int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(config, "length", 520590566, true));
				while (( _g1 < _g )) {
					int i = _g1++;
					object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.setField(obj, "Id", 16379, global::haxe.lang.Runtime.getField(config[i], "id", 23515, true));
					// activityPoint holds a JSON string that haxe.Json.parse turns into the Head
					// value, so malformed JSON in one entry throws here and no list is returned.
					global::haxe.lang.Runtime.setField(obj, "Head", 803493184, global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(config[i], "activityPoint", 1642563585, true))));
					global::haxe.lang.Runtime.setField(obj, "Content", 1724429593, this.getHtmlString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(config[i], "name", 1224700491, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(config[i], "time", 1291635725, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(config[i], "startTimeString", 1664350144, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(config[i], "endTimeString", 1103034489, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(config[i], "rewardIntro", 1280265341, true))));
					global::haxe.lang.Runtime.setField(obj, "Tip", 4200763, global::haxe.lang.Runtime.getField(config[i], "tips", 1291636408, true));
					// Type groups the ids: 0 for the bosses and the guess activity, 1 for the two
					// token pickups, and 2 for the camp, gang and escort entries. An Id matching
					// none of the branches gets no Status, Type or Auto field.
					object str = global::haxe.lang.Runtime.getField(obj, "Id", 16379, true);
					if ( global::haxe.lang.Runtime.eq(str, this.BOSS_HUANHUN) ) {
						global::haxe.lang.Runtime.setField(obj, "Status", 982539090, this.boss_huanhun);
						global::haxe.lang.Runtime.setField(obj, "Type", 937565914, 0);
						global::haxe.lang.Runtime.setField(obj, "Auto", 726666127, this.isAuto);
					}
					else if ( global::haxe.lang.Runtime.eq(str, this.GET_PVETOKEN) ) {
						global::haxe.lang.Runtime.setField(obj, "Status", 982539090, this.get_physical);
						global::haxe.lang.Runtime.setField(obj, "Type", 937565914, 1);
						global::haxe.lang.Runtime.setField(obj, "Auto", 726666127, false);
					}
					else if ( global::haxe.lang.Runtime.eq(str, this.BOSS_SHIWENGONG) ) {
						global::haxe.lang.Runtime.setField(obj, "Status", 982539090, this.boss_shiwengong);
						global::haxe.lang.Runtime.setField(obj, "Type", 937565914, 0);
						global::haxe.lang.Runtime.setField(obj, "Auto", 726666127, this.isAuto);
					}
					else if ( global::haxe.lang.Runtime.eq(str, this.CAMP_FIGHT) ) {
						global::haxe.lang.Runtime.setField(obj, "Type", 937565914, 2);
						global::haxe.lang.Runtime.setField(obj, "Status", 982539090, this.camp_fight);
						global::haxe.lang.Runtime.setField(obj, "Auto", 726666127, this.isAuto);
					}
					else if ( global::haxe.lang.Runtime.eq(str, this.GANG_FIGHT) ) {
						global::haxe.lang.Runtime.setField(obj, "Status", 982539090, this.gang_fight);
						global::haxe.lang.Runtime.setField(obj, "Type", 937565914, 2);
						global::haxe.lang.Runtime.setField(obj, "Auto", 726666127, false);
					}
					else if ( global::haxe.lang.Runtime.eq(str, this.GET_PVETOKEN_NIGHT) ) {
						global::haxe.lang.Runtime.setField(obj, "Status", 982539090, this.get_physical_night);
						global::haxe.lang.Runtime.setField(obj, "Type", 937565914, 1);
						global::haxe.lang.Runtime.setField(obj, "Auto", 726666127, false);
					}
					else if ( global::haxe.lang.Runtime.eq(str, global::HxActivity.GUESS_ACTIVITY) ) {
						global::haxe.lang.Runtime.setField(obj, "Type", 937565914, 0);
						global::haxe.lang.Runtime.setField(obj, "Status", 982539090, this.guess);
						global::haxe.lang.Runtime.setField(obj, "Auto", 726666127, false);
					}
					else if ( global::haxe.lang.Runtime.eq(str, this.NEW_BOSS) ) {
						global::haxe.lang.Runtime.setField(obj, "Type", 937565914, 0);
						global::haxe.lang.Runtime.setField(obj, "Status", 982539090, this.boos_new);
						global::haxe.lang.Runtime.setField(obj, "Auto", 726666127, this.isAuto);
					}
					else if ( global::haxe.lang.Runtime.eq(str, this.NEW_CAMPFIGHT) ) {
						global::haxe.lang.Runtime.setField(obj, "Type", 937565914, 2);
						global::haxe.lang.Runtime.setField(obj, "Status", 982539090, this.campfight_new);
						global::haxe.lang.Runtime.setField(obj, "Auto", 726666127, this.isAuto);
					}
					else if ( global::haxe.lang.Runtime.eq(str, this.NEW_GANGFIGHT) ) {
						global::haxe.lang.Runtime.setField(obj, "Type", 937565914, 2);
						global::haxe.lang.Runtime.setField(obj, "Status", 982539090, this.gangfight_new);
						global::haxe.lang.Runtime.setField(obj, "Auto", 726666127, false);
					}
					else if ( global::haxe.lang.Runtime.eq(str, this.GANG_ESCORT) ) {
						global::haxe.lang.Runtime.setField(obj, "Type", 937565914, 2);
						global::haxe.lang.Runtime.setField(obj, "Status", 982539090, this.gang_escortcard);
						global::haxe.lang.Runtime.setField(obj, "Auto", 726666127, false);
					}
					// Every entry yields a row, recognised or not, so the result has as many rows
					// as the configured entries plus newActivity.
					global::haxe.lang.Runtime.callField(arr, "push", 1247875546, new global::Array<object>(new object[]{obj}));
				}
			}
			// An ascending numeric sort on Status puts TIMEOUT (-1) rows before OPEN (0) rows, and
			// those before END (1) rows.
			arr = global::HxArraySort.sortByKey(arr, "Status", new global::haxe.lang.Null<int>(global::HxArraySort.ASC, true), new global::haxe.lang.Null<int>(global::HxArraySort.NUMERIC, true));
			{
				// Each open row is spliced out and pushed onto the front. The splice and unshift
				// cancel out for later indices, so the loop still visits every row once. Trace
				// [-1a, 0b, 0c, 1d]: moving b gives [b, a, c, d], then moving c gives [c, b, a,
				// d]. Open rows end up first in reverse order, followed by timed-out and then
				// ended rows.
				int _g11 = 0;
				int _g2 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(arr, "length", 520590566, true));
				while (( _g11 < _g2 )) {
					int i1 = _g11++;
					object tmp_obj = arr[i1];
					if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(arr[i1], "Status", 982539090, true), global::HxActivity.STATUS_OPEN) ) {
						global::haxe.lang.Runtime.callField(arr, "splice", 1067353468, new global::Array<object>(new object[]{i1, 1}));
						global::haxe.lang.Runtime.callField(arr, "unshift", 2025055113, new global::Array<object>(new object[]{tmp_obj}));
					}
				}
			}
			return arr;
		}
	}
	
	
	/// <summary>
	/// Handles a Join for one activity id. The window-opening entries hide this window with
	/// activityOut(3) before opening their own module. The two token pickups keep the window open,
	/// record the sign in current and send the request; its reply, DgetPvptoken, uses current to
	/// decide which status to end. An id matching no branch, including GANG_ESCORT, does nothing.
	/// </summary>
	public virtual void onClickActivity(string type) {
		unchecked {
			string _g = type;
			if ( ( ( _g == this.CAMP_FIGHT ) || ( _g == this.NEW_CAMPFIGHT ) ) ) {
				this.activityOut(3, default(object));
				global::HxCampWar.instance().InitUI();
			}
			else if ( ( ( _g == this.GANG_FIGHT ) || ( _g == this.NEW_GANGFIGHT ) ) ) {
				this.activityOut(3, default(object));
				global::HxGangFight.instance().joinGangFight();
			}
			else if ( ( _g == this.GET_PVETOKEN ) ) {
				// The value 2 serves both as current and as the sign sent to the server, matching
				// the "2" key that DrefreshActivity and DinitPvptoken read for GET_PVETOKEN. The
				// night pickup uses 6 the same way.
				this.current = 2;
				this.getPvptoken(2);
			}
			else if ( ( _g == this.GET_PVETOKEN_NIGHT ) ) {
				this.current = 6;
				this.getPvptoken(6);
			}
			else if ( ( ( ( _g == this.BOSS_SHIWENGONG ) || ( _g == this.BOSS_HUANHUN ) ) || ( _g == this.NEW_BOSS ) ) ) {
				this.activityOut(3, default(object));
				global::HxBossFight.instance().InitPanel();
			}
			else if ( ( _g == global::HxActivity.GUESS_ACTIVITY ) ) {
				this.activityOut(3, default(object));
				global::HxGuessActivity.instance().OpenGuess();
			}
		}
	}
	
	
	/// <summary>
	/// Reads a status from key "2" (GET_PVETOKEN) or, only when "2" is absent, from key "6"
	/// (GET_PVETOKEN_NIGHT). A message carrying both updates only the day entry, and one carrying
	/// neither changes nothing.
	/// </summary>
	public virtual void DrefreshActivity(object msg) {
		unchecked {
			if ( global::Reflect.hasField(msg, "2") ) {
				this.setActivityStatus(this.GET_PVETOKEN, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "2", 50, false)));
			}
			else if ( global::Reflect.hasField(msg, "6") ) {
				this.setActivityStatus(this.GET_PVETOKEN_NIGHT, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "6", 54, false)));
			}
		}
	}
	
	
	/// <summary>
	/// A null argument keeps the previously stored newActivity, and a non-null one must be an Array
	/// or the cast throws. The window is requested either way.
	/// </summary>
	public virtual void DgetNewActivity(object _v) {
		unchecked {
			if ( ( _v != null ) ) {
				this.newActivity = ( (global::Array) (_v) );
			}
			// Builds the HxCreate argument with one object-valued field holding this instance and
			// one number-valued field holding HxWinIds.WIN_Activity, each keyed by a name hash.
			object createParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Activity}));
			global::HxCreate.Create(createParam, default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Handles the token-pickup reply. Code 0 with content.receive 1 adds content.physical to the
	/// role's pvp token count, ends the status chosen by current, re-sends Init with rebuilt rows,
	/// shows notice 261 and refreshes user info. Code 0 with any other receive does nothing. Codes
	/// -2 and -1 only show notices 262 and 263, and any other code is ignored.
	/// </summary>
	public virtual void DgetPvptoken(object msg) {
		unchecked {
			if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0) ) {
				if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "receive", 710435299, true), 1) ) {
					// Runtime.plus adds the held count and the received physical value, and toInt
					// turns the sum back into an int. For example, 40 held plus 20 received stores
					// 60.
					global::HxRoleUser.instance().setpvpToken(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(((object) (global::HxRoleUser.instance().getpvpToken()) ), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "physical", 1220568599, true))));
					// When current is neither 2 nor 6, no status changes, but the rows are still
					// re-sent and the notice still shows.
					if ( ( this.current == 2 ) ) {
						this.setActivityStatus(this.GET_PVETOKEN, global::HxActivity.STATUS_END);
					}
					else if ( ( this.current == 6 ) ) {
						this.setActivityStatus(this.GET_PVETOKEN_NIGHT, global::HxActivity.STATUS_END);
					}
					this.activityOut(1, this.getActivityObj());
					global::HxMessageManager.Notice(global::HxTEXT.OneString(261), default(object));
					global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
				}
			}
			else if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), - 2) ) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(262), default(object));
			}
			else if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), - 1) ) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(263), default(object));
			}
		}
	}
	
	
	/// <summary>
	/// On code 0, sets both token statuses from content keys "2" and "6". Each goes through
	/// setActivityStatus, so the flash is re-evaluated twice. Other codes leave both statuses
	/// unchanged.
	/// </summary>
	public virtual void DinitPvptoken(object msg) {
		unchecked {
			if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0) ) {
				this.setActivityStatus(this.GET_PVETOKEN, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "2", 50, false)));
				this.setActivityStatus(this.GET_PVETOKEN_NIGHT, global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "6", 54, false)));
			}
		}
	}
	
	
	/// <summary>
	/// Sends a request carrying only the D_GET_NEWACTIVITY code and no server data.
	/// </summary>
	public virtual void getNewActivity() {
		unchecked {
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.D_GET_NEWACTIVITY;
			global::HxMessageManager.instance().sendMessage(msg.gcontent());
		}
	}
	
	
	/// <summary>
	/// Sends U_GET_PVETOKEN with serverData built as a JSON object around type. For example, type 6
	/// gives {"sign":6}.
	/// </summary>
	public virtual void getPvptoken(int type) {
		unchecked {
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_GET_PVETOKEN;
			msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"sign\":", global::haxe.lang.Runtime.toString(((object) (type) ))), "}");
			global::HxMessageManager.instance().sendMessage(msg.gcontent());
		}
	}
	
	
	/// <summary>
	/// Requests the initial token-pickup state with code U_ACTIVITY_INIT and no data.
	/// </summary>
	public virtual void initPvptoken() {
		unchecked {
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_ACTIVITY_INIT;
			global::HxMessageManager.instance().sendMessage(msg.gcontent());
		}
	}
	
	
	/// <summary>
	/// Registers the OnlineGift loading marker before sending the request. UICreated releases the
	/// same marker, so the two calls form a pair.
	/// </summary>
	public virtual void MenuOpen() {
		unchecked {
			global::HxLoading.Register(global::HxLoading.OnlineGift, default(global::haxe.lang.Null<bool>));
			this.getNewActivity();
		}
	}
	
	
	/// <summary>
	/// Releases the marker from MenuOpen, then sends Init with fresh rows before Show, so the
	/// window has its data when it becomes visible. The Mark argument is not read.
	/// </summary>
	public virtual void UICreated(object Mark) {
		unchecked {
			global::HxLoading.Release(global::HxLoading.OnlineGift, default(global::haxe.lang.Null<bool>));
			this.activityOut(1, this.getActivityObj());
			this.activityOut(2, default(object));
		}
	}
	
	
	/// <summary>
	/// Only events whose EventFrom is "UIActivity" have an effect. Under the "Menu" node only Hide
	/// is handled. Under the "Activity" node, Hide closes the window and Join passes EventParam as
	/// the activity id to onClickActivity. Anything else is ignored.
	/// </summary>
	public virtual void event_in(object _v) {
		unchecked {
			if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Menu") ) {
				if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIActivity") ) {
					object _g = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if ( global::haxe.lang.Runtime.eq(_g, "Hide") ) {
						this.activityOut(3, default(object));
					}
				}
			}
			else if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Activity") ) {
				if ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIActivity") ) {
					object _g1 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if ( global::haxe.lang.Runtime.eq(_g1, "Hide") ) {
						this.activityOut(3, default(object));
					}
					else if ( global::haxe.lang.Runtime.eq(_g1, "Join") ) {
						this.onClickActivity(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
					}
				}
			}
		}
	}
	
	
	/// <summary>
	/// Sends one event object to root's event_out. The object carries EventFrom "HxActivity",
	/// EventNode "Activity", the literal "click" in a fifth field, EventParam set to param, and
	/// EventThingsName chosen by mark: 1 Init, 2 Show, 3 Hide. Any other mark sends nothing. root
	/// is assigned only through the dynamic setters in this class.
	/// </summary>
	public virtual void activityOut(int mark, object param) {
		unchecked {
			switch (mark) {
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxActivity", "Activity", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 2:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxActivity", "Activity", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					// Only Show also notifies the new-player guide, with the custom and next
					// condition parameters.
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
					break;
				}
				
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxActivity", "Activity", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Resets the flash and auto flags, empties newActivity and marks the four newer activities
	/// (NEW_BOSS, NEW_CAMPFIGHT, NEW_GANGFIGHT, GANG_ESCORT) as STATUS_TIMEOUT. The seven older
	/// status fields, current and root are not touched.
	/// </summary>
	public virtual void init() {
		unchecked {
			this.isSetFlash = false;
			this.isAuto = false;
			this.newActivity = new global::Array<object>(new object[]{});
			this.boos_new = - 1;
			this.campfight_new = - 1;
			this.gangfight_new = - 1;
			this.gang_escortcard = - 1;
		}
	}
	
	
	/// <summary>
	/// Has an empty body, so invoking it by name through __hx_invokeField returns null and changes
	/// nothing.
	/// </summary>
	public virtual void destory() {
	}
	
	
	/// <summary>
	/// Sets a numeric field by name hash for the runtime. Status ints take a truncating cast from
	/// the double, so 1.9 stores 1, while root receives the boxed double itself. Hashes not listed
	/// fall through to HxObject.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = ((object) (@value) ));
				}
				
				case 951278069:
				{
					return this.boss_huanhun = ((int) (@value) );
				}
				
				case 2092241887:
				{
					return this.boss_shiwengong = ((int) (@value) );
				}
				
				case 1156515346:
				{
					return this.boos_new = ((int) (@value) );
				}
				
				case 1039958416:
				{
					return this.campfight_new = ((int) (@value) );
				}
				
				case 322874366:
				{
					return this.gangfight_new = ((int) (@value) );
				}
				
				case 2111445536:
				{
					return this.get_physical = ((int) (@value) );
				}
				
				case 1439265593:
				{
					return this.get_physical_night = ((int) (@value) );
				}
				
				case 468238039:
				{
					return this.guess = ((int) (@value) );
				}
				
				case 1386220882:
				{
					return this.camp_fight = ((int) (@value) );
				}
				
				case 381366820:
				{
					return this.gang_fight = ((int) (@value) );
				}
				
				case 1530352600:
				{
					return this.gang_escortcard = ((int) (@value) );
				}
				
				case 1273207865:
				{
					return this.current = ((int) (@value) );
				}
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Object-valued counterpart of the numeric setter. Ids go through Runtime.toString, statuses
	/// and current through Runtime.toInt, and isSetFlash, isAuto and newActivity through direct
	/// casts, which throw on a value of another type. Together with __hx_setField_f, it is the only
	/// place in this class that assigns root.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					return this.root = @value;
				}
				
				case 2102392277:
				{
					return this.BOSS_HUANHUN = global::haxe.lang.Runtime.toString(@value);
				}
				
				case 1489160995:
				{
					return this.GET_PVETOKEN = global::haxe.lang.Runtime.toString(@value);
				}
				
				case 161660895:
				{
					return this.BOSS_SHIWENGONG = global::haxe.lang.Runtime.toString(@value);
				}
				
				case 269815090:
				{
					return this.CAMP_FIGHT = global::haxe.lang.Runtime.toString(@value);
				}
				
				case 1412444676:
				{
					return this.GANG_FIGHT = global::haxe.lang.Runtime.toString(@value);
				}
				
				case 544964700:
				{
					return this.GET_PVETOKEN_NIGHT = global::haxe.lang.Runtime.toString(@value);
				}
				
				case 1252104012:
				{
					return this.NEW_BOSS = global::haxe.lang.Runtime.toString(@value);
				}
				
				case 1484394640:
				{
					return this.NEW_CAMPFIGHT = global::haxe.lang.Runtime.toString(@value);
				}
				
				case 882830334:
				{
					return this.NEW_GANGFIGHT = global::haxe.lang.Runtime.toString(@value);
				}
				
				case 788690440:
				{
					return this.GANG_ESCORT = global::haxe.lang.Runtime.toString(@value);
				}
				
				case 951278069:
				{
					return this.boss_huanhun = global::haxe.lang.Runtime.toInt(@value);
				}
				
				case 2092241887:
				{
					return this.boss_shiwengong = global::haxe.lang.Runtime.toInt(@value);
				}
				
				case 1156515346:
				{
					return this.boos_new = global::haxe.lang.Runtime.toInt(@value);
				}
				
				case 1039958416:
				{
					return this.campfight_new = global::haxe.lang.Runtime.toInt(@value);
				}
				
				case 322874366:
				{
					return this.gangfight_new = global::haxe.lang.Runtime.toInt(@value);
				}
				
				case 2111445536:
				{
					return this.get_physical = global::haxe.lang.Runtime.toInt(@value);
				}
				
				case 1439265593:
				{
					return this.get_physical_night = global::haxe.lang.Runtime.toInt(@value);
				}
				
				case 468238039:
				{
					return this.guess = global::haxe.lang.Runtime.toInt(@value);
				}
				
				case 1386220882:
				{
					return this.camp_fight = global::haxe.lang.Runtime.toInt(@value);
				}
				
				case 381366820:
				{
					return this.gang_fight = global::haxe.lang.Runtime.toInt(@value);
				}
				
				case 1530352600:
				{
					return this.gang_escortcard = global::haxe.lang.Runtime.toInt(@value);
				}
				
				case 1273207865:
				{
					return this.current = global::haxe.lang.Runtime.toInt(@value);
				}
				
				case 191869112:
				{
					return this.isSetFlash = ((bool) (@value) );
				}
				
				case 177150543:
				{
					return this.newActivity = ((global::Array) (@value) );
				}
				
				case 1574806649:
				{
					return this.isAuto = ((bool) (@value) );
				}
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Looks up a member by name hash. Data fields return their value, and methods return a new
	/// haxe.lang.Closure carrying this instance, the method name and its hash. Static members such
	/// as GUESS_ACTIVITY and the status codes are not in this table. Unknown hashes go to HxObject.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 612624596:
				{
					return new global::haxe.lang.Closure(this, "destory", 612624596);
				}
				
				case 1269755426:
				{
					return this.root;
				}
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				case 2102392277:
				{
					return this.BOSS_HUANHUN;
				}
				
				case 1489160995:
				{
					return this.GET_PVETOKEN;
				}
				
				case 161660895:
				{
					return this.BOSS_SHIWENGONG;
				}
				
				case 269815090:
				{
					return this.CAMP_FIGHT;
				}
				
				case 1412444676:
				{
					return this.GANG_FIGHT;
				}
				
				case 544964700:
				{
					return this.GET_PVETOKEN_NIGHT;
				}
				
				case 1252104012:
				{
					return this.NEW_BOSS;
				}
				
				case 1484394640:
				{
					return this.NEW_CAMPFIGHT;
				}
				
				case 882830334:
				{
					return this.NEW_GANGFIGHT;
				}
				
				case 788690440:
				{
					return this.GANG_ESCORT;
				}
				
				case 951278069:
				{
					return this.boss_huanhun;
				}
				
				case 2092241887:
				{
					return this.boss_shiwengong;
				}
				
				case 1156515346:
				{
					return this.boos_new;
				}
				
				case 1039958416:
				{
					return this.campfight_new;
				}
				
				case 322874366:
				{
					return this.gangfight_new;
				}
				
				case 2111445536:
				{
					return this.get_physical;
				}
				
				case 1439265593:
				{
					return this.get_physical_night;
				}
				
				case 468238039:
				{
					return this.guess;
				}
				
				case 1386220882:
				{
					return this.camp_fight;
				}
				
				case 381366820:
				{
					return this.gang_fight;
				}
				
				case 1530352600:
				{
					return this.gang_escortcard;
				}
				
				case 1273207865:
				{
					return this.current;
				}
				
				case 191869112:
				{
					return this.isSetFlash;
				}
				
				case 2100786687:
				{
					return new global::haxe.lang.Closure(this, "activityOut", 2100786687);
				}
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				case 701820201:
				{
					return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
				}
				
				case 835788351:
				{
					return new global::haxe.lang.Closure(this, "initPvptoken", 835788351);
				}
				
				case 856578501:
				{
					return new global::haxe.lang.Closure(this, "getPvptoken", 856578501);
				}
				
				case 304967001:
				{
					return new global::haxe.lang.Closure(this, "getNewActivity", 304967001);
				}
				
				case 955413635:
				{
					return new global::haxe.lang.Closure(this, "DinitPvptoken", 955413635);
				}
				
				case 703035393:
				{
					return new global::haxe.lang.Closure(this, "DgetPvptoken", 703035393);
				}
				
				case 177150543:
				{
					return this.newActivity;
				}
				
				case 621010077:
				{
					return new global::haxe.lang.Closure(this, "DgetNewActivity", 621010077);
				}
				
				case 1272283910:
				{
					return new global::haxe.lang.Closure(this, "DrefreshActivity", 1272283910);
				}
				
				case 1611158936:
				{
					return new global::haxe.lang.Closure(this, "onClickActivity", 1611158936);
				}
				
				case 81115250:
				{
					return new global::haxe.lang.Closure(this, "getActivityObj", 81115250);
				}
				
				case 1574806649:
				{
					return this.isAuto;
				}
				
				case 1508633787:
				{
					return new global::haxe.lang.Closure(this, "setAutoJoin", 1508633787);
				}
				
				case 996405458:
				{
					return new global::haxe.lang.Closure(this, "getHtmlString", 996405458);
				}
				
				case 1834931619:
				{
					return new global::haxe.lang.Closure(this, "setActivityStatus", 1834931619);
				}
				
				case 1770350042:
				{
					return new global::haxe.lang.Closure(this, "checkActivityMenuFlash", 1770350042);
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Returns numeric fields as double. Only root, the eleven statuses and current are listed, so
	/// asking for isAuto or an id string here goes to the base class.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				case 951278069:
				{
					return ((double) (this.boss_huanhun) );
				}
				
				case 2092241887:
				{
					return ((double) (this.boss_shiwengong) );
				}
				
				case 1156515346:
				{
					return ((double) (this.boos_new) );
				}
				
				case 1039958416:
				{
					return ((double) (this.campfight_new) );
				}
				
				case 322874366:
				{
					return ((double) (this.gangfight_new) );
				}
				
				case 2111445536:
				{
					return ((double) (this.get_physical) );
				}
				
				case 1439265593:
				{
					return ((double) (this.get_physical_night) );
				}
				
				case 468238039:
				{
					return ((double) (this.guess) );
				}
				
				case 1386220882:
				{
					return ((double) (this.camp_fight) );
				}
				
				case 381366820:
				{
					return ((double) (this.gang_fight) );
				}
				
				case 1530352600:
				{
					return ((double) (this.gang_escortcard) );
				}
				
				case 1273207865:
				{
					return ((double) (this.current) );
				}
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls a method by hash, unpacking dynargs by position with toInt, toString or a bool cast.
	/// getActivityObj and getHtmlString return their results; the other methods return null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		unchecked {
			switch (hash) {
				case 612624596:
				{
					this.destory();
					return null;
				}
				
				case 1169898256:
				{
					this.init();
					return null;
				}
				
				case 2100786687:
				{
					this.activityOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
					return null;
				}
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					return null;
				}
				
				case 944129524:
				{
					this.UICreated(dynargs[0]);
					return null;
				}
				
				case 701820201:
				{
					this.MenuOpen();
					return null;
				}
				
				case 835788351:
				{
					this.initPvptoken();
					return null;
				}
				
				case 856578501:
				{
					this.getPvptoken(global::haxe.lang.Runtime.toInt(dynargs[0]));
					return null;
				}
				
				case 304967001:
				{
					this.getNewActivity();
					return null;
				}
				
				case 955413635:
				{
					this.DinitPvptoken(dynargs[0]);
					return null;
				}
				
				case 703035393:
				{
					this.DgetPvptoken(dynargs[0]);
					return null;
				}
				
				case 621010077:
				{
					this.DgetNewActivity(dynargs[0]);
					return null;
				}
				
				case 1272283910:
				{
					this.DrefreshActivity(dynargs[0]);
					return null;
				}
				
				case 1611158936:
				{
					this.onClickActivity(global::haxe.lang.Runtime.toString(dynargs[0]));
					return null;
				}
				
				case 81115250:
				{
					return this.getActivityObj();
				}
				
				case 1508633787:
				{
					this.setAutoJoin(((bool) (dynargs[0]) ));
					return null;
				}
				
				case 996405458:
				{
					return this.getHtmlString(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]), global::haxe.lang.Runtime.toString(dynargs[3]), global::haxe.lang.Runtime.toString(dynargs[4]));
				}
				
				case 1834931619:
				{
					this.setActivityStatus(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					return null;
				}
				
				case 1770350042:
				{
					this.checkActivityMenuFlash();
					return null;
				}
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Adds the instance field names, but not the methods or statics, before the base class adds
	/// its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		unchecked {
			baseArr.push("root");
			baseArr.push("BOSS_HUANHUN");
			baseArr.push("GET_PVETOKEN");
			baseArr.push("BOSS_SHIWENGONG");
			baseArr.push("CAMP_FIGHT");
			baseArr.push("GANG_FIGHT");
			baseArr.push("GET_PVETOKEN_NIGHT");
			baseArr.push("NEW_BOSS");
			baseArr.push("NEW_CAMPFIGHT");
			baseArr.push("NEW_GANGFIGHT");
			baseArr.push("GANG_ESCORT");
			baseArr.push("boss_huanhun");
			baseArr.push("boss_shiwengong");
			baseArr.push("boos_new");
			baseArr.push("campfight_new");
			baseArr.push("gangfight_new");
			baseArr.push("get_physical");
			baseArr.push("get_physical_night");
			baseArr.push("guess");
			baseArr.push("camp_fight");
			baseArr.push("gang_fight");
			baseArr.push("gang_escortcard");
			baseArr.push("current");
			baseArr.push("isSetFlash");
			baseArr.push("newActivity");
			baseArr.push("isAuto");
			base.__hx_getFields(baseArr);
		}
	}
	
	
	/// <summary>
	/// Receiver of every event sent by activityOut through a dynamic event_out call.
	/// </summary>
	public global::System.Object root;
	
	/// <summary>
	/// Auto-join flag, set by setAutoJoin and cleared by init, which getActivityObj copies into
	/// some rows' Auto value.
	/// </summary>
	public bool isAuto;
	
	/// <summary>
	/// Id strings compared with incoming types; they are assigned in __hx_ctor and can be replaced
	/// by name through __hx_setField.
	/// </summary>
	public string GANG_ESCORT;
	
	public string NEW_GANGFIGHT;
	
	public string NEW_CAMPFIGHT;
	
	public string NEW_BOSS;
	
	public string GET_PVETOKEN_NIGHT;
	
	public string GANG_FIGHT;
	
	public string CAMP_FIGHT;
	
	public string BOSS_SHIWENGONG;
	
	public string GET_PVETOKEN;
	
	/// <summary>
	/// Sign of the last token pickup started by onClickActivity, either 2 or 6. DgetPvptoken reads
	/// it to pick the status to end.
	/// </summary>
	public int current;
	
	public string BOSS_HUANHUN;
	
	/// <summary>
	/// Extra activity entries appended to the configured list in getActivityObj. DgetNewActivity
	/// replaces them and init empties them.
	/// </summary>
	public global::Array newActivity;
	
	/// <summary>
	/// True while this class has turned the activity button flash on. It blocks repeat flash-on
	/// calls and gates the turn-off check in setActivityStatus.
	/// </summary>
	public bool isSetFlash;
	
	/// <summary>
	/// Each status field holds STATUS_OPEN, STATUS_TIMEOUT, STATUS_END or whatever int the server
	/// sent, and is paired with one id string in setActivityStatus and getActivityObj.
	/// </summary>
	public int gang_escortcard;
	
	public int gang_fight;
	
	public int camp_fight;
	
	public int guess;
	
	public int get_physical_night;
	
	public int get_physical;
	
	public int gangfight_new;
	
	public int campfight_new;
	
	/// <summary>
	/// Paired with NEW_BOSS; init sets it to STATUS_TIMEOUT along with the other three newer
	/// activities.
	/// </summary>
	public int boos_new;
	
	public int boss_shiwengong;
	
	/// <summary>
	/// Paired with BOSS_HUANHUN and not reset by init, so it keeps its last value across init
	/// calls.
	/// </summary>
	public int boss_huanhun;
	
	
}
