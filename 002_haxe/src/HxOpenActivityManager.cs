/*
 * Keeps the client-side state of server-run activities and turns it into display lists for several
 * activity windows and three main-menu button flashes. Raw records arrive from server replies
 * through DinitActivity, DactivityRefresh and DactivityFinish and are stored in m_activityArray.
 * Each record is paired with a config sample fetched from HxDataManager. Once samples are ready,
 * DataReady calls setActivityData, which rebuilds every tab array and flash flag from scratch, and
 * setMenuStatu then syncs the menu. Windows pull arrays through getActivityData, getOnlineData and
 * getChargeGift, which also record currentType, the tab that later refreshes push to. init must
 * run before records arrive, because the constructor leaves m_activityArray null.
 */
using System;


using haxe.lang;

/// <summary>
/// Used as a shared instance through instance(). Activity state lives in instance fields; the
/// static fields hold that instance and constants set in the static constructor.
/// </summary>
public class HxOpenActivityManager : HxObject {
	/// <summary>
	/// Runs the Haxe-style constructor hook, which is empty, so a new instance has null arrays and
	/// false flags until init is called.
	/// </summary>
	public HxOpenActivityManager() {
		global::HxOpenActivityManager.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Reflection path that creates an object without running __hx_ctor; every field keeps its
	/// default value.
	/// </summary>
	public HxOpenActivityManager(global::haxe.lang.EmptyObject empty) {
	}
	
	
	public static void __hx_ctor(global::HxOpenActivityManager __temp_me212) {
	}
	
	
	/// <summary>
	/// Assigns the state strings and event-type codes. setActivityData compares the type codes
	/// against each config sample's eventType, and getConstansString passes them to getStrByType
	/// for the label line. Codes 5, 32 and 33 build entries the same way but are stored in
	/// different tabs.
	/// </summary>
	static HxOpenActivityManager() {
		global::HxOpenActivityManager.IN_PROGRESS = "IN_PROGRESS";
		global::HxOpenActivityManager.NOT_PROGRESS = "NOT_PROGRESS";
		global::HxOpenActivityManager.COMPLETED = "COMPLETED";
		global::HxOpenActivityManager.TYPE_ADD_COPPER = 1;
		global::HxOpenActivityManager.TYPE_REGISTER_GOLD = 2;
		global::HxOpenActivityManager.TYPE_STAY_TIME = 3;
		global::HxOpenActivityManager.TYPE_LEVEL_UP_S = 5;
		global::HxOpenActivityManager.TYPE_ROLE_ZIZHI = 8;
		global::HxOpenActivityManager.TYPE_CD_KEY = 10;
		global::HxOpenActivityManager.TYPE_VIP_LEVEL_UP = 12;
		global::HxOpenActivityManager.TYPE_RIYUE_FUTI = 13;
		global::HxOpenActivityManager.TYPE_HERO_JUYI = 15;
		global::HxOpenActivityManager.TYPE_GROWN_GEM = 25;
		global::HxOpenActivityManager.TYPE_BUY_STAR = 29;
		global::HxOpenActivityManager.TYPE_LEVEL_UP_E = 32;
		global::HxOpenActivityManager.TYPE_LEVEL_UP_N = 33;
		global::HxOpenActivityManager.TYPE_SOUL_CHANGE = 49;
	}
	
	
	/// <summary>
	/// Lazy creation: the first call constructs the manager and later calls return the same object.
	/// It does not call init, so a caller must do that once before any server data is fed in.
	/// </summary>
	public static global::HxOpenActivityManager instance() {
		unchecked {
			if (global::HxOpenActivityManager.m_instance == null) {
				global::HxOpenActivityManager.m_instance = new global::HxOpenActivityManager();
			}
			
			return global::HxOpenActivityManager.m_instance;
		}
	}
	
	
	/// <summary>
	/// Reflection factory that returns an instance built through the empty-object constructor,
	/// skipping __hx_ctor.
	/// </summary>
	public static new object __hx_createEmpty() {
		unchecked {
			return new global::HxOpenActivityManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// Reflection factory; the argument array is not read and a normally constructed instance is
	/// returned.
	/// </summary>
	public static new object __hx_create(global::Array arr) {
		unchecked {
			return new global::HxOpenActivityManager();
		}
	}
	
	
	/// <summary>
	/// Maps an event-type code to a label from the HxTEXT table, used for the type line of
	/// getConstansString. Eight codes have their own entries. Anything else falls to the shared
	/// default entry 258, including TYPE_GROWN_GEM, TYPE_LEVEL_UP_N and unknown values such as 0.
	/// </summary>
	public virtual string getStrByType(int type) {
		unchecked {
			string @string = default(string);
			int @switch = type;
			if (@switch == global::HxOpenActivityManager.TYPE_HERO_JUYI) {
				@string = global::HxTEXT.OneString(251);
			}
			else if (@switch == global::HxOpenActivityManager.TYPE_CD_KEY) {
				@string = global::HxTEXT.OneString(252);
			}
			else if (@switch == global::HxOpenActivityManager.TYPE_ROLE_ZIZHI) {
				@string = global::HxTEXT.OneString(253);
			}
			else if (@switch == global::HxOpenActivityManager.TYPE_LEVEL_UP_S) {
				@string = global::HxTEXT.OneString(254);
			}
			else if (@switch == global::HxOpenActivityManager.TYPE_RIYUE_FUTI) {
				@string = global::HxTEXT.OneString(255);
			}
			else if (@switch == global::HxOpenActivityManager.TYPE_VIP_LEVEL_UP) {
				@string = global::HxTEXT.OneString(256);
			}
			else if (@switch == global::HxOpenActivityManager.TYPE_BUY_STAR) {
				@string = global::HxTEXT.OneString(257);
			}
			else if (@switch == global::HxOpenActivityManager.TYPE_SOUL_CHANGE) {
				@string = global::HxTEXT.OneString(310);
			}
			else {
				// Default label for every code not matched above.
				@string = global::HxTEXT.OneString(258);
			}
			
			
			return @string;
		}
	}
	
	
	/// <summary>
	/// Builds the rich-text description block for an activity card. The block has four labelled
	/// lines: name, time, type label and content. Each label is drawn in one colour and its value
	/// in another, and &lt;n&gt; separates the lines. The markup is passed through as-is to
	/// whatever renders it. A null content or reward is treated as an empty string before any
	/// comparison.
	/// </summary>
	public virtual string getConstansString(string name, string time, int type, string content, string reward) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(reward, default(string))) {
				reward = "";
			}
			
			
			if (global::haxe.lang.Runtime.eq(content, default(string))) {
				content = "";
			}
			
			
			// Size and colour prefix; every later piece is appended after it.
			string temp = "<s:0.042><c:ffff00>";
			string temp1 = "";
			// Combines content and reward into the value of the last line. Content 'A' with reward
			// 'B' gives 'AB'. Content 'A' with an empty reward gives 'A'. An empty content with
			// reward 'B' gives 'B'. When both are empty temp1 stays ''.
			if ( ! (global::haxe.lang.Runtime.eq(reward, "")) ) {
				temp1 = global::haxe.lang.Runtime.concat(content, reward);
			}
			else if ( ! (global::haxe.lang.Runtime.eq(content, "")) ) {
				temp1 = content;
			}
			
			
			// Appends in order: label 247 and the name, label 248 and the time, label 249 and
			// getStrByType(type), then label 250 and temp1. The group headers built at the end of
			// setActivityData pass null content and reward, so their last line shows label 250
			// with nothing after it.
			temp = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(temp, global::HxTEXT.OneString(247)), "<c:00ff00>"), name), "<n><c:ffff00>"), global::HxTEXT.OneString(248)), "<c:ffffff>"), time), "<n><c:ffff00>"), global::HxTEXT.OneString(249)), "<c:ffffff>"), this.getStrByType(type)), "<n><c:ffff00>"), global::HxTEXT.OneString(250)), "<c:ffffff>"), temp1);
			return temp;
		}
	}
	
	
	/// <summary>
	/// Callback for when config samples requested by setAllActivity have been loaded. It reads
	/// EventThingsName.Mark from the event and acts only on 'init' and 'newList', the two marks
	/// this class passes to setAllActivity. Any other mark leaves the state untouched.
	/// </summary>
	public virtual void DataReady(object _v) {
		unchecked {
			object tempType = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true);
			if (global::haxe.lang.Runtime.eq(tempType, "init")) {
				this.setActivityData();
				// On first load the charge button is set up from the Type (0, 1 or 2, taken from
				// FRIST/SECODE/THIRD) of the last ChargeGift element. The length check keeps the
				// index from becoming -1 when no recharge activity exists; the button is then left
				// alone.
				if (global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((object) (this.ChargeGift) ), "length", 520590566, true)) ), ((object) (0) )) > 0) {
					global::HxMainMenu.instance().chargeButton(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.ChargeGift[((int) (( ((double) (global::haxe.lang.Runtime.getField_f(((object) (this.ChargeGift) ), "length", 520590566, true)) ) - ((double) (1) )) )) ], "Type", 937565914, true)), "Init");
				}
				
				
				// Flash sync comes after the rebuild because it reads the flags that
				// setActivityData has just recomputed.
				this.setMenuStatu();
			}
			else if (global::haxe.lang.Runtime.eq(tempType, "newList")) {
				// A new list arrived after a claim. What is refreshed depends on the tab last
				// selected. Tab 8 is the recharge gift selected by getChargeGift; any other value
				// goes through refreshActivity.
				if (global::haxe.lang.Runtime.eq(this.currentType, 8)) {
					this.setActivityData();
					this.setMenuStatu();
					// If a recharge element is left, the button is refreshed with its Type.
					if (global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((object) (this.ChargeGift) ), "length", 520590566, true)) ), ((object) (0) )) > 0) {
						global::HxMainMenu.instance().chargeButton(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.ChargeGift[((int) (( ((double) (global::haxe.lang.Runtime.getField_f(((object) (this.ChargeGift) ), "length", 520590566, true)) ) - ((double) (1) )) )) ], "Type", 937565914, true)), "Refresh");
					}
					else {
						// No recharge element is left, so the button is hidden. The 3 passed here
						// lies outside the 0–2 Type values that setActivityData assigns.
						global::HxMainMenu.instance().chargeButton(3, "Hide");
					}
					
					
				}
				else {
					// For the other tabs: rebuild, resync the flashes, then push the selected
					// tab's new array to its window.
					this.setActivityData();
					this.setMenuStatu();
					this.refreshActivity();
				}
				
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Removes the first record whose configId equals id from m_activityArray. Later records with
	/// the same id stay, and nothing happens when no record matches. Only the raw list changes, so
	/// the tab arrays keep showing the entry until setActivityData runs again.
	/// </summary>
	public virtual void deleteActivityByConfigId(string id) {
		unchecked {
			int i = 0;
			// l is read once. This holds only because the loop stops right after its single
			// splice, before the shifted indices could be reached.
			int l = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.m_activityArray) ), "length", 520590566, true)) );
			while (( i < l )) {
				int j = i++;
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "configId", 573000509, true), id)) {
					// splice(j, 1) removes exactly the element at j and shifts the rest down by
					// one.
					global::haxe.lang.Runtime.callField(((object) (this.m_activityArray) ), "splice", 1067353468, new global::Array<object>(new object[]{j, 1}));
					break;
				}
				
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Builds a tooltip for a grouped entry from VipLevel (type 1) or SoulChange (type 2), matched
	/// on the Id each entry copied from its configId. Any other type scans an empty array and
	/// returns only the opening markup. Both arrays must have been built by setActivityData, the
	/// only place that sets the Award, RewardInfo and Intro fields read here.
	/// </summary>
	public virtual string giftTips(string id, int type) {
		unchecked {
			string temp = "<s:0.048><c:ffff00><n>";
			global::Array actAry = new global::Array<object>(new object[]{});
			if (( type == 1 )) {
				actAry = this.VipLevel;
			}
			else if (( type == 2 )) {
				actAry = this.SoulChange;
			}
			
			
			{
				int _g = 0;
				int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (actAry) ), "length", 520590566, true)) );
				while (( _g < _g1 )) {
					int i = _g++;
					// There is no break, so if several entries share the id, each appends its own
					// block after the previous one.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(actAry[((int) (i) )], "Id", 16379, true), id)) {
						string str = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(actAry[((int) (i) )], "RewardInfo", 42166173, true));
						// RewardInfo is comma-separated, and each comma becomes a <n> line break,
						// so 'a,b,c' shows on three lines. A block is: Award, a colon and line
						// break, the reward lines, a blank line, label 246, then the Intro text.
						temp = global::haxe.lang.Runtime.concat(temp, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(actAry[((int) (i) )], "Award", 1006507773, true)), "：<n><c:ffffff>"), str.Replace(",", "<n>")), "<n><n><c:ffff00>"), global::HxTEXT.OneString(246)), "：<n><c:ffffff>"), global::Std.@string(global::haxe.lang.Runtime.getField(actAry[((int) (i) )], "Intro", 1364081228, true))));
					}
					
					
				}
				
			}
			
			return temp;
		}
	}
	
	
	/// <summary>
	/// Pushes the array for the tab in currentType to its window. Tabs 2–6 go to
	/// openActivity.activityOut with window code tab + 2; for example, currentType 4 sends
	/// RegisteSeven with code 6. Tab 7 rebuilds the online-gift bundle and sends it to
	/// HxOnlineGift. Every other value, including 1 and 8, sends CelebrateOpen with code 1.
	/// openActivity must already be set through reflection for every tab except 7.
	/// </summary>
	public virtual void refreshActivity() {
		unchecked {
			switch (this.currentType) {
				case 2:
				{
					this.openActivity.activityOut(4, this.RegisteTwo);
					break;
				}
				
				
				case 3:
				{
					this.openActivity.activityOut(5, this.RegisteThree);
					break;
				}
				
				
				case 4:
				{
					this.openActivity.activityOut(6, this.RegisteSeven);
					break;
				}
				
				
				case 5:
				{
					this.openActivity.activityOut(7, this.RegisteTwentyFirst);
					break;
				}
				
				
				case 6:
				{
					this.openActivity.activityOut(8, this.RegisteTwentyEighth);
					break;
				}
				
				
				case 7:
				{
					// Builds the same bundle as getOnlineData, except that currentType is not
					// changed here.
					object temp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					// Text 245 is a template whose 'X' characters are all replaced by the day
					// count; with onlineDays 3, every 'X' becomes '3'.
					global::haxe.lang.Runtime.setField(temp, "OnlineDays", 2051196138, global::HxTEXT.OneString(245).Replace("X", global::haxe.lang.Runtime.toString(this.onlineDays)));
					global::haxe.lang.Runtime.setField(temp, "OnlineGift", 2084858435, this.OnlineGift);
					global::haxe.lang.Runtime.setField(temp, "FirstOnlineGift", 262669907, this.FirstOnlineGift);
					global::HxOnlineGift.instance().onlineGiftOut(1, temp);
					break;
				}
				
				
				default:
				{
					this.openActivity.activityOut(1, this.CelebrateOpen);
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Selects a tab by storing type in currentType, then returns a fresh object. The object holds
	/// the formatted day count and references to OnlineGift and FirstOnlineGift. setActivityData
	/// later assigns new arrays to those fields, so an object returned earlier keeps pointing at
	/// the old arrays.
	/// </summary>
	public virtual object getOnlineData(int type) {
		unchecked {
			this.currentType = type;
			object tempData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(tempData, "OnlineDays", 2051196138, global::HxTEXT.OneString(245).Replace("X", global::haxe.lang.Runtime.toString(this.onlineDays)));
			global::haxe.lang.Runtime.setField(tempData, "OnlineGift", 2084858435, this.OnlineGift);
			global::haxe.lang.Runtime.setField(tempData, "FirstOnlineGift", 262669907, this.FirstOnlineGift);
			return tempData;
		}
	}
	
	
	/// <summary>
	/// Selects a tab and returns its array. Tabs 2–6 return the registration arrays. Every other
	/// value, including 1, 7 and 8, returns CelebrateOpen. Even so, the value is still recorded in
	/// currentType, which decides what refreshActivity, refresh and DactivityFinish do later.
	/// </summary>
	public virtual global::Array getActivityData(global::haxe.lang.Null<int> __temp_type211) {
		unchecked {
			// A Null<int> without a value selects tab 1.
			int type = ((__temp_type211).hasValue) ? ((int) (__temp_type211).value ) : ((int) (1) );
			this.currentType = type;
			int @switch = type;
			switch (@switch) {
				case 2:
				{
					return this.RegisteTwo;
				}
				
				
				case 3:
				{
					return this.RegisteThree;
				}
				
				
				case 4:
				{
					return this.RegisteSeven;
				}
				
				
				case 5:
				{
					return this.RegisteTwentyFirst;
				}
				
				
				case 6:
				{
					return this.RegisteTwentyEighth;
				}
				
				
				default:
				{
					return this.CelebrateOpen;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Selects the recharge tab (currentType 8) and returns the last ChargeGift element.
	/// setActivityData leaves at most one element there. With an empty array the computed index is
	/// -1, so callers must only use this when a recharge activity exists.
	/// </summary>
	public virtual object getChargeGift() {
		unchecked {
			this.currentType = 8;
			// Length minus one is computed as a double and cast back to int; for a length of 1
			// this gives index 0.
			return this.ChargeGift[((int) (( ((double) (global::haxe.lang.Runtime.getField_f(((object) (this.ChargeGift) ), "length", 520590566, true)) ) - ((double) (1) )) )) ];
		}
	}
	
	
	/// <summary>
	/// Brings three main-menu button flashes in line with openFlash, onlineFlash and chargeFlash.
	/// The is...SetFlash fields remember what was last sent, so MenuButtonFlash is called only when
	/// a flag differs from that memory. Calling this twice in a row sends nothing the second time.
	/// After init clears the memory, the first call sends a start for every flag that is true.
	/// </summary>
	public virtual void setMenuStatu() {
		unchecked {
			// The flag is on but not yet shown, so the flash is started and remembered.
			if (this.openFlash && ! (this.isOpenSetFlash)) {
				this.isOpenSetFlash = true;
				global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_ServicePacks, true);
			}
			else if (! (this.openFlash) && this.isOpenSetFlash) {
				// The flag is off but still shown, so the flash is stopped. When flag and memory
				// agree, nothing is sent.
				this.isOpenSetFlash = false;
				global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_ServicePacks, false);
			}
			
			
			// Same pattern for the online-package button, driven by REGISTER_GOLD and STAY_TIME
			// entries.
			if (this.onlineFlash && ! (this.isOnlineSetFlash)) {
				this.isOnlineSetFlash = true;
				global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_OnLinePackage, true);
			}
			else if (! (this.onlineFlash) && this.isOnlineSetFlash) {
				this.isOnlineSetFlash = false;
				global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_OnLinePackage, false);
			}
			
			
			// Same pattern for the recharge-package button, driven by ADD_COPPER entries.
			if (this.chargeFlash && ! (this.isChargeSetFlash)) {
				this.isChargeSetFlash = true;
				global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_RechargePackage, true);
			}
			else if (! (this.chargeFlash) && this.isChargeSetFlash) {
				this.isChargeSetFlash = false;
				global::HxMainMenu.instance().MenuButtonFlash(global::HxWinIds.WIN_RechargePackage, false);
			}
			
			
		}
	}
	
	
	/// <summary>
	/// Rebuilds every tab array and the three flash flags from m_activityArray and each record's
	/// config sample. The loop sorts each record into a tab array or a local group list by the
	/// sample's eventType. The blocks after the loop add one header entry per non-empty group and
	/// expand the last recharge reward. All output arrays are replaced with new ones, so arrays
	/// handed out earlier keep their old contents. Records whose eventType matches no branch are
	/// skipped.
	/// </summary>
	public virtual void setActivityData() {
		unchecked {
			// The flags start false here and are only set to true inside the loop, when a branch
			// finds its entry's State equal to COMPLETED.
			this.openFlash = false;
			this.onlineFlash = false;
			this.chargeFlash = false;
			this.CelebrateOpen = new global::Array<object>(new object[]{});
			this.RegisteTwo = new global::Array<object>(new object[]{});
			this.RegisteThree = new global::Array<object>(new object[]{});
			this.RegisteSeven = new global::Array<object>(new object[]{});
			this.RegisteTwentyFirst = new global::Array<object>(new object[]{});
			this.RegisteTwentyEighth = new global::Array<object>(new object[]{});
			this.ChargeGift = new global::Array<object>(new object[]{});
			this.OnlineGift = new global::Array<object>(new object[]{});
			this.FirstOnlineGift = new global::Array<object>(new object[]{});
			this.SoulChange = new global::Array<object>(new object[]{});
			object tempInfo;
			object tempListInfo;
			string tempTitle;
			string tempShow;
			// Group titles and times are overwritten by each matching record, so after the loop
			// they hold the values of the last record of that kind.
			string soulTile = "";
			string soulTime = "";
			this.VipLevel = new global::Array<object>(new object[]{});
			string vipTitle = "";
			string vipTime = "";
			// These group lists are local to this call; they leave it only as the Data of a header
			// entry.
			global::Array lookLst = new global::Array<object>(new object[]{});
			string lookTitle = "";
			string lookTime = "";
			global::Array gemLst = new global::Array<object>(new object[]{});
			string gemTitle = "";
			string gemTime = "";
			// chargeLst collects all ADD_COPPER entries, but only its last element ends up in
			// ChargeGift.
			global::Array chargeLst = new global::Array<object>(new object[]{});
			global::Array tatLst = new global::Array<object>(new object[]{});
			string tatTitle = "";
			string tatTime = "";
			global::Array starLst = new global::Array<object>(new object[]{});
			string starTitle = "";
			string starTime = "";
			int i = 0;
			// Each record needs its config sample already loaded under its configId; the sample's
			// eventType picks the branch below.
			int l = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.m_activityArray) ), "length", 520590566, true)) );
			while (( i < l )) {
				int j = i++;
				// The empty object put in tempInfo is replaced by the sample two lines down;
				// tempListInfo becomes this record's new entry.
				tempInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				tempListInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				tempInfo = global::HxDataManager.instance().getActivitySampleSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "configId", 573000509, true)));
				object tempConfigID = global::haxe.lang.Runtime.getField(tempInfo, "eventType", 2081815540, true);
				// Hero gathering: these entries go to lookLst and later appear together under one
				// 'gather' header at the front of CelebrateOpen.
				if (global::haxe.lang.Runtime.eq(tempConfigID, global::HxOpenActivityManager.TYPE_HERO_JUYI)) {
					// The sample name is expected to look like 'Title(Req)'. Splitting on '('
					// gives ['Title', 'Req)'], and dropping the last character of the second part
					// gives Request 'Req'. The first part becomes the group title.
					global::Array<object> currentCardNameStr = ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(tempInfo, "name", 1224700491, true), "split", 24046298, new global::Array<object>(new object[]{"("}))) ).cast<object>()) );
					global::haxe.lang.Runtime.setField(tempListInfo, "Request", 299239215, global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(currentCardNameStr[1]), 0, new global::haxe.lang.Null<int>(global::haxe.lang.Runtime.toString(currentCardNameStr[1]).Length - 1, true)));
					lookTitle = global::haxe.lang.Runtime.toString(currentCardNameStr[0]);
					lookTime = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "time", 1291635725, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "Award", 1006507773, global::haxe.lang.Runtime.getField(tempInfo, "rewardinfo", 553203549, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "State", 389604849, global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "state", 67859985, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "Id", 16379, global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "configId", 573000509, true));
					global::haxe.lang.Runtime.callField(((object) (lookLst) ), "push", 1247875546, new global::Array<object>(new object[]{tempListInfo}));
					// An entry waiting to be claimed (COMPLETED) makes the open-activity button
					// flash.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tempListInfo, "State", 389604849, true), global::HxOpenActivityManager.COMPLETED)) {
						this.openFlash = true;
					}
					
					
				}
				else if (global::haxe.lang.Runtime.eq(tempConfigID, global::HxOpenActivityManager.TYPE_SOUL_CHANGE)) {
					// Soul change: the name is parsed the same way. The entry goes straight into
					// the SoulChange field so that giftTips can read its Award, RewardInfo and
					// Intro. Award is Request followed by text 244.
					global::Array<object> currentCardNameStr1 = ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(tempInfo, "name", 1224700491, true), "split", 24046298, new global::Array<object>(new object[]{"("}))) ).cast<object>()) );
					global::haxe.lang.Runtime.setField(tempListInfo, "Request", 299239215, global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(currentCardNameStr1[1]), 0, new global::haxe.lang.Null<int>(global::haxe.lang.Runtime.toString(currentCardNameStr1[1]).Length - 1, true)));
					soulTile = global::haxe.lang.Runtime.toString(currentCardNameStr1[0]);
					soulTime = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "time", 1291635725, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "Award", 1006507773, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempListInfo, "Request", 299239215, true)), global::HxTEXT.OneString(244)));
					global::haxe.lang.Runtime.setField(tempListInfo, "RewardInfo", 42166173, global::haxe.lang.Runtime.getField(tempInfo, "rewardinfo", 553203549, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "State", 389604849, global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "state", 67859985, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "Intro", 1364081228, global::haxe.lang.Runtime.getField(tempInfo, "intro", 1042336364, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "Id", 16379, global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "configId", 573000509, true));
					global::haxe.lang.Runtime.callField(((object) (this.SoulChange) ), "push", 1247875546, new global::Array<object>(new object[]{tempListInfo}));
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tempListInfo, "State", 389604849, true), global::HxOpenActivityManager.COMPLETED)) {
						this.openFlash = true;
					}
					
					
				}
				else if (global::haxe.lang.Runtime.eq(tempConfigID, global::HxOpenActivityManager.TYPE_CD_KEY)) {
					// Card-key activity: a full card entry in CelebrateOpen with the sample name,
					// a fixed icon position and a description block tagged 'card'. intro is passed
					// whole as the content.
					global::haxe.lang.Runtime.setField(tempListInfo, "Name", 869834347, global::haxe.lang.Runtime.getField(tempInfo, "name", 1224700491, true));
					// Icon holds fixed X and Y values; every card and header built in this method
					// uses the same ones.
					global::haxe.lang.Runtime.setField(tempListInfo, "Icon", 814486425, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1458.0, 810.0})));
					global::haxe.lang.Runtime.setField(tempListInfo, "Contents", 148226362, this.getConstansString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "name", 1224700491, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "time", 1291635725, true)), global::HxOpenActivityManager.TYPE_CD_KEY, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "intro", 1042336364, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "rewardinfo", 553203549, true))));
					object tempData = default(object);
					object temp0 = global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "configId", 573000509, true);
					// Data is built directly from hash-keyed arrays; its single field is Id,
					// holding the record's configId.
					tempData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379}), new global::Array<object>(new object[]{temp0}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.setField(tempListInfo, "Data", 758940234, tempData);
					global::haxe.lang.Runtime.setField(tempListInfo, "Type", 937565914, "card");
					global::haxe.lang.Runtime.callField(((object) (this.CelebrateOpen) ), "push", 1247875546, new global::Array<object>(new object[]{tempListInfo}));
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tempListInfo, "State", 389604849, true), global::HxOpenActivityManager.COMPLETED)) {
						this.openFlash = true;
					}
					
					
				}
				else if (global::haxe.lang.Runtime.eq(tempConfigID, global::HxOpenActivityManager.TYPE_ROLE_ZIZHI)) {
					// Aptitude activity, stored in RegisteTwo and tagged 'talent'. The first six
					// characters of intro are cut before display, so a 10-character intro shows
					// its last 4. Data carries Id and State, the record's info APTITUDE value and
					// the sample's complete value.
					global::haxe.lang.Runtime.setField(tempListInfo, "Name", 869834347, global::haxe.lang.Runtime.getField(tempInfo, "name", 1224700491, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "Icon", 814486425, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1458.0, 810.0})));
					tempShow = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "intro", 1042336364, true));
					tempShow = global::haxe.lang.StringExt.substring(tempShow, 6, default(global::haxe.lang.Null<int>));
					global::haxe.lang.Runtime.setField(tempListInfo, "Contents", 148226362, this.getConstansString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "name", 1224700491, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "time", 1291635725, true)), global::HxOpenActivityManager.TYPE_ROLE_ZIZHI, tempShow, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "rewardinfo", 553203549, true))));
					object tempData1 = default(object);
					object temp01 = global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "configId", 573000509, true);
					// The false flag asks the runtime not to raise an error when info has no
					// APTITUDE field.
					object temp11 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "info", 1169897582, true), "APTITUDE", 1518691686, false);
					object temp2 = global::haxe.lang.Runtime.getField(tempInfo, "complete", 2143813817, true);
					object temp3 = global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "state", 67859985, true);
					tempData1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 389604849, 422888473, 660587428}), new global::Array<object>(new object[]{temp01, temp3, temp11, temp2}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.setField(tempListInfo, "Data", 758940234, tempData1);
					global::haxe.lang.Runtime.setField(tempListInfo, "Type", 937565914, "talent");
					global::haxe.lang.Runtime.callField(((object) (this.RegisteTwo) ), "push", 1247875546, new global::Array<object>(new object[]{tempListInfo}));
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tempListInfo, "State", 389604849, true), global::HxOpenActivityManager.COMPLETED)) {
						this.openFlash = true;
					}
					
					
				}
				else if (global::haxe.lang.Runtime.eq(tempConfigID, global::HxOpenActivityManager.TYPE_LEVEL_UP_S)) {
					// Level activity for RegisteThree. Name drops the last five characters of the
					// sample name, so a 12-character name keeps its first 7. intro loses its first
					// six characters. Contents uses the trimmed Name. Data holds Id and State, and
					// Type is an empty string.
					tempTitle = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "name", 1224700491, true));
					tempShow = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "intro", 1042336364, true));
					tempShow = global::haxe.lang.StringExt.substring(tempShow, 6, default(global::haxe.lang.Null<int>));
					global::haxe.lang.Runtime.setField(tempListInfo, "Name", 869834347, global::haxe.lang.StringExt.substr(tempTitle, 0, new global::haxe.lang.Null<int>(tempTitle.Length - 5, true)));
					global::haxe.lang.Runtime.setField(tempListInfo, "Icon", 814486425, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1458.0, 810.0})));
					global::haxe.lang.Runtime.setField(tempListInfo, "Contents", 148226362, this.getConstansString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempListInfo, "Name", 869834347, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "time", 1291635725, true)), global::HxOpenActivityManager.TYPE_LEVEL_UP_S, tempShow, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "rewardinfo", 553203549, true))));
					object tempData2 = default(object);
					object temp02 = global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "configId", 573000509, true);
					object temp12 = global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "state", 67859985, true);
					tempData2 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 389604849}), new global::Array<object>(new object[]{temp02, temp12}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.setField(tempListInfo, "Data", 758940234, tempData2);
					global::haxe.lang.Runtime.setField(tempListInfo, "Type", 937565914, "");
					global::haxe.lang.Runtime.callField(((object) (this.RegisteThree) ), "push", 1247875546, new global::Array<object>(new object[]{tempListInfo}));
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tempListInfo, "State", 389604849, true), global::HxOpenActivityManager.COMPLETED)) {
						this.openFlash = true;
					}
					
					
				}
				else if (global::haxe.lang.Runtime.eq(tempConfigID, global::HxOpenActivityManager.TYPE_RIYUE_FUTI)) {
					// Entries are grouped in tatLst. After the loop, a 'tatoo' header holding them
					// is put at the front of RegisteSeven, ahead of the LEVEL_UP_E entries.
					global::Array<object> currentTat = ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(tempInfo, "name", 1224700491, true), "split", 24046298, new global::Array<object>(new object[]{"("}))) ).cast<object>()) );
					global::haxe.lang.Runtime.setField(tempListInfo, "Id", 16379, global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "configId", 573000509, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "Request", 299239215, global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(currentTat[1]), 0, new global::haxe.lang.Null<int>(global::haxe.lang.Runtime.toString(currentTat[1]).Length - 1, true)));
					tatTitle = global::haxe.lang.Runtime.toString(currentTat[0]);
					tatTime = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "time", 1291635725, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "Award", 1006507773, global::haxe.lang.Runtime.getField(tempInfo, "rewardinfo", 553203549, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "State", 389604849, global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "state", 67859985, true));
					global::haxe.lang.Runtime.callField(((object) (tatLst) ), "push", 1247875546, new global::Array<object>(new object[]{tempListInfo}));
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tempListInfo, "State", 389604849, true), global::HxOpenActivityManager.COMPLETED)) {
						this.openFlash = true;
					}
					
					
				}
				else if (global::haxe.lang.Runtime.eq(tempConfigID, global::HxOpenActivityManager.TYPE_LEVEL_UP_E)) {
					// Built exactly like the LEVEL_UP_S entry but stored in RegisteSeven. Contents
					// is formatted with TYPE_LEVEL_UP_S, so its type line uses the LEVEL_UP_S
					// label.
					tempTitle = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "name", 1224700491, true));
					tempShow = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "intro", 1042336364, true));
					tempShow = global::haxe.lang.StringExt.substring(tempShow, 6, default(global::haxe.lang.Null<int>));
					global::haxe.lang.Runtime.setField(tempListInfo, "Name", 869834347, global::haxe.lang.StringExt.substr(tempTitle, 0, new global::haxe.lang.Null<int>(tempTitle.Length - 5, true)));
					global::haxe.lang.Runtime.setField(tempListInfo, "Icon", 814486425, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1458.0, 810.0})));
					global::haxe.lang.Runtime.setField(tempListInfo, "Contents", 148226362, this.getConstansString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempListInfo, "Name", 869834347, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "time", 1291635725, true)), global::HxOpenActivityManager.TYPE_LEVEL_UP_S, tempShow, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "rewardinfo", 553203549, true))));
					object tempData3 = default(object);
					object temp03 = global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "configId", 573000509, true);
					object temp13 = global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "state", 67859985, true);
					tempData3 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 389604849}), new global::Array<object>(new object[]{temp03, temp13}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.setField(tempListInfo, "Data", 758940234, tempData3);
					global::haxe.lang.Runtime.setField(tempListInfo, "Type", 937565914, "");
					global::haxe.lang.Runtime.callField(((object) (this.RegisteSeven) ), "push", 1247875546, new global::Array<object>(new object[]{tempListInfo}));
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tempListInfo, "State", 389604849, true), global::HxOpenActivityManager.COMPLETED)) {
						this.openFlash = true;
					}
					
					
				}
				else if (global::haxe.lang.Runtime.eq(tempConfigID, global::HxOpenActivityManager.TYPE_GROWN_GEM)) {
					// Entries are grouped in gemLst for a 'gem' header at the front of
					// RegisteTwentyFirst.
					global::Array<object> currentGem = ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(tempInfo, "name", 1224700491, true), "split", 24046298, new global::Array<object>(new object[]{"("}))) ).cast<object>()) );
					global::haxe.lang.Runtime.setField(tempListInfo, "Id", 16379, global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "configId", 573000509, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "Request", 299239215, global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(currentGem[1]), 0, new global::haxe.lang.Null<int>(global::haxe.lang.Runtime.toString(currentGem[1]).Length - 1, true)));
					gemTitle = global::haxe.lang.Runtime.toString(currentGem[0]);
					gemTime = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "time", 1291635725, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "Award", 1006507773, global::haxe.lang.Runtime.getField(tempInfo, "rewardinfo", 553203549, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "State", 389604849, global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "state", 67859985, true));
					global::haxe.lang.Runtime.callField(((object) (gemLst) ), "push", 1247875546, new global::Array<object>(new object[]{tempListInfo}));
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tempListInfo, "State", 389604849, true), global::HxOpenActivityManager.COMPLETED)) {
						this.openFlash = true;
					}
					
					
				}
				else if (global::haxe.lang.Runtime.eq(tempConfigID, global::HxOpenActivityManager.TYPE_BUY_STAR)) {
					// Entries are grouped in starLst. Unlike the other groups, each entry also
					// keeps the sample time, because the star header reads its time from
					// starLst[0].
					global::Array<object> currentStar = ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(tempInfo, "name", 1224700491, true), "split", 24046298, new global::Array<object>(new object[]{"("}))) ).cast<object>()) );
					global::haxe.lang.Runtime.setField(tempListInfo, "Id", 16379, global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "configId", 573000509, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "Request", 299239215, global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(currentStar[1]), 0, new global::haxe.lang.Null<int>(global::haxe.lang.Runtime.toString(currentStar[1]).Length - 1, true)));
					starTitle = global::haxe.lang.Runtime.toString(currentStar[0]);
					starTime = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "time", 1291635725, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "Award", 1006507773, global::haxe.lang.Runtime.getField(tempInfo, "rewardinfo", 553203549, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "time", 1291635725, global::haxe.lang.Runtime.getField(tempInfo, "time", 1291635725, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "State", 389604849, global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "state", 67859985, true));
					global::haxe.lang.Runtime.callField(((object) (starLst) ), "push", 1247875546, new global::Array<object>(new object[]{tempListInfo}));
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tempListInfo, "State", 389604849, true), global::HxOpenActivityManager.COMPLETED)) {
						this.openFlash = true;
					}
					
					
				}
				else if (global::haxe.lang.Runtime.eq(tempConfigID, global::HxOpenActivityManager.TYPE_LEVEL_UP_N)) {
					// Same construction as LEVEL_UP_S, stored in RegisteTwentyFirst; the star and
					// gem headers are later placed ahead of it. Contents uses TYPE_LEVEL_UP_N,
					// which getStrByType maps to its default label.
					tempTitle = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "name", 1224700491, true));
					tempShow = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "intro", 1042336364, true));
					tempShow = global::haxe.lang.StringExt.substring(tempShow, 6, default(global::haxe.lang.Null<int>));
					global::haxe.lang.Runtime.setField(tempListInfo, "Name", 869834347, global::haxe.lang.StringExt.substr(tempTitle, 0, new global::haxe.lang.Null<int>(tempTitle.Length - 5, true)));
					global::haxe.lang.Runtime.setField(tempListInfo, "Icon", 814486425, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1458.0, 810.0})));
					global::haxe.lang.Runtime.setField(tempListInfo, "Contents", 148226362, this.getConstansString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempListInfo, "Name", 869834347, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "time", 1291635725, true)), global::HxOpenActivityManager.TYPE_LEVEL_UP_N, tempShow, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "rewardinfo", 553203549, true))));
					object tempData4 = default(object);
					object temp04 = global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "configId", 573000509, true);
					object temp14 = global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "state", 67859985, true);
					tempData4 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 389604849}), new global::Array<object>(new object[]{temp04, temp14}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.setField(tempListInfo, "Data", 758940234, tempData4);
					global::haxe.lang.Runtime.setField(tempListInfo, "Type", 937565914, "");
					global::haxe.lang.Runtime.callField(((object) (this.RegisteTwentyFirst) ), "push", 1247875546, new global::Array<object>(new object[]{tempListInfo}));
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tempListInfo, "State", 389604849, true), global::HxOpenActivityManager.COMPLETED)) {
						this.openFlash = true;
					}
					
					
				}
				else if (global::haxe.lang.Runtime.eq(tempConfigID, global::HxOpenActivityManager.TYPE_VIP_LEVEL_UP)) {
					// VIP level entries go straight into VipLevel, both for giftTips and for the
					// 'vip' header, the only element RegisteTwentyEighth receives. Award is
					// Request plus text 244, and Intro drops the first six characters of intro.
					global::Array<object> currentLevel = ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(tempInfo, "name", 1224700491, true), "split", 24046298, new global::Array<object>(new object[]{"("}))) ).cast<object>()) );
					global::haxe.lang.Runtime.setField(tempListInfo, "Id", 16379, global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "configId", 573000509, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "Request", 299239215, global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(currentLevel[1]), 0, new global::haxe.lang.Null<int>(global::haxe.lang.Runtime.toString(currentLevel[1]).Length - 1, true)));
					vipTitle = global::haxe.lang.Runtime.toString(currentLevel[0]);
					vipTime = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "time", 1291635725, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "Award", 1006507773, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempListInfo, "Request", 299239215, true)), global::HxTEXT.OneString(244)));
					global::haxe.lang.Runtime.setField(tempListInfo, "RewardInfo", 42166173, global::haxe.lang.Runtime.getField(tempInfo, "rewardinfo", 553203549, true));
					tempShow = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempInfo, "intro", 1042336364, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "Intro", 1364081228, global::haxe.lang.StringExt.substring(tempShow, 6, default(global::haxe.lang.Null<int>)));
					global::haxe.lang.Runtime.setField(tempListInfo, "State", 389604849, global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "state", 67859985, true));
					global::haxe.lang.Runtime.callField(((object) (this.VipLevel) ), "push", 1247875546, new global::Array<object>(new object[]{tempListInfo}));
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tempListInfo, "State", 389604849, true), global::HxOpenActivityManager.COMPLETED)) {
						this.openFlash = true;
					}
					
					
				}
				else if (global::haxe.lang.Runtime.eq(tempConfigID, global::HxOpenActivityManager.TYPE_ADD_COPPER)) {
					// Recharge entry. Type is 0, 1 or 2 depending on which of FRIST, SECODE or
					// THIRD is present in the record's info, checked in that order. If none is
					// present, Type stays unset. DataReady passes this Type to chargeButton.
					if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "info", 1169897582, true), "FRIST", 74958686, true) != null) {
						global::haxe.lang.Runtime.setField(tempListInfo, "Type", 937565914, 0);
					}
					else if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "info", 1169897582, true), "SECODE", 382366399, true) != null) {
						global::haxe.lang.Runtime.setField(tempListInfo, "Type", 937565914, 1);
					}
					else if (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "info", 1169897582, true), "THIRD", 225952583, true) != null) {
						global::haxe.lang.Runtime.setField(tempListInfo, "Type", 937565914, 2);
					}
					
					
					global::haxe.lang.Runtime.setField(tempListInfo, "RewardId", 1948062026, global::haxe.lang.Runtime.getField(tempInfo, "reward", 186260335, true));
					// The reward is requested for every recharge entry, though only the last
					// entry's reward is read back after the loop with getRewardById.
					global::HxRewardManager.instance().LoadRewardById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempListInfo, "RewardId", 1948062026, true)));
					global::haxe.lang.Runtime.setField(tempListInfo, "Id", 16379, global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "configId", 573000509, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "State", 389604849, global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "state", 67859985, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "RewardDes", 625886595, global::haxe.lang.Runtime.getField(tempInfo, "rewardinfo", 553203549, true));
					// Gold carries the sample's complete value.
					global::haxe.lang.Runtime.setField(tempListInfo, "Gold", 792903360, global::haxe.lang.Runtime.getField(tempInfo, "complete", 2143813817, true));
					global::haxe.lang.Runtime.callField(((object) (chargeLst) ), "push", 1247875546, new global::Array<object>(new object[]{tempListInfo}));
					// A claimable recharge entry flashes the recharge button rather than the
					// open-activity one.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tempListInfo, "State", 389604849, true), global::HxOpenActivityManager.COMPLETED)) {
						this.chargeFlash = true;
					}
					
					
				}
				else if (global::haxe.lang.Runtime.eq(tempConfigID, global::HxOpenActivityManager.TYPE_REGISTER_GOLD)) {
					// Online-days entries fill OnlineGift. onlineDays is read from info COUNT of
					// each such record, so with several records the last one wins.
					// CompleteCondition is the text inside the name's parentheses, parsed as for
					// Request.
					this.onlineDays = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "info", 1169897582, true), "COUNT", 1213299887, false));
					global::haxe.lang.Runtime.setField(tempListInfo, "State", 389604849, global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "state", 67859985, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "Id", 16379, global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "configId", 573000509, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "RewardDes", 625886595, global::haxe.lang.Runtime.getField(tempInfo, "rewardinfo", 553203549, true));
					global::Array<object> currentOnLine = ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(tempInfo, "name", 1224700491, true), "split", 24046298, new global::Array<object>(new object[]{"("}))) ).cast<object>()) );
					global::haxe.lang.Runtime.setField(tempListInfo, "CompleteCondition", 2090150274, global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(currentOnLine[1]), 0, new global::haxe.lang.Null<int>(global::haxe.lang.Runtime.toString(currentOnLine[1]).Length - 1, true)));
					global::haxe.lang.Runtime.callField(((object) (this.OnlineGift) ), "push", 1247875546, new global::Array<object>(new object[]{tempListInfo}));
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tempListInfo, "State", 389604849, true), global::HxOpenActivityManager.COMPLETED)) {
						this.onlineFlash = true;
					}
					
					
				}
				else if (global::haxe.lang.Runtime.eq(tempConfigID, global::HxOpenActivityManager.TYPE_STAY_TIME)) {
					// Stay-time entries fill FirstOnlineGift. They are built like the online-days
					// entries but leave onlineDays alone, and both kinds flash the online button.
					global::haxe.lang.Runtime.setField(tempListInfo, "State", 389604849, global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "state", 67859985, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "Id", 16379, global::haxe.lang.Runtime.getField(this.m_activityArray[((int) (j) )], "configId", 573000509, true));
					global::haxe.lang.Runtime.setField(tempListInfo, "RewardDes", 625886595, global::haxe.lang.Runtime.getField(tempInfo, "rewardinfo", 553203549, true));
					global::Array<object> current1 = ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(tempInfo, "name", 1224700491, true), "split", 24046298, new global::Array<object>(new object[]{"("}))) ).cast<object>()) );
					global::haxe.lang.Runtime.setField(tempListInfo, "CompleteCondition", 2090150274, global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(current1[1]), 0, new global::haxe.lang.Null<int>(global::haxe.lang.Runtime.toString(current1[1]).Length - 1, true)));
					global::haxe.lang.Runtime.callField(((object) (this.FirstOnlineGift) ), "push", 1247875546, new global::Array<object>(new object[]{tempListInfo}));
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tempListInfo, "State", 389604849, true), global::HxOpenActivityManager.COMPLETED)) {
						this.onlineFlash = true;
					}
					
					
				}
				
				
			}
			
			// Header pass. Each non-empty group gets one summary entry whose Data is the group's
			// array and whose Contents uses the last title and time with no content or reward.
			// unshift inserts at index 0, so when two headers go into one array the later one ends
			// up first. CelebrateOpen becomes [gather, soul, cards…] and RegisteTwentyFirst
			// becomes [star, gem, level entries…].
			if (global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((object) (this.SoulChange) ), "length", 520590566, true)) ), ((object) (0) )) > 0) {
				object temp15 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(temp15, "Contents", 148226362, ((global::HxOpenActivityManager) (this) ).getConstansString(((string) (soulTile) ), ((string) (soulTime) ), ((int) (global::HxOpenActivityManager.TYPE_SOUL_CHANGE) ), default(string), default(string)));
				global::haxe.lang.Runtime.setField(temp15, "Name", 869834347, soulTile);
				global::haxe.lang.Runtime.setField(temp15, "Icon", 814486425, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1458.0, 810.0})));
				global::haxe.lang.Runtime.setField(temp15, "Data", 758940234, ((object) (this.SoulChange) ));
				global::haxe.lang.Runtime.setField(temp15, "Type", 937565914, "soul");
				global::haxe.lang.Runtime.callField(((object) (this.CelebrateOpen) ), "unshift", 2025055113, new global::Array<object>(new object[]{temp15}));
			}
			
			
			if (global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((object) (lookLst) ), "length", 520590566, true)) ), ((object) (0) )) > 0) {
				object temp16 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(temp16, "Contents", 148226362, ((global::HxOpenActivityManager) (this) ).getConstansString(((string) (lookTitle) ), ((string) (lookTime) ), ((int) (global::HxOpenActivityManager.TYPE_HERO_JUYI) ), default(string), default(string)));
				global::haxe.lang.Runtime.setField(temp16, "Name", 869834347, lookTitle);
				global::haxe.lang.Runtime.setField(temp16, "Icon", 814486425, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1458.0, 810.0})));
				global::haxe.lang.Runtime.setField(temp16, "Data", 758940234, ((object) (lookLst) ));
				global::haxe.lang.Runtime.setField(temp16, "Type", 937565914, "gather");
				global::haxe.lang.Runtime.callField(((object) (this.CelebrateOpen) ), "unshift", 2025055113, new global::Array<object>(new object[]{temp16}));
			}
			
			
			// Name is set before Contents because Contents reads it back from the header object.
			if (global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((object) (tatLst) ), "length", 520590566, true)) ), ((object) (0) )) > 0) {
				object temp17 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(temp17, "Name", 869834347, ((string) (tatTitle) ));
				global::haxe.lang.Runtime.setField(temp17, "Icon", 814486425, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1458.0, 810.0})));
				global::haxe.lang.Runtime.setField(temp17, "Contents", 148226362, ((global::HxOpenActivityManager) (this) ).getConstansString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp17, "Name", 869834347, true)), ((string) (tatTime) ), ((int) (global::HxOpenActivityManager.TYPE_RIYUE_FUTI) ), default(string), default(string)));
				global::haxe.lang.Runtime.setField(temp17, "Data", 758940234, ((object) (tatLst) ));
				global::haxe.lang.Runtime.setField(temp17, "Type", 937565914, "tatoo");
				global::haxe.lang.Runtime.callField(((object) (this.RegisteSeven) ), "unshift", 2025055113, new global::Array<object>(new object[]{temp17}));
			}
			
			
			if (global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((object) (gemLst) ), "length", 520590566, true)) ), ((object) (0) )) > 0) {
				object temp18 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(temp18, "Name", 869834347, ((string) (gemTitle) ));
				global::haxe.lang.Runtime.setField(temp18, "Icon", 814486425, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1458.0, 810.0})));
				global::haxe.lang.Runtime.setField(temp18, "Contents", 148226362, ((global::HxOpenActivityManager) (this) ).getConstansString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp18, "Name", 869834347, true)), ((string) (gemTime) ), ((int) (global::HxOpenActivityManager.TYPE_GROWN_GEM) ), default(string), default(string)));
				global::haxe.lang.Runtime.setField(temp18, "Data", 758940234, ((object) (gemLst) ));
				global::haxe.lang.Runtime.setField(temp18, "Type", 937565914, "gem");
				global::haxe.lang.Runtime.callField(((object) (this.RegisteTwentyFirst) ), "unshift", 2025055113, new global::Array<object>(new object[]{temp18}));
			}
			
			
			if (global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((object) (starLst) ), "length", 520590566, true)) ), ((object) (0) )) > 0) {
				object temp19 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(temp19, "Name", 869834347, ((string) (starTitle) ));
				global::haxe.lang.Runtime.setField(temp19, "Icon", 814486425, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1458.0, 810.0})));
				// The star header takes its title from the last star entry but its time from the
				// first one.
				global::haxe.lang.Runtime.setField(temp19, "Contents", 148226362, ((global::HxOpenActivityManager) (this) ).getConstansString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp19, "Name", 869834347, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(starLst[0], "time", 1291635725, true)), ((int) (global::HxOpenActivityManager.TYPE_BUY_STAR) ), default(string), default(string)));
				global::haxe.lang.Runtime.setField(temp19, "Data", 758940234, ((object) (starLst) ));
				global::haxe.lang.Runtime.setField(temp19, "Type", 937565914, "star");
				global::haxe.lang.Runtime.callField(((object) (this.RegisteTwentyFirst) ), "unshift", 2025055113, new global::Array<object>(new object[]{temp19}));
			}
			
			
			// The VIP header's Data is the same VipLevel array that giftTips searches.
			if (global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((object) (this.VipLevel) ), "length", 520590566, true)) ), ((object) (0) )) > 0) {
				object temp110 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(temp110, "Name", 869834347, ((string) (vipTitle) ));
				global::haxe.lang.Runtime.setField(temp110, "Icon", 814486425, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{88, 89}), new global::Array<double>(new double[]{1458.0, 810.0})));
				global::haxe.lang.Runtime.setField(temp110, "Contents", 148226362, ((global::HxOpenActivityManager) (this) ).getConstansString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp110, "Name", 869834347, true)), ((string) (vipTime) ), ((int) (global::HxOpenActivityManager.TYPE_VIP_LEVEL_UP) ), default(string), default(string)));
				global::haxe.lang.Runtime.setField(temp110, "Data", 758940234, ((object) (this.VipLevel) ));
				global::haxe.lang.Runtime.setField(temp110, "Type", 937565914, "vip");
				global::haxe.lang.Runtime.callField(((object) (this.RegisteTwentyEighth) ), "unshift", 2025055113, new global::Array<object>(new object[]{temp110}));
			}
			
			
			// Recharge expansion. Only the last ADD_COPPER entry in record order becomes a
			// ChargeGift element, so ChargeGift holds zero or one element after this method. Its
			// reward is converted into a flat Reward list of display objects.
			if (global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((object) (chargeLst) ), "length", 520590566, true)) ), ((object) (0) )) > 0) {
				object tempLastGift = chargeLst[((int) (global::haxe.lang.Runtime.getField_f(((object) (chargeLst) ), "length", 520590566, true)) ) - 1];
				global::Array currentItems = new global::Array<object>(new object[]{});
				// The reward is read with __get as four slots: slot 3 heroes, slot 0 currencies,
				// slot 1 items, slot 2 tattoos. They are added to the list in that order.
				object currentReward = global::HxRewardManager.instance().getRewardById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempLastGift, "RewardId", 1948062026, true)));
				{
					int _g = 0;
					int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{3}))) ), "length", 520590566, true)) );
					while (( _g < _g1 )) {
						int i1 = _g++;
						object hero = default(object);
						object currentHeroID = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((global::Array) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{3}))) )[((int) (i1) )], "hmodel", 561359425, true), "prototypeId", 1124458013, true);
						object currentX = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(((global::Array) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{3}))) )[((int) (i1) )], "getHeroPoint", 305749632, default(global::Array)), "X", 88, true);
						object currentY = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(((global::Array) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{3}))) )[((int) (i1) )], "getHeroPoint", 305749632, default(global::Array)), "Y", 89, true);
						// Each hero becomes an object with X and Y from getHeroPoint, the hmodel
						// prototypeId, Type 'HERO' and a numeric field holding i1. Indices restart
						// at 0 in each slot, so two entries from different slots can carry the
						// same number.
						hero = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{88, 89, 645151429, 937565914}), new global::Array<object>(new object[]{currentX, currentY, currentHeroID, "HERO"}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{i1}));
						global::haxe.lang.Runtime.callField(((object) (currentItems) ), "push", 1247875546, new global::Array<object>(new object[]{hero}));
					}
					
				}
				
				{
					int _g2 = 0;
					int _g3 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{0}))) ), "length", 520590566, true)) );
					while (( _g2 < _g3 )) {
						int i2 = _g2++;
						object item = default(object);
						object currentCount = global::haxe.lang.Runtime.callField(((global::Array) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{0}))) )[((int) (i2) )], "getAmount", 1364826894, default(global::Array));
						object protoId = global::haxe.lang.Runtime.getField(((global::Array) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{0}))) )[((int) (i2) )], "protoId", 2089727203, true);
						object currentCX = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(((global::Array) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{0}))) )[((int) (i2) )], "getPoint", 644269018, default(global::Array)), "X", 88, true);
						object currentCY = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(((global::Array) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{0}))) )[((int) (i2) )], "getPoint", 644269018, default(global::Array)), "Y", 89, true);
						// A currency takes its amount from getAmount and its position from
						// getPoint, and is tagged 'CURRENCY'.
						item = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{88, 89, 645151429, 937565914, 1569764527}), new global::Array<object>(new object[]{currentCX, currentCY, protoId, "CURRENCY", currentCount}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{i2}));
						global::haxe.lang.Runtime.callField(((object) (currentItems) ), "push", 1247875546, new global::Array<object>(new object[]{item}));
					}
					
				}
				
				{
					int _g4 = 0;
					int _g5 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{1}))) ), "length", 520590566, true)) );
					while (( _g4 < _g5 )) {
						int i3 = _g4++;
						object item1 = default(object);
						object currentCount1 = global::haxe.lang.Runtime.callField(((global::Array) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{1}))) )[((int) (i3) )], "getAmount", 1364826894, default(global::Array));
						object protoId1 = global::haxe.lang.Runtime.getField(((global::Array) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{1}))) )[((int) (i3) )], "protoId", 2089727203, true);
						object currentCX1 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(((global::Array) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{1}))) )[((int) (i3) )], "getPoint", 644269018, default(global::Array)), "X", 88, true);
						object currentCY1 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(((global::Array) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{1}))) )[((int) (i3) )], "getPoint", 644269018, default(global::Array)), "Y", 89, true);
						// Items use the same accessors as currencies; only the 'ITEM' tag differs.
						item1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{88, 89, 645151429, 937565914, 1569764527}), new global::Array<object>(new object[]{currentCX1, currentCY1, protoId1, "ITEM", currentCount1}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{i3}));
						global::haxe.lang.Runtime.callField(((object) (currentItems) ), "push", 1247875546, new global::Array<object>(new object[]{item1}));
					}
					
				}
				
				{
					int _g6 = 0;
					int _g7 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{2}))) ), "length", 520590566, true)) );
					while (( _g6 < _g7 )) {
						int i4 = _g6++;
						object tatto = default(object);
						object currentCount2 = global::haxe.lang.Runtime.getField(((global::Array) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{2}))) )[((int) (i4) )], "amount", 1426264536, true);
						object protoId2 = global::haxe.lang.Runtime.getField(((global::Array) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{2}))) )[((int) (i4) )], "protoId", 2089727203, true);
						object currentCX2 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(((global::Array) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{2}))) )[((int) (i4) )], "HeadMap", 809973052, default(global::Array)), "X", 88, true);
						object currentCY2 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(((global::Array) (global::haxe.lang.Runtime.callField(currentReward, "__get", 1915412854, new global::Array<object>(new object[]{2}))) )[((int) (i4) )], "HeadMap", 809973052, default(global::Array)), "Y", 89, true);
						// Tattoos read amount as a field and take their position from HeadMap
						// instead of getPoint; they are tagged 'TATTOO'.
						tatto = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{88, 89, 645151429, 937565914, 1569764527}), new global::Array<object>(new object[]{currentCX2, currentCY2, protoId2, "TATTOO", currentCount2}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{i4}));
						global::haxe.lang.Runtime.callField(((object) (currentItems) ), "push", 1247875546, new global::Array<object>(new object[]{tatto}));
					}
					
				}
				
				// The list is attached to the charge entry itself, which then becomes the single
				// ChargeGift element.
				global::haxe.lang.Runtime.setField(tempLastGift, "Reward", 1068404623, currentItems);
				global::haxe.lang.Runtime.callField(((object) (this.ChargeGift) ), "push", 1247875546, new global::Array<object>(new object[]{tempLastGift}));
			}
			
		}
	}
	
	
	/// <summary>
	/// Applies a partial state update from the server. Each element of arr is matched to a stored
	/// record by configId, and its state is copied over. Elements with no stored match are ignored,
	/// and stored records absent from arr keep their old state. Everything is then rebuilt, and the
	/// selected tab is pushed only if its window is open.
	/// </summary>
	public virtual void refresh(global::Array arr) {
		unchecked {
			int m = default(int);
			{
				int _g = 0;
				int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) );
				while (( _g < _g1 )) {
					int i = _g++;
					// GetArrayIndex gives -1 when no record has that configId, which the next
					// check relies on.
					m = global::HxArraySort.GetArrayIndex(this.m_activityArray, global::haxe.lang.Runtime.getField(arr[((int) (i) )], "configId", 573000509, true), "configId");
					if (( m != -1 )) {
						global::haxe.lang.Runtime.setField(this.m_activityArray[((int) (m) )], "state", 67859985, global::haxe.lang.Runtime.getField(arr[((int) (i) )], "state", 67859985, true));
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(arr[((int) (i) )], "configId", 573000509, true), "huodong:10")) {
							// For the record 'huodong:10', info is also replaced by the update's
							// infoMap, so values setActivityData derives from info change for that
							// record.
							global::haxe.lang.Runtime.setField(this.m_activityArray[((int) (m) )], "info", 1169897582, global::haxe.lang.Runtime.getField(arr[((int) (i) )], "infoMap", 235406030, true));
						}
						
						
					}
					
					
				}
				
			}
			
			this.setActivityData();
			this.setMenuStatu();
			// Only tabs 7 (online gift) and 8 (recharge) are pushed here. Other tabs receive the
			// rebuilt arrays the next time a window asks for them.
			if (global::haxe.lang.Runtime.eq(this.currentType, 7)) {
				if (global::HxOnlineGift.instance().isOpen) {
					this.refreshActivity();
				}
				
				
			}
			else if (global::haxe.lang.Runtime.eq(this.currentType, 8)) {
				if (global::HxChargeGift.instance().isOpen) {
					// getChargeGift also re-selects tab 8 and needs a ChargeGift element to exist.
					global::HxChargeGift.instance().GiftOut(new global::haxe.lang.Null<int>(1, true), this.getChargeGift());
				}
				
				
			}
			
			
		}
	}
	
	
	/// <summary>
	/// Appends server activity records to m_activityArray, then asks HxDataManager to load config
	/// samples for their ids. Records already stored are kept, so an id sent again produces a
	/// second record. Each stored record has id, configId (copied from the server's
	/// activityConifgId), info and state. mark travels with the load request and is the value
	/// DataReady branches on; a null mark becomes an empty string.
	/// </summary>
	public virtual void setAllActivity(global::Array arr, string mark) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(mark, default(string))) {
				mark = "";
			}
			
			
			global::Array<object> tempConfigIDList = new global::Array<object>(new object[]{});
			object tempInfo;
			{
				int _g = 0;
				int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) );
				while (( _g < _g1 )) {
					int i = _g++;
					tempInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.setField(tempInfo, "id", 23515, global::haxe.lang.Runtime.getField(arr[((int) (i) )], "id", 23515, true));
					global::haxe.lang.Runtime.setField(tempInfo, "configId", 573000509, global::haxe.lang.Runtime.getField(arr[((int) (i) )], "activityConifgId", 476853714, true));
					// The id list is built in the same order as the records pushed below.
					tempConfigIDList.push(global::haxe.lang.Runtime.getField(tempInfo, "configId", 573000509, true));
					global::haxe.lang.Runtime.setField(tempInfo, "info", 1169897582, global::haxe.lang.Runtime.getField(arr[((int) (i) )], "info", 1169897582, true));
					global::haxe.lang.Runtime.setField(tempInfo, "state", 67859985, global::haxe.lang.Runtime.getField(arr[((int) (i) )], "state", 67859985, true));
					global::haxe.lang.Runtime.callField(((object) (this.m_activityArray) ), "push", 1247875546, new global::Array<object>(new object[]{tempInfo}));
				}
				
			}
			
			// The request carries Mark and a numeric Id equal to LOAD_ActivitySample_ID. Nothing
			// is rebuilt here; that waits for DataReady.
			global::HxDataManager.instance().loadActivitySample(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{mark}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_ActivitySample_ID})), tempConfigIDList);
		}
	}
	
	
	/// <summary>
	/// Reply to initActivity. When in_process is present, its records are stored with mark 'init'
	/// and the online-gift timer is started from toClinetNextTime. A reply without in_process
	/// changes nothing.
	/// </summary>
	public virtual void DinitActivity(object msg) {
		unchecked {
			if (global::haxe.lang.Runtime.getField(msg, "in_process", 759776469, true) != null) {
				this.setAllActivity(((global::Array) (global::haxe.lang.Runtime.getField(msg, "in_process", 759776469, true)) ), "init");
				global::HxOnlineGift.instance().checkTime(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(msg, "toClinetNextTime", 1473561944, true)));
			}
			
			
		}
	}
	
	
	/// <summary>
	/// Server push of changed states; msg itself is the array given to refresh.
	/// </summary>
	public virtual void DactivityRefresh(object msg) {
		unchecked {
			this.refresh(((global::Array) (msg) ));
		}
	}
	
	
	/// <summary>
	/// Reply to onlineGiftTime. If that request was made with init true, the loading indicator is
	/// released. The online-gift window then gets a fresh bundle with code 1, which also selects
	/// tab 7, followed by code 2 with no data. isInit keeps its value, so later replies behave the
	/// same until onlineGiftTime is called again.
	/// </summary>
	public virtual void DonlineGiftRefresh(object msg) {
		unchecked {
			if (this.isInit) {
				global::HxLoading.Release(global::HxLoading.OnlineGift, default(global::haxe.lang.Null<bool>));
				global::HxOnlineGift.instance().onlineGiftOut(1, this.getOnlineData(7));
				global::HxOnlineGift.instance().onlineGiftOut(2, default(object));
			}
			
			
			// Independent of isInit, a code of 0 restarts the timer from content.toClinetNextTime.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0)) {
				global::HxOnlineGift.instance().checkTime(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "toClinetNextTime", 1473561944, true)));
			}
			
			
		}
	}
	
	
	/// <summary>
	/// Reply to activityFinish. The loading indicator registered there is released first, whatever
	/// the outcome. On success the reward is announced and applied, the claimed record is removed
	/// and any newList records are added. How the UI is refreshed then depends on whether tab 8 is
	/// selected.
	/// </summary>
	public virtual void DactivityFinish(object msg) {
		unchecked {
			global::HxLoading.Release(global::HxLoading.GiftReceive, default(global::haxe.lang.Null<bool>));
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0)) {
				object t = global::HxDataManager.instance().getActivitySampleSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "id", 23515, true)));
				string tips = global::HxTEXT.OneString(239);
				global::HxMessageManager.Notice(tips, null);
				global::HxRewardsResult rewardsResult = new global::HxRewardsResult();
				rewardsResult.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "rewardsResult", 1984689697, true));
				rewardsResult.Deal(default(global::haxe.lang.Null<int>));
				// content.id is matched against configId, the same value activityFinish sent.
				this.deleteActivityByConfigId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "id", 23515, true)));
				global::Array newArr = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "newList", 2004863198, true)) );
				// Recharge tab. A non-empty newList goes through setAllActivity, and the rebuild
				// and button update happen later in DataReady's 'newList' branch. An empty newList
				// is rebuilt now and the button hidden. Either way, the charge window then gets
				// code 4.
				if (global::haxe.lang.Runtime.eq(this.currentType, 8)) {
					if (global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((object) (newArr) ), "length", 520590566, true)) ), ((object) (0) )) > 0) {
						this.setAllActivity(newArr, "newList");
					}
					else {
						this.setActivityData();
						this.setMenuStatu();
						global::HxMainMenu.instance().chargeButton(3, "Hide");
					}
					
					
					global::HxChargeGift.instance().GiftOut(new global::haxe.lang.Null<int>(4, true), default(object));
				}
				else if (global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((object) (newArr) ), "length", 520590566, true)) ), ((object) (0) )) > 0) {
					this.setAllActivity(newArr, "newList");
				}
				else {
					this.setActivityData();
					this.setMenuStatu();
					this.refreshActivity();
				}
				
				
			}
			else {
				// Each error code picks a notice text; -1 and any unlisted code share text 605.
				object @switch = (object) global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
				if (global::haxe.lang.Runtime.eq(@switch, ((object) (-1) ))) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(605), null);
				}
				else if (global::haxe.lang.Runtime.eq(@switch, ((object) (-2) ))) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(681), null);
				}
				else if (global::haxe.lang.Runtime.eq(@switch, ((object) (-5) ))) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(240), null);
				}
				else if (global::haxe.lang.Runtime.eq(@switch, ((object) (-35) ))) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(241), null);
				}
				else if (global::haxe.lang.Runtime.eq(@switch, ((object) (-15) ))) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(242), null);
				}
				else {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(605), null);
				}
				
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to getNewCard. Code 0 announces success and applies the rewards in content, and each
	/// listed error code shows its own notice. An unlisted code shows nothing.
	/// </summary>
	public virtual void DgetNewCard(object msg) {
		unchecked {
			object @switch = (object) global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(@switch, ((object) (0) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(232), null);
				global::HxRewardsResult rewardsResult = new global::HxRewardsResult();
				rewardsResult.setRewards(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true));
				rewardsResult.Deal(default(global::haxe.lang.Null<int>));
			}
			else if (global::haxe.lang.Runtime.eq(@switch, ((object) (-1) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(233), null);
			}
			else if (global::haxe.lang.Runtime.eq(@switch, ((object) (-2) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(234), null);
			}
			else if (global::haxe.lang.Runtime.eq(@switch, ((object) (-3) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(235), null);
			}
			else if (global::haxe.lang.Runtime.eq(@switch, ((object) (-1080) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(236), null);
			}
			else if (global::haxe.lang.Runtime.eq(@switch, ((object) (-1083) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(237), null);
			}
			else if (global::haxe.lang.Runtime.eq(@switch, ((object) (-1082) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(238), null);
			}
			else if (global::haxe.lang.Runtime.eq(@switch, ((object) (-1081) ))) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(318), null);
			}
			
			
		}
	}
	
	
	/// <summary>
	/// Sends U_GET_CARD with a JSON body built by concatenation, so seq 'AB12' gives
	/// {"cardSeq":"AB12"}. seq is inserted as-is and must not contain quote or backslash characters
	/// for the body to stay valid JSON. The reply is handled by DgetNewCard.
	/// </summary>
	public virtual void getNewCard(string seq) {
		unchecked {
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_GET_CARD;
			msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"cardSeq\":\"", seq), "\"}");
			global::HxMessageManager.instance().sendMessage(msg.gcontent());
		}
	}
	
	
	/// <summary>
	/// Stores whether this is the initial check, then asks the server for the online time.
	/// DonlineGiftRefresh reads the stored flag when the reply arrives.
	/// </summary>
	public virtual void onlineGiftTime(bool init) {
		unchecked {
			this.isInit = init;
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_ACTIVITY_CHECK_ONLINETIME;
			global::HxMessageManager.instance().sendMessage(msg.gcontent());
		}
	}
	
	
	/// <summary>
	/// Claims an activity by configId. The GiftReceive loading indicator is registered before
	/// sending and released in DactivityFinish. The body is built like getNewCard's, for example
	/// {"configId":"id"}.
	/// </summary>
	public virtual void activityFinish(string activityId) {
		unchecked {
			global::HxLoading.Register(global::HxLoading.GiftReceive, default(global::haxe.lang.Null<bool>));
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_ACTIVITY_FINISH;
			msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"configId\":\"", activityId), "\"}");
			global::HxMessageManager.instance().sendMessage(msg.gcontent());
		}
	}
	
	
	/// <summary>
	/// Requests the current activity list; DinitActivity handles the reply. init must have run
	/// first so that m_activityArray exists.
	/// </summary>
	public virtual void initActivity() {
		unchecked {
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_ACTIVITY_GETCURRENTS;
			global::HxMessageManager.instance().sendMessage(msg.gcontent());
		}
	}
	
	
	/// <summary>
	/// Resets the raw record list and the per-session flags. The is...SetFlash memory is cleared
	/// without touching the menu, so the next setMenuStatu sends a start for each flag that is
	/// true. Tab arrays are replaced on the next setActivityData, while currentType and onlineDays
	/// keep their values.
	/// </summary>
	public virtual void init() {
		unchecked {
			this.m_activityArray = new global::Array<object>(new object[]{});
			this.isChargeSetFlash = false;
			this.isOnlineSetFlash = false;
			this.isOpenSetFlash = false;
			this.isInit = false;
		}
	}
	
	
	/// <summary>
	/// Reflection setter for numeric values. Only the two int fields are handled here, and the cast
	/// truncates toward zero, so 7.9 becomes 7. Other hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 94030739:
				{
					this.currentType = ((int) (value) );
					return value;
				}
				
				
				case 59883722:
				{
					this.onlineDays = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reflection setter for object values, switched on the field-name hash. Array, HxOpenActivity
	/// and bool fields use direct casts, which throw InvalidCastException for a value of another
	/// type. The two int fields go through Runtime.toInt.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1851537080:
				{
					this.m_activityArray = ((global::Array) (value) );
					return value;
				}
				
				
				case 600819641:
				{
					// This is the only assignment of openActivity in the class, and
					// refreshActivity needs it for every tab except 7.
					this.openActivity = ((global::HxOpenActivity) (value) );
					return value;
				}
				
				
				case 621561873:
				{
					this.CelebrateOpen = ((global::Array) (value) );
					return value;
				}
				
				
				case 1799024061:
				{
					this.RegisteTwo = ((global::Array) (value) );
					return value;
				}
				
				
				case 1480065743:
				{
					this.RegisteThree = ((global::Array) (value) );
					return value;
				}
				
				
				case 1121506174:
				{
					this.RegisteSeven = ((global::Array) (value) );
					return value;
				}
				
				
				case 312263280:
				{
					this.RegisteTwentyFirst = ((global::Array) (value) );
					return value;
				}
				
				
				case 1222922745:
				{
					this.RegisteTwentyEighth = ((global::Array) (value) );
					return value;
				}
				
				
				case 1001723044:
				{
					this.ChargeGift = ((global::Array) (value) );
					return value;
				}
				
				
				case 2084858435:
				{
					this.OnlineGift = ((global::Array) (value) );
					return value;
				}
				
				
				case 262669907:
				{
					this.FirstOnlineGift = ((global::Array) (value) );
					return value;
				}
				
				
				case 315161223:
				{
					this.VipLevel = ((global::Array) (value) );
					return value;
				}
				
				
				case 1777642467:
				{
					this.SoulChange = ((global::Array) (value) );
					return value;
				}
				
				
				case 94030739:
				{
					this.currentType = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 59883722:
				{
					this.onlineDays = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 128503787:
				{
					this.isOnlineSetFlash = ((bool) (value) );
					return value;
				}
				
				
				case 932495052:
				{
					this.isChargeSetFlash = ((bool) (value) );
					return value;
				}
				
				
				case 1166022562:
				{
					this.isOpenSetFlash = ((bool) (value) );
					return value;
				}
				
				
				case 1663172634:
				{
					this.isInit = ((bool) (value) );
					return value;
				}
				
				
				case 1974576518:
				{
					this.openFlash = ((bool) (value) );
					return value;
				}
				
				
				case 1240939549:
				{
					this.onlineFlash = ((bool) (value) );
					return value;
				}
				
				
				case 219915932:
				{
					this.chargeFlash = ((bool) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reflection getter. Fields return their current value, with ints boxed. Methods return a
	/// Closure bound to this instance so they can be called later. Unknown hashes go to the base
	/// class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1851537080:
				{
					return this.m_activityArray;
				}
				
				
				case 600819641:
				{
					return this.openActivity;
				}
				
				
				case 621561873:
				{
					return this.CelebrateOpen;
				}
				
				
				case 1799024061:
				{
					return this.RegisteTwo;
				}
				
				
				case 1480065743:
				{
					return this.RegisteThree;
				}
				
				
				case 1121506174:
				{
					return this.RegisteSeven;
				}
				
				
				case 312263280:
				{
					return this.RegisteTwentyFirst;
				}
				
				
				case 1222922745:
				{
					return this.RegisteTwentyEighth;
				}
				
				
				case 1001723044:
				{
					return this.ChargeGift;
				}
				
				
				case 2084858435:
				{
					return this.OnlineGift;
				}
				
				
				case 262669907:
				{
					return this.FirstOnlineGift;
				}
				
				
				case 315161223:
				{
					return this.VipLevel;
				}
				
				
				case 1777642467:
				{
					return this.SoulChange;
				}
				
				
				case 94030739:
				{
					return this.currentType;
				}
				
				
				case 59883722:
				{
					return this.onlineDays;
				}
				
				
				case 128503787:
				{
					return this.isOnlineSetFlash;
				}
				
				
				case 932495052:
				{
					return this.isChargeSetFlash;
				}
				
				
				case 1166022562:
				{
					return this.isOpenSetFlash;
				}
				
				
				case 1663172634:
				{
					return this.isInit;
				}
				
				
				case 174634239:
				{
					return new global::haxe.lang.Closure(this, "initActivity", 174634239);
				}
				
				
				case 1476437890:
				{
					return new global::haxe.lang.Closure(this, "activityFinish", 1476437890);
				}
				
				
				case 152742864:
				{
					return new global::haxe.lang.Closure(this, "onlineGiftTime", 152742864);
				}
				
				
				case 1088966746:
				{
					return new global::haxe.lang.Closure(this, "getNewCard", 1088966746);
				}
				
				
				case 2080165278:
				{
					return new global::haxe.lang.Closure(this, "DgetNewCard", 2080165278);
				}
				
				
				case 1792480966:
				{
					return new global::haxe.lang.Closure(this, "DactivityFinish", 1792480966);
				}
				
				
				case 724068660:
				{
					return new global::haxe.lang.Closure(this, "DonlineGiftRefresh", 724068660);
				}
				
				
				case 1436854280:
				{
					return new global::haxe.lang.Closure(this, "DactivityRefresh", 1436854280);
				}
				
				
				case 294259523:
				{
					return new global::haxe.lang.Closure(this, "DinitActivity", 294259523);
				}
				
				
				case 1487644558:
				{
					return new global::haxe.lang.Closure(this, "setAllActivity", 1487644558);
				}
				
				
				case 1830869467:
				{
					return new global::haxe.lang.Closure(this, "refresh", 1830869467);
				}
				
				
				case 1974576518:
				{
					return this.openFlash;
				}
				
				
				case 1240939549:
				{
					return this.onlineFlash;
				}
				
				
				case 219915932:
				{
					return this.chargeFlash;
				}
				
				
				case 716248667:
				{
					return new global::haxe.lang.Closure(this, "setActivityData", 716248667);
				}
				
				
				case 1127456768:
				{
					return new global::haxe.lang.Closure(this, "setMenuStatu", 1127456768);
				}
				
				
				case 561409210:
				{
					return new global::haxe.lang.Closure(this, "getChargeGift", 561409210);
				}
				
				
				case 786798927:
				{
					return new global::haxe.lang.Closure(this, "getActivityData", 786798927);
				}
				
				
				case 1610881171:
				{
					return new global::haxe.lang.Closure(this, "getOnlineData", 1610881171);
				}
				
				
				case 1661638346:
				{
					return new global::haxe.lang.Closure(this, "refreshActivity", 1661638346);
				}
				
				
				case 1548858056:
				{
					return new global::haxe.lang.Closure(this, "giftTips", 1548858056);
				}
				
				
				case 617153006:
				{
					return new global::haxe.lang.Closure(this, "deleteActivityByConfigId", 617153006);
				}
				
				
				case 1316815289:
				{
					return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
				}
				
				
				case 887732682:
				{
					return new global::haxe.lang.Closure(this, "getConstansString", 887732682);
				}
				
				
				case 136282188:
				{
					return new global::haxe.lang.Closure(this, "getStrByType", 136282188);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Numeric getter for the two int fields, returning them as doubles without boxing.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 94030739:
				{
					return this.currentType;
				}
				
				
				case 59883722:
				{
					return this.onlineDays;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reflection call by method hash. Arguments are taken from dynargs by position and converted.
	/// Void methods break out and the method returns null at the end, while methods with a result
	/// return it directly.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		unchecked {
			switch (hash) {
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 174634239:
				{
					this.initActivity();
					break;
				}
				
				
				case 1476437890:
				{
					this.activityFinish(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 152742864:
				{
					this.onlineGiftTime(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 1088966746:
				{
					this.getNewCard(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 2080165278:
				{
					this.DgetNewCard(dynargs[0]);
					break;
				}
				
				
				case 1792480966:
				{
					this.DactivityFinish(dynargs[0]);
					break;
				}
				
				
				case 724068660:
				{
					this.DonlineGiftRefresh(dynargs[0]);
					break;
				}
				
				
				case 1436854280:
				{
					this.DactivityRefresh(dynargs[0]);
					break;
				}
				
				
				case 294259523:
				{
					this.DinitActivity(dynargs[0]);
					break;
				}
				
				
				case 1487644558:
				{
					this.setAllActivity(((global::Array) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 1830869467:
				{
					this.refresh(((global::Array) (dynargs[0]) ));
					break;
				}
				
				
				case 716248667:
				{
					this.setActivityData();
					break;
				}
				
				
				case 1127456768:
				{
					this.setMenuStatu();
					break;
				}
				
				
				case 561409210:
				{
					return this.getChargeGift();
				}
				
				
				case 786798927:
				{
					// The argument is wrapped as a Null<int>, so getActivityData selects tab 1
					// when the wrapper has no value.
					return this.getActivityData(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
				}
				
				
				case 1610881171:
				{
					return this.getOnlineData(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 1661638346:
				{
					this.refreshActivity();
					break;
				}
				
				
				case 1548858056:
				{
					return this.giftTips(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
				}
				
				
				case 617153006:
				{
					this.deleteActivityByConfigId(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1316815289:
				{
					this.DataReady(dynargs[0]);
					break;
				}
				
				
				case 887732682:
				{
					return this.getConstansString(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]), global::haxe.lang.Runtime.toString(dynargs[3]), global::haxe.lang.Runtime.toString(dynargs[4]));
				}
				
				
				case 136282188:
				{
					return this.getStrByType(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only by the void cases above.
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Lists the instance field names for reflection, then lets the base class add its own. Static
	/// fields are not listed.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		baseArr.push("m_activityArray");
		baseArr.push("openActivity");
		baseArr.push("CelebrateOpen");
		baseArr.push("RegisteTwo");
		baseArr.push("RegisteThree");
		baseArr.push("RegisteSeven");
		baseArr.push("RegisteTwentyFirst");
		baseArr.push("RegisteTwentyEighth");
		baseArr.push("ChargeGift");
		baseArr.push("OnlineGift");
		baseArr.push("FirstOnlineGift");
		baseArr.push("VipLevel");
		baseArr.push("SoulChange");
		baseArr.push("currentType");
		baseArr.push("onlineDays");
		baseArr.push("isOnlineSetFlash");
		baseArr.push("isChargeSetFlash");
		baseArr.push("isOpenSetFlash");
		baseArr.push("isInit");
		baseArr.push("openFlash");
		baseArr.push("onlineFlash");
		baseArr.push("chargeFlash");
		base.__hx_getFields(baseArr);
	}
	
	
	/// <summary>
	/// Created by the first instance() call.
	/// </summary>
	public static global::HxOpenActivityManager m_instance;
	
	public static string IN_PROGRESS;
	
	public static string NOT_PROGRESS;
	
	/// <summary>
	/// setActivityData compares each entry's State against this value to decide which buttons
	/// flash.
	/// </summary>
	public static string COMPLETED;
	
	/// <summary>
	/// Event-type codes, matched against each config sample's eventType.
	/// </summary>
	public static int TYPE_ADD_COPPER;
	
	public static int TYPE_REGISTER_GOLD;
	
	public static int TYPE_STAY_TIME;
	
	public static int TYPE_LEVEL_UP_S;
	
	public static int TYPE_ROLE_ZIZHI;
	
	public static int TYPE_CD_KEY;
	
	public static int TYPE_VIP_LEVEL_UP;
	
	public static int TYPE_RIYUE_FUTI;
	
	public static int TYPE_HERO_JUYI;
	
	public static int TYPE_GROWN_GEM;
	
	public static int TYPE_BUY_STAR;
	
	public static int TYPE_LEVEL_UP_E;
	
	public static int TYPE_LEVEL_UP_N;
	
	public static int TYPE_SOUL_CHANGE;
	
	/// <summary>
	/// Flash wishes computed by setActivityData for the recharge, online and open-activity buttons.
	/// </summary>
	public bool chargeFlash;
	
	public bool onlineFlash;
	
	public bool openFlash;
	
	/// <summary>
	/// Set by onlineGiftTime; tells DonlineGiftRefresh whether to fill the online-gift window.
	/// </summary>
	public bool isInit;
	
	/// <summary>
	/// Last flash state sent to the menu for each button; setMenuStatu compares the wishes against
	/// these.
	/// </summary>
	public bool isOpenSetFlash;
	
	public bool isChargeSetFlash;
	
	public bool isOnlineSetFlash;
	
	/// <summary>
	/// Day count from info COUNT of the last REGISTER_GOLD record.
	/// </summary>
	public int onlineDays;
	
	/// <summary>
	/// Tab selected by the last call to getActivityData (default 1), getOnlineData (7 from
	/// DonlineGiftRefresh) or getChargeGift (8). It steers refreshActivity, refresh, DataReady and
	/// DactivityFinish.
	/// </summary>
	public int currentType;
	
	/// <summary>
	/// Kept as fields, unlike the other group lists, so that giftTips can search them.
	/// </summary>
	public global::Array SoulChange;
	
	public global::Array VipLevel;
	
	/// <summary>
	/// Online-gift lists: REGISTER_GOLD entries go into OnlineGift and STAY_TIME entries into
	/// FirstOnlineGift.
	/// </summary>
	public global::Array FirstOnlineGift;
	
	public global::Array OnlineGift;
	
	/// <summary>
	/// Holds zero or one expanded recharge entry.
	/// </summary>
	public global::Array ChargeGift;
	
	/// <summary>
	/// Tab arrays that getActivityData returns and refreshActivity pushes. Twenty-eighth holds the
	/// VIP header. Twenty-first holds the star and gem headers plus LEVEL_UP_N entries. Seven holds
	/// the tattoo header plus LEVEL_UP_E entries. Three holds LEVEL_UP_S and Two holds ROLE_ZIZHI.
	/// CelebrateOpen holds the gather and soul headers plus card-key entries.
	/// </summary>
	public global::Array RegisteTwentyEighth;
	
	public global::Array RegisteTwentyFirst;
	
	public global::Array RegisteSeven;
	
	public global::Array RegisteThree;
	
	public global::Array RegisteTwo;
	
	public global::Array CelebrateOpen;
	
	/// <summary>
	/// Window that refreshActivity sends tab arrays to; it is assigned only through __hx_setField.
	/// </summary>
	public global::HxOpenActivity openActivity;
	
	/// <summary>
	/// Raw server records of id, configId, info and state, in arrival order. init creates the list,
	/// setAllActivity appends to it, and refresh and deleteActivityByConfigId change it.
	/// </summary>
	public global::Array m_activityArray;
}
