/*
 * Replays one battle, or sets up a story scene, on a single shared HxFighter object. A JSON battle
 * report is parsed and its heroes are placed on numbered board slots: side 0 (attacker) mostly
 * below 9, side 1 (defender) offset by 9. Skill data for every hero skill is requested, and once
 * all replies are counted, every round action becomes an animation record. Control then alternates
 * with a UI root object: each step goes out through root.event_out, and the UI calls event_in to
 * ask for the next hero or animation. Static flags (State, IsLoading, fightIsSuccess) and the
 * listener list ObjArr carry the fight's lifecycle across calls, and FightEnd notifies those
 * listeners.
 */
using System;
using haxe.lang;

/// <summary>
/// Extends HxObject so the runtime can read, write and call members by name through the __hx_
/// overrides near the end of the class.
/// </summary>
public class HxFighter : global::haxe.lang.HxObject
{
	
	/// <summary>
	/// Builds an object without running __hx_ctor, so every field keeps its CLR default;
	/// __hx_createEmpty uses this path.
	/// </summary>
	public HxFighter(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Normal construction routes through __hx_ctor, so the field resets live in one static method.
	/// </summary>
	public HxFighter()
	{
		global::HxFighter.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Resets per-battle counters and flags. Lists such as PeopleList, AniList and rowList stay
	/// null until create_game_obj_arr or create_game_ani_arr fills them.
	/// </summary>
	public static void __hx_ctor(global::HxFighter __temp_me100)
	{
		__temp_me100.deductHp = 0;
		__temp_me100.Reward = default(global::HxRewardsResult);
		__temp_me100.report = default(object);
		__temp_me100.AttacksCount = 0;
		__temp_me100.IsRePlay = false;
		__temp_me100.inReward = false;
		__temp_me100.anilistPoint = 0;
		__temp_me100.YellWords = null;
		__temp_me100.Ceji = null;
		__temp_me100.peopleListPoint = 0;
		__temp_me100.StoryPeopleListPoint = 0;
		__temp_me100.StoryStatus = false;
	}
	
	/// <summary>
	/// Shared object returned by instance(); initIn also overwrites it with whichever object it
	/// runs on.
	/// </summary>
	public static global::HxFighter m_instance;
	/// <summary>
	/// Story coordinates as "x,y" strings; each index pairs with the same index in LocationReflect.
	/// </summary>
	public static global::Array<object> LocationXY;
	/// <summary>
	/// Board slots for the coordinates in LocationXY, e.g. "447,381" maps to slot 5.
	/// </summary>
	public static global::Array<int> LocationReflect;
	/// <summary>
	/// Set by SetReport when the report's content.result equals "attacker"; read through
	/// getFightResult.
	/// </summary>
	public static bool fightIsSuccess;
	/// <summary>
	/// True while a fight is running. While it is set, SetReport ignores new reports and Start only
	/// releases the loader. CloseWindow, destory and init clear it.
	/// </summary>
	public static bool State;
	public static int StateNum;
	/// <summary>
	/// First half of the two-call handshake in Start: the first call sets it, the second starts the
	/// fight.
	/// </summary>
	public static bool IsLoading;
	/// <summary>
	/// Listeners added by Register, each stored as an object with Own and Param fields; FightEnd
	/// empties the list, notifying each entry as it is popped.
	/// </summary>
	public static global::Array ObjArr;
	/// <summary>
	/// Keeps SendCodeShowResult from sending its request twice; cleared by Play_Reward, by a failed
	/// D_ShowResult reply and by init.
	/// </summary>
	public bool ShowResult;
	/// <summary>
	/// Story actors handed in by LoadStoryModel, each read for name, model and coordinate fields.
	/// </summary>
	public global::Array StoryList;
	/// <summary>
	/// Positive hp loss shown with the reward; Play_Reward appends it to the reward sample's
	/// Currency list.
	/// </summary>
	public  int deductHp;
	public global::HxRewardsResult Reward;
	/// <summary>
	/// Parsed battle report. Most methods read its content object: attacker, defender, round,
	/// result, attacker_losehp and the yell additions.
	/// </summary>
	public  object report;
	/// <summary>
	/// Number of outstanding skill-data requests. create_game_obj_arr adds one per hero skill and
	/// ReceiveSkill subtracts one per settled reply; the animation build starts when it is back at
	/// zero.
	/// </summary>
	public  int AttacksCount;
	/// <summary>
	/// Skill definitions keyed by skill id, filled by ReceiveSkill and read by GetSkillById.
	/// </summary>
	public  object AttacksConfig;
	/// <summary>
	/// Makes Initiat reuse the existing PeopleList and AniList instead of rebuilding them from the
	/// report.
	/// </summary>
	public  bool IsRePlay;
	/// <summary>
	/// After create_game_obj_arr, holds the attacker and defender hero maps (keyed by hero id) at
	/// indexes 0 and 1. ReceiveSkill waits until both are present.
	/// </summary>
	public  object HeroList;
	/// <summary>
	/// Set while the result view is pending; PlayEnd and RePlay clear it.
	/// </summary>
	public  bool inReward;
	/// <summary>
	/// Index of the next AniList record play_ani sends; ViewResult moves it to the end to skip the
	/// rest.
	/// </summary>
	public  int anilistPoint;
	/// <summary>
	/// Attacker and defender yell values, sent to the UI with the add_ceji event.
	/// </summary>
	public  global::Array YellWords;
	/// <summary>
	/// Board locations gathered by create_game_ani_arr for rows that start out empty on one side;
	/// sent to the UI with add_ceji.
	/// </summary>
	public  global::Array Ceji;
	/// <summary>
	/// Backward cursor into PeopleList; create_one_game_obj sends the entry it points at and steps
	/// down until it drops below zero.
	/// </summary>
	public  int peopleListPoint;
	/// <summary>
	/// Player model names indexed by HxRoleUser.getsex(), used for the story actor named "role".
	/// </summary>
	public global::Array<object> RoleModels;
	/// <summary>
	/// Backward cursor into StoryPeopleList, working as peopleListPoint does for PeopleList.
	/// </summary>
	public  int StoryPeopleListPoint;
	/// <summary>
	/// Switches event_in between story handling and battle handling.
	/// </summary>
	public  bool StoryStatus;
	/// <summary>
	/// One animation record per action of every round, in report order.
	/// </summary>
	public  global::Array AniList;
	public  global::Array StoryPeopleList;
	/// <summary>
	/// Every hero placed on the board, after create_game_obj_arr has stamped side, row and loc onto
	/// it.
	/// </summary>
	public  global::Array CejiHeroList;
	/// <summary>
	/// Two arrays of three counters, indexed by side then row, holding how many living heroes stand
	/// there; a death lowers the count.
	/// </summary>
	public  global::Array rowList;
	/// <summary>
	/// Display records (model, label, hp percent, slot) for each placed hero, in ROUND_SEQUENCE
	/// order.
	/// </summary>
	public  global::Array PeopleList;
	/// <summary>
	/// UI object that receives every outgoing event through its event_out method; it must be set
	/// before data_ready or any animation step runs.
	/// </summary>
	public  object root;
	/// <summary>
	/// Fills the story coordinate tables and clears the lifecycle flags once for the process.
	/// </summary>
	static HxFighter()
	{
		global::HxFighter.LocationXY = new global::Array<object>(new object[]{"369,421", "447,381", "623,421"});
		global::HxFighter.LocationReflect = new global::Array<int>(new int[]{4, 5, 13});
		global::HxFighter.fightIsSuccess = false;
		global::HxFighter.State = false;
		global::HxFighter.StateNum = 0;
		global::HxFighter.IsLoading = false;
		global::HxFighter.ObjArr = new global::Array<object>(new object[]{});
	}
	
	
	/// <summary>
	/// Creates the shared object on first use; later calls return it until initIn replaces it.
	/// </summary>
	public static global::HxFighter instance()
	{
		if (global::HxFighter.m_instance == default(global::HxFighter))
		{
			global::HxFighter.m_instance = new global::HxFighter();
		}
		
		return global::HxFighter.m_instance;
	}
	
	
	/// <summary>
	/// Entry point for skill-data replies; forwards each one to ReceiveSkill on the shared object.
	/// </summary>
	public static void DataReady(object _v)
	{
		global::HxFighter.instance().ReceiveSkill(_v);
	}
	
	
	/// <summary>
	/// Loads a new battle: resets per-battle lists, parses the JSON report, then sets hp loss and
	/// reward. A missing deductHp counts as 0, and a negative one is made positive, e.g. -35
	/// becomes 35.
	/// </summary>
	public static void SetReport(string Report, object Reward, global::haxe.lang.Null<int> __temp_deductHp99)
	{
		int deductHp = ( __temp_deductHp99.hasValue ) ? __temp_deductHp99.value : 0;
		// While a fight is running a new report is dropped, so the battle being played keeps its
		// data.
		if (global::HxFighter.State)
		{
			return;
		}
		
		// initIn must come first: it clears HeroList and AttacksConfig left from the previous
		// fight.
		global::HxFighter.instance().initIn();
		global::HxFighter.instance().report = global::haxe.Json.parse(Report);
		// The report is parsed on the line before because setdeductHp falls back to
		// content.attacker_losehp when the passed value is 0.
		global::HxFighter.instance().setdeductHp(global::System.Math.Abs(deductHp));
		global::HxFighter.instance().setReward(Reward);
		// Only an "attacker" result counts as success; any other result string, or none, leaves
		// fightIsSuccess false.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::HxFighter.instance().report, "content", 427265337, true), "result", 142895325, true), "attacker"))
		{
			global::HxFighter.fightIsSuccess = true;
		}
		else
		{
			global::HxFighter.fightIsSuccess = false;
		}
		
	}
	
	
	public static bool getFightResult()
	{
		return global::HxFighter.fightIsSuccess;
	}
	
	
	public static bool GetFightState()
	{
		return global::HxFighter.State;
	}
	
	
	/// <summary>
	/// A fight needs two calls to begin. The first only sets IsLoading. The second sets State,
	/// zeroes StateNum, releases the loading screen and sends data_ready to the UI. Any call made
	/// while State is set only releases the loader.
	/// </summary>
	public static void Start()
	{
		if (global::HxFighter.State)
		{
			global::HxLoading.ReleaseFightN(default(object));
			return;
		}
		
		if (global::HxFighter.IsLoading == false)
		{
			global::HxFighter.IsLoading = true;
		}
		else
		{
			global::HxFighter.StateNum = 0;
			global::HxFighter.State = true;
			global::HxLoading.ReleaseFightN(default(object));
			global::HxFighter.instance().data_ready();
		}
		
	}
	
	
	/// <summary>
	/// Switches to story mode and asks the UI to initialise; the UI's later "init" event runs
	/// create_Story_obj_arr on this list.
	/// </summary>
	public static void LoadStoryModel(object Obj)
	{
		global::HxFighter.instance().StoryStatus = true;
		global::HxFighter.instance().StoryList = ((global::Array) (Obj) );
		global::HxFighter.instance().data_ready();
	}
	
	
	/// <summary>
	/// Leaves story mode, tells the UI to hide the story tip, and notifies registered listeners
	/// with end type 1.
	/// </summary>
	public static void ClosePanel()
	{
		global::HxFighter.instance().StoryStatus = false;
		global::haxe.lang.Runtime.callField(global::HxFighter.instance().root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighterTips", "Fighter", "click", default(object), "HideStory"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		global::HxFighter.instance().FightEnd(new global::haxe.lang.Null<int>(1, true));
	}
	
	
	/// <summary>
	/// Handles the reply to SendCodeShowResult. Code 0 refreshes the bag from content, shows a
	/// notice and jumps to the result. Any other code clears ShowResult, so the player can ask
	/// again.
	/// </summary>
	public static void D_ShowResult(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			global::HxBagControl.instance().updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) ));
			global::HxMessageManager.Notice(global::HxTEXT.OneString(370), default(object));
			global::HxFighter.instance().ViewResult();
		}
		else
		{
			global::HxFighter.instance().ShowResult = false;
		}
		
	}
	
	
	/// <summary>
	/// Adds a listener with its parameter, but only when GetArrayIndex finds no entry with the same
	/// Own object; a repeated owner is therefore called once by FightEnd.
	/// </summary>
	public static void Register(object obj, object param)
	{
		if (global::HxArraySort.GetArrayIndex(global::HxFighter.ObjArr, obj, "Own") == -1)
		{
			global::haxe.lang.Runtime.callField(((object) (global::HxFighter.ObjArr) ), "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238, 1350758509}), new global::Array<object>(new object[]{obj, param}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		
	}
	
	
	/// <summary>
	/// Removes the single entry at the index GetArrayIndex reports for this owner.
	/// </summary>
	public static void Release(object obj)
	{
		global::haxe.lang.Runtime.callField(((object) (global::HxFighter.ObjArr) ), "splice", 1067353468, new global::Array<object>(new object[]{global::HxArraySort.GetArrayIndex(global::HxFighter.ObjArr, obj, "Own"), 1}));
	}
	
	
	public static void Stop()
	{
	}
	
	
	/// <summary>
	/// Factory for the runtime's reflection; returns an object that skipped __hx_ctor.
	/// </summary>
	public static object __hx_createEmpty()
	{
		return new global::HxFighter(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// Factory for the runtime's reflection; ignores its arguments and runs the normal constructor.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		return new global::HxFighter();
	}
	
	
	/// <summary>
	/// Settles the reward with Deal(2) and drops it, then pops every registered listener and calls
	/// its FightEnd with its stored Param and the end type. A missing type counts as 1; CloseWindow
	/// passes 0 when a follow-up window is named. Because entries are popped, the last registered
	/// is notified first, and ObjArr ends empty.
	/// </summary>
	public virtual void FightEnd(global::haxe.lang.Null<int> __temp_type96)
	{
		int type1 = ( __temp_type96.hasValue ) ? __temp_type96.value : 1;
		if (this.Reward != default(global::HxRewardsResult))
		{
			this.Reward.Deal(new global::haxe.lang.Null<int>(2, true));
		}
		
		this.Reward = default(global::HxRewardsResult);
		// Loops on the live length because each pop shrinks ObjArr.
		while (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField_f(((global::Array) (global::HxFighter.ObjArr) ), "length", 520590566, true), 0) > 0)
		{
			object tObj = global::haxe.lang.Runtime.callField(((global::Array) (global::HxFighter.ObjArr) ), "pop", 5594513, default(global::Array));
			global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(tObj, "Own", 3955238, true), "FightEnd", 258532363, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(tObj, "Param", 1350758509, true), type1}));
		}
		
	}
	
	
	/// <summary>
	/// Moves the animation cursor past the last record, so the next play_ani sends play_all_done
	/// instead of another animation.
	/// </summary>
	public virtual void ViewResult()
	{
		this.anilistPoint = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((object) (this.AniList) ), "length", 520590566, true));
		this.inReward = true;
	}
	
	
	/// <summary>
	/// Sends one U_SHOW_FIGHT_RESULT request. ShowResult stays set until Play_Reward or a failed
	/// reply, so repeated clicks send nothing more.
	/// </summary>
	public virtual void SendCodeShowResult()
	{
		if (this.ShowResult)
		{
			return;
		}
		
		this.ShowResult = true;
		global::HxMessage m = new global::HxMessage();
		m.code = global::HxMessageCode.U_SHOW_FIGHT_RESULT;
		global::HxMessageManager.instance().sendMessage(m.gcontent());
	}
	
	
	/// <summary>
	/// Chooses the hp loss. A non-null, non-zero argument wins. Otherwise the absolute value of
	/// content.attacker_losehp is used if it is present and non-zero; otherwise the result is 0.
	/// For example, an argument of 0 with attacker_losehp -40 gives 40.
	/// </summary>
	public virtual void setdeductHp(object deductHp)
	{
		if (( deductHp != default(object) ) && global::haxe.lang.Runtime.eq(deductHp, 0) == false)
		{
			this.deductHp = global::haxe.lang.Runtime.toInt(deductHp);
		}
		else if (( global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "attacker_losehp", 1749581863, true) != default(object) ) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "attacker_losehp", 1749581863, true), 0) == false)
		{
			// The int cast truncates toward zero, e.g. 12.7 becomes 12.
			this.deductHp = ((int) (global::System.Math.Abs(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "attacker_losehp", 1749581863, true)))) );
		}
		else
		{
			this.deductHp = 0;
		}
		
	}
	
	
	/// <summary>
	/// Always replaces Reward with a fresh HxRewardsResult and loads data into it only when reward
	/// is non-null, so Play_Reward and FightEnd find an object after SetReport.
	/// </summary>
	public virtual void setReward(object reward)
	{
		this.Reward = new global::HxRewardsResult();
		if (reward != default(object))
		{
			this.Reward.setRewards(reward);
		}
		
	}
	
	
	/// <summary>
	/// Counts down skill-data replies and starts the battle build once all are settled. A null
	/// argument only runs the final check, which create_game_obj_arr uses to start at once when
	/// there were no requests.
	/// </summary>
	public virtual void ReceiveSkill(object _v)
	{
		if (_v != default(object))
		{
			// A reply with a first data entry is stored under its Skill id and settles one
			// request.
			if (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "data", 1113806378, true), "__get", 1915412854, new global::Array<object>(new object[]{0})) != default(object))
			{
				global::Reflect.setField(this.AttacksConfig, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "Skill", 290194801, true)), global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "data", 1113806378, true), "__get", 1915412854, new global::Array<object>(new object[]{0})));
				this.AttacksCount--;
			}
			else if (global::haxe.lang.Runtime.getField(_v, "None", 870530776, true) == default(object))
			{
				// With no data and no None field, a second request is sent for the ASkill id. It
				// carries None, so the count is not lowered yet; an empty reply carrying that
				// marker is settled by the last branch.
				object skillRequest =  new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{243169680, 290194801, 870530776}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(_v, "ASkill", 243169680, true), global::haxe.lang.Runtime.getField(_v, "Skill", 290194801, true), "Nodata"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::HxDataManager.instance().loadAttacksByIds(skillRequest, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(_v, "ASkill", 243169680, true)}));
			}
			else
			{
				// A reply marked None is given up on, settling its request without storing skill
				// data.
				this.AttacksCount--;
			}
			
		}
		
		// Both sides are pushed into HeroList only at the end of create_game_obj_arr, so a reply
		// arriving earlier cannot start the build before every request has been counted. The
		// cursor starts at the last PeopleList entry because create_one_game_obj walks downward.
		if ((this.AttacksCount == 0) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.HeroList, "length", 520590566, true), 2))
		{
			this.peopleListPoint = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((object) (this.PeopleList) ), "length", 520590566, true)) - 1;
			this.create_game_ani_arr();
			this.create_one_game_obj();
		}
		
	}
	
	
	/// <summary>
	/// Replay reuses the already built people and animation lists and only re-adds people;
	/// otherwise everything is rebuilt from the report.
	/// </summary>
	public virtual void Initiat()
	{
		if (this.IsRePlay)
		{
			this.IsRePlay = false;
			this.create_one_game_obj();
		}
		else
		{
			this.create_game_obj_arr();
		}
		
	}
	
	
	/// <summary>
	/// Returns null for ids whose data never arrived. create_game_ani_arr treats that as no skill
	/// effects and as a near attack that moves the attacker.
	/// </summary>
	public virtual object GetSkillById(string Id)
	{
		if (global::Reflect.hasField(this.AttacksConfig, Id))
		{
			return global::Reflect.@field(this.AttacksConfig, Id);
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Parses the first character of the hero's index as a row number. Returns false if any rowList
	/// entry has a Row field equal to it, and true otherwise, including when rowList is empty.
	/// </summary>
	public virtual bool getCeji(object hero)
	{
		int cej = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(hero, "index", 1041537810, true), "charAt", 930445673, new global::Array<object>(new object[]{0})))).value;
		{
			int rowIdx = 0;
			int rowCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((global::Array) (this.rowList) ), "length", 520590566, true));
			while (rowIdx < rowCount)
			{
				int i = rowIdx++;
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.rowList[i], "Row", 4102650, true), cej))
				{
					return false;
				}
				
			}
			
		}
		
		return true;
	}
	
	
	/// <summary>
	/// Finds a slot's row within its side as floor((loc mod 9) / 3); slot 13 gives 4 / 3, so row 1.
	/// Returns false when some rowList entry with that Row and Side has no State field.
	/// </summary>
	public virtual bool IsSideRowEmpty(int loc, object side)
	{
		int row = ((int) (global::System.Math.Floor(loc % 9 / 3d)) );
		{
			int rowIdx = 0;
			int rowCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((global::Array) (this.rowList) ), "length", 520590566, true));
			while (rowIdx < rowCount)
			{
				int i = rowIdx++;
				if ((( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.rowList[i], "Row", 4102650, true), row) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.rowList[i], "Side", 925678007, true), side) )) && global::haxe.lang.Runtime.getField(this.rowList[i], "State", 389604849, true) == default(object))
				{
					return false;
				}
				
			}
			
		}
		
		return true;
	}
	
	
	/// <summary>
	/// Picks the slot an attacker moves to before striking heroDef, using the defender's slot.
	/// </summary>
	public virtual int getToLocation(object heroAtt, object heroDef)
	{
		int loc = this.getHeroLoc(heroDef);
		if (heroAtt == default(object))
		{
			// Without an attacker the result is 18 plus the defender's row within its side, e.g.
			// slot 10 gives 18 + (3 mod 3) = 18.
			return 18 + (((int) (global::System.Math.Floor(loc / 3d)) ) % 3);
		}
		
		int att = this.getHeroLoc(heroAtt);
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(heroDef, "side", 1280544151, true), 1))
		{
			// For a side-1 defender the result is the slot one lower, or 15 plus loc/3 when loc is
			// a multiple of 3; for example, 10 gives 9, and 9 gives 18.
			return ( (loc % 3) != 0 ) ? (  ( loc - 1 )  ) : (  ( 15 + ((int) (global::System.Math.Floor(loc / 3d)) ) )  );
		}
		else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(heroDef, "side", 1280544151, true), 0))
		{
			// For a side-0 defender the result is the slot one higher, or 18 plus loc/3 when loc
			// mod 3 is 2; for example, 4 gives 5, and 5 gives 19. Any other side value falls
			// through to 0.
			return ( (loc % 3) != 2 ) ? (  ( loc + 1 )  ) : (  ( 18 + ((int) (global::System.Math.Floor(loc / 3d)) ) )  );
		}
		
		return 0;
	}
	
	
	/// <summary>
	/// Looks the coordinate string up in LocationXY and returns the slot at the same index of
	/// LocationReflect, e.g. "623,421" gives 13.
	/// </summary>
	public virtual int getStoryHeroLoc(string coordinate)
	{
		return global::HxFighter.LocationReflect[global::HxArraySort.GetArrayIndex(global::HxFighter.LocationXY, coordinate, default(object))];
	}
	
	
	/// <summary>
	/// Heroes with a site field are mapped from it; the others fall back to getloc on their index
	/// string and side.
	/// </summary>
	public virtual int getHeroLoc(object hero)
	{
		if (global::Reflect.hasField(hero, "site"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(hero, "side", 1280544151, true), 0))
			{
				// Side 0 mirrors the column within each group of three: site + 2 * (1 - site mod
				// 3). Sites 0, 1 and 2 become 2, 1 and 0, and site 3 becomes 5.
				return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus((1 - (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(hero, "site", 1280547719, true)) % 3)) * 2, global::haxe.lang.Runtime.getField(hero, "site", 1280547719, true)));
			}
			else
			{
				// Any other side adds side times 9, so a side-1 hero at site 4 gets slot 13.
				return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(hero, "site", 1280547719, true), global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(hero, "side", 1280544151, true)) * 9.0));
			}
			
		}
		
		return this.getloc(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(hero, "index", 1041537810, true)), ((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(hero, "side", 1280544151, true)))) );
	}
	
	
	/// <summary>
	/// Reads digits at positions 0 and 2 of index. The slot is first * 3, plus either 3 minus the
	/// second (side 0) or the second itself, plus side * 9. With characters 2 and 1, side 0 gives 6
	/// + 2 = 8, and side 1 gives 6 + 1 + 9 = 16. A missing side counts as 0.
	/// </summary>
	public virtual int getloc(string index, global::haxe.lang.Null<int> __temp_side97)
	{
		int side = ( __temp_side97.hasValue ) ? __temp_side97.value : 0;
		global::haxe.lang.Null<int> num = global::Std.parseInt(global::haxe.lang.StringExt.charAt(index, 0));
		return num.value * 3 + ( ( ( side == 0 ) ? ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(( 3 - global::Std.parseInt(global::haxe.lang.StringExt.charAt(index, 2)).value ), true)) ) : global::Std.parseInt(global::haxe.lang.StringExt.charAt(index, 2)) ) ).value + side * 9;
	}
	
	
	/// <summary>
	/// Looks the id up in the attacker map first, then the defender map; returns null when neither
	/// holds it.
	/// </summary>
	public virtual object getHero(string id)
	{
		if (global::Reflect.hasField(global::haxe.lang.Runtime.callField(((global::Array) (this.HeroList) ), "__get", 1915412854, new global::Array<object>(new object[]{0})), id))
		{
			return global::Reflect.@field(global::haxe.lang.Runtime.callField(((global::Array) (this.HeroList) ), "__get", 1915412854, new global::Array<object>(new object[]{0})), id);
		}
		
		if (global::Reflect.hasField(global::haxe.lang.Runtime.callField(((global::Array) (this.HeroList) ), "__get", 1915412854, new global::Array<object>(new object[]{1})), id))
		{
			return global::Reflect.@field(global::haxe.lang.Runtime.callField(((global::Array) (this.HeroList) ), "__get", 1915412854, new global::Array<object>(new object[]{1})), id);
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Sends a HxFighterTips click event whose action depends on mark: 1 ShowWin, 2 ShowFail, 4
	/// Hide. Other values send nothing, and a missing mark counts as 1.
	/// </summary>
	public virtual void TipsOut(global::haxe.lang.Null<int> __temp_mark98, object param)
	{
		int mark = ( __temp_mark98.hasValue ) ? __temp_mark98.value : 1;
		int markSwitch = (int) (mark);
		if (markSwitch == 1)
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighterTips", "Fighter", "click", param, "ShowWin"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		else if (markSwitch == 2)
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighterTips", "Fighter", "click", param, "ShowFail"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		else if (markSwitch == 4)
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighterTips", "Fighter", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		
	}
	
	
	/// <summary>
	/// Builds the reward sample, using an empty HxRewardsResult when no reward is set. It appends
	/// deductHp to the sample's Currency list and shows it as a win or a fail according to
	/// content.result. It then clears ShowResult so another result request may be sent.
	/// </summary>
	public virtual void Play_Reward()
	{
		object rewardsData = default(object);
		if (this.Reward != default(global::HxRewardsResult))
		{
			rewardsData = this.Reward.GetRewardSample();
		}
		else
		{
			rewardsData = new global::HxRewardsResult().GetRewardSample();
		}
		
		global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(rewardsData, "Currency", 1962328945, true), "push", 1247875546, new global::Array<object>(new object[]{this.deductHp}));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "result", 142895325, true), "attacker"))
		{
			this.TipsOut(new global::haxe.lang.Null<int>(1, true), rewardsData);
		}
		else
		{
			this.TipsOut(new global::haxe.lang.Null<int>(2, true), rewardsData);
		}
		
		this.ShowResult = false;
	}
	
	
	/// <summary>
	/// Tells the UI that battle or story data is ready; the UI answers with the "init" event
	/// handled in event_in.
	/// </summary>
	public virtual void data_ready()
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", default(object), default(object), "data_ready"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// Asks the UI to restart the scene; its later "init" reaches Initiat with IsRePlay set.
	/// </summary>
	public virtual void data_replay()
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", default(object), default(object), "replay"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
	}
	
	
	/// <summary>
	/// Sends the next animation record and advances the cursor, or sends play_all_done once the
	/// cursor reaches the end. The UI's play_finish event calls back here, so records play one at a
	/// time in order.
	/// </summary>
	public virtual void play_ani()
	{
		if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField_f(((object) (this.AniList) ), "length", 520590566, true), this.anilistPoint) > 0)
		{
			object oi = this.AniList[this.anilistPoint];
			this.anilistPoint++;
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", default(object), oi, "play_animation"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		else
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", default(object), default(object), "play_all_done"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		
	}
	
	
	/// <summary>
	/// Adds one person per call, from the end of PeopleList toward the start; the UI's add_finish
	/// event calls back for the next one. After the last, it sends add_people_to_scence_finish and
	/// then add_ceji with Ceji and YellWords.
	/// </summary>
	public virtual void create_one_game_obj()
	{
		if (this.peopleListPoint >= 0)
		{
			object tpeplo = this.PeopleList[this.peopleListPoint];
			this.peopleListPoint--;
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", default(object), tpeplo, "add_people_to_scence"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		else
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", default(object), default(object), "add_people_to_scence_finish"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			// Ceji is null after CloseWindow or before any build; the empty array keeps the
			// add_ceji payload non-null.
			if (this.Ceji == default(global::Array))
			{
				this.Ceji = new global::Array<object>(new object[]{});
			}
			
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", default(object), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{748047361, 1821706399}), new global::Array<object>(new object[]{this.Ceji, this.YellWords}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), "add_ceji"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		
	}
	
	
	/// <summary>
	/// Turns the report's rounds into AniList records. Each hp and mp change is applied to the hero
	/// objects as it is read, so percentages and deaths reflect the battle state at that action.
	/// Relies on rowList, CejiHeroList and HeroList from create_game_obj_arr and on AttacksConfig
	/// holding the skills.
	/// </summary>
	public virtual void create_game_ani_arr()
	{
		this.AniList = new global::Array<object>();
		object roundList = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "round", 1835399246, true);
		int temp = default(int);
		bool flag = true;
		object loop1 = default(object);
		object loop2 = default(object);
		object Tact = default(object);
		int num = 0;
		object Taim = default(object);
		object temp_ani_obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		object aimtar = default(object);
		object TwoHero;
		bool isSkill = default(bool);
		int loop1i;
		int loop1l;
		int loop2i;
		int loop2l;
		object HeroSkill;
		object temp_eff_arr;
		object SkillEffect;
		object SkillYellLoc;
		object EffectName;
		object AimAniName;
		object AimLoc;
		object AimHpArr;
		object Doggy;
		object ChangeHp;
		object AimCenter;
		object temp_targ;
		// flag is true here on every call, so this block runs once per build: it resets Ceji and
		// collects opening flank locations.
		if (flag)
		{
			this.Ceji = new global::Array<object>(new object[]{});
			loop1i = 0;
			loop1l = 3;
			while (loop1i < loop1l)
			{
				loop1 = loop1i++;
				// When side 0 has no heroes in this row, each hero whose side is not 0, whose row
				// matches and whose flank parses to 1 is added to Ceji by its loc, once per loc.
				if (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(this.rowList[0], "__get", 1915412854, new global::Array<object>(new object[]{loop1}))) <= 0)
				{
					loop2i = 0;
					loop2l = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((object) (this.CejiHeroList) ), "length", 520590566, true));
					while (loop2i < loop2l)
					{
						loop2 = loop2i++;
						TwoHero = this.CejiHeroList[loop2i - 1];
						global::haxe.lang.Null<int> ceji = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(TwoHero, "flank", 42742104, true)));
						if (((global::haxe.lang.Runtime.eq(ceji.toDynamic(), 1) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(TwoHero, "row", 5693978, true), loop1)) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(TwoHero, "side", 1280544151, true), 0) == false) && global::HxArraySort.GetArrayIndex(((global::Array) (this.Ceji) ), global::haxe.lang.Runtime.getField(TwoHero, "loc", 5395584, true), default(object)) == -1)
						{
							global::haxe.lang.Runtime.callField(((object) (this.Ceji) ), "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(TwoHero, "loc", 5395584, true)}));
						}
						
					}
					
				}
				
				// Mirror case: when side 1 has no heroes in this row, matching flank heroes whose
				// side is not 1 are added.
				if (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(this.rowList[1], "__get", 1915412854, new global::Array<object>(new object[]{loop1}))) <= 0)
				{
					loop2i = 0;
					loop2l = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((object) (this.CejiHeroList) ), "length", 520590566, true));
					while (loop2i < loop2l)
					{
						loop2 = loop2i++;
						TwoHero = this.CejiHeroList[loop2i - 1];
						global::haxe.lang.Null<int> ceji2 = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(TwoHero, "flank", 42742104, true)));
						if (((global::haxe.lang.Runtime.eq(ceji2.toDynamic(), 1) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(TwoHero, "row", 5693978, true), loop1)) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(TwoHero, "side", 1280544151, true), 1) == false) && global::HxArraySort.GetArrayIndex(((global::Array) (this.Ceji) ), global::haxe.lang.Runtime.getField(TwoHero, "loc", 5395584, true), default(object)) == -1)
						{
							global::haxe.lang.Runtime.callField(((object) (this.Ceji) ), "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(TwoHero, "loc", 5395584, true)}));
						}
						
					}
					
				}
				
			}
			
			// Yell values are stored attacker first, defender second, matching the side numbers.
			this.YellWords = new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "attackerAdditions", 1146489602, true), "yell", 1346884428, true), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "defenderAdditions", 962268756, true), "yell", 1346884428, true)});
			flag = false;
		}
		
		int roundIdx = 0;
		int roundCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(roundList, "length", 520590566, true));
		while (roundIdx < roundCount)
		{
			int roundIndex = roundIdx++;
			int actionIdx = 0;
			// Actions are read from round.content.action. Each action's ACTION_EXECUTE holds the
			// owner id, the skill id and the list of targets in content.
			int actionCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(roundList, "__get", 1915412854, new global::Array<object>(new object[]{roundIndex})), "content", 427265337, true), "action", 373701558, true), "length", 520590566, true));
			while (actionIdx < actionCount)
			{
				int actionIndex = actionIdx++;
				loop1 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(roundList, "__get", 1915412854, new global::Array<object>(new object[]{roundIndex})), "content", 427265337, true), "action", 373701558, true);
				loop2 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(loop1, "__get", 1915412854, new global::Array<object>(new object[]{actionIndex})), "ACTION_EXECUTE", 599901516, true);
				Tact = this.getHero(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(loop2, "owner", 947296307, true)));
				HeroSkill = this.GetSkillById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(loop2, "skill", 2115933585, true)));
				// A skill id starting with "A" marks a skill action. Only then, and only with
				// skill data present, are spellUrl, fxSkillName and hurtUrl taken; the animation
				// name is attack2 instead of attack1.
				isSkill = global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(loop2, "skill", 2115933585, true), "charAt", 930445673, new global::Array<object>(new object[]{0})), "A");
				object model = global::haxe.lang.Runtime.getField(Tact, "model", 207102889, true);
				int FromLoc = this.getHeroLoc(Tact);
				int FromToLoc = this.getHeroLoc(Tact);
				temp_eff_arr = ( (isSkill == false || HeroSkill == default(object)) ? (default(object)) : (global::haxe.lang.Runtime.getField(HeroSkill, "spellUrl", 1006845607, true)) );
				SkillEffect = ( (isSkill == false || HeroSkill == default(object)) ? (default(object)) : (global::haxe.lang.Runtime.getField(HeroSkill, "fxSkillName", 1742314698, true)) );
				SkillYellLoc = ( (isSkill == false || HeroSkill == default(object)) ? (default(object)) : (global::haxe.lang.Runtime.getField(HeroSkill, "hurtUrl", 487930528, true)) );
				EffectName = string.Empty;
				AimAniName = new global::Array<object>(new object[]{});
				AimLoc = new global::Array<object>(new object[]{});
				AimHpArr = new global::Array<object>(new object[]{});
				Doggy = new global::Array<object>(new object[]{});
				ChangeHp = new global::Array<object>(new object[]{});
				AimCenter = new global::Array<object>(new object[]{});
				// The record starts with FromLoc and ToLocation both at the acting hero's slot.
				// The per-target arrays created above are stored in it as references, so later
				// pushes to them land in the record.
				temp_ani_obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{54243151, 141150399, 243443684, 360129994, 637278620, 650528186, 748047361, 798681529, 840144961, 851841229, 857759527, 937565914, 1073727672, 1275868330, 1842282210, 1894556558, 1947181594}), new global::Array<object>(new object[]{( (isSkill == false) ? ("attack1") : ("attack2") ), false, false, AimAniName, temp_eff_arr, AimLoc, new global::Array<object>(new object[]{}), EffectName, SkillYellLoc, AimHpArr, model, "people", ChangeHp, SkillEffect, new global::Array<object>(new object[]{}), Doggy, AimCenter}), new global::Array<int>(new int[]{1299158495, 1309935344}), new global::Array<double>(new double[]{FromLoc, FromToLoc}));
				// SkillEffect is replaced with 18 false flags, one per slot 0 to 17; a flag is set
				// below for targets that end with enough mp.
				global::haxe.lang.Runtime.setField(temp_ani_obj, "SkillEffect", 1842282210, new global::Array<object>(new object[]{false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false}));
				// Hp as a whole percent, rounded up and capped at 100: hp 37 of max 120 gives 3700
				// / 120 = 30.83, so 31.
				int fromhpb = ((int) (global::System.Math.Ceiling((global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(Tact, "hp", 23304, true)) * 100) / global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(Tact, "maxs", 1213613391, true), "hp", 23304, true)))) );
				global::haxe.lang.Runtime.setField(temp_ani_obj, "FromHp", 1784350514, ( (fromhpb <= 100) ? (fromhpb) : 100 ));
				Taim = global::haxe.lang.Runtime.getField(loop2, "content", 427265337, true);
				temp = 0;
				int targetCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(Taim, "length", 520590566, true));
				while (temp < targetCount)
				{
					loop1i = temp++;
					// loop1 now holds this target's change values and aimtar the target hero.
					loop1 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(Taim, "__get", 1915412854, new global::Array<object>(new object[]{loop1i})), "value", 834174833, true);
					aimtar = this.getHero(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(Taim, "__get", 1915412854, new global::Array<object>(new object[]{loop1i})), "target", 116192081, true)));
					num = this.getHeroLoc(aimtar);
					if (global::Reflect.hasField(loop1, "hp"))
					{
						if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(loop1, "hp", 23304, true), 0) < 0)
						{
							// Targets losing hp are noted in AimCenter, which the check after this
							// loop may clear again.
							global::haxe.lang.Runtime.callField(AimCenter, "push", 1247875546, new global::Array<object>(new object[]{num}));
						}
						
						object target = aimtar;
						// The change is written into the report's hero object itself, so later
						// actions and the result view see the updated hp.
						global::haxe.lang.Runtime.setField(target, "hp", 23304, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(target, "hp", 23304, true), global::haxe.lang.Runtime.getField(loop1, "hp", 23304, true)));
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(aimtar, "id", 23515, true), global::haxe.lang.Runtime.getField(Tact, "id", 23515, true)))
						{
							// A change on the actor itself goes to AttChangeHp as text, with +
							// only for positive values: 15 becomes "+15", and -20 stays "-20".
							global::haxe.lang.Runtime.setField(temp_ani_obj, "AttChangeHp", 798681529, global::haxe.lang.Runtime.concat(( (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(loop1, "hp", 23304, true), 0) <= 0) ? (string.Empty) : ("+") ), global::Std.@string(global::haxe.lang.Runtime.getField(loop1, "hp", 23304, true))));
						}
						else
						{
							global::haxe.lang.Runtime.callField(ChangeHp, "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.concat(( (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(loop1, "hp", 23304, true), 0) <= 0) ? (string.Empty) : ("+") ), global::Std.@string(global::haxe.lang.Runtime.getField(loop1, "hp", 23304, true)))}));
						}
						
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(aimtar, "id", 23515, true), global::haxe.lang.Runtime.getField(Tact, "id", 23515, true)) == false)
						{
							// For other targets, a gain plays idle. A loss or zero change that
							// leaves hp at or below 0 plays die; anything else plays unattack.
							if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(loop1, "hp", 23304, true), 0) > 0)
							{
								global::haxe.lang.Runtime.callField(AimAniName, "push", 1247875546, new global::Array<object>(new object[]{"idle"}));
							}
							else if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(aimtar, "hp", 23304, true), 0) <= 0)
							{
								global::haxe.lang.Runtime.callField(AimAniName, "push", 1247875546, new global::Array<object>(new object[]{"die"}));
								// A death lowers the living count for the target's side and row.
								// The row is floor((slot mod 9) / 3), e.g. slot 16 gives row 2.
								int drow = ((int) (global::System.Math.Floor(num % 9 / 3d)) );
								object tobj = this.rowList[global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(aimtar, "side", 1280544151, true))];
								double rowd = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(tobj, "__get", 1915412854, new global::Array<object>(new object[]{drow})));
								double td = rowd--;
								global::haxe.lang.Runtime.callField(tobj, "__set", 1916009602, new global::Array<object>(new object[]{drow, rowd}));
								double tb = td;
								// When that row is now empty, living flank heroes of the other
								// side in the same row are added once each to this record's own
								// Ceji list.
								if (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(this.rowList[global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(aimtar, "side", 1280544151, true))], "__get", 1915412854, new global::Array<object>(new object[]{drow}))) <= 0)
								{
									int heroIdx = 0;
									int heroCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((object) (this.CejiHeroList) ), "length", 520590566, true));
									while (heroIdx < heroCount)
									{
										int g1 = heroIdx++;
										temp_targ = this.CejiHeroList[g1];
										global::haxe.lang.Null<int> ceji1 = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp_targ, "flank", 42742104, true)));
										if ((((global::haxe.lang.Runtime.eq(ceji1.toDynamic(), 1) && global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(temp_targ, "hp", 23304, true), 0) > 0) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp_targ, "row", 5693978, true), drow)) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp_targ, "side", 1280544151, true), global::haxe.lang.Runtime.getField(aimtar, "side", 1280544151, true)) == false) && global::HxArraySort.GetArrayIndex(((global::Array) (global::haxe.lang.Runtime.getField(temp_ani_obj, "Ceji", 748047361, true)) ), global::haxe.lang.Runtime.getField(temp_targ, "loc", 5395584, true), default(object)) == -1)
										{
											global::haxe.lang.Runtime.callField(((global::Array) (global::haxe.lang.Runtime.getField(temp_ani_obj, "Ceji", 748047361, true)) ), "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(temp_targ, "loc", 5395584, true)}));
										}
										
									}
									
								}
								
							}
							else
							{
								global::haxe.lang.Runtime.callField(AimAniName, "push", 1247875546, new global::Array<object>(new object[]{"unattack"}));
							}
							
						}
						
					}
					else
					{
						// Targets with no hp change still get one AimAniName entry. AimAniName
						// therefore keeps one entry per non-self target, in step with AimLoc,
						// AimHpArr and Doggy.
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(aimtar, "id", 23515, true), global::haxe.lang.Runtime.getField(Tact, "id", 23515, true)) == false)
						{
							global::haxe.lang.Runtime.callField(AimAniName, "push", 1247875546, new global::Array<object>(new object[]{"idle"}));
						}
						
					}
					
					if (global::Reflect.hasField(loop1, "mp"))
					{
						object mpTarget = aimtar;
						global::haxe.lang.Runtime.setField(mpTarget, "mp", 24419, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(mpTarget, "mp", 24419, true), global::haxe.lang.Runtime.getField(loop1, "mp", 24419, true)));
						// After the mp change, a target with more than one skill and mp above 2
						// gets the SkillEffect flag at its slot.
						if ((global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(aimtar, "skills", 1554270658, true), "length", 520590566, true), 1) > 0) && global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(aimtar, "mp", 24419, true), 2) > 0)
						{
							global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(temp_ani_obj, "SkillEffect", 1842282210, true), "__set", 1916009602, new global::Array<object>(new object[]{num, true}));
						}
						
					}
					
					// When the actor is also a target, its own hp percent is refreshed instead of
					// adding target entries.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(aimtar, "id", 23515, true), global::haxe.lang.Runtime.getField(Tact, "id", 23515, true)))
					{
						int hpb = ((int) (global::System.Math.Ceiling((global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(aimtar, "hp", 23304, true)) * 100) / global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(aimtar, "maxs", 1213613391, true), "hp", 23304, true)))) );
						global::haxe.lang.Runtime.setField(temp_ani_obj, "FromHp", 1784350514, ( (hpb <= 100) ? (hpb) : 100 ));
					}
					else
					{
						// fatal and critical are flags for the whole record; one target having
						// them is enough.
						if (global::Reflect.hasField(global::haxe.lang.Runtime.callField(Taim, "__get", 1915412854, new global::Array<object>(new object[]{loop1i})), "fatal") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(Taim, "__get", 1915412854, new global::Array<object>(new object[]{loop1i})), "fatal", 2069182468, true), true))
						{
							global::haxe.lang.Runtime.setField(temp_ani_obj, "Fatal", 243443684, true);
						}
						
						if (global::Reflect.hasField(global::haxe.lang.Runtime.callField(Taim, "__get", 1915412854, new global::Array<object>(new object[]{loop1i})), "critical") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(Taim, "__get", 1915412854, new global::Array<object>(new object[]{loop1i})), "critical", 783813791, true), true))
						{
							global::haxe.lang.Runtime.setField(temp_ani_obj, "Critical", 141150399, true);
						}
						
						if (global::Reflect.hasField(global::haxe.lang.Runtime.callField(Taim, "__get", 1915412854, new global::Array<object>(new object[]{loop1i})), "dodgy") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(Taim, "__get", 1915412854, new global::Array<object>(new object[]{loop1i})), "dodgy", 1572662507, true), true))
						{
							// Doggy gets one entry per non-self target, "dodgy" or an empty
							// string, so it lines up with AimLoc.
							global::haxe.lang.Runtime.callField(Doggy, "push", 1247875546, new global::Array<object>(new object[]{"dodgy"}));
						}
						else
						{
							global::haxe.lang.Runtime.callField(Doggy, "push", 1247875546, new global::Array<object>(new object[]{string.Empty}));
						}
						
						if (global::Reflect.hasField(loop1, "buff"))
						{
						}
						
						// Target hp percent is clamped to 0..100: hp -5 of max 80 gives -6.25,
						// rounded up to -6, then raised to 0.
						int hpb1 = ((int) (global::System.Math.Ceiling((global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(aimtar, "hp", 23304, true)) * 100) / global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(aimtar, "maxs", 1213613391, true), "hp", 23304, true)))) );
						hpb1 = ( (hpb1 >= 0) ? (hpb1) : 0 );
						global::haxe.lang.Runtime.callField(AimHpArr, "push", 1247875546, new global::Array<object>(new object[]{( (hpb1 <= 100) ? (hpb1) : 100 )}));
						// Near attacks, and actions with no skill data, move the attacker next to
						// its target; with several targets, the last one decides.
						if (HeroSkill == default(object) || global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(HeroSkill, "range", 1679795645, true), "FAR") == false)
						{
							global::haxe.lang.Runtime.setField(temp_ani_obj, "ToLocation", 1309935344, this.getToLocation(Tact, aimtar));
						}
						
						global::haxe.lang.Runtime.callField(AimLoc, "push", 1247875546, new global::Array<object>(new object[]{num}));
					}
					
				}
				
				// AimCenter is kept only when the record's EffectName equals fx_zhimingyiji;
				// otherwise it is replaced with an empty array.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp_ani_obj, "EffectName", 637278620, true), "fx_zhimingyiji"))
				{
				}
				else
				{
					global::haxe.lang.Runtime.setField(temp_ani_obj, "AimCenter", 1947181594, new global::Array<object>(new object[]{}));
				}
				
				global::haxe.lang.Runtime.callField(((global::Array) (this.AniList) ), "push", 1247875546, new global::Array<object>(new object[]{temp_ani_obj}));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Places every hero named in the first round's ROUND_SEQUENCE. Each id is looked up in the
	/// attacker map (side 0), then in the defender map (side 1). Each placed hero gets side, row
	/// and loc fields, a display record in PeopleList, a count in rowList, and one skill-data
	/// request per skill.
	/// </summary>
	public virtual void create_game_obj_arr()
	{
		this.PeopleList = new global::Array<object>();
		// Living-hero counters start at zero for both sides' three rows and are raised as heroes
		// are placed.
		this.rowList = new global::Array<object>(new object[]{new global::Array<object>(new object[]{0, 0, 0}), new global::Array<object>(new object[]{0, 0, 0})});
		this.CejiHeroList = new global::Array<object>(new object[]{});
		this.HeroList = new global::Array<object>(new object[]{});
		global::Array<object> tempAr = new global::Array<object>(new object[]{});
		object tempHero = default(object);
		int hp = 0;
		int loc = -1;
		// attacker and defender map hero ids to hero objects; HeroList keeps them in that order
		// for getHero.
		object hero1 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "attacker", 14472757, true);
		object hero2 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "defender", 2022540579, true);
		global::Array roundList = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.report, "content", 427265337, true), "round", 1835399246, true), "__get", 1915412854, new global::Array<object>(new object[]{0})), "content", 427265337, true), "ROUND_SEQUENCE", 403701682, true)) );
		int seqIdx = 0;
		int seqCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((object) (roundList) ), "length", 520590566, true));
		while (seqIdx < seqCount)
		{
			int i = seqIdx++;
			if (global::Reflect.hasField(hero1, global::haxe.lang.Runtime.toString(roundList[i])))
			{
				tempHero = global::Reflect.@field(hero1, global::haxe.lang.Runtime.toString(roundList[i]));
				global::haxe.lang.Runtime.setField(tempHero, "side", 1280544151, 0);
			}
			else if (global::Reflect.hasField(hero2, global::haxe.lang.Runtime.toString(roundList[i])))
			{
				tempHero = global::Reflect.@field(hero2, global::haxe.lang.Runtime.toString(roundList[i]));
				global::haxe.lang.Runtime.setField(tempHero, "side", 1280544151, 1);
			}
			
			if (tempHero == default(object))
			{
				continue;
			}
			
			loc = this.getHeroLoc(tempHero);
			hp = ((int) (global::System.Math.Ceiling((global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(tempHero, "hp", 23304, true)) * 100) / global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(tempHero, "maxs", 1213613391, true), "hp", 23304, true)))) );
			hp = ( (hp <= 100) ? (hp) : 100 );
			object temp_obj = default(object);
			object model = global::haxe.lang.Runtime.getField(tempHero, "model", 207102889, true);
			// The label is a size tag, then the colour tag for the hero's quality, then the name.
			string name = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.046>", global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(tempHero, "quality", 1145832639, true)))), global::Std.@string(global::haxe.lang.Runtime.getField(tempHero, "name", 1224700491, true)));
			temp_obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{857759527, 869834347}), new global::Array<object>(new object[]{model, name}), new global::Array<int>(new int[]{16168, 1056451157}), new global::Array<double>(new double[]{hp, loc}));
			global::haxe.lang.Runtime.callField(((global::Array) (this.PeopleList) ), "push", 1247875546, new global::Array<object>(new object[]{temp_obj}));
			// row is the hero's row within its side, e.g. slot 13 gives (13 mod 9) / 3 = 1.
			global::haxe.lang.Runtime.setField(tempHero, "row", 5693978, ((int) (global::System.Math.Floor(loc % 9 / 3d)) ));
			global::haxe.lang.Runtime.setField(tempHero, "loc", 5395584, loc);
			object obj = this.rowList[global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(tempHero, "side", 1280544151, true))];
			object rw = global::haxe.lang.Runtime.getField(tempHero, "row", 5693978, true);
			double rowd = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(obj, "__get", 1915412854, new global::Array<object>(new object[]{rw})));
			// The post-increment raises rowd by one, and the new value is written back, counting
			// the hero in its side and row.
			double t = rowd++;
			global::haxe.lang.Runtime.callField(obj, "__set", 1916009602, new global::Array<object>(new object[]{rw, rowd}));
			double tb = t;
			global::haxe.lang.Runtime.callField(((global::Array) (this.CejiHeroList) ), "push", 1247875546, new global::Array<object>(new object[]{tempHero}));
			{
				int skillIdx = 0;
				int skillCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(tempHero, "skills", 1554270658, true), "length", 520590566, true));
				while (skillIdx < skillCount)
				{
					int g = skillIdx++;
					// One outstanding request per skill; ReceiveSkill lowers the count as each
					// reply settles.
					this.AttacksCount++;
					object temp_att = default(object);
					object aid = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(tempHero, "skills", 1554270658, true), "__get", 1915412854, new global::Array<object>(new object[]{g}));
					object aids = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(tempHero, "skills", 1554270658, true), "__get", 1915412854, new global::Array<object>(new object[]{1}));
					// The request carries the skill id as Skill and the hero's skills entry at
					// index 1 as ASkill, which ReceiveSkill uses for its retry.
					temp_att = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{243169680, 290194801}), new global::Array<object>(new object[]{aids, aid}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::HxDataManager.instance().loadAttacksByIds(temp_att, new global::Array<object>(new object[]{global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(tempHero, "skills", 1554270658, true), "__get", 1915412854, new global::Array<object>(new object[]{g}))}));
				}
				
			}
			
		}
		
		// Pushing both maps last lets ReceiveSkill's two-entry check pass only after all requests
		// are counted.
		global::haxe.lang.Runtime.callField(this.HeroList, "push", 1247875546, new global::Array<object>(new object[]{hero1}));
		global::haxe.lang.Runtime.callField(this.HeroList, "push", 1247875546, new global::Array<object>(new object[]{hero2}));
		// Starts the build at once when no requests are outstanding; otherwise the last reply
		// starts it.
		this.ReceiveSkill(default(object));
	}
	
	
	/// <summary>
	/// Builds StoryPeopleList from StoryList. The actor named "role" takes the player's nickname
	/// and sex-specific model. Each actor gets a colour-2 label, a full hp of 100 and the slot for
	/// its coordinate. Adding to the scene then starts from the last actor.
	/// </summary>
	public virtual void create_Story_obj_arr()
	{
		this.StoryPeopleList = new global::Array<object>(new object[]{});
		int storyIdx = 0;
		int storyCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((object) (this.StoryList) ), "length", 520590566, true));
		while (storyIdx < storyCount)
		{
			int i = storyIdx++;
			object tempHero = this.StoryList[i];
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tempHero, "name", 1224700491, true), "role"))
			{
				global::haxe.lang.Runtime.setField(tempHero, "name", 1224700491, global::HxRoleUser.instance().nickName);
				global::haxe.lang.Runtime.setField(tempHero, "model", 207102889, global::haxe.lang.Runtime.toString(this.RoleModels[global::HxRoleUser.instance().getsex()]));
			}
			
			// Splitting on "_stand" and joining the pieces back together removes every occurrence,
			// e.g. "nanzhujue_stand" becomes "nanzhujue".
			global::haxe.lang.Runtime.setField(tempHero, "model", 207102889, global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(tempHero, "model", 207102889, true), "split", 24046298, new global::Array<object>(new object[]{"_stand"})), "join", 1181037546, new global::Array<object>(new object[]{string.Empty})));
			object temp_obj = default(object);
			object storyModel = global::haxe.lang.Runtime.getField(tempHero, "model", 207102889, true);
			string storyLabel = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.046>", global::HxConstant.getLabelColorbyIndex(2)), global::Std.@string(global::haxe.lang.Runtime.getField(tempHero, "name", 1224700491, true)));
			int storyLoc = this.getStoryHeroLoc(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempHero, "coordinate", 1588180600, true)));
			temp_obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{857759527, 869834347}), new global::Array<object>(new object[]{storyModel, storyLabel}), new global::Array<int>(new int[]{16168, 1056451157}), new global::Array<double>(new double[]{100, storyLoc}));
			global::haxe.lang.Runtime.callField(((global::Array) (this.StoryPeopleList) ), "push", 1247875546, new global::Array<object>(new object[]{temp_obj}));
		}
		
		this.StoryPeopleListPoint = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((object) (this.StoryPeopleList) ), "length", 520590566, true)) - 1;
		this.create_one_StoryGame_obj();
	}
	
	
	/// <summary>
	/// Same backward, one-per-call walk as create_one_game_obj, for story actors; it finishes with
	/// add_story_to_scence_finish and sends no add_ceji.
	/// </summary>
	public virtual void create_one_StoryGame_obj()
	{
		if (this.StoryPeopleListPoint >= 0)
		{
			object tpeplo = this.StoryPeopleList[this.StoryPeopleListPoint];
			this.StoryPeopleListPoint--;
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", default(object), tpeplo, "add_people_to_scence"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		else
		{
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFighter", "Fighter", default(object), default(object), "add_story_to_scence_finish"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		
	}
	
	
	/// <summary>
	/// Handles UI events whose EventNode is UIFighter and EventType is animation, dispatching on
	/// EventThingsName; other events are ignored. Story and battle modes share the init, add_finish
	/// and start_animation events.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "UIFighter"))
		{
			object et = global::haxe.lang.Runtime.getField(_v, "EventType", 501799892, true);
			if (global::haxe.lang.Runtime.eq(et, "animation"))
			{
				object things = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(things, "init"))
				{
					if (this.StoryStatus)
					{
						this.create_Story_obj_arr();
					}
					else
					{
						this.Initiat();
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(things, "add_finish"))
				{
					if (this.StoryStatus)
					{
						this.create_one_StoryGame_obj();
					}
					else
					{
						this.create_one_game_obj();
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(things, "start_animation"))
				{
					if (this.StoryStatus)
					{
						global::HxStoryManager.instance().MenuOpen();
					}
					else
					{
						// The cursor is reset so playback always begins at the first record.
						this.anilistPoint = 0;
						this.play_ani();
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(things, "play_finish"))
				{
					this.play_ani();
				}
				else if (global::haxe.lang.Runtime.eq(things, "PlayEnd"))
				{
					// PlayEnd shows the reward tip and leaves the result-pending state.
					this.Play_Reward();
					this.inReward = false;
				}
				else if (global::haxe.lang.Runtime.eq(things, "ViewResult"))
				{
					// Below VIP level 1, a player holding none of the item named by SKIP_FIGHT
					// only gets a notice. A player holding at least one sends a server request
					// whose reply comes to D_ShowResult. VIP players jump to the result directly.
					if (global::HxRoleUser.instance().getviplevel() < 1 && global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.callField(global::HxBagControl.instance().getGoodByProtoId(global::haxe.lang.Runtime.toString(global::HxDataManager.instance().getConfigValue("SKIP_FIGHT"))), "getAmount", 1364826894, default(global::Array)), 0) <= 0)
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(369), default(object));
					}
					else if (global::HxRoleUser.instance().getviplevel() < 1)
					{
						this.SendCodeShowResult();
					}
					else
					{
						this.ViewResult();
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(things, "RePlay"))
				{
					// Replay keeps the built lists, rewinds both cursors and asks the UI to
					// restart.
					this.IsRePlay = true;
					this.inReward = false;
					this.peopleListPoint = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(((object) (this.PeopleList) ), "length", 520590566, true)) - 1;
					this.anilistPoint = 0;
					this.data_replay();
				}
				else if (global::haxe.lang.Runtime.eq(things, "CloseWindow"))
				{
					// Closing hides the tips, clears the running flags so Start and SetReport
					// accept a new fight, and drops Ceji.
					this.TipsOut(new global::haxe.lang.Null<int>(4, true), default(object));
					global::HxFighter.State = false;
					global::HxFighter.IsLoading = false;
					this.Ceji = default(global::Array);
					// A non-null EventParam names a window to open after the fight. Listeners are
					// notified with type 0, ObjArr is replaced, and the matching window opens.
					// Without it, a battle ends with type 1, while a story close notifies no one
					// here.
					if (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true) != default(object))
					{
						this.StoryStatus = false;
						this.FightEnd(new global::haxe.lang.Null<int>(0, true));
						global::HxFighter.ObjArr = new global::Array<object>(new object[]{});
						object et2 = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
						if (global::haxe.lang.Runtime.eq(et2, global::HxWinIds.WIN_GatherHero))
						{
							global::HxGatherHero.instance().MenuOpen(default(global::haxe.lang.Null<int>));
						}
						else if (global::haxe.lang.Runtime.eq(et2, global::HxWinIds.WIN_TattooPack))
						{
							global::HxTatooPack.instance().OpenWindow();
						}
						else if (global::haxe.lang.Runtime.eq(et2, global::HxWinIds.WIN_Tattoo))
						{
							global::HxTattooGo.instance().MenuOpen();
						}
						else if (global::haxe.lang.Runtime.eq(et2, global::HxWinIds.WIN_Strengthen))
						{
							global::HxStrengthen.instance().MenuOpen();
						}
						
					}
					else if (this.StoryStatus == false)
					{
						this.FightEnd(new global::haxe.lang.Null<int>(1, true));
					}
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Clears only the static running flags; instance data is kept.
	/// </summary>
	public virtual void destory()
	{
		global::HxFighter.State = false;
		global::HxFighter.IsLoading = false;
	}
	
	
	/// <summary>
	/// Per-battle reset used by SetReport and init. It creates a fresh HeroList and AttacksConfig,
	/// puts both cursors back to 0, and makes this object the shared instance.
	/// </summary>
	public  virtual void initIn()
	{
		this.RoleModels = new global::Array<object>(new object[]{"nvzhujue", "nanzhujue"});
		this.HeroList = new global::Array<object>(new object[]{});
		this.AttacksConfig = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		global::HxFighter.m_instance = this;
		this.StoryPeopleListPoint = 0;
		this.peopleListPoint = 0;
	}
	
	
	/// <summary>
	/// Full reset: clears the static flags, the listener list and ShowResult, then runs initIn.
	/// </summary>
	public  virtual void init()
	{
		global::HxFighter.State = false;
		global::HxFighter.ObjArr = new global::Array<object>(new object[]{});
		this.ShowResult = false;
		global::HxFighter.IsLoading = false;
		this.initIn();
	}
	
	
	/// <summary>
	/// Numeric writes through the runtime's dynamic access, matched by field hash; unmatched hashes
	/// go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			
			case 89006702:
			{
				return this.StoryPeopleListPoint = ((int) (value) );
			}
			
			
			case 948438723:
			{
				return this.peopleListPoint = ((int) (value) );
			}
			
			
			case 74857654:
			{
				return this.anilistPoint = ((int) (value) );
			}
			
			
			case 786284952:
			{
				return global::haxe.lang.Runtime.toDouble(this.HeroList = value);
			}
			
			
			case 1738145965:
			{
				return global::haxe.lang.Runtime.toDouble(this.AttacksConfig = value);
			}
			
			
			case 2117108036:
			{
				return this.AttacksCount = ((int) (value) );
			}
			
			
			case 109329588:
			{
				return global::haxe.lang.Runtime.toDouble(this.report = value);
			}
			
			
			case 1527170667:
			{
				return this.deductHp = ((int) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Object-valued dynamic writes, matched by field hash and cast to each field's type; unmatched
	/// hashes go to the base class.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = value;
			}
			
			
			case 1465330285:
			{
				return this.PeopleList = ((global::Array) (value) );
			}
			
			
			case 493305752:
			{
				return this.rowList = ((global::Array) (value) );
			}
			
			
			case 1603368601:
			{
				return this.CejiHeroList = ((global::Array) (value) );
			}
			
			
			case 1246472834:
			{
				return this.StoryPeopleList = ((global::Array) (value) );
			}
			
			
			case 835979578:
			{
				return this.AniList = ((global::Array) (value) );
			}
			
			
			case 993258727:
			{
				return this.StoryStatus = ((bool) (value) );
			}
			
			
			case 89006702:
			{
				return this.StoryPeopleListPoint = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 220360928:
			{
				// A plain Array is converted with cast<object> to fit the typed RoleModels field.
				return this.RoleModels = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) );
			}
			
			
			case 948438723:
			{
				return this.peopleListPoint = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 748047361:
			{
				return this.Ceji = ((global::Array) (value) );
			}
			
			
			case 33527901:
			{
				return this.YellWords = ((global::Array) (value) );
			}
			
			
			case 74857654:
			{
				return this.anilistPoint = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 328754484:
			{
				return this.inReward = ((bool) (value) );
			}
			
			
			case 786284952:
			{
				return this.HeroList = value;
			}
			
			
			case 594963185:
			{
				return this.IsRePlay = ((bool) (value) );
			}
			
			
			case 1738145965:
			{
				return this.AttacksConfig = value;
			}
			
			
			case 2117108036:
			{
				return this.AttacksCount = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 109329588:
			{
				return this.report = value;
			}
			
			
			case 1068404623:
			{
				return this.Reward = ((global::HxRewardsResult) (value) );
			}
			
			
			case 1527170667:
			{
				return this.deductHp = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 1235671763:
			{
				return this.StoryList = ((global::Array) (value) );
			}
			
			
			case 1755976154:
			{
				return this.ShowResult = ((bool) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic reads: fields return their value, and methods return a Closure bound to this object;
	/// unmatched hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", ((int) (1169898256) ));
			}
			
			
			case 390881045:
			{
				return new global::haxe.lang.Closure(this, "initIn", ((int) (390881045) ));
			}
			
			
			case 612624596:
			{
				return new global::haxe.lang.Closure(this, "destory", ((int) (612624596) ));
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1465330285:
			{
				return this.PeopleList;
			}
			
			
			case 493305752:
			{
				return this.rowList;
			}
			
			
			case 1603368601:
			{
				return this.CejiHeroList;
			}
			
			
			case 1246472834:
			{
				return this.StoryPeopleList;
			}
			
			
			case 835979578:
			{
				return this.AniList;
			}
			
			
			case 993258727:
			{
				return this.StoryStatus;
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", ((int) (1088435754) ));
			}
			
			
			case 89006702:
			{
				return this.StoryPeopleListPoint;
			}
			
			
			case 1238463171:
			{
				return new global::haxe.lang.Closure(this, "create_one_StoryGame_obj", ((int) (1238463171) ));
			}
			
			
			case 220360928:
			{
				return this.RoleModels;
			}
			
			
			case 1440935276:
			{
				return new global::haxe.lang.Closure(this, "create_Story_obj_arr", ((int) (1440935276) ));
			}
			
			
			case 337881263:
			{
				return new global::haxe.lang.Closure(this, "create_game_obj_arr", ((int) (337881263) ));
			}
			
			
			case 114878996:
			{
				return new global::haxe.lang.Closure(this, "create_game_ani_arr", ((int) (114878996) ));
			}
			
			
			case 948438723:
			{
				return this.peopleListPoint;
			}
			
			
			case 1103890566:
			{
				return new global::haxe.lang.Closure(this, "create_one_game_obj", ((int) (1103890566) ));
			}
			
			
			case 748047361:
			{
				return this.Ceji;
			}
			
			
			case 33527901:
			{
				return this.YellWords;
			}
			
			
			case 74857654:
			{
				return this.anilistPoint;
			}
			
			
			case 1146058705:
			{
				return new global::haxe.lang.Closure(this, "play_ani", ((int) (1146058705) ));
			}
			
			
			case 1771248604:
			{
				return new global::haxe.lang.Closure(this, "data_replay", ((int) (1771248604) ));
			}
			
			
			case 430913870:
			{
				return new global::haxe.lang.Closure(this, "data_ready", ((int) (430913870) ));
			}
			
			
			case 328754484:
			{
				return this.inReward;
			}
			
			
			case 157446554:
			{
				return new global::haxe.lang.Closure(this, "Play_Reward", ((int) (157446554) ));
			}
			
			
			case 1772401814:
			{
				return new global::haxe.lang.Closure(this, "TipsOut", ((int) (1772401814) ));
			}
			
			
			case 786284952:
			{
				return this.HeroList;
			}
			
			
			case 395175856:
			{
				return new global::haxe.lang.Closure(this, "getHero", ((int) (395175856) ));
			}
			
			
			case 590992810:
			{
				return new global::haxe.lang.Closure(this, "getloc", ((int) (590992810) ));
			}
			
			
			case 57414320:
			{
				return new global::haxe.lang.Closure(this, "getHeroLoc", ((int) (57414320) ));
			}
			
			
			case 1789890279:
			{
				return new global::haxe.lang.Closure(this, "getStoryHeroLoc", ((int) (1789890279) ));
			}
			
			
			case 869621510:
			{
				return new global::haxe.lang.Closure(this, "getToLocation", ((int) (869621510) ));
			}
			
			
			case 1291556340:
			{
				return new global::haxe.lang.Closure(this, "IsSideRowEmpty", ((int) (1291556340) ));
			}
			
			
			case 339726231:
			{
				return new global::haxe.lang.Closure(this, "getCeji", ((int) (339726231) ));
			}
			
			
			case 437010541:
			{
				return new global::haxe.lang.Closure(this, "GetSkillById", ((int) (437010541) ));
			}
			
			
			case 594963185:
			{
				return this.IsRePlay;
			}
			
			
			case 418396268:
			{
				return new global::haxe.lang.Closure(this, "Initiat", ((int) (418396268) ));
			}
			
			
			case 285817038:
			{
				return new global::haxe.lang.Closure(this, "ReceiveSkill", ((int) (285817038) ));
			}
			
			
			case 1738145965:
			{
				return this.AttacksConfig;
			}
			
			
			case 2117108036:
			{
				return this.AttacksCount;
			}
			
			
			case 1791070385:
			{
				return new global::haxe.lang.Closure(this, "setReward", ((int) (1791070385) ));
			}
			
			
			case 833999885:
			{
				return new global::haxe.lang.Closure(this, "setdeductHp", ((int) (833999885) ));
			}
			
			
			case 109329588:
			{
				return this.report;
			}
			
			
			case 1068404623:
			{
				return this.Reward;
			}
			
			
			case 1527170667:
			{
				return this.deductHp;
			}
			
			
			case 1235671763:
			{
				return this.StoryList;
			}
			
			
			case 177787087:
			{
				return new global::haxe.lang.Closure(this, "SendCodeShowResult", ((int) (177787087) ));
			}
			
			
			case 1082289474:
			{
				return new global::haxe.lang.Closure(this, "ViewResult", ((int) (1082289474) ));
			}
			
			
			case 1755976154:
			{
				return this.ShowResult;
			}
			
			
			case 258532363:
			{
				return new global::haxe.lang.Closure(this, "FightEnd", ((int) (258532363) ));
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
			
			
			case 89006702:
			{
				return ((double) (this.StoryPeopleListPoint) );
			}
			
			
			case 948438723:
			{
				return ((double) (this.peopleListPoint) );
			}
			
			
			case 74857654:
			{
				return ((double) (this.anilistPoint) );
			}
			
			
			case 786284952:
			{
				return global::haxe.lang.Runtime.toDouble(this.HeroList);
			}
			
			
			case 1738145965:
			{
				return global::haxe.lang.Runtime.toDouble(this.AttacksConfig);
			}
			
			
			case 2117108036:
			{
				return ((double) (this.AttacksCount) );
			}
			
			
			case 109329588:
			{
				return global::haxe.lang.Runtime.toDouble(this.report);
			}
			
			
			case 1527170667:
			{
				return ((double) (this.deductHp) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic calls take their arguments from dynargs in order. Void methods break out and return
	/// null, while value-returning methods return their result directly.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 390881045:
			{
				this.initIn();
				break;
			}
			
			
			case 612624596:
			{
				this.destory();
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 1238463171:
			{
				this.create_one_StoryGame_obj();
				break;
			}
			
			
			case 1440935276:
			{
				this.create_Story_obj_arr();
				break;
			}
			
			
			case 337881263:
			{
				this.create_game_obj_arr();
				break;
			}
			
			
			case 114878996:
			{
				this.create_game_ani_arr();
				break;
			}
			
			
			case 1103890566:
			{
				this.create_one_game_obj();
				break;
			}
			
			
			case 1146058705:
			{
				this.play_ani();
				break;
			}
			
			
			case 1771248604:
			{
				this.data_replay();
				break;
			}
			
			
			case 430913870:
			{
				this.data_ready();
				break;
			}
			
			
			case 157446554:
			{
				this.Play_Reward();
				break;
			}
			
			
			case 1772401814:
			{
				this.TipsOut(((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0])) ), dynargs[1]);
				break;
			}
			
			
			case 395175856:
			{
				return this.getHero(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 590992810:
			{
				return this.getloc(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1])) ));
			}
			
			
			case 57414320:
			{
				return this.getHeroLoc(dynargs[0]);
			}
			
			
			case 1789890279:
			{
				return this.getStoryHeroLoc(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 869621510:
			{
				return this.getToLocation(dynargs[0], dynargs[1]);
			}
			
			
			case 1291556340:
			{
				return this.IsSideRowEmpty(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
			}
			
			
			case 339726231:
			{
				return this.getCeji(dynargs[0]);
			}
			
			
			case 437010541:
			{
				return this.GetSkillById(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 418396268:
			{
				this.Initiat();
				break;
			}
			
			
			case 285817038:
			{
				this.ReceiveSkill(dynargs[0]);
				break;
			}
			
			
			case 1791070385:
			{
				this.setReward(dynargs[0]);
				break;
			}
			
			
			case 833999885:
			{
				this.setdeductHp(dynargs[0]);
				break;
			}
			
			
			case 177787087:
			{
				this.SendCodeShowResult();
				break;
			}
			
			
			case 1082289474:
			{
				this.ViewResult();
				break;
			}
			
			
			case 258532363:
			{
				this.FightEnd(((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0])) ));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Reports the instance field names for reflection, then adds the base class's names.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("PeopleList");
		baseArr.push("rowList");
		baseArr.push("CejiHeroList");
		baseArr.push("StoryPeopleList");
		baseArr.push("AniList");
		baseArr.push("StoryStatus");
		baseArr.push("StoryPeopleListPoint");
		baseArr.push("RoleModels");
		baseArr.push("peopleListPoint");
		baseArr.push("Ceji");
		baseArr.push("YellWords");
		baseArr.push("anilistPoint");
		baseArr.push("inReward");
		baseArr.push("HeroList");
		baseArr.push("IsRePlay");
		baseArr.push("AttacksConfig");
		baseArr.push("AttacksCount");
		baseArr.push("report");
		baseArr.push("Reward");
		baseArr.push("deductHp");
		baseArr.push("StoryList");
		baseArr.push("ShowResult");
		base.__hx_getFields(baseArr);
	}
	
	
}
