/*
 * Drives the game's main menu. A lazily created shared instance holds one open flag per feature,
 * builds the list of unlocked menu entries from open-task config rows and the current task, tracks
 * timed prop and drug buffs, and routes menu clicks to feature panels. Every outgoing UI update
 * goes through root's event_out as an event object naming the sender, node and action. ConfigValue
 * is loaded only when DataReady is called with null, and CheckOpen, checkMenuInit and checkNewMenu
 * read it. DPropsBuff and addDrugBuff request records tagged "PropBuff" or "DrugBuff". When those
 * records reach DataReady, it fills the parallel object and time lists that TimeRunning counts
 * down and ShowBuff publishes.
 */
using System;
/// <summary>
/// Extends the runtime object base so that the hash switches at the end can read, write and call
/// its members by name.
/// </summary>
public class HxMainMenu : haxe.lang.HxObject{
	/// <summary>
	/// Builds an instance without running __hx_ctor; __hx_createEmpty uses this to get a bare
	/// object.
	/// </summary>
	public HxMainMenu(global::haxe.lang.EmptyObject empty){
	}
	
	
	/// <summary>
	/// The static __hx_ctor it calls is empty, so no field is set until init runs.
	/// </summary>
	public HxMainMenu(){
		global::HxMainMenu.__hx_ctor(this);
	}
	
	
	public static   void __hx_ctor(global::HxMainMenu __temp_me186){
	}
	
	
	/// <summary>
	/// Returns an instance built through the empty-object constructor, which skips __hx_ctor.
	/// </summary>
	public static object __hx_createEmpty(){
		return new global::HxMainMenu(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Ignores the argument array and uses the normal constructor.
	/// </summary>
	public static object __hx_create(global::Array arr){
		return new global::HxMainMenu();
	}
	
	
	/// <summary>
	/// Feature keys written as "name,number" strings. CheckOpenTask looks for the whole string
	/// inside each config row's content list, so a key matches only an entry spelled exactly the
	/// same. TYPE_HANGUP "hang,9" matches a content entry "hang,9" but not "hang". Keys with no
	/// comma part, such as TYPE_MAIL, are matched the same way.
	/// </summary>
	public static string TYPE_BAG;

	public static string TYPE_USER;

	public static string TYPE_FORCE;

	public static string TYPE_FIRE;

	public static string TYPE_LINEUP;

	public static string TYPE_TATTOO;

	public static string TYPE_MAP;

	public static string TYPE_RANK;

	public static string TYPE_LEGEND;

	public static string TYPE_HANGUP;

	public static string TYPE_ACTIVITY;

	public static string TYPE_MALL;

	public static string TYPE_JOIN_FACTION;

	public static string TYPE_EVERYDAY;

	public static string TYPE_FACTION;

	public static string TYPE_HAPPYFOREST;

	public static string TYPE_MONEYTREE;

	public static string TYPE_MOPUP;

	public static string TYPE_GANG;

	public static string TYPE_GIFT;

	public static string TYPE_MAIL;

	public static string TYPE_RACE;

	public static string TYPE_FIRST_CHARGE;

	public static string TYPE_ZAIXIAN_GIFT;

	public static string TYPE_GEM;

	public static string TYPE_BUY_HERO;

	public static string TYPE_SUPPRESS;

	public static string TYPE_CHICKEN;

	public static string TYPE_ZODIAC;

	/// <summary>
	/// Shared instance, created on the first call to instance().
	/// </summary>
	public static global::HxMainMenu m_instance;

	/// <summary>
	/// Open-task config rows, null until DataReady is called with null. Each row is read for an id
	/// string and JSON-text content, and checkNewMenu also reads des. While this is null,
	/// CheckOpenTask finds nothing and CheckOpen grants access. checkNewMenu and checkMenuInit read
	/// its length directly, so they need it loaded first.
	/// </summary>
	public static global::Array ConfigValue;

	/// <summary>
	/// Assigns the key strings and leaves ConfigValue null until DataReady loads it.
	/// </summary>
	static HxMainMenu(){
		global::HxMainMenu.TYPE_BAG = "bag,7";
		global::HxMainMenu.TYPE_USER = "user,2";
		global::HxMainMenu.TYPE_FORCE = "force,8";
		global::HxMainMenu.TYPE_FIRE = "fire,6";
		global::HxMainMenu.TYPE_LINEUP = "lineup,4";
		global::HxMainMenu.TYPE_TATTOO = "tattoo,14";
		global::HxMainMenu.TYPE_MAP = "map,21";
		global::HxMainMenu.TYPE_RANK = "rank,12";
		global::HxMainMenu.TYPE_LEGEND = "tips,3";
		global::HxMainMenu.TYPE_HANGUP = "hang,9";
		global::HxMainMenu.TYPE_ACTIVITY = "activity,29";
		global::HxMainMenu.TYPE_MALL = "mall,19";
		global::HxMainMenu.TYPE_JOIN_FACTION = "join_faction";
		global::HxMainMenu.TYPE_EVERYDAY = "everyday,22";
		global::HxMainMenu.TYPE_FACTION = "faction";
		global::HxMainMenu.TYPE_HAPPYFOREST = "actionforest,5";
		global::HxMainMenu.TYPE_MONEYTREE = "moneytree,23";
		global::HxMainMenu.TYPE_MOPUP = "mopup,10";
		global::HxMainMenu.TYPE_GANG = "gang,11";
		global::HxMainMenu.TYPE_GIFT = "gift,17";
		global::HxMainMenu.TYPE_MAIL = "mail";
		global::HxMainMenu.TYPE_RACE = "race";
		global::HxMainMenu.TYPE_FIRST_CHARGE = "first_charge";
		global::HxMainMenu.TYPE_ZAIXIAN_GIFT = "zaixian_gift,44";
		global::HxMainMenu.TYPE_GEM = "gem,32";
		global::HxMainMenu.TYPE_BUY_HERO = "buy_hero,40";
		global::HxMainMenu.TYPE_SUPPRESS = "suppress,39";
		global::HxMainMenu.TYPE_CHICKEN = "chicken,38";
		global::HxMainMenu.TYPE_ZODIAC = "zodiac,34";
		global::HxMainMenu.ConfigValue = null;
	}
	
	
	/// <summary>
	/// Creates the instance only on the first call and returns the same one afterwards. It does not
	/// call init, so the flags stay false and the lists stay null until init is called on it.
	/// </summary>
	public static   global::HxMainMenu instance(){
		if (( global::HxMainMenu.m_instance == null )) {
			global::HxMainMenu.m_instance = new global::HxMainMenu();
		}
		
		return global::HxMainMenu.m_instance;
	}
	
	
	/// <summary>
	/// Scans the config rows in order and stops at the first row whose parsed content array holds
	/// key. It returns the part of that row's id between the first and second "&amp;": an id
	/// "a&amp;b:30" gives "b:30". It returns an empty string when ConfigValue is null or when no
	/// row's content contains key.
	/// </summary>
	public static   string CheckOpenTask(string key){
		if (( global::HxMainMenu.ConfigValue != null )) {
			int i = 0;
			int len = ((int) (global::haxe.lang.Runtime.getField_f(global::HxMainMenu.ConfigValue, "length", 520590566, true)) );
			while ((i < len)){
				int i1 = i++;
				// A result other than -1 from GetArrayIndex counts as a hit.
				if (( global::HxArraySort.GetArrayIndex(((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (global::HxMainMenu.ConfigValue[i1]) ), "content", 427265337, true)))) ), ((string) (key) ), null) != -1 )) {
					return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((object) (global::HxMainMenu.ConfigValue[i1]) ), "id", 23515, true), "split", 24046298, ((global::Array) (new global::Array<object>(new object[]{"&"})) )
					), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{1})) )));
				}
				
			}
			
		}
		
		return global::System.String.Empty;
	}
	
	
	/// <summary>
	/// Decides whether a feature is unlocked by comparing a required task number with the current
	/// one. Type 0, the default when the argument is null, finds the requirement through
	/// CheckOpenTask(key). Types 1, 2 and 3 use fixed requirements and ignore key. Any other type
	/// leaves the requirement empty, which grants access.
	/// </summary>
	public static   bool CheckOpen(string key,global::haxe.lang.Null<int> __temp_type185){
		int type;

		if (__temp_type185.hasValue) {
			type = __temp_type185.value;
		}
		else {
			type = 0;
		}
		
		string openValue = global::System.String.Empty;
		if ((type == 0)) {
			openValue = global::HxMainMenu.CheckOpenTask(key);
		}
		else if ((type == 1)) {
			openValue = "tasktrunk:1510";
		}
		else if ((type == 2)) {
			openValue = "tasktrunk:1530";
		}
		else if ((type == 3)) {
			openValue = "tasktrunk:1410";
		}
		
		// No requirement found means no restriction, so a null ConfigValue or an unknown key both
		// return true.
		if (global::System.String.Equals(openValue, global::System.String.Empty)) {
			return true;
		}
		
		// The current task number is the part after the first ":" of the ongoing task's Id, so an
		// Id ending in ":1500" gives 1500. The ongoing task must exist, and its Id must hold a ":"
		// followed by digits.
		global::haxe.lang.Null<int> id = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask()
		, "Id", 16379, true), "split", 24046298, ((global::Array) (new global::Array<object>(new object[]{":"})) )
		), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{1})) ))));
		int curId = id.value;
		// Unlocked when the required number is at or below the current one. With type 1 the
		// requirement is 1510, so a current 1500 returns false and 1510 or more returns true.
		if (( global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(openValue, ":")[1])).value <= curId )) {
			return true;
		}
		else {
			return false;
		}
		
	}
	
	
	/// <summary>
	/// Drug records received in DataReady's "DrugBuff" branch; getDrugBuff searches them by their
	/// id field.
	/// </summary>
	public global::Array BuffArr;

	/// <summary>
	/// Prop buff list taken from the message content in DPropsBuff. getPropBuff searches it by id,
	/// and each entry's lefttime becomes a countdown in TimePropArr.
	/// </summary>
	public global::Array PropArr;

	/// <summary>
	/// Remaining time for each active prop buff, at the same index as its object in ObjPropArr.
	/// TimeRunning lowers each value by 1000 per call and removes a time and its object together.
	/// </summary>
	public global::Array TimePropArr;

	/// <summary>
	/// Display objects for prop buffs, carrying the SampleId, Desc and Point fields read elsewhere.
	/// They stay in the same order as TimePropArr.
	/// </summary>
	public global::Array ObjPropArr;

	/// <summary>
	/// Remaining drug buff durations, kept at the same indexes as the objects in ObjArr.
	/// </summary>
	public global::Array TimeArr;

	/// <summary>
	/// Display objects for drug buffs. ShowBuff lists them after the prop ones, so a click index at
	/// or past ObjPropArr's length points into this list.
	/// </summary>
	public global::Array ObjArr;

	/// <summary>
	/// Extra menu entries handed to checkMenuInit before it reaches its threshold. It is emptied
	/// after each full rebuild.
	/// </summary>
	public global::Array<object> open;

	/// <summary>
	/// Running sum of the m values passed to checkMenuInit. While it is below 3, the menu is not
	/// built and MenuButtonFlash queues its data. init resets it to 0.
	/// </summary>
	public int mark;

	/// <summary>
	/// Drug buff entries from addDrugBuff, sorted by sampleId; each entry carries a sampleId and a
	/// duration.
	/// </summary>
	public global::Array BuffDrug;

	/// <summary>
	/// Flash data queued while mark is below 3. checkMenuInit sends it after a rebuild and then
	/// empties it.
	/// </summary>
	public global::Array flashArr;

	/// <summary>
	/// Menu records from getMenuSO, last built by checkMenuInit or checkNewMenu. UICreated sends
	/// this list to the new-menu window.
	/// </summary>
	public global::Array openArr;

	/// <summary>
	/// Per-feature switches. init sets each one to true, and setButtonStatus overwrites them from a
	/// status object. event_in checks the relevant flag before opening a panel and shows text 41
	/// when it is false.
	/// </summary>
	public bool tuanOpen;

	public bool onlinegiftOpen;

	public bool opengiftOpen;

	public bool signinOpen;

	public bool suppressOpen;

	public bool guessnumOpen;

	public bool gemOpen;

	public bool storeOpen;

	public bool mammonOpen;

	public bool activityOpen;

	public bool taskloopOpen;

	public bool taskdailyOpen;

	public bool slaveOpen;

	public bool sweepOpen;

	public bool battleOpen;

	public bool tattooOpen;

	public bool rankingOpen;

	public bool gangOpen;

	public bool hangupOpen;

	public bool strengthOpen;

	public bool backpackOpen;

	public bool rankOpen;

	public bool industryOpen;

	public bool lineupOpen;

	public bool loyOpen;

	public bool heroOpen;

	/// <summary>
	/// Target of every outgoing event. Its event_out member is called by name, so whatever is
	/// assigned here must provide it.
	/// </summary>
	public object root;

	/// <summary>
	/// Returns the PropArr entry whose id equals the given string. The index from GetArrayIndex is
	/// used directly, so the id is expected to be present.
	/// </summary>
	public virtual   object getPropBuff(string id){
		return PropArr[global::HxArraySort.GetArrayIndex(PropArr, id, "id")];
	}
	
	
	/// <summary>
	/// Same lookup, over the drug records in BuffArr.
	/// </summary>
	public virtual   object getDrugBuff(string Id){
		return BuffArr[global::HxArraySort.GetArrayIndex(BuffArr, Id, "id")];
	}
	
	
	/// <summary>
	/// Stores the message content as PropArr and collects each entry's id. Auto-join in HxActivity
	/// is turned on only when some entry's id equals 1, so an empty list turns it off. The ids are
	/// then requested from the data manager under the Mark "PropBuff", the value DataReady tests to
	/// build the prop lists. PropArr must therefore be stored before that reply is handled.
	/// </summary>
	public virtual   void DPropsBuff(object _v){
		this.PropArr = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) );
		bool onHang = false;
		global::Array idArr = new global::Array<object>(new object[]{});
		int i = 0;
		int len = ((int) (global::haxe.lang.Runtime.getField_f(this.PropArr, "length", 520590566, true)) );
		while ((i < len)){
			int i1 = i++;
			global::haxe.lang.Runtime.callField(((object) (idArr) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.PropArr[i1], "id", 23515, true)})) )
			);
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.PropArr[i1], "id", 23515, true), ( (int) (1) ))) {
				onHang = true;
			}
			
		}
		
		global::HxActivity.instance().setAutoJoin(onHang);
		global::HxDataManager.instance().loadTrusteeshipByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"PropBuff"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), ((global::Array) (idArr) ));
	}
	
	
	/// <summary>
	/// Sends a bare D_PROPS_GET_BUFF request. When a prop buff runs out, TimeRunning calls this to
	/// fetch the whole prop list again rather than patching it locally.
	/// </summary>
	public virtual   void SendCodePropsInit(){
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.D_PROPS_GET_BUFF;
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// Sends a bare U_DRUG_GET_BUFF request with no payload.
	/// </summary>
	public virtual   void SendCodeDrugBuffInit(){
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_DRUG_GET_BUFF;
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// Reports one expired drug buff. The payload is built by joining strings, so the id "12"
	/// yields { "sampleId":"12"}.
	/// </summary>
	public virtual   void SendCodeTimeOut(string id){
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_DRUG_DURATION_TIMEOUT;
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"sampleId\":\"", id), "\"}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// Passes the message's content.colls list to addDrugBuff. DDrugTimeOut does the same, so an
	/// initial load and a timeout reply rebuild the drug buffs the same way.
	/// </summary>
	public virtual   void DDrugBuffInit(object _v){
		this.addDrugBuff(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "colls", 1247571655, true));
	}
	
	
	public virtual   void DDrugTimeOut(object _v){
		this.addDrugBuff(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "colls", 1247571655, true));
	}
	
	
	/// <summary>
	/// Lowers each remaining time by 1000 per call; DataReady registers the instance with HxTimer
	/// whenever it adds timed buffs. A value of 2500 becomes 1500, 500 and then -500. On the fourth
	/// call it is no longer above 0, so it is removed.
	/// </summary>
	public virtual   void TimeRunning(){
		// The release happens only when both lists are already empty on entry. The timer is
		// therefore released on the call after the last expiry, not on the call that removed it.
		if (( ( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.TimeArr, "length", 520590566, true)) ), ( (int) (0) )) <= 0 ) && ( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.TimePropArr, "length", 520590566, true)) ), ( (int) (0) )) <= 0 ) )) {
			global::HxTimer.Release(((object) (this) ));
		}
		
		// Walks from the end so that splicing entry i does not shift the entries still to be
		// visited.
		int i = ((int) (global::haxe.lang.Runtime.getField_f(this.TimeArr, "length", 520590566, true)) ) - 1;
		while ((i >= 0)){
			if (( global::haxe.lang.Runtime.compare(this.TimeArr[i], ( (int) (0) )) > 0 )) {
				global::Array timeArr = this.TimeArr;
				int timeIdx = i;
				timeArr[timeIdx] = ((object) (( global::haxe.lang.Runtime.toDouble(timeArr[timeIdx]) - ((double) (1000)) )) );
			}
			else {
				// Removes the time and the object at the same index so that the two lists stay
				// aligned. The removed object's SampleId is then reported through SendCodeTimeOut.
				global::haxe.lang.Runtime.callField(((object) (this.TimeArr) ), "splice", 1067353468, ((global::Array) (new global::Array<object>(new object[]{i, 1})) ));
				this.SendCodeTimeOut(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((global::Array) (global::haxe.lang.Runtime.callField(((object) (this.ObjArr) ), "splice", 1067353468, ((global::Array) (new global::Array<object>(new object[]{i, 1})) ))) )[0], "SampleId", 645151429, true)));
			}
			
			i--;
		}
		
		// Prop buffs expire the same way, but each expiry sends the prop list request instead of
		// reporting an id. Two prop expiries in one call send two requests.
		int k = (( (int) (global::haxe.lang.Runtime.getField_f(this.TimePropArr, "length", 520590566, true)) ) - 1);
		while ((k >= 0)){
			if (( global::haxe.lang.Runtime.compare(this.TimePropArr[k], ( (int) (0) )) > 0 )) {
				global::Array propArr = this.TimePropArr;
				int propIdx = k;
				propArr[propIdx] = ((object) (( global::haxe.lang.Runtime.toDouble(propArr[propIdx]) - ((double) (1000)) )) );
			}
			else {
				global::haxe.lang.Runtime.callField(((object) (this.TimePropArr) ), "splice", 1067353468, ((global::Array) (new global::Array<object>(new object[]{k, 1})) ));
				global::haxe.lang.Runtime.callField(((object) (this.ObjPropArr) ), "splice", 1067353468, ((global::Array) (new global::Array<object>(new object[]{k, 1})) ));
				this.SendCodePropsInit();
			}
			
			k--;
		}
		
	}
	
	
	/// <summary>
	/// Publishes one Point value per buff, props first and drugs after, as a HxBuffDrug Show event.
	/// event_in relies on this order to map a clicked index back to its list. With 2 props and 3
	/// drugs, index 1 is ObjPropArr[1] and index 3 is ObjArr[1].
	/// </summary>
	public virtual   void ShowBuff(){
		global::Array Final = new global::Array<object>(new object[]{});
		int i = 0;
		int len = ((int) (global::haxe.lang.Runtime.getField_f(this.ObjPropArr, "length", 520590566, true)) );
		while ((i < len)){
			int i1 = i++;
			global::haxe.lang.Runtime.callField(((object) (Final) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.ObjPropArr[i1], "Point", 1505567792, true)})) )
			);
		}
		
		int j = 0;
		int lenDrug = ((int) (global::haxe.lang.Runtime.getField_f(this.ObjArr, "length", 520590566, true)) );
		while ((j < lenDrug)){
			int j1 = j++;
			global::haxe.lang.Runtime.callField(((object) (Final) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.ObjArr[j1], "Point", 1505567792, true)})) )
			);
		}
		
		this.mainMenuOut(((int) (5) ), ((object) (Final) ));
	}
	
	
	/// <summary>
	/// Handles data manager callbacks. A null argument loads the open-task config into ConfigValue.
	/// Otherwise the Mark inside EventThingsName picks the drug or the prop branch, and any other
	/// Mark is ignored. Each branch rebuilds its object and time lists from scratch, registers the
	/// timer only when a time was added, and republishes through ShowBuff.
	/// </summary>
	public virtual   void DataReady(object _v){
		if (( _v != null )) {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "DrugBuff")) {
				{
					// Replacing these lists drops the old drug countdowns. A timer that is already
					// registered goes on counting down the new lists.
					this.ObjArr = new global::Array<object>(new object[]{});
					this.TimeArr = new global::Array<object>(new object[]{});
					this.BuffArr = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					object buff = null;
					int j = 0;
					int lenb = ((int) (global::haxe.lang.Runtime.getField_f(this.BuffDrug, "length", 520590566, true)) );
					while ((j < lenb)){
						int j1 = j++;
						// Each BuffDrug entry is matched to its drug record by sampleId to get the
						// name and desc. The Point comes from the item record's goodPoint JSON
						// text. The object's keys are the ones ShowBuff and event_in read as
						// SampleId, Desc and Point.
						buff = this.getDrugBuff(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.BuffDrug[j1], "sampleId", 1287814821, true)));
						object o = null;
						object buffer1 = global::haxe.lang.Runtime.getField(buff, "name", 1224700491, true);
						object buffer2 = global::haxe.lang.Runtime.getField(buff, "desc", 1114005073, true);
						object buffer3 = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.BuffDrug[j1], "sampleId", 1287814821, true))), "goodPoint", 154956243, true)));
						object buffer4 = global::haxe.lang.Runtime.getField(this.BuffDrug[j1], "sampleId", 1287814821, true);
						o = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{645151429, 759138929, 869834347, 1505567792}), new global::Array<object>(new object[]{buffer4, buffer2, buffer1, buffer3}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))
						;
						global::haxe.lang.Runtime.callField(((object) (this.ObjArr) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{o})) )
						);
						// The duration becomes the starting countdown, at the same index as the
						// object just pushed.
						global::haxe.lang.Runtime.callField(((object) (this.TimeArr) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.BuffDrug[j1], "duration", 344854356, true)})) )
						);
					}
					
					// Registering only when a duration was added means an empty drug list leaves
					// the timer as it was.
					if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.TimeArr, "length", 520590566, true)) ), ( (int) (0) )) > 0 )) {
						global::HxTimer.Register(((object) (this) ));
					}
					
					this.ShowBuff();
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "PropBuff")) {
				// EventParam holds the prop records: name, memo and the parsed res fill the
				// display object. The countdown comes from the matching PropArr entry's lefttime,
				// so DPropsBuff must have stored PropArr first.
				global::Array arrBuff = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
				this.ObjPropArr = new global::Array<object>(new object[]{});
				this.TimePropArr = new global::Array<object>(new object[]{});
				int i = 0;
				int len = ((int) (global::haxe.lang.Runtime.getField_f(arrBuff, "length", 520590566, true)) );
				while ((i < len)){
					int i1 = i++;
					object o = null;
					object propBuffer1 = global::haxe.lang.Runtime.getField(arrBuff[i1], "name", 1224700491, true);
					object propBuffer2 = global::haxe.lang.Runtime.getField(arrBuff[i1], "memo", 1213809850, true);
					object propBuffer3 = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arrBuff[i1], "res", 5691744, true)));
					object propBuffer4 = global::haxe.lang.Runtime.getField(arrBuff[i1], "id", 23515, true);
					o = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{645151429, 759138929, 869834347, 1505567792}), new global::Array<object>(new object[]{propBuffer4, propBuffer2, propBuffer1, propBuffer3}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))
					;
					global::haxe.lang.Runtime.callField(((object) (this.ObjPropArr) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{o})) )
					);
					global::haxe.lang.Runtime.callField(((object) (this.TimePropArr) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.getPropBuff(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arrBuff[i1], "id", 23515, true))), "lefttime", 1763632020, true)})) )
					);
				}
				
				if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.TimePropArr, "length", 520590566, true)) ), ( (int) (0) )) > 0 )) {
					global::HxTimer.Register(((object) (this) ));
				}
				
				this.ShowBuff();
			}
			
		}
		else {
			// Only this null case loads ConfigValue.
			global::HxMainMenu.ConfigValue = ((global::Array) (global::HxDataManager.instance().getOpenTaskSO()) );
		}
		
	}
	
	
	/// <summary>
	/// Asks HxCreate to open the sign-in window, passing this instance and WIN_SignActivity as the
	/// WinId.
	/// </summary>
	public virtual   void SignMenuOpen(){
		object menu = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_SignActivity}))
		;
		global::HxCreate.Create(((object) (menu) ), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Opens the new-menu window the same way. UICreated sends the menu list when it is called with
	/// a Mark whose WinId is WIN_GameNewMenu.
	/// </summary>
	public virtual   void NewMenuOpen(){
		object menu = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_GameNewMenu}))
		;
		global::HxCreate.Create(((object) (menu) ), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Acts only for the new-menu window. It first sends openArr as Init data, then a Show with no
	/// data, so the entries arrive before the show request.
	/// </summary>
	public virtual   void UICreated(object Mark){
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), global::HxWinIds.WIN_GameNewMenu)) {
			this.mainMenuOut(((int) (2) ), ((object) (this.openArr) ));
			this.mainMenuOut(((int) (3) ), default(object));
		}
		
	}
	
	
	/// <summary>
	/// Builds openArr from the config row whose id number exactly equals the current task number;
	/// if several rows match, the last one wins. That row's content and des are parallel JSON
	/// arrays, and des[k] is written onto the k-th menu record. The window opens only when the
	/// matched content has at least one entry.
	/// </summary>
	public virtual   void checkNewMenu(global::haxe.lang.Null<int> __temp_mark184,global::Array<object> newArr){
		int mark;

		if (__temp_mark184.hasValue) {
			mark = __temp_mark184.value;
		}
		else {
			mark = 1;
		}
		
		global::Array<object> configArr = new global::Array<object>(new object[]{});
		global::Array<object> newDes = new global::Array<object>(new object[]{});
		this.openArr = new global::Array<object>(new object[]{});
		global::haxe.lang.Null<int> id = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask()
		, "Id", 16379, true), "split", 24046298, ((global::Array) (new global::Array<object>(new object[]{":"})) )
		), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{1})) ))));
		int curId = id.value;
		int i = 0;
		int len = ((int) (global::haxe.lang.Runtime.getField_f(global::HxMainMenu.ConfigValue, "length", 520590566, true)) );
		while ((i < len)){
			int i1 = i++;
			global::haxe.lang.Null<int> id1 = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::HxMainMenu.ConfigValue[i1], "id", 23515, true), "split", 24046298, ((global::Array) (new global::Array<object>(new object[]{":"})) )
			), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{1})) ))));
			int m_id = id1.value;
			if ((curId == m_id)) {
				// Content and des are stored as JSON array text; here they are parsed and cast to
				// object arrays.
				configArr = ((global::Array<object>) (((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxMainMenu.ConfigValue[i1], "content", 427265337, true)))) ).cast<object>()) );
				newDes = ((global::Array<object>) (((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxMainMenu.ConfigValue[i1], "des", 4995538, true)))) ).cast<object>()) );
			}
			
		}
		
		int k = 0;
		int maxLen = configArr.length;
		while ((k < maxLen)){
			int k1 = k++;
			// Each entry has the form "name,number", and the number after the comma selects the
			// menu record, so "bag,7" fetches record 7. The matching des text is then set on the
			// returned record.
			object o = global::HxDataManager.instance().getMenuSO(global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(global::haxe.lang.Runtime.toString(((object) (configArr[k1]) )), ",")[1])).value);
			global::haxe.lang.Runtime.setField(o, "des", 4995538, ((object) (global::haxe.lang.Runtime.toString(((object) (newDes[k1]) ))) ));
			global::haxe.lang.Runtime.callField(((object) (this.openArr) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{o})) )
			);
		}
		
		if ((configArr.length > 0)) {
			this.NewMenuOpen();
		}
		
	}
	
	
	/// <summary>
	/// Collects pieces until the summed m reaches 3, then rebuilds the main menu. Each call queues
	/// a non-empty uv in open. The rebuilt list starts with "tongguan,24" and the queued entries,
	/// then adds the content entries of every config row whose id number is at or below the current
	/// task number. Each entry is resolved to a menu record, the list is sent as an Init event, and
	/// the queued flashes are replayed.
	/// </summary>
	public virtual   void checkMenuInit(int m,string uv){
		this.mark += m;
		if ((!global::System.String.Equals(uv, global::System.String.Empty))) {
			this.open.push(((string) (uv) ));
		}
		
		// Example: calls with m of 1, 1 and 1 and uv "a", "" and "b" return on the first two
		// calls. On the third, mark is 3 and open holds "a" and "b". Later calls keep mark at 3 or
		// more, so each one rebuilds again.
		if ((this.mark < 3)) {
			return ;
		}
		
		// This local list shadows the openArr field. The field is emptied and collects the menu
		// objects built from it below.
		global::Array<object> openArr = new global::Array<object>(new object[]{});
		this.openArr = new global::Array<object>(new object[]{});
		global::haxe.lang.Null<int> id = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask()
		, "Id", 16379, true), "split", 24046298, ((global::Array) (new global::Array<object>(new object[]{":"})) )
		), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{1})) ))));
		int curId = id.value;
		if ((this.mark != 1)) {
			openArr.push(((string) ("tongguan,24") ));
			openArr = openArr.concat(this.open);
		}
		
		int i = 0;
		int len = ((int) (global::haxe.lang.Runtime.getField_f(global::HxMainMenu.ConfigValue, "length", 520590566, true)) );
		while ((i < len)){
			int i1 = i++;
			global::haxe.lang.Null<int> id1 = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::HxMainMenu.ConfigValue[i1], "id", 23515, true), "split", 24046298, ((global::Array) (new global::Array<object>(new object[]{":"})) )
			), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{1})) ))));
			int m_id = id1.value;
			// The test is at or below, so a later task keeps all earlier unlocks. Rows are added
			// in config order.
			if ((curId >= m_id)) {
				global::Array<object> datas = ((global::Array<object>) (((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxMainMenu.ConfigValue[i1], "content", 427265337, true)))) ).cast<object>()) );
				int j = 0;
				int len2 = datas.length;
				while ((j < len2)){
					int j2 = j++;
					openArr.push(((string) (global::haxe.lang.Runtime.toString(((object) (datas[j2]) ))) ));
				}
				
			}
			
		}
		
		int k = 0;
		int lenn = openArr.length;
		while ((k < lenn)){
			int k1 = k++;
			// Same "name,number" rule as in checkNewMenu: the number after the comma picks the
			// menu record.
			object o = global::HxDataManager.instance().getMenuSO(global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(global::haxe.lang.Runtime.toString(((object) (openArr[k1]) )), ",")[1])).value);
			global::haxe.lang.Runtime.callField(((object) (this.openArr) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{o})) )
			);
		}
		
		this.mainMenuOut(((int) (1) ), ((object) (this.openArr) ));
		// Flashes queued before the threshold are sent after the Init event. Both queues are then
		// emptied so they are not replayed on the next rebuild.
		int flasArr1 = 0;
		int flasArr2 = ((int) (global::haxe.lang.Runtime.getField_f(this.flashArr, "length", 520590566, true)) );
		while ((flasArr1 < flasArr2)){
			int flasArr3 = flasArr1++;
			this.MenuFlashOut(((object) (this.flashArr[flasArr3]) ));
		}
		
		this.flashArr = new global::Array<object>(new object[]{});
		this.open = new global::Array<object>(new object[]{});
	}
	
	
	/// <summary>
	/// Sorts the raw drug list by sampleId into BuffDrug. It then asks the data manager for both
	/// item and drug records by those ids, tagging each request "DrugBuff" so that DataReady takes
	/// its drug branch. The item request sends objects holding only an id field, and the drug
	/// request sends the bare ids.
	/// </summary>
	public virtual   void addDrugBuff(object _v){
		this.BuffDrug = global::HxArraySort.sortByKey(((global::Array) (_v) ), ((string) ("sampleId") ), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
		global::Array idArr = new global::Array<object>(new object[]{});
		global::Array goodParam = new global::Array<object>(new object[]{});
		int i = 0;
		int len = ((int) (global::haxe.lang.Runtime.getField_f(this.BuffDrug, "length", 520590566, true)) );
		while ((i < len)){
			int i1 = i++;
			global::haxe.lang.Runtime.callField(((object) (idArr) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.BuffDrug[i1], "sampleId", 1287814821, true)})) )
			);
			object o = null;
			object goodItem1 = global::haxe.lang.Runtime.getField(this.BuffDrug[i1], "sampleId", 1287814821, true);
			o = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{goodItem1}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))
			;
			global::haxe.lang.Runtime.callField(((object) (goodParam) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{o})) )
			);
		}
		
		global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"DrugBuff"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), ((global::Array) (goodParam) ));
		global::HxDataManager.instance().loadDrugByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"DrugBuff"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), ((global::Array) (idArr) ));
	}
	
	
	/// <summary>
	/// Sends a HxGameMenuAccept event whose EventThingsName is "ChargeGift", with thingName and
	/// type in a small data object.
	/// </summary>
	public virtual   void chargeButton(int type,string thingName){
		object dataDym = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{941314512}), new global::Array<object>(new object[]{thingName}), new global::Array<int>(new int[]{501799892}), new global::Array<double>(new double[]{type}))
		;
		// The event object's values go, in order, to EventFrom, EventNode, a third field set to
		// "click", EventParam and EventThingsName. Every event sent through root uses this shape.
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuAccept", "GameMenu", "click", dataDym, "ChargeGift"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) )
		);
	}
	
	
	/// <summary>
	/// LevelUp and MenuFlashOut both send a HxGameMenuFlash event with param. They differ only in
	/// the action name, "LevelUp" or "Flash".
	/// </summary>
	public virtual   void LevelUp(object param){
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuFlash", "GameMenu", "click", param, "LevelUp"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) )
		);
	}
	
	
	public virtual   void MenuFlashOut(object param){
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuFlash", "GameMenu", "click", param, "Flash"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) )
		);
	}
	
	
	/// <summary>
	/// Wraps the flash state with winId as the WinId. While mark is below 3 the data is queued in
	/// flashArr; after that it is sent at once.
	/// </summary>
	public virtual   void MenuButtonFlash(int winId,bool flash){
		object data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{364488080}), new global::Array<object>(new object[]{flash}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{winId}))
		;
		if ((this.mark < 3)) {
			global::haxe.lang.Runtime.callField(((object) (this.flashArr) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{data})) )
			);
		}
		else {
			this.MenuFlashOut(((object) (data) ));
		}
		
	}
	
	
	/// <summary>
	/// Routes UI events by EventNode, then EventThingsName, then EventFrom. For a "Menu"/"Show"
	/// event, most senders check their feature flag and either open the panel or show text 41. Some
	/// first require CheckOpen on a TYPE key and show text 586 when it fails, and a few open with
	/// no check. Unmatched senders do nothing.
	/// </summary>
	public virtual   void event_in(object _v){
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Menu")) {
			object thngName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			if (global::haxe.lang.Runtime.eq(thngName, "Show")) {
				object thnFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (global::haxe.lang.Runtime.eq(thnFrom, "UIMenuLineUp")) {
					if (this.lineupOpen) {
						global::HxLineUp.instance().MenuOpen();
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIRanking")) {
					if (this.rankingOpen) {
						global::HxRanking.instance().MenuOpen();
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIMenuBagFrame")) {
					if (this.backpackOpen) {
						global::HxBagControl.instance().DO_OpenBag(((object) (null) ));
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UITongPanel")) {
					if (this.gangOpen) {
						global::HxFoundGang.instance().ClickGang();
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIMenuMarket")) {
					if (this.storeOpen) {
						global::HxStore.instance().MenuOpen();
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIMenuTattoo")) {
					if (this.tattooOpen) {
						global::HxTattooGo.instance().MenuOpen();
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIActivity")) {
					if (this.activityOpen) {
						global::HxActivity.instance().MenuOpen();
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIGameLevelsReward")) {
					global::HxTollgateReward.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIMenuDaily")) {
					if (this.taskdailyOpen) {
						global::HxMission.instance().MenuOpen();
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIGameLevels")) {
					if (this.battleOpen) {
						global::HxWorldMap.instance().MenuOpen();
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIMenuHangUp")) {
					// Two gates apply in turn: CheckOpen on the task requirement for TYPE_HANGUP,
					// showing text 586 when it fails, then the hangupOpen flag, showing text 41.
					if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_HANGUP, default(global::haxe.lang.Null<int>))) {
						if (this.hangupOpen) {
							global::HxHangUp.instance().MenuOpen();
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
						}
						
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(586), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIMenuStrengthen")) {
					if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_FORCE, default(global::haxe.lang.Null<int>))) {
						if (this.strengthOpen) {
							global::HxStrengthen.instance().MenuOpen();
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
						}
						
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(586), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UISelectWarCamp")) {
					global::HxNewFaction.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIMenuSweep")) {
					if (this.sweepOpen) {
						global::HxSweep.instance().MenuOpen(default(global::haxe.lang.Null<int>));
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIMenuMoneyTree")) {
					if (this.mammonOpen) {
						global::HxMoneyTree.instance().MenuOpen();
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIMenuPeopleProperty")) {
					if (this.heroOpen) {
						global::HxPeopleProperty.instance().MenuOpen(new global::haxe.lang.Null<int>(1, true));
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIMenuFireFight")) {
					if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_FIRE, default(global::haxe.lang.Null<int>))) {
						if (this.rankOpen) {
							global::HxFireFighting.instance().MenuOpen();
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
						}
						
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(586), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIMenuBlackShop")) {
					if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_HAPPYFOREST, default(global::haxe.lang.Null<int>))) {
						if (this.industryOpen) {
							global::HxBlackShop.instance().MenuOpen();
						}
						else {
							global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
						}
						
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(586), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIZodia")) {
					if (this.guessnumOpen) {
						global::HxZodia.instance().MenuOpen();
						// After the panel opens, the guide listener is told of a custom next step.
						global::HxNewGuide.instance().listenerGuide(((int) (global::HxGuideCondition.PARAMS_CUSTOM) ), ((string) (global::HxGuideCondition.PARAMS_NEXT) ));
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIMenuServicePacks")) {
					if (this.opengiftOpen) {
						global::HxOpenActivity.instance().MenuOpen();
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIMenuMail")) {
					global::HxMailPanel.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIMenuGatherHero")) {
					if (this.loyOpen) {
						global::HxGatherHero.instance().MenuOpen(default(global::haxe.lang.Null<int>));
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UISettingPage")) {
					global::HxSystemConfigure.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIRechargePackage")) {
					global::HxChargeGift.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIOnlineReward")) {
					if (this.onlinegiftOpen) {
						global::HxOnlineGift.instance().MenuOpen();
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIGrip")) {
					global::HxNewGuide.instance().listenerGuide(((int) (global::HxGuideCondition.PARAMS_CUSTOM) ), ((string) (global::HxGuideCondition.PARAMS_NEXT) ));
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIGemPanel")) {
					if (this.gemOpen) {
						global::HxGemPanel.instance().MenuOpen();
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UISuppress")) {
					if (this.suppressOpen) {
						global::HxSuppress.instance().MenuOpen();
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIGroupBuy")) {
					if (this.tuanOpen) {
						global::HxBuyHero.instance().MenuOpen();
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UISignActivity")) {
					if (this.signinOpen) {
						this.SignMenuOpen();
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(41), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UILimitActivity")) {
					global::HxLimitActivity.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIDiscountShop")) {
					global::HxDiscountShop.instance().MenuOpen();
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIMenuNickName")) {
					// Type 1 fixes the requirement at task 1510, so the key is ignored and an
					// empty string is passed.
					if (global::HxMainMenu.CheckOpen(global::System.String.Empty, new global::haxe.lang.Null<int>(1, true))) {
						global::HxSobriquet.instance().MenuOpen();
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(875), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIMenuDanSoul")) {
					// Type 3 requires task 1410. On success a loading screen is registered before
					// the panel is set up with argument 2; UIMenuLoyalty below uses 1.
					if (global::HxMainMenu.CheckOpen(global::System.String.Empty, new global::haxe.lang.Null<int>(3, true))) {
						global::HxLoading.Register(((string) (global::HxLoading.Common) ), default(global::haxe.lang.Null<bool>));
						global::HxDrugSoulAndHeart.instance().initDrugHeartAndSoul(2);
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(874), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIMenuLoyalty")) {
					if (global::HxMainMenu.CheckOpen(global::System.String.Empty, new global::haxe.lang.Null<int>(3, true))) {
						global::HxLoading.Register(((string) (global::HxLoading.Common) ), default(global::haxe.lang.Null<bool>));
						global::HxDrugSoulAndHeart.instance().initDrugHeartAndSoul(1);
					}
					else {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(874), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UISoul")) {
					global::HxSoul.instance().OpenPanel();
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIMaze")) {
					global::HxMaze.instance().MenuOpen();
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(thngName, "Hide")) {
				// Hide only closes the gang panel; UIMenuMarket is matched but does nothing.
				object thngFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (global::haxe.lang.Runtime.eq(thngFrom, "UITongPanel")) {
					global::HxFoundGang.instance().ClosePanel();
				}
				else if (global::haxe.lang.Runtime.eq(thngFrom, "UIMenuMarket")) {
				}
				
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GameMenu")) {
			object thngName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			if (global::haxe.lang.Runtime.eq(thngName, "Done")) {
				object thnFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (global::haxe.lang.Runtime.eq(thnFrom, "UIGameMenu")) {
					object Data = global::HxTaskList.instance().getOnTask();
					// The guide is notified only when an ongoing task exists, its Id is non-empty
					// and its State is "IN_PROGRESS".
					if ((( ( Data != null ) && ( global::haxe.lang.Runtime.getField(Data, "Id", 16379, true) != null ) ) && ( ( ( !global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Data, "Id", 16379, true), global::System.String.Empty) ) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Data, "State", 389604849, true), "IN_PROGRESS") ) ))) {
						global::HxNewGuide.instance().listenerGuide(((int) (global::HxGuideCondition.ACT_CLICK_OPEN_MENU) ), global::haxe.lang.Runtime.getField(Data, "Id", 16379, true));
					}
					
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(thngName, "Click")) {
				object thnFrom = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (global::haxe.lang.Runtime.eq(thnFrom, "UIBuffDrug")) {
					// EventParam is the clicked index into ShowBuff's combined list. Below
					// ObjPropArr's length it is a prop buff; from there up to the combined length
					// it is a drug buff at the index minus the prop count; any other index shows
					// nothing. The notice joins a markup prefix, the Desc, text 587 and the
					// remaining time from getFormatTime.
					int index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					if (( global::haxe.lang.Runtime.compare(index, ((int) (global::haxe.lang.Runtime.getField_f(this.ObjPropArr, "length", 520590566, true)) )) < 0 )) {
						global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:ffff00>", global::Std.@string(global::haxe.lang.Runtime.getField(this.ObjPropArr[index], "Desc", 759138929, true))), " "), global::HxTEXT.OneString(587)), global::HxMainPromptBean.getFormatTime(global::haxe.lang.Runtime.toDouble(this.TimePropArr[index]))), default(global::haxe.lang.Null<int>));
					}
					else if (( ( global::haxe.lang.Runtime.compare(index, ((int) (global::haxe.lang.Runtime.getField_f(this.ObjPropArr, "length", 520590566, true)) )) >= 0 ) && ( index < ( ((int) (global::haxe.lang.Runtime.getField_f(this.ObjArr, "length", 520590566, true)) ) + ((int) (global::haxe.lang.Runtime.getField_f(this.ObjPropArr, "length", 520590566, true)) ) ) ) )) {
						int buffIndex = index - ((int) (global::haxe.lang.Runtime.getField_f(this.ObjPropArr, "length", 520590566, true)) );
						global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:ffff00>", global::Std.@string(global::haxe.lang.Runtime.getField(this.ObjArr[buffIndex], "Desc", 759138929, true))), " "), global::HxTEXT.OneString(587)), global::HxMainPromptBean.getFormatTime(global::haxe.lang.Runtime.toDouble(this.TimeArr[buffIndex]))), default(global::haxe.lang.Null<int>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIGangPrestige")) {
					// Tips are fetched for the current tollgate. Empty tips show notice 542;
					// otherwise Tips is added to the data, which is sent through mainGangBuffOut
					// case 8.
					object data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{937565914}), new global::Array<double>(new double[]{1}))
					;
					string toolTips = global::HxGangPanel.instance().getGateWeiMing(global::HxTollgateManager.instance().getCurrentTollgate()
					, new global::haxe.lang.Null<bool>(true, true));
					if (global::System.String.Equals(toolTips, global::System.String.Empty)) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(542), default(global::haxe.lang.Null<int>));
					}
					else {
						global::haxe.lang.Runtime.setField(data, "Tips", 936770264, ((object) (toolTips) ));
						this.mainGangBuffOut(((int) (8) ), ((object) (data) ));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(thnFrom, "UIGangAddition")) {
					object data = default(object);
					// The addition text is always sent through case 8, with no empty check.
					string addition = global::HxGangPanel.instance().getGangAddition();
					data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{936770264}), new global::Array<object>(new object[]{addition}), new global::Array<int>(new int[]{937565914}), new global::Array<double>(new double[]{2}))
					;
					this.mainGangBuffOut(((int) (8) ), ((object) (data) ));
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Maps a code to a GameMenu event carrying param. Codes 6 and 9 show and hide HxGangPrestige,
	/// 7 and 10 show and hide HxGangAddition, and 8 shows HxGangMainTips. Any other code sends
	/// nothing.
	/// </summary>
	public virtual   void mainGangBuffOut(int mark,object param){
		{
			int which = ((int) (mark) );
			if (( ( which == ((int) (6) ) ) )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangPrestige", "GameMenu", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) )
				);
			}
			else if (( ( which == ((int) (9) ) ) )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangPrestige", "GameMenu", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) )
				);
			}
			else if (( ( which == ((int) (7) ) ) )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangAddition", "GameMenu", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) )
				);
			}
			else if (( ( which == ((int) (8) ) ) )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangMainTips", "GameMenu", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) )
				);
			}
			else if (( ( which == ((int) (10) ) ) )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGangAddition", "GameMenu", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) )
				);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Maps a code to a GameMenu event carrying param. Code 1 sends Init to HxGameMenuAccept, 2 and
	/// 3 send Init and Show to HxGameNewMenuAccept, and 5 sends Show to HxBuffDrug. Other codes,
	/// such as 4, send nothing.
	/// </summary>
	public virtual   void mainMenuOut(int mark,object param){
		{
			int which = ((int) (mark) );
			if (( ( which == ((int) (1) ) ) )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameMenuAccept", "GameMenu", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) )
				);
			}
			else if (( ( which == ((int) (2) ) ) )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameNewMenuAccept", "GameMenu", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) )
				);
			}
			else if (( ( which == ((int) (3) ) ) )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameNewMenuAccept", "GameMenu", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) )
				);
			}
			else if (( ( which == ((int) (5) ) ) )) {
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxBuffDrug", "GameMenu", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) )
				);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Copies 26 flags from a status object, skipping both null and the literal string "null". Key
	/// names mostly follow the field names, but "hook" sets hangupOpen. Each value is cast straight
	/// to bool.
	/// </summary>
	public virtual   void setButtonStatus(object _v){
		if ((( _v != null ) && ( ! global::haxe.lang.Runtime.eq(_v, "null") ) )) {
			this.heroOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "hero", 1158363130, true)) );
			this.loyOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "loy", 5395606, true)) );
			this.lineupOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "lineup", 1822450511, true)) );
			this.industryOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "industry", 2044181598, true)) );
			this.rankOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "rank", 1269058988, true)) );
			this.backpackOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "backpack", 578310272, true)) );
			this.strengthOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "strength", 244241025, true)) );
			this.hangupOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "hook", 1158859747, true)) );
			this.gangOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "gang", 1147073747, true)) );
			this.rankingOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "ranking", 1783272118, true)) );
			this.tattooOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "tattoo", 139019917, true)) );
			this.battleOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "battle", 1440531768, true)) );
			this.sweepOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "sweep", 101324268, true)) );
			this.slaveOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "slave", 2126627543, true)) );
			this.taskdailyOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "taskdaily", 206866036, true)) );
			this.taskloopOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "taskloop", 186641449, true)) );
			this.activityOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "activity", 1706175951, true)) );
			this.mammonOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "mammon", 925102547, true)) );
			this.storeOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "store", 68555745, true)) );
			this.gemOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "gem", 5144719, true)) );
			this.guessnumOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "guessnum", 1779613647, true)) );
			this.suppressOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "suppress", 1132021557, true)) );
			this.signinOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "signin", 881210722, true)) );
			this.opengiftOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "opengift", 2059907258, true)) );
			this.onlinegiftOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "onlinegift", 448412163, true)) );
			this.tuanOpen = ((bool) (global::haxe.lang.Runtime.getField(_v, "tuan", 1292229806, true)) );
		}
		
	}
	
	
	/// <summary>
	/// Resets state for a fresh menu: empty lists, every flag true, mark 0 and empty queues.
	/// PropArr, BuffArr and root keep their current values.
	/// </summary>
	public virtual   void init(){
		this.openArr = new global::Array<object>(new object[]{});
		this.BuffDrug = new global::Array<object>(new object[]{});
		this.ObjArr = new global::Array<object>(new object[]{});
		this.TimeArr = new global::Array<object>(new object[]{});
		this.ObjPropArr = new global::Array<object>(new object[]{});
		this.TimePropArr = new global::Array<object>(new object[]{});
		this.heroOpen = true;
		this.loyOpen = true;
		this.lineupOpen = true;
		this.industryOpen = true;
		this.rankOpen = true;
		this.backpackOpen = true;
		this.strengthOpen = true;
		this.hangupOpen = true;
		this.gangOpen = true;
		this.rankingOpen = true;
		this.tattooOpen = true;
		this.battleOpen = true;
		this.sweepOpen = true;
		this.slaveOpen = true;
		this.taskdailyOpen = true;
		this.taskloopOpen = true;
		this.activityOpen = true;
		this.mammonOpen = true;
		this.storeOpen = true;
		this.gemOpen = true;
		this.guessnumOpen = true;
		this.suppressOpen = true;
		this.signinOpen = true;
		this.opengiftOpen = true;
		this.onlinegiftOpen = true;
		this.tuanOpen = true;
		this.mark = 0;
		this.open = new global::Array<object>(new object[]{});
		this.flashArr = new global::Array<object>(new object[]{});
	}
	
	
	/// <summary>
	/// Writes a numeric value by field-name hash. Only root and mark are handled here; any other
	/// hash goes to the base class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties){
		{
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				case 1213612045:
				{
					return ((double) (this.mark = ((int) (value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Writes any instance field by its field-name hash; unknown hashes go to the base class.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
		{
			switch (hash) {
				case 1269755426:
				{
					return ((object) (this.root = value) );
				}
				
				
				case 1462562020:
				{
					return ((object) (this.heroOpen = ((bool) (value) )) );
				}
				
				
				case 1286899584:
				{
					return ((object) (this.loyOpen = ((bool) (value) )) );
				}
				
				
				case 423814841:
				{
					return ((object) (this.lineupOpen = ((bool) (value) )) );
				}
				
				
				case 1520268104:
				{
					return ((object) (this.industryOpen = ((bool) (value) )) );
				}
				
				
				case 96977814:
				{
					return ((object) (this.rankOpen = ((bool) (value) )) );
				}
				
				
				case 884457578:
				{
					return ((object) (this.backpackOpen = ((bool) (value) )) );
				}
				
				
				case 245225195:
				{
					return ((object) (this.strengthOpen = ((bool) (value) )) );
				}
				
				
				case 1404611767:
				{
					return ((object) (this.hangupOpen = ((bool) (value) )) );
				}
				
				
				case 1124239933:
				{
					return ((object) (this.gangOpen = ((bool) (value) )) );
				}
				
				
				case 1467372960:
				{
					return ((object) (this.rankingOpen = ((bool) (value) )) );
				}
				
				
				case 1366376695:
				{
					return ((object) (this.tattooOpen = ((bool) (value) )) );
				}
				
				
				case 1461776674:
				{
					return ((object) (this.battleOpen = ((bool) (value) )) );
				}
				
				
				case 1414966230:
				{
					return ((object) (this.sweepOpen = ((bool) (value) )) );
				}
				
				
				case 796830273:
				{
					return ((object) (this.slaveOpen = ((bool) (value) )) );
				}
				
				
				case 1998061662:
				{
					return ((object) (this.taskdailyOpen = ((bool) (value) )) );
				}
				
				
				case 1736500371:
				{
					return ((object) (this.taskloopOpen = ((bool) (value) )) );
				}
				
				
				case 323744057:
				{
					return ((object) (this.activityOpen = ((bool) (value) )) );
				}
				
				
				case 1217005373:
				{
					return ((object) (this.mammonOpen = ((bool) (value) )) );
				}
				
				
				case 634472523:
				{
					return ((object) (this.storeOpen = ((bool) (value) )) );
				}
				
				
				case 342402041:
				{
					return ((object) (this.gemOpen = ((bool) (value) )) );
				}
				
				
				case 1214087993:
				{
					return ((object) (this.guessnumOpen = ((bool) (value) )) );
				}
				
				
				case 535999903:
				{
					return ((object) (this.suppressOpen = ((bool) (value) )) );
				}
				
				
				case 1310113356:
				{
					return ((object) (this.signinOpen = ((bool) (value) )) );
				}
				
				
				case 1031062948:
				{
					return ((object) (this.opengiftOpen = ((bool) (value) )) );
				}
				
				
				case 740304749:
				{
					return ((object) (this.onlinegiftOpen = ((bool) (value) )) );
				}
				
				
				case 1063910296:
				{
					return ((object) (this.tuanOpen = ((bool) (value) )) );
				}
				
				
				case 1076276407:
				{
					return ((object) (this.openArr = ((global::Array) (value) )) );
				}
				
				
				case 432680593:
				{
					return ((object) (this.flashArr = ((global::Array) (value) )) );
				}
				
				
				case 1893733619:
				{
					return ((object) (this.BuffDrug = ((global::Array) (value) )) );
				}
				
				
				case 1213612045:
				{
					return ((object) (this.mark = ((int) (global::haxe.lang.Runtime.toInt(value)) )) );
				}
				
				
				case 1236534218:
				{
					// The incoming array is cast to an object array to match the type of open.
					return ((object) (this.open = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) )) );
				}
				
				
				case 1236840138:
				{
					return ((object) (this.ObjArr = ((global::Array) (value) )) );
				}
				
				
				case 639981620:
				{
					return ((object) (this.TimeArr = ((global::Array) (value) )) );
				}
				
				
				case 224440167:
				{
					return ((object) (this.ObjPropArr = ((global::Array) (value) )) );
				}
				
				
				case 1347376593:
				{
					return ((object) (this.TimePropArr = ((global::Array) (value) )) );
				}
				
				
				case 1192771166:
				{
					return ((object) (this.PropArr = ((global::Array) (value) )) );
				}
				
				
				case 2126936622:
				{
					return ((object) (this.BuffArr = ((global::Array) (value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reads by field-name hash. Fields return their values, and methods return a Closure bound to
	/// this instance so the runtime can call them later.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
		{
			switch (hash) {
				case 1169898256:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "init", 1169898256);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1462562020:
				{
					return this.heroOpen;
				}
				
				
				case 1286899584:
				{
					return this.loyOpen;
				}
				
				
				case 423814841:
				{
					return this.lineupOpen;
				}
				
				
				case 1520268104:
				{
					return this.industryOpen;
				}
				
				
				case 96977814:
				{
					return this.rankOpen;
				}
				
				
				case 884457578:
				{
					return this.backpackOpen;
				}
				
				
				case 245225195:
				{
					return this.strengthOpen;
				}
				
				
				case 1404611767:
				{
					return this.hangupOpen;
				}
				
				
				case 1124239933:
				{
					return this.gangOpen;
				}
				
				
				case 1467372960:
				{
					return this.rankingOpen;
				}
				
				
				case 1366376695:
				{
					return this.tattooOpen;
				}
				
				
				case 1461776674:
				{
					return this.battleOpen;
				}
				
				
				case 1414966230:
				{
					return this.sweepOpen;
				}
				
				
				case 796830273:
				{
					return this.slaveOpen;
				}
				
				
				case 1998061662:
				{
					return this.taskdailyOpen;
				}
				
				
				case 1736500371:
				{
					return this.taskloopOpen;
				}
				
				
				case 323744057:
				{
					return this.activityOpen;
				}
				
				
				case 1217005373:
				{
					return this.mammonOpen;
				}
				
				
				case 634472523:
				{
					return this.storeOpen;
				}
				
				
				case 342402041:
				{
					return this.gemOpen;
				}
				
				
				case 1214087993:
				{
					return this.guessnumOpen;
				}
				
				
				case 535999903:
				{
					return this.suppressOpen;
				}
				
				
				case 1310113356:
				{
					return this.signinOpen;
				}
				
				
				case 1031062948:
				{
					return this.opengiftOpen;
				}
				
				
				case 740304749:
				{
					return this.onlinegiftOpen;
				}
				
				
				case 1063910296:
				{
					return this.tuanOpen;
				}
				
				
				case 1076276407:
				{
					return this.openArr;
				}
				
				
				case 1282380166:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "setButtonStatus", 1282380166);
				}
				
				
				case 1531082998:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "mainMenuOut", 1531082998);
				}
				
				
				case 1321435183:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "mainGangBuffOut", 1321435183);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "event_in", 1088435754);
				}
				
				
				case 432680593:
				{
					return this.flashArr;
				}
				
				
				case 1470990047:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "MenuButtonFlash", 1470990047);
				}
				
				
				case 439309725:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "MenuFlashOut", 439309725);
				}
				
				
				case 1858597087:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "LevelUp", 1858597087);
				}
				
				
				case 215203718:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "chargeButton", 215203718);
				}
				
				
				case 1893733619:
				{
					return this.BuffDrug;
				}
				
				
				case 1335876244:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "addDrugBuff", 1335876244);
				}
				
				
				case 1213612045:
				{
					return this.mark;
				}
				
				
				case 1236534218:
				{
					return this.open;
				}
				
				
				case 881116471:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "checkMenuInit", 881116471);
				}
				
				
				case 1705814583:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "checkNewMenu", 1705814583);
				}
				
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "UICreated", 944129524);
				}
				
				
				case 1496495465:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "NewMenuOpen", 1496495465);
				}
				
				
				case 1473302150:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "SignMenuOpen", 1473302150);
				}
				
				
				case 1316815289:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "DataReady", 1316815289);
				}
				
				
				case 39356816:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "ShowBuff", 39356816);
				}
				
				
				case 1106357586:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "TimeRunning", 1106357586);
				}
				
				
				case 1692917533:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "DDrugTimeOut", 1692917533);
				}
				
				
				case 375083623:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "DDrugBuffInit", 375083623);
				}
				
				
				case 2069332044:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "SendCodeTimeOut", 2069332044);
				}
				
				
				case 428745304:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "SendCodeDrugBuffInit", 428745304);
				}
				
				
				case 769441067:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "SendCodePropsInit", 769441067);
				}
				
				
				case 713313407:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "DPropsBuff", 713313407);
				}
				
				
				case 1144481289:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "getDrugBuff", 1144481289);
				}
				
				
				case 990629324:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "getPropBuff", 990629324);
				}
				
				
				case 1236840138:
				{
					return this.ObjArr;
				}
				
				
				case 639981620:
				{
					return this.TimeArr;
				}
				
				
				case 224440167:
				{
					return this.ObjPropArr;
				}
				
				
				case 1347376593:
				{
					return this.TimePropArr;
				}
				
				
				case 1192771166:
				{
					return this.PropArr;
				}
				
				
				case 2126936622:
				{
					return this.BuffArr;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Numeric read for root and mark, with root passed through a double conversion.
	/// </summary>
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
		{
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 1213612045:
				{
					return ((double) (this.mark) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by hash with arguments from dynargs, converting each argument to the
	/// parameter type. Only getDrugBuff and getPropBuff return a value; the others return null.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, global::Array dynargs){
		{
			switch (hash) {
				case 1169898256:
				{
					this.init();
					return null;
				}
				
				
				case 1282380166:
				{
					this.setButtonStatus(((object) (dynargs[0]) ));
					return null;
				}
				
				
				case 1531082998:
				{
					this.mainMenuOut(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ), ((object) (dynargs[1]) ));
					return null;
				}
				
				
				case 1321435183:
				{
					this.mainGangBuffOut(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ), ((object) (dynargs[1]) ));
					return null;
				}
				
				
				case 1088435754:
				{
					this.event_in(((object) (dynargs[0]) ));
					return null;
				}
				
				
				case 1470990047:
				{
					this.MenuButtonFlash(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ), ((bool) (dynargs[1]) ));
					return null;
				}
				
				
				case 439309725:
				{
					this.MenuFlashOut(((object) (dynargs[0]) ));
					return null;
				}
				
				
				case 1858597087:
				{
					this.LevelUp(((object) (dynargs[0]) ));
					return null;
				}
				
				
				case 215203718:
				{
					this.chargeButton(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ));
					return null;
				}
				
				
				case 1335876244:
				{
					this.addDrugBuff(((object) (dynargs[0]) ));
					return null;
				}
				
				
				case 881116471:
				{
					this.checkMenuInit(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ));
					return null;
				}
				
				
				case 1705814583:
				{
					// Null<int>.ofDynamic lets a null first argument reach checkNewMenu as no
					// value, so its default of 1 applies.
					this.checkNewMenu(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((global::Array<object>) (((global::Array) (dynargs[1]) ).cast<object>()) ));
					return null;
				}
				
				
				case 944129524:
				{
					this.UICreated(((object) (dynargs[0]) ));
					return null;
				}
				
				
				case 1496495465:
				{
					this.NewMenuOpen();
					return null;
				}
				
				
				case 1473302150:
				{
					this.SignMenuOpen();
					return null;
				}
				
				
				case 1316815289:
				{
					this.DataReady(((object) (dynargs[0]) ));
					return null;
				}
				
				
				case 39356816:
				{
					this.ShowBuff();
					return null;
				}
				
				
				case 1106357586:
				{
					this.TimeRunning();
					return null;
				}
				
				
				case 1692917533:
				{
					this.DDrugTimeOut(((object) (dynargs[0]) ));
					return null;
				}
				
				
				case 375083623:
				{
					this.DDrugBuffInit(((object) (dynargs[0]) ));
					return null;
				}
				
				
				case 2069332044:
				{
					this.SendCodeTimeOut(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ));
					return null;
				}
				
				
				case 428745304:
				{
					this.SendCodeDrugBuffInit();
					return null;
				}
				
				
				case 769441067:
				{
					this.SendCodePropsInit();
					return null;
				}
				
				
				case 713313407:
				{
					this.DPropsBuff(((object) (dynargs[0]) ));
					return null;
				}
				
				
				case 1144481289:
				{
					return ((object) (this.getDrugBuff(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ))) );
				}
				
				
				case 990629324:
				{
					return ((object) (this.getPropBuff(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ))) );
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Adds this class's instance field names to the list, then lets the base class add its own.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr){
		baseArr.push("root");
		baseArr.push("heroOpen");
		baseArr.push("loyOpen");
		baseArr.push("lineupOpen");
		baseArr.push("industryOpen");
		baseArr.push("rankOpen");
		baseArr.push("backpackOpen");
		baseArr.push("strengthOpen");
		baseArr.push("hangupOpen");
		baseArr.push("gangOpen");
		baseArr.push("rankingOpen");
		baseArr.push("tattooOpen");
		baseArr.push("battleOpen");
		baseArr.push("sweepOpen");
		baseArr.push("slaveOpen");
		baseArr.push("taskdailyOpen");
		baseArr.push("taskloopOpen");
		baseArr.push("activityOpen");
		baseArr.push("mammonOpen");
		baseArr.push("storeOpen");
		baseArr.push("gemOpen");
		baseArr.push("guessnumOpen");
		baseArr.push("suppressOpen");
		baseArr.push("signinOpen");
		baseArr.push("opengiftOpen");
		baseArr.push("onlinegiftOpen");
		baseArr.push("tuanOpen");
		baseArr.push("openArr");
		baseArr.push("flashArr");
		baseArr.push("BuffDrug");
		baseArr.push("mark");
		baseArr.push("open");
		baseArr.push("ObjArr");
		baseArr.push("TimeArr");
		baseArr.push("ObjPropArr");
		baseArr.push("TimePropArr");
		baseArr.push("PropArr");
		baseArr.push("BuffArr");
		base.__hx_getFields(baseArr);
	}
	
}
