/*
 * Runs the stage scene for one gate and difficulty, and talks to the server about its points.
 * setSceneInfo loads the current gate and difficulty, then setPeopleList builds one marker object
 * per reachable point. data_init, event_in, add_scence and add_people trade "event_out" messages
 * with root: the scene goes first, then the markers one at a time, counting currentIndex down. A
 * marker click goes through DuplicateLineup and firstPass; duplicateFight sends the attack, and
 * DduplicateFight and FightEnd handle the reply and the fight's end. currentGate and currentDiff
 * must be set before the list is built, and root before any message is sent.
 */
using System;
using haxe;
using haxe.lang;

/// <summary>
/// One shared instance is reached through instance(). The hash-keyed __hx_ members at the end
/// expose the same fields and methods by name.
/// </summary>
public class HxDuplicate : HxObject {
	public HxDuplicate() {
		HxDuplicate.__hx_ctor(this);
	}
	/// <summary>
	/// Builds an instance without running __hx_ctor; __hx_createEmpty uses this path.
	/// </summary>
	public HxDuplicate(EmptyObject empty) {
	}
	/// <summary>
	/// Fills location with eight position objects. Their three float fields use the same hashes
	/// that setPeopleList writes as LocationX, LocationY and LocationZ. They form two rows of four:
	/// X steps 1.5, 0, -1.5, -3, Z is 0 for the first row and 2 for the second, and Y is always 0.
	/// </summary>
	static HxDuplicate() {
		HxDuplicate.location = new Array<object>(new object[]{new DynamicObject(new Array<int>(), new Array<object>(), new Array<int>(new int[]{1512890467, 1512890468, 1512890469}), new Array<double>(new double[]{1.5, 0.0, 0.0})), new DynamicObject(new Array<int>(), new Array<object>(), new Array<int>(new int[]{1512890467, 1512890468, 1512890469}), new Array<double>(new double[]{0.0, 0.0, 0.0})), new DynamicObject(new Array<int>(), new Array<object>(), new Array<int>(new int[]{1512890467, 1512890468, 1512890469}), new Array<double>(new double[]{-1.5, 0.0, 0.0})), new DynamicObject(new Array<int>(), new Array<object>(), new Array<int>(new int[]{1512890467, 1512890468, 1512890469}), new Array<double>(new double[]{-3.0, 0.0, 0.0})), new DynamicObject(new Array<int>(), new Array<object>(), new Array<int>(new int[]{1512890467, 1512890468, 1512890469}), new Array<double>(new double[]{1.5, 0.0, 2.0})), new DynamicObject(new Array<int>(), new Array<object>(), new Array<int>(new int[]{1512890467, 1512890468, 1512890469}), new Array<double>(new double[]{0.0, 0.0, 2.0})), new DynamicObject(new Array<int>(), new Array<object>(), new Array<int>(new int[]{1512890467, 1512890468, 1512890469}), new Array<double>(new double[]{-1.5, 0.0, 2.0})), new DynamicObject(new Array<int>(), new Array<object>(), new Array<int>(new int[]{1512890467, 1512890468, 1512890469}), new Array<double>(new double[]{-3.0, 0.0, 2.0}))});
	}
	public static void __hx_ctor(HxDuplicate __temp_me91) {
	}
	/// <summary>
	/// Creates the instance on the first call and returns that same object on every later call.
	/// </summary>
	public static HxDuplicate instance() {
		if (HxDuplicate.m_instance == null) {
			HxDuplicate.m_instance = new HxDuplicate();
		}
		return HxDuplicate.m_instance;
	}
	public static object __hx_createEmpty() {
		return new HxDuplicate(EmptyObject.EMPTY);
	}
	/// <summary>
	/// The arr argument is ignored; the result is the same as the parameterless constructor.
	/// </summary>
	public static object __hx_create(Array arr) {
		return new HxDuplicate();
	}
	public static HxDuplicate m_instance;
	public static Array location;
	/// <summary>
	/// Tracks whether the reward menu button is flashing, so checkTollgateReward only calls
	/// MenuButtonFlash when the state changes. init resets it.
	/// </summary>
	public static bool isSetFlash;
	/// <summary>
	/// Holds the object given to firstPass; D_firstPass fills in its playerName and hands it to
	/// Control.OpenDuplicate.
	/// </summary>
	public object againsObj;
	/// <summary>
	/// Set from DuplicateLineup's optional flag. When true, the story check is skipped, and
	/// DduplicateFight returns before any gate progress is updated.
	/// </summary>
	public bool isBaiHuan;
	/// <summary>
	/// Set by data_init. On "init_finish" it chooses between the point scene (true) and the fixed
	/// gang-fight scene (false).
	/// </summary>
	public bool isDuplicate;
	public int currentAreaId;
	/// <summary>
	/// Starts false in duplicateFight and is set true only when a won fight updates gate progress.
	/// "battle_finish" rebuilds the markers only when it is true.
	/// </summary>
	public bool isRefreshPeople;
	public object sceneObj;
	public string currentDiff;
	public string currentPoint;
	public HxTollgate currentGate;
	public HxAgainstInfo Control;
	/// <summary>
	/// Countdown cursor into peopleList. add_people sends the entry at this index and then
	/// decrements it.
	/// </summary>
	public int currentIndex;
	public Array peopleList;
	public object root;
	/// <summary>
	/// type defaults to 1; type 0 only releases the fighter. Otherwise it sends a guide key built
	/// from the fight object and the active quest. Example: point "P1", won, quest "tasktrunk:30"
	/// COMPLETE gives "P1_win_1_hide". The same fight with the quest not complete gives
	/// "P1__0_hide" if the Id is not in the list; a lost fight then gives "P1_lose_0_hide".
	/// </summary>
	public virtual void FightEnd(object _v, Null<int> __temp_type87) {
		int type1 = __temp_type87.hasValue ? __temp_type87.value : 1;
		// Quest Ids that set the key's flag to 1. A GetArrayIndex result of -1 gives 0.
		Array<object> pointIds = new Array<object>(new object[]{"tasktrunk:10", "tasktrunk:30", "tasktrunk:40", "tasktrunk:50", "tasktrunk:115", "tasktrunk:116", "tasktrunk:120", "tasktrunk:185"});
		// Runs before any early return, so the fighter is released for every type.
		HxFighter.Release(((object) this ));
		if (type1 == 0) {
			return;
		}
		object quest = HxTaskList.instance().getOnTask();
		// Without an active quest that has a non-empty Id, no guide key is sent.
		if (quest == null || Runtime.getField(quest, "Id", 16379, true) == null || Runtime.eq(Runtime.getField(quest, "Id", 16379, true), "")) {
			return;
		}
		if (((bool)Runtime.getField(_v, "Result", 1025039613, true)) && Runtime.eq(Runtime.getField(quest, "State", 389604849, true), "COMPLETE")) {
			HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_CLICK_ATTACK_NODE, Std.@string(Runtime.getField(_v, "CurrentPoint", 1437459831, true)) + Runtime.concat("_", Runtime.concat("win", "_")) + Runtime.concat(Runtime.toString(((HxArraySort.GetArrayIndex(pointIds, Runtime.getField(quest, "Id", 16379, true), ".") == -1) ? 0 : 1)), "_hide"));
		}
		else {
			HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_CLICK_ATTACK_NODE, Std.@string(Runtime.getField(_v, "CurrentPoint", 1437459831, true)) + Runtime.concat("_", (!((bool)Runtime.getField(_v, "Result", 1025039613, true)) ? "lose" : "") + Runtime.concat("_", Runtime.concat(Runtime.toString(((HxArraySort.GetArrayIndex(pointIds, Runtime.getField(quest, "Id", 16379, true), ".") == -1) ? 0 : 1)), "_hide"))));
		}
	}
	/// <summary>
	/// Handles the attack reply. A zero code plays the fight and updates the user and gate; each
	/// other known code shows its own text entry.
	/// </summary>
	public virtual void DduplicateFight(object msg) {
		// Only failure codes release the fight loading here.
		if (!Runtime.eq(Runtime.getField(msg, "code", 1103409453, true), 0)) {
			HxLoading.ReleaseFight(null);
		}
		object code = Runtime.getField(msg, "code", 1103409453, true);
		if (Runtime.eq(code, 0)) {
			object progressVO = Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "progressVO", 546981926, true);
			HxFighter.SetReport(Runtime.toString(Runtime.getField(progressVO, "battleReport", 2064199692, true)), Runtime.getField(Runtime.getField(msg, "content", 427265337, true), "rewardsResult", 1984689697, true), new Null<int>());
			object evnetFightObj = null;
			bool isWin = HxFighter.getFightResult();
			// The first two field hashes match the Result and CurrentPoint fields that FightEnd
			// reads, alongside the current difficulty.
			evnetFightObj = new DynamicObject(new Array<int>(new int[]{1025039613, 1437459831, 1596837054}), new Array<object>(new object[]{isWin, this.currentPoint, this.currentDiff}), new Array<int>(), new Array<double>());
			HxFighter.Register(((object) this ), evnetFightObj);
			HxFighter.Start();
			// The HP deduction is applied whether the fight was won or lost.
			HxRoleUser.instance().sethpPack(Runtime.toInt(Runtime.getField(progressVO, "deductHp", 1527170667, true)));
			// Tokens are spent only on a win. Example: 20 tokens and a point cost of 6 leave 14.
			if (HxFighter.getFightResult()) {
				int needToken = Runtime.toInt(Runtime.getField(HxDataManager.instance().getPointSO(this.currentPoint), "cost", 1103412813, true));
				HxRoleUser.instance().setpvpToken(HxRoleUser.instance().getpvpToken() - needToken);
			}
			HxSystemConfigure.instance().refreshUserInfo(new Null<int>());
			// The user info has already been refreshed by this point; the isBaiHuan path skips
			// everything about gate progress below.
			if (this.isBaiHuan) {
				return;
			}
			// Progress is counted only when the attacked difficulty's level is at or above the
			// gate's pass status. A replay of an already passed difficulty goes to the else branch
			// and clears isRefreshPeople.
			if (HxTollgateType.getLevelByServer(this.currentDiff) >= this.currentGate.getPassStatus()) {
				if (HxFighter.getFightResult()) {
					this.isRefreshPeople = true;
					if (string.Equals(this.currentDiff, "EASY")) {
						HxDataManager.instance().loadStoryConfigById(new DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"check"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_StoryConfig_ID})), Runtime.toString(Runtime.getField(HxStoryManager.instance().getCurrentStory(), "nextId", 1919166382, true)));
					}
					// Feeds the server's awards and difficulties into the gate. This can raise
					// getPassStatus, which the next check reads.
					this.currentGate.analyze(((Array<object>) ((Array) Runtime.getField(progressVO, "awards", 230789814, true)).cast<object>() ), ((Array<object>) ((Array) Runtime.getField(progressVO, "difficulties", 39765849, true)).cast<object>() ));
					// Adds a new gate only when this is the highest gate index and it has been
					// passed beyond easy.
					if (this.currentGate.index() == HxTollgateManager.instance().getMaxTollgateIndex() && this.currentGate.getPassStatus() > HxTollgateType.LEVEL_EASY) {
						HxTollgateManager.instance().addNewTollgate();
					}
				}
			}
			else {
				this.isRefreshPeople = false;
			}
		}
		else if (Runtime.eq(code, -12)) {
			HxMessageManager.Notice(HxTEXT.OneString(343), null);
		}
		else if (Runtime.eq(code, -11)) {
			HxMessageManager.Notice(HxTEXT.OneString(344), null);
		}
		else if (Runtime.eq(code, -4)) {
			HxMessageManager.Notice(HxTEXT.OneString(345), null);
		}
		else if (Runtime.eq(code, -7)) {
			HxMessageManager.Notice(HxTEXT.OneString(346), null);
		}
		else if (Runtime.eq(code, -10)) {
			HxMessageManager.Notice(HxTEXT.OneString(347), null);
		}
		else if (Runtime.eq(code, -1)) {
			HxMessageManager.Notice(HxTEXT.OneString(348), null);
		}
		else if (Runtime.eq(code, -2)) {
			HxMessageManager.Notice(HxTEXT.OneString(349), null);
		}
		else if (Runtime.eq(code, -3)) {
			// For code -3 the point's unlock level replaces "LLLL" in the text. Example: unlock 25
			// puts "25" in its place.
			int unlcokLv = Runtime.toInt(Runtime.getField(HxDataManager.instance().getPointSO(this.currentPoint), "unlock", 1703715524, true));
			string noticeMsg = HxTEXT.OneString(350).Replace("LLLL", Runtime.toString(unlcokLv));
			HxMessageManager.Notice(noticeMsg, null);
		}
		else {
			HxMessageManager.Notice(HxTEXT.OneString(351), null);
		}
	}
	/// <summary>
	/// Clears isRefreshPeople first, so only a successful reply can set it again. The request body
	/// is built by concatenation, e.g. {"difficulty":"NORMAL","node":"P1","loc":X}. The lineup
	/// string X goes in without quotes, so it must already be JSON text.
	/// </summary>
	public virtual void duplicateFight(object obj) {
		this.isRefreshPeople = false;
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_ATTACK_MONSTER_DUPLICATE;
		message.serverData = Runtime.concat("{\"difficulty\":\"", Runtime.concat(Runtime.toString(Runtime.getField(obj, "difficulty", 1200508475, true)), Runtime.concat("\",\"node\":\"", Runtime.concat(Runtime.toString(Runtime.getField(obj, "point", 1183822928, true)), Runtime.concat("\",\"loc\":", Runtime.concat(Runtime.toString(HxLineupControl.instance().getLineupStr()), "}"))))));
		HxMessageManager.instance().sendMessage(message.gcontent());
		// The guide key uses this.currentPoint, not the point inside obj.
		HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_CLICK_ATTACK_NODE, Runtime.concat(Runtime.toString(HxGuideCondition.PARAMS_OPEN_PANEL), Runtime.concat("_", Runtime.toString(this.currentPoint))));
		HxLoading.RegisterFight(null);
	}
	/// <summary>
	/// Handles the first-pass reply and always opens the duplicate panel. Code 0 copies playName
	/// and the report, and -1 clears the name. Any other code keeps the empty name that firstPass
	/// set.
	/// </summary>
	public virtual void D_firstPass(object _v) {
		HxLoading.Release(HxLoading.LineUp, new Null<bool>(false, false));
		if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), 0)) {
			Runtime.setField(this.againsObj, "playerName", 734088780, Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "playName", 957535839, true));
			this.Control.setBattleReport(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "report", 109329588, true));
		}
		else if (Runtime.eq(Runtime.getField(_v, "code", 1103409453, true), -1)) {
			Runtime.setField(this.againsObj, "playerName", 734088780, "");
		}
		this.Control.OpenDuplicate(this.againsObj);
	}
	/// <summary>
	/// Presets playerName to "" before sending, so the panel opened by D_firstPass has a name for
	/// every reply code. Example body: {"id":"P1","difficulty":"HARD"}.
	/// </summary>
	public virtual void firstPass(object obj) {
		HxLoading.Register(HxLoading.LineUp, new Null<bool>());
		this.againsObj = obj;
		Runtime.setField(this.againsObj, "playerName", 734088780, "");
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_TOLLGATE_FIRST_PASS;
		message.serverData = Runtime.concat("{\"id\":\"", Runtime.concat(Runtime.toString(Runtime.getField(obj, "point", 1183822928, true)), Runtime.concat("\",\"difficulty\":\"", Runtime.concat(Runtime.toString(Runtime.getField(obj, "difficulty", 1200508475, true)), "\"}"))));
		HxMessageManager.instance().sendMessage(message.gcontent());
	}
	/// <summary>
	/// Lists the points passed at the current difficulty. If the gate has not gone beyond that
	/// difficulty, the next point is added and marked IsNewly. Example: NORMAL, three normal
	/// passes, pass status not above LEVEL_NORMAL gives count 4, taken from pointIds[0..3], and
	/// pointIds[3] is flagged. A difficulty matching none of the three cases gives an empty list.
	/// </summary>
	public virtual void setPeopleList() {
		this.peopleList = new Array<object>();
		// The tag plus the difficulty's colour is put in front of every marker name.
		string color = Runtime.concat("<s:0.046>", Runtime.toString(HxTollgateType.getColorByDiff(this.currentDiff)));
		Array<object> pointIds = this.currentGate.getPointIds();
		int count = 0;
		bool isNewly = false;
		if (string.Equals(this.currentDiff, HxTollgateType.SERVER_PHASE_EASY)) {
			if (this.currentGate.getPassStatus() > HxTollgateType.LEVEL_EASY) {
				count = this.currentGate.easyPointPass.length;
			}
			else {
				count = this.currentGate.easyPointPass.length + 1;
				isNewly = true;
			}
		}
		else if (string.Equals(this.currentDiff, HxTollgateType.SERVER_PHASE_NORMAL)) {
			if (this.currentGate.getPassStatus() > HxTollgateType.LEVEL_NORMAL) {
				count = this.currentGate.normalPointPass.length;
			}
			else {
				count = this.currentGate.normalPointPass.length + 1;
				isNewly = true;
			}
		}
		else if (string.Equals(this.currentDiff, HxTollgateType.SERVER_PHASE_HARD)) {
			if (this.currentGate.getPassStatus() > HxTollgateType.LEVEL_HARD) {
				count = this.currentGate.hardPointPass.length;
			}
			else {
				count = this.currentGate.hardPointPass.length + 1;
				isNewly = true;
			}
		}
		int next = 0;
		while (next < count) {
			int i = next++;
			object pointSO = HxDataManager.instance().getPointSO(Runtime.toString(pointIds[i]));
			// The point's url field is JSON text keyed by difficulty. Only the part before the
			// first "_" is kept; for example "abc_2" becomes "abc".
			object urlList = Json.parse(Runtime.toString(Runtime.getField(pointSO, "url", 5843823, true)));
			string _char = Runtime.toString(Reflect.field(urlList, this.currentDiff));
			_char = Runtime.toString(StringExt.split(_char, "_")[0]);
			object obj = null;
			string name = Runtime.concat(color, Std.@string(Runtime.getField(pointSO, "name", 1224700491, true)));
			object rotateY = Runtime.getField(pointSO, "rotY", 1269756514, true);
			// The first field starts false; it is the same hash that is set to IsNewly at the end.
			obj = new DynamicObject(new Array<int>(new int[]{50844291, 510840875, 857759527, 869834347, 1647835486}), new Array<object>(new object[]{false, Runtime.toString(pointIds[i]), _char, name, rotateY}), new Array<int>(), new Array<double>());
			Runtime.setField(obj, "LocationX", 1512890467, Runtime.getField(pointSO, "posX", 1247577156, true));
			Runtime.setField(obj, "LocationY", 1512890468, Runtime.getField(pointSO, "posY", 1247577157, true));
			Runtime.setField(obj, "LocationZ", 1512890469, Runtime.getField(pointSO, "posZ", 1247577158, true));
			Runtime.callField(this.peopleList, "push", 1247875546, new Array<object>(new object[]{obj}));
		}
		// count - 1 is the extra point added by the isNewly branches.
		if (isNewly) {
			Runtime.setField(this.peopleList[count - 1], "IsNewly", 50844291, true);
		}
	}
	/// <summary>
	/// Fetches the current gate first, because every later step reads currentGate. currentDiff must
	/// also be set before setPeopleList runs at the end.
	/// </summary>
	public virtual void setSceneInfo() {
		this.currentGate = HxTollgateManager.instance().getTollgateByGateId(HxTollgateManager.instance().getCurrentTollgate());
		// The renown lookup runs only when the area changes. init sets currentAreaId to 0, so the
		// first gate with a non-zero area triggers it.
		if (this.currentAreaId != this.currentGate.getAreaId()) {
			this.currentAreaId = this.currentGate.getAreaId();
			this.getRenameByAreaId();
		}
		this.currentDiff = HxTollgateManager.instance().getCurrentDiff();
		this.sceneObj = this.currentGate.getTollgateBg();
		Runtime.setField(this.sceneObj, "ScenceName", 1262908390, HxWorldMapControl.getGateName(Runtime.toString(this.currentGate.getName())));
		this.setPeopleList();
	}
	public virtual Array getPeopleList() {
		return this.peopleList;
	}
	public virtual void getRenameByAreaId() {
		// The renown request is made only at gang level 2 or higher.
		if (HxGangPanel.instance().m_gangLevl >= 2) {
			HxGangPanel.instance().getGangRenownByArea(this.currentAreaId, new Null<int>());
		}
	}
	/// <summary>
	/// The flag defaults to false. When it is true, firstPass is sent at once and currentDiff and
	/// the story are left untouched. Otherwise the point is handed to the story manager, and
	/// firstPass is sent only when the fight-open story check returns false.
	/// </summary>
	public virtual void DuplicateLineup(string point, string diff, Null<bool> __temp_param88) {
		bool remop = __temp_param88.hasValue ? __temp_param88.value : false;
		this.isBaiHuan = remop;
		object obj = new DynamicObject(new Array<int>(), new Array<object>(), new Array<int>(), new Array<double>());
		Runtime.setField(obj, "point", 1183822928, point);
		Runtime.setField(obj, "difficulty", 1200508475, diff);
		this.currentPoint = point;
		if (this.isBaiHuan) {
			this.firstPass(obj);
			return;
		}
		this.currentDiff = diff;
		HxStoryManager.instance().setPoint(point);
		bool openCompt = HxStoryManager.instance().checkStory(HxStoryManager.CONDITION_OPEN_FIGHT_COMPENT);
		if (!openCompt) {
			this.firstPass(obj);
		}
	}
	/// <summary>
	/// mark defaults to 1, which only updates the flash; any other value also opens the reward menu
	/// when star is 1. Example: "battle_finish" passes 2. An unknown difficulty leaves star at 0,
	/// which turns the flash off.
	/// </summary>
	public virtual void checkTollgateReward(Null<int> __temp_mark89) {
		int mark1 = __temp_mark89.hasValue ? __temp_mark89.value : 1;
		object passObj = this.currentGate.getPassRewardStatus();
		int star = 0;
		string diff = this.currentDiff;
		switch (diff) {
		case "EASY":{
			star = Runtime.toInt(Runtime.getField(passObj, "easy", 1124895746, true));
			break;
		}
		case "HARD":{
			star = Runtime.toInt(Runtime.getField(passObj, "hard", 1158164203, true));
			break;
		}
		case "NORMAL":{
			star = Runtime.toInt(Runtime.getField(passObj, "normal", 812216871, true));
			break;
		}
		}
		if (star == 1) {
			if (!HxDuplicate.isSetFlash) {
				HxDuplicate.isSetFlash = true;
				HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_GameLevelsReward, true);
			}
			if (mark1 != 1) {
				HxTollgateReward.instance().MenuOpen();
			}
		}
		else if (HxDuplicate.isSetFlash) {
			HxDuplicate.isSetFlash = false;
			HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_GameLevelsReward, false);
		}
	}
	public virtual void event_in(object _v) {
		// Ignores every event not addressed to "MainTaskScence" from "UIDuplicate".
		if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "MainTaskScence") && Runtime.eq(Runtime.getField(_v, "EventFrom", 346197636, true), "UIDuplicate")) {
			object thingsName = Runtime.getField(_v, "EventThingsName", 1171064394, true);
			if (Runtime.eq(thingsName, "init_finish")) {
				if (this.isDuplicate) {
					this.add_scence();
					// Points the cursor at the last marker, so markers are sent from the end of
					// the list down. Example: four markers send indexes 3, 2, 1, 0, one per
					// "add_finish".
					this.currentIndex = ((int)(Runtime.getField_f(this.peopleList, "length", 520590566, true)) - 1);
					this.add_people();
				}
				else {
					// Outside duplicate mode the scene object is overwritten with fixed values and
					// the gang fight starts; no markers are sent.
					Runtime.setField(this.sceneObj, "ScenceType", ((int)(1330639957)), 3);
					Runtime.setField(this.sceneObj, "ScencePicture", 1850860035, "scene_P15");
					Runtime.setField(this.sceneObj, "ScenceName", 1262908390, HxTEXT.OneString(342));
					this.add_scence();
					HxGangFight.instance().initGangFight();
				}
			}
			else if (Runtime.eq(thingsName, "add_finish")) {
				this.add_people();
			}
			else if (Runtime.eq(thingsName, "people")) {
				this.currentPoint = Runtime.toString(Runtime.getField(_v, "EventParam", 811699763, true));
				this.DuplicateLineup(this.currentPoint, this.currentDiff, new Null<bool>());
			}
			else if (Runtime.eq(thingsName, "battle_finish")) {
				// fightType 1 is reset only after a win, so after a loss the same type stays in
				// place for the next fight.
				if (HxStoryManager.fightType == 1) {
					bool pass = false;
					if (HxFighter.getFightResult()) {
						pass = HxStoryManager.instance().checkStory(HxStoryManager.CONDITION_KILL_MONSTER);
						HxStoryManager.fightType = 0;
					}
					if (this.isRefreshPeople && this.isDuplicate && HxFighter.getFightResult()) {
						// Every point of the gate is shown once the list length equals the gate's
						// point count. Then the reward check and the mopup config load for this
						// point run.
						bool isAll = (int)Runtime.getField_f(this.peopleList, "length", 520590566, true) == this.currentGate.getPointCount();
						if (isAll) {
							if (!pass) {
								this.checkTollgateReward(new Null<int>(2, true));
							}
							object obj = new DynamicObject(new Array<int>(), new Array<object>(), new Array<int>(), new Array<double>());
							Runtime.setField(obj, "nodeId", 656559741, this.currentPoint);
							Runtime.setField(obj, "level", 1919096196, new Array<object>(new object[]{this.currentDiff}));
							HxDataManager.instance().loadMopupConfig(new DynamicObject(new Array<int>(), new Array<object>(), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_MopupConfig_ID})), new Array<object>(new object[]{obj}));
						}
						// Rebuilds the markers and sends "init" again with the default true, so
						// the scene is filled with the new list.
						this.setPeopleList();
						this.data_init(new Null<bool>());
					}
				}
				else if (HxStoryManager.fightType == 2) {
					if (HxFighter.getFightResult()) {
						string nextId = Runtime.toString(Runtime.getField(HxStoryManager.instance().getCurrentStory(), "nextId", 1919166382, true));
						HxDataManager.instance().loadStoryConfigById(new DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"next"}), new Array<int>(new int[]{16379}), new Array<double>(new double[]{HxDataManager.LOAD_StoryConfig_ID})), nextId);
						HxStoryManager.instance().checkStory(HxStoryManager.CONDITION_HERO_LEGEND_FIGHT_COMPENT);
						HxStoryManager.fightType = 0;
					}
				}
			}
		}
	}
	public virtual void add_scence() {
		Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDuplicate", "MainTaskScence", "click", this.sceneObj, "add_scence"}), new Array<int>(), new Array<double>())}));
	}
	/// <summary>
	/// While currentIndex is at or above 0, each call sends one marker. Once it drops below 0, the
	/// finish message goes out and start-up work runs: init over, the reward flash check, replaying
	/// the current guide task, and the accept-quest guide for tasktrunk:10 while it is IN_PROGRESS.
	/// </summary>
	public virtual void add_people() {
		if (this.currentIndex >= 0) {
			object _v = this.peopleList[this.currentIndex];
			this.currentIndex--;
			Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDuplicate", "MainTaskScence", "click", _v, "add_people_to_scence"}), new Array<int>(), new Array<double>())}));
		}
		else {
			Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDuplicate", "MainTaskScence", "click", null, "add_people_to_scence_finish"}), new Array<int>(), new Array<double>())}));
			HxLaucher.instance().GameInitOver(1);
			this.checkTollgateReward(new Null<int>());
			// A null or empty task id skips the guide replay.
			if (!(string.Equals(HxNewGuide.instance().CurTaskId(), null))) {
				if (!string.Equals(HxNewGuide.instance().CurTaskId(), "")) {
					HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxNewGuide.instance().CurTaskId());
				}
			}
			object task = HxTaskList.instance().getOnTask();
			if (((task != null && Runtime.getField(task, "Id", 16379, true) != null)) && !Runtime.eq(Runtime.getField(task, "Id", 16379, true), "")) {
				if ((Runtime.eq(Runtime.getField(task, "State", 389604849, true), "IN_PROGRESS") && Runtime.eq(Runtime.getField(task, "Id", 16379, true), "tasktrunk:10"))) {
					HxNewGuide.instance().ClearCurTaskId();
					HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_ACCEPT_QUEST, Runtime.getField(task, "Id", 16379, true));
				}
			}
		}
	}
	/// <summary>
	/// isMainScence defaults to true. Its value becomes isDuplicate before "init" is sent, because
	/// the "init_finish" handler reads it.
	/// </summary>
	public virtual void data_init(Null<bool> __temp_isMainScence90) {
		bool isMainScence1 = __temp_isMainScence90.hasValue ? __temp_isMainScence90.value : true;
		this.isDuplicate = isMainScence1;
		Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDuplicate", "MainTaskScence", "click", null, "init"}), new Array<int>(), new Array<double>())}));
	}
	/// <summary>
	/// Resets the scene object, the refresh flag, the flash state and the area. peopleList,
	/// currentGate and currentDiff are left as they were.
	/// </summary>
	public virtual void init() {
		this.sceneObj = new DynamicObject(new Array<int>(), new Array<object>(), new Array<int>(), new Array<double>());
		this.isRefreshPeople = false;
		HxDuplicate.isSetFlash = false;
		this.currentAreaId = 0;
	}
	public virtual void destory() {
	}
	/// <summary>
	/// Numeric setter keyed by the field hash. Object-typed fields store the boxed double; any
	/// other hash goes to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		switch (hash) {
		case 86016025:{
			return ((double)(this.currentIndex = ((int)(value))));
		}
		case 1100236299:{
			return Runtime.toDouble(this.sceneObj = ((object)(value)));
		}
		case 1269755426:{
			return Runtime.toDouble(this.root = ((object)(value)));
		}
		case 1345533604:{
			return Runtime.toDouble(this.againsObj = ((object)(value)));
		}
		case 313854433:{
			return ((double)(this.currentAreaId = ((int)(value))));
		}
		default:{
			return base.__hx_setField_f(field, hash, value, handleProperties);
		}
		}
	}
	/// <summary>
	/// Setter keyed by the field hash. Bool fields use an unboxing cast, so a non-bool value makes
	/// it throw; strings and ints go through Runtime conversions.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		switch (hash) {
		case 1557615962:{
			return this.isBaiHuan = ((bool)(value));
		}
		case 2063283422:{
			return this.currentDiff = Runtime.toString(value);
		}
		case 2140657729:{
			return this.isDuplicate = ((bool)(value));
		}
		case 1100236299:{
			this.sceneObj = ((object)(value));
			return value;
		}
		case 2096157412:{
			this.currentGate = ((HxTollgate)(value));
			return value;
		}
		case 241236032:{
			return this.isRefreshPeople = ((bool)(value));
		}
		case 1725076285:{
			this.Control = ((HxAgainstInfo)(value));
			return value;
		}
		case 228301143:{
			return this.currentPoint = Runtime.toString(value);
		}
		case 86016025:{
			return this.currentIndex = Runtime.toInt(value);
		}
		case 1621501517:{
			this.peopleList = ((Array)(value));
			return value;
		}
		case 1269755426:{
			this.root = ((object)(value));
			return value;
		}
		case 1345533604:{
			this.againsObj = ((object)(value));
			return value;
		}
		case 313854433:{
			return this.currentAreaId = Runtime.toInt(value);
		}
		default:{
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		}
	}
	/// <summary>
	/// Methods come back as a Closure bound to this instance, and fields as their current values.
	/// The static fields are not reachable here.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
		case 1169898256:{
			return new Closure(this, "init", 1169898256);
		}
		case 612624596:{
			return new Closure(this, "destory", 612624596);
		}
		case 86016025:{
			return this.currentIndex;
		}
		case 258532363:{
			return new Closure(this, "FightEnd", 258532363);
		}
		case 212163465:{
			return new Closure(this, "DduplicateFight", 212163465);
		}
		case 1100236299:{
			return this.sceneObj;
		}
		case 1104486381:{
			return new Closure(this, "add_people", 1104486381);
		}
		case 1199332729:{
			return new Closure(this, "add_scence", 1199332729);
		}
		case 1269755426:{
			return this.root;
		}
		case 399989286:{
			return new Closure(this, "D_firstPass", 399989286);
		}
		case 1345533604:{
			return this.againsObj;
		}
		case 1088435754:{
			return new Closure(this, "event_in", 1088435754);
		}
		case 547558099:{
			return new Closure(this, "getRenameByAreaId", 547558099);
		}
		case 1557615962:{
			return this.isBaiHuan;
		}
		case 1621501517:{
			return this.peopleList;
		}
		case 2043604037:{
			return new Closure(this, "duplicateFight", 2043604037);
		}
		case 1720597274:{
			return new Closure(this, "DuplicateLineup", 1720597274);
		}
		case 1725076285:{
			return this.Control;
		}
		case 2072235837:{
			return new Closure(this, "checkTollgateReward", 2072235837);
		}
		case 18899233:{
			return new Closure(this, "firstPass", 18899233);
		}
		case 730753157:{
			return new Closure(this, "data_init", 730753157);
		}
		case 1082823640:{
			return new Closure(this, "setSceneInfo", 1082823640);
		}
		case 1025016451:{
			return new Closure(this, "getPeopleList", 1025016451);
		}
		case 35546255:{
			return new Closure(this, "setPeopleList", 35546255);
		}
		case 2096157412:{
			return this.currentGate;
		}
		case 2063283422:{
			return this.currentDiff;
		}
		case 228301143:{
			return this.currentPoint;
		}
		case 241236032:{
			return this.isRefreshPeople;
		}
		case 313854433:{
			return this.currentAreaId;
		}
		case 2140657729:{
			return this.isDuplicate;
		}
		default:{
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
		}
	}
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
		case 86016025:{
			return ((double)(this.currentIndex));
		}
		case 1269755426:{
			return Runtime.toDouble(this.root);
		}
		case 1100236299:{
			return Runtime.toDouble(this.sceneObj);
		}
		case 313854433:{
			return ((double)(this.currentAreaId));
		}
		case 1345533604:{
			return Runtime.toDouble(this.againsObj);
		}
		default:{
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
		}
	}
	/// <summary>
	/// Optional arguments go through Null.ofDynamic, so a missing value takes the method's default.
	/// Only getPeopleList returns a value; the other cases return null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs) {
		switch (hash) {
		case 1169898256:{
			this.init();
			break;
		}
		case 612624596:{
			this.destory();
			break;
		}
		case 1720597274:{
			this.DuplicateLineup(Runtime.toString(dynargs[0]), Runtime.toString(dynargs[1]), Null<object>.ofDynamic<bool>(dynargs[2]));
			break;
		}
		case 1082823640:{
			this.setSceneInfo();
			break;
		}
		case 35546255:{
			this.setPeopleList();
			break;
		}
		case 2072235837:{
			this.checkTollgateReward(Null<object>.ofDynamic<int>(dynargs[0]));
			break;
		}
		case 18899233:{
			this.firstPass(dynargs[0]);
			break;
		}
		case 399989286:{
			this.D_firstPass(dynargs[0]);
			break;
		}
		case 1088435754:{
			this.event_in(dynargs[0]);
			break;
		}
		case 1104486381:{
			this.add_people();
			break;
		}
		case 1199332729:{
			this.add_scence();
			break;
		}
		case 730753157:{
			this.data_init(Null<object>.ofDynamic<bool>(dynargs[0]));
			break;
		}
		case 2043604037:{
			this.duplicateFight(dynargs[0]);
			break;
		}
		case 212163465:{
			this.DduplicateFight(dynargs[0]);
			break;
		}
		case 258532363:{
			this.FightEnd(dynargs[0], Null<object>.ofDynamic<int>(dynargs[1]));
			break;
		}
		case 1025016451:{
			return this.getPeopleList();
		}
		case 547558099:{
			this.getRenameByAreaId();
			break;
		}
		default:{
			return base.__hx_invokeField(field, hash, dynargs);
		}
		}
		return null;
	}
	/// <summary>
	/// Lists the thirteen instance fields before the base class adds its own; the static fields are
	/// not listed.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr) {
		baseArr.push("root");
		baseArr.push("peopleList");
		baseArr.push("currentIndex");
		baseArr.push("Control");
		baseArr.push("currentGate");
		baseArr.push("currentPoint");
		baseArr.push("currentDiff");
		baseArr.push("sceneObj");
		baseArr.push("isRefreshPeople");
		baseArr.push("currentAreaId");
		baseArr.push("isDuplicate");
		baseArr.push("isBaiHuan");
		baseArr.push("againsObj");
		base.__hx_getFields(baseArr);
	}
}
