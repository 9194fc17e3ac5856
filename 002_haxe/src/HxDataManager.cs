/*
 * Holds one shared cache of configuration rows, turns requests for them into SQL text that is sent
 * out through root, and routes each answer back to the module that asked. A load method builds a
 * SELECT, usually stamps the caller's Mark object with an Id from the LOAD_ table, and passes both
 * to loadData. The answer returns to data_in carrying that same Mark, whose Id picks a branch that
 * stores the rows and calls some manager's DataReady. The get methods search the cached arrays by
 * id. init must run before answers arrive, because every array that data_in appends to is created
 * only there.
 */
using System;
using System.Linq;
using haxe.lang;

/// <summary>
/// Subclass of the haxe.lang HxObject, so the runtime can read, write, list and call its members by
/// name through the __hx_ overrides at the bottom. The calls on root and on Mark.Own also go
/// through that dynamic path rather than typed calls.
/// </summary>
public class HxDataManager : global::haxe.lang.HxObject {
	/// <summary>
	/// Runs __hx_ctor, whose body is empty, so a new instance starts with every cache field null.
	/// init has to be called separately before any query answer is handled.
	/// </summary>
	public HxDataManager() {
		global::HxDataManager.__hx_ctor(this);
	}
	
	/// <summary>
	/// Takes the runtime's EmptyObject marker and runs nothing at all, not even __hx_ctor.
	/// __hx_createEmpty is its caller here.
	/// </summary>
	public HxDataManager(global::haxe.lang.EmptyObject empty) {
	}
	
	
	/// <summary>
	/// Shared setup step called by the normal constructor. It does no work, which is why cache
	/// creation lives in init instead.
	/// </summary>
	public static void __hx_ctor(global::HxDataManager me) {
		unchecked {
		}
		#line default
	}
	
	
	/// <summary>
	/// Returns the one shared instance, creating it with the normal constructor the first time it
	/// is asked for and returning that same object on every later call. Creating it here does not
	/// call init, so whoever first obtains it must still call init and set root before sending
	/// queries.
	/// </summary>
	public static global::HxDataManager instance() {
		unchecked {
			#line 303 "HxDataManager.hx"
			// m_instance is a public static field, so any code that writes it directly changes
			// what this method hands out from then on.
			if ((global::HxDataManager.m_instance == default(global::HxDataManager))) {
				#line 305 "HxDataManager.hx"
				global::HxDataManager.m_instance = new global::HxDataManager();
			}
			
			#line 308 "HxDataManager.hx"
			return global::HxDataManager.m_instance;
		}
		#line default
	}
	
	
	/// <summary>
	/// Static factory that builds an instance through the EmptyObject constructor, skipping
	/// __hx_ctor. It serves runtime code that needs an object of this class without its constructor
	/// logic.
	/// </summary>
	public static object __hx_createEmpty() {
		unchecked {
			#line 7 "HxDataManager.hx"
			return new global::HxDataManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		#line default
	}
	
	
	/// <summary>
	/// Static factory that ignores its argument array and returns an instance made by the normal
	/// constructor. Callers get the same empty-cache object either way.
	/// </summary>
	public static object __hx_create(global::Array arr) {
		unchecked {
			#line 7 "HxDataManager.hx"
			return new global::HxDataManager();
		}
		#line default
	}
	
	
	/// <summary>
	/// Sweep entries gathered by loadMopupConfig, each needing a nodeId and a level array. Entries
	/// are only appended and are never removed in this class. Each call's query therefore covers
	/// every entry passed since init last replaced the array.
	/// </summary>
	public global::Array mopupArr;
	
	/// <summary>
	/// Soul rows appended from each LOAD_Soul answer. getSoul returns the first row whose id
	/// matches.
	/// </summary>
	public global::Array soul;
	
	/// <summary>
	/// Replaced as a whole by each LOAD_Post_ID answer. init does not create it, so it is null
	/// until that answer arrives. getPostSO searches it with text comparison through getData1.
	/// </summary>
	public global::Array post;
	
	/// <summary>
	/// Replaced by each LOAD_Menu_ID answer and null before the first one. getMenuSO looks rows up
	/// by an int id.
	/// </summary>
	public global::Array menuUV;
	
	/// <summary>
	/// Set from LOAD_MainPromt answers without telling any manager. getMainPromtByTaskId reads the
	/// pormot field of a matching row.
	/// </summary>
	public global::Array mainPromt;
	
	/// <summary>
	/// Starts as an empty array from init and is swapped for the rows of a LOAD_GuideConfig answer.
	/// getGuideConfig returns whichever array is current.
	/// </summary>
	public global::Array guideSample;
	
	/// <summary>
	/// Built up by concat on every LOAD_ActivitySample_ID answer, so rows from several requests
	/// collect here. A row fetched twice appears twice, and getActivitySampleSO returns the earlier
	/// copy.
	/// </summary>
	public global::Array activitysample;
	
	/// <summary>
	/// Selected columns of sh_suitcompose from a LOAD_SuitCompose answer. It is null until then,
	/// since init leaves it alone.
	/// </summary>
	public global::Array suitCompose;
	
	/// <summary>
	/// Rows from a LOAD_Suitpropery answer, returned untouched by getSuitpropery. It is null until
	/// that answer arrives.
	/// </summary>
	public global::Array suitpropery;
	
	/// <summary>
	/// Rows from a LOAD_OpenTaskConfig_ID answer, returned as they are by getOpenTaskSO. It is null
	/// before that answer.
	/// </summary>
	public global::Array openTaskconfig;
	
	/// <summary>
	/// Whole sh_activityconfig table once a LOAD_ActivityConfig_ID answer arrives.
	/// getActivityConfig hands back this array.
	/// </summary>
	public global::Array activityconfig;
	
	/// <summary>
	/// Set only by a LOAD_RewardByIds answer whose Mark.Mark is DailyMissionInit. The same array is
	/// given to HxRewardManager.setGateReward, and getDailyReward searches it.
	/// </summary>
	public global::Array dailyReward;
	
	/// <summary>
	/// VIP rows from a LOAD_VIP_ID answer. getVip matches a row whose id equals the requested
	/// level.
	/// </summary>
	public global::Array vip;
	
	/// <summary>
	/// Stage rows appended from each LOAD_StageConfig_ID answer. getStageSO returns this whole
	/// array when asked for the id All.
	/// </summary>
	public global::Array stageconfig;
	
	/// <summary>
	/// Question rows appended from LOAD_GuessSample_ID answers without telling any manager.
	/// getGuessSO reads them.
	/// </summary>
	public global::Array GuessSample;
	
	/// <summary>
	/// Roulette rows appended from LOAD_Roulette_ID answers. getRouletteSO reads them.
	/// </summary>
	public global::Array RouletteSample;
	
	/// <summary>
	/// Tattoo rows appended from every LOAD_TattooSample answer, whichever tattoo loader sent it.
	/// loadTattoosByIds also passes this array to sieveOut.
	/// </summary>
	public global::Array TattooSample;
	
	/// <summary>
	/// Reward rows appended only when a LOAD_RewardByIds answer carries the Sweep mark. getRewardSO
	/// searches it.
	/// </summary>
	public global::Array rewardconfig;
	
	/// <summary>
	/// Replaced by each LOAD_TaskConfig_ID answer. The task-loop and break-task answers go to
	/// HxTaskList without touching it.
	/// </summary>
	public global::Array taskconfig;
	
	/// <summary>
	/// Point rows appended from LOAD_PointCharter_ID answers before the tollgate manager is told.
	/// </summary>
	public global::Array pointconfig;
	
	/// <summary>
	/// Rows of sh_configvalue. getConfigValue parses a matching row's content field as JSON on
	/// every call and does not keep the parsed value.
	/// </summary>
	public global::Array ConfigValues;
	
	/// <summary>
	/// Industry rows appended from LOAD_IndustrySample_ID answers. loadIndustryByIds passes this
	/// array to sieveOut together with the requested ids.
	/// </summary>
	public global::Array industrysample;
	
	/// <summary>
	/// Gem rows appended from LOAD_GemByIds_ID answers. getGemById converts a row into an HxGem,
	/// and loadGemByIds passes the array to sieveOut.
	/// </summary>
	public global::Array Gemsample;
	
	/// <summary>
	/// Equipment rows appended from LOAD_EquipByIds_ID answers. getEquProto searches it.
	/// </summary>
	public global::Array equipsample;
	
	/// <summary>
	/// Item rows appended by data_in and by setItemSO. getItemSO returns the first match, and
	/// loadGoodByIds passes the array to sieveOut.
	/// </summary>
	public global::Array itemsample;
	
	/// <summary>
	/// Not an array. It holds only the first row of the latest LOAD_GROWVALUE_ID answer and starts
	/// as an empty dynamic object from init. getheroBaseAttriByLevel returns it.
	/// </summary>
	public object growvalue;
	
	/// <summary>
	/// Hero rows appended from LOAD_HEROSAMPLE_ID answers. getHeroSO and loadHeroByIds both read
	/// it.
	/// </summary>
	public global::Array herosample;
	
	/// <summary>
	/// Receiver of every outgoing query. loadData calls data_out on it by name, so it must hold an
	/// object with a one-argument data_out before any load method runs. Within this class, only the
	/// runtime field setters below assign it.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Gives each kind of request a distinct number from 1 to 44. data_in tests these in an if-else
	/// chain, so if two were made equal, the branch listed first in data_in would take both kinds
	/// of answer. For example, equal hero and item ids would push item rows into herosample.
	/// </summary>
	static HxDataManager() {
		unchecked {
			#line 15 "HxDataManager.hx"
			global::HxDataManager.LOAD_HEROSAMPLE_ID = 1;
			#line 16 "HxDataManager.hx"
			global::HxDataManager.LOAD_GROWVALUE_ID = 2;
			#line 17 "HxDataManager.hx"
			global::HxDataManager.LOAD_Skill_ID = 3;
			#line 18 "HxDataManager.hx"
			global::HxDataManager.LOAD_ItemSample_ID = 4;
			#line 19 "HxDataManager.hx"
			global::HxDataManager.LOAD_IndustrySample_ID = 5;
			#line 20 "HxDataManager.hx"
			global::HxDataManager.LOAD_PointCharter_ID = 6;
			#line 21 "HxDataManager.hx"
			global::HxDataManager.LOAD_StageCharter_ID = 7;
			#line 22 "HxDataManager.hx"
			global::HxDataManager.LOAD_RewardByIds = 8;
			#line 23 "HxDataManager.hx"
			global::HxDataManager.LOAD_EquipByIds_ID = 9;
			#line 24 "HxDataManager.hx"
			global::HxDataManager.LOAD_ConfigValue = 10;
			#line 25 "HxDataManager.hx"
			global::HxDataManager.LOAD_TaskConfig_ID = 11;
			#line 26 "HxDataManager.hx"
			global::HxDataManager.LOAD_EnemyGroup_ID = 12;
			#line 27 "HxDataManager.hx"
			global::HxDataManager.LOAD_Enemy_ID = 13;
			#line 28 "HxDataManager.hx"
			global::HxDataManager.LOAD_AttacksConfig_ID = 14;
			#line 29 "HxDataManager.hx"
			global::HxDataManager.LOAD_MopupConfig_ID = 15;
			#line 30 "HxDataManager.hx"
			global::HxDataManager.LOAD_StageConfig_ID = 16;
			#line 31 "HxDataManager.hx"
			global::HxDataManager.LOAD_GemByIds_ID = 17;
			#line 32 "HxDataManager.hx"
			global::HxDataManager.LOAD_PlayerLevelExp_ID = 18;
			#line 33 "HxDataManager.hx"
			global::HxDataManager.LOAD_VIP_ID = 19;
			#line 34 "HxDataManager.hx"
			global::HxDataManager.LOAD_TattooSample = 20;
			#line 35 "HxDataManager.hx"
			global::HxDataManager.LOAD_Roulette_ID = 21;
			#line 36 "HxDataManager.hx"
			global::HxDataManager.LOAD_ActivityConfig_ID = 22;
			#line 37 "HxDataManager.hx"
			global::HxDataManager.LOAD_ActivitySample_ID = 23;
			#line 38 "HxDataManager.hx"
			global::HxDataManager.LOAD_GuessSample_ID = 24;
			#line 39 "HxDataManager.hx"
			global::HxDataManager.LOAD_OpenTaskConfig_ID = 25;
			#line 40 "HxDataManager.hx"
			global::HxDataManager.LOAD_StoryConfig_ID = 26;
			#line 41 "HxDataManager.hx"
			global::HxDataManager.LOAD_Guessnum_ID = 27;
			#line 42 "HxDataManager.hx"
			global::HxDataManager.LOAD_GuideConfig = 28;
			#line 43 "HxDataManager.hx"
			global::HxDataManager.LOAD_Menu_ID = 29;
			#line 44 "HxDataManager.hx"
			global::HxDataManager.LOAD_Post_ID = 30;
			#line 45 "HxDataManager.hx"
			global::HxDataManager.LOAD_MainPromt = 31;
			#line 46 "HxDataManager.hx"
			global::HxDataManager.LOAD_TaskLoopConfig = 32;
			#line 47 "HxDataManager.hx"
			global::HxDataManager.LOAD_Drugbuff = 33;
			#line 48 "HxDataManager.hx"
			global::HxDataManager.LOAD_SuppressPoint = 34;
			#line 49 "HxDataManager.hx"
			global::HxDataManager.LOAD_SuppressStage = 35;
			#line 50 "HxDataManager.hx"
			global::HxDataManager.LOAD_Suitpropery = 36;
			#line 51 "HxDataManager.hx"
			global::HxDataManager.LOAD_SuitCompose = 37;
			#line 52 "HxDataManager.hx"
			global::HxDataManager.LOAD_GangSoulSample = 38;
			#line 53 "HxDataManager.hx"
			global::HxDataManager.LOAD_Trusteeshipbuff = 39;
			#line 54 "HxDataManager.hx"
			global::HxDataManager.LOAD_Soul = 40;
			#line 55 "HxDataManager.hx"
			global::HxDataManager.LOAD_Knightsample = 41;
			#line 56 "HxDataManager.hx"
			global::HxDataManager.LOAD_Breaktaskconfig = 42;
			#line 57 "HxDataManager.hx"
			global::HxDataManager.LOAD_Drugheartsample = 43;
			#line 58 "HxDataManager.hx"
			global::HxDataManager.LOAD_Drugsoulsample = 44;
		}
	}
	
	
	/// <summary>
	/// These request ids are ordinary mutable static ints, not constants. Their values come only
	/// from the static constructor above. Each one is either stamped onto Mark.Id by a load method
	/// or expected there from the caller.
	/// </summary>
	public static int LOAD_HEROSAMPLE_ID;
	
	public static int LOAD_GROWVALUE_ID;
	
	public static int LOAD_Skill_ID;
	
	public static int LOAD_ItemSample_ID;
	
	public static int LOAD_IndustrySample_ID;
	
	public static int LOAD_PointCharter_ID;
	
	public static int LOAD_StageCharter_ID;
	
	/// <summary>
	/// Shared by many unrelated answers. data_in tells them apart by Mark.Mark: Charter, Point,
	/// Sweep, DailyMissionInit, LoadReward, WorldMap, TollgateReward or Tollgate.
	/// </summary>
	public static int LOAD_RewardByIds;
	
	public static int LOAD_EquipByIds_ID;
	
	public static int LOAD_ConfigValue;
	
	public static int LOAD_TaskConfig_ID;
	
	public static int LOAD_EnemyGroup_ID;
	
	public static int LOAD_Enemy_ID;
	
	public static int LOAD_AttacksConfig_ID;
	
	/// <summary>
	/// No load method in this class stamps this id. A caller of loadMopupConfig has to put it on
	/// Mark.Id itself for the answer to reach the sweep branch of data_in.
	/// </summary>
	public static int LOAD_MopupConfig_ID;
	
	public static int LOAD_StageConfig_ID;
	
	public static int LOAD_GemByIds_ID;
	
	public static int LOAD_PlayerLevelExp_ID;
	
	public static int LOAD_VIP_ID;
	
	public static int LOAD_TattooSample;
	
	public static int LOAD_Roulette_ID;
	
	public static int LOAD_ActivityConfig_ID;
	
	public static int LOAD_ActivitySample_ID;
	
	public static int LOAD_GuessSample_ID;
	
	public static int LOAD_OpenTaskConfig_ID;
	
	public static int LOAD_StoryConfig_ID;
	
	public static int LOAD_Guessnum_ID;
	
	public static int LOAD_GuideConfig;
	
	public static int LOAD_Menu_ID;
	
	public static int LOAD_Post_ID;
	
	public static int LOAD_MainPromt;
	
	public static int LOAD_TaskLoopConfig;
	
	public static int LOAD_Drugbuff;
	
	public static int LOAD_SuppressPoint;
	
	public static int LOAD_SuppressStage;
	
	public static int LOAD_Suitpropery;
	
	public static int LOAD_SuitCompose;
	
	public static int LOAD_GangSoulSample;
	
	public static int LOAD_Trusteeshipbuff;
	
	public static int LOAD_Soul;
	
	public static int LOAD_Knightsample;
	
	public static int LOAD_Breaktaskconfig;
	
	public static int LOAD_Drugheartsample;
	
	public static int LOAD_Drugsoulsample;
	
	/// <summary>
	/// Backing field for instance(), null until the first call.
	/// </summary>
	public static global::HxDataManager m_instance;
	
	/// <summary>
	/// Entry point for query answers and for the empty shortcut the load methods take. Only events
	/// whose EventNode is Sql_Read_Write are processed. EventThingsName is the Mark sent with the
	/// request, and its Id chooses one branch; EventParam holds the result rows. Most branches
	/// store the rows in a cache array before notifying, so a notified manager can already find
	/// them through the get methods. Every branch also has to work for zero rows, because load
	/// methods call this with an empty EventParam when they have no ids to query.
	/// </summary>
	public virtual void data_in(object _v) {
		unchecked {
			#line 326 "HxDataManager.hx"
			// Any other EventNode value is ignored entirely: nothing is stored or notified.
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Sql_Read_Write")) {
				#line 328 "HxDataManager.hx"
				// mark is the Id that a load method, or the caller, stamped on the Mark before
				// loadData sent it out.
				object mark = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true);
				#line 329 "HxDataManager.hx"
				// An answer whose Mark has no Id cannot be routed, so it is dropped without
				// notifying anyone.
				if (((object) (mark) == default(object) )) {
					#line 331 "HxDataManager.hx"
					return;
				}
				
				#line 334 "HxDataManager.hx"
				// The branches below compare mark with Runtime.eq against each LOAD_ id in turn.
				// The first match wins, and an Id matching none of them is ignored without any
				// message.
				object mark2 = mark;
				#line 335 "HxDataManager.hx"
				// Hero answers: rows go into herosample, then Mark.Mark decides who is told.
				if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_HEROSAMPLE_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 338 "HxDataManager.TwoIter.unroll.i"
						// The loop re-reads EventParam's length through the runtime on each pass
						// and appends every row as it is. Rows already cached are not skipped, so
						// fetching a hero twice stores two copies, and getHeroSO finds the first.
						int i = ((int) (0) );
						#line 338 "HxDataManager.TwoIter.unroll.i"
						global::Array eventParam = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 338 "HxDataManager.TwoIter.unroll.i"
						while (( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(eventParam, "length", 520590566, true)) )) < 0 )) {
							#line 338 "HxDataManager.hx"
							global::haxe.lang.Runtime.callField(this.herosample, "push", 1247875546, new global::Array<object>(new object[]{eventParam[i]}));
							#line 338 "HxDataManager.hx"
							i++;
						}
					}
					
					#line 340 "HxDataManager.hx"
					// Init, InitUser, Charter, WorldMap and BuyHero each go to a fixed manager.
					// Any other Mark that has an Own object gets DataInHero called on it with the
					// whole event. Otherwise no one is told.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Init")) {
						#line 343 "HxDataManager.hx"
						// Init hands the hero manager Mark.Param rather than the rows; the rows
						// are reachable through herosample.
						global::Hx_Hero_HeroManager.instance().DataReady(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Param", 1350758509, true)) ));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "InitUser")) {
						#line 345 "HxDataManager.hx"
						// InitUser calls HxSystemConfigure with true and with Mark.Param retyped
						// as an object array.
						global::HxSystemConfigure.instance().DataReady(new global::haxe.lang.Null<bool>(true, true), ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Param", 1350758509, true)) )).cast<object>() ));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Charter")) {
						#line 347 "HxDataManager.hx"
						// Charter and WorldMap forward the whole event, rows and Mark together.
						global::HxTollgateManager.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "WorldMap")) {
						#line 351 "HxDataManager.hx"
						global::HxWorldMapControl.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "BuyHero")) {
						#line 353 "HxDataManager.hx"
						global::HxBuyHero.instance().DataReady(_v);
					}
					else if (((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true)) != null )) {
						#line 355 "HxDataManager.hx"
						// Own is invoked by method name through the runtime, so any object with a
						// one-argument DataInHero method can receive hero rows this way.
						global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true), "DataInHero", 1673781353, new global::Array<object>(new object[]{_v}));
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_GROWVALUE_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 358 "HxDataManager.hx"
						// Only element 0 of EventParam is kept, and it replaces growvalue
						// outright. Further rows in the same answer are dropped.
						this.growvalue = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new global::Array<object>(new object[]{((int) (0) )}));
						#line 359 "HxDataManager.hx"
						// Without the Init mark, the new values are stored silently for
						// getheroBaseAttriByLevel.
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Init")) {
							#line 361 "HxDataManager.hx"
							global::Hx_Hero_HeroManager.instance().DataReady(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Param", 1350758509, true)) ));
						}
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_Skill_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 364 "HxDataManager.hx"
						// Skill rows are not cached in this class. HxSkillManager gets them first,
						// with LOAD_Skill_ID as its first argument, before any mark-specific step.
						global::HxSkillManager.instance().DataReady(global::HxDataManager.LOAD_Skill_ID, global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
						#line 365 "HxDataManager.hx"
						// enemy overwrites HxEnemyManager.enemySkill with the same rows. Task and
						// GatherSkillDes forward the whole event to their owners.
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "enemy")) {
							#line 367 "HxDataManager.hx"
							global::HxEnemyManager.instance().enemySkill = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						}
						else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Task")) {
							#line 369 "HxDataManager.hx"
							global::HxTaskList.instance().DataReady(_v);
						}
						else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "GatherSkillDes")) {
							#line 371 "HxDataManager.hx"
							global::HxGatherHeroControl.instance().DataReady(_v);
						}
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_ItemSample_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 374 "HxDataManager.TwoIter.unroll.i"
						// Item answers: rows are appended to itemsample before anyone is told, the
						// same append pattern as the hero branch.
						int i1 = ((int) (0) );
						#line 374 "HxDataManager.TwoIter.unroll.i"
						global::Array eventParam1 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 374 "HxDataManager.TwoIter.unroll.i"
						while (( global::haxe.lang.Runtime.compare(i1, ((int) (global::haxe.lang.Runtime.getField_f(eventParam1, "length", 520590566, true)) )) < 0 )) {
							#line 374 "HxDataManager.hx"
							global::haxe.lang.Runtime.callField(this.itemsample, "push", 1247875546, new global::Array<object>(new object[]{eventParam1[i1]}));
							#line 374 "HxDataManager.hx"
							i1++;
						}
					}
					
					#line 376 "HxDataManager.hx"
					// Own takes priority over every mark test in this chain. When Mark.Own is set,
					// only DataInGood is called, even if Mark.Mark is InitGame or UIDES.
					if (((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true)) != null )) {
						#line 378 "HxDataManager.hx"
						global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true), "DataInGood", 1663188396, new global::Array<object>(new object[]{_v}));
					}
					else if (((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "InitGame") || global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "refreshEquip")) )) {
						#line 380 "HxDataManager.hx"
						// InitGame and refreshEquip give the bag control only the Mark, not the
						// event, so the rows reach it only through itemsample.
						global::HxBagControl.instance().DataReady(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "UIDES")) {
						#line 382 "HxDataManager.hx"
						// UIDES and Discount forward the whole event instead.
						global::HxManageUI.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "Discount")) {
						#line 384 "HxDataManager.hx"
						global::HxDiscountShop.instance().DataReady(_v);
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_EquipByIds_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 387 "HxDataManager.TwoIter.unroll.i"
						// Equipment answers are only cached; no manager is told. Whoever requested
						// them reads equipsample through getEquProto afterwards.
						int i2 = ((int) (0) );
						#line 387 "HxDataManager.TwoIter.unroll.i"
						global::Array eventParam2 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 387 "HxDataManager.TwoIter.unroll.i"
						while (( global::haxe.lang.Runtime.compare(i2, ((int) (global::haxe.lang.Runtime.getField_f(eventParam2, "length", 520590566, true)) )) < 0 )) {
							#line 387 "HxDataManager.hx"
							global::haxe.lang.Runtime.callField(this.equipsample, "push", 1247875546, new global::Array<object>(new object[]{eventParam2[i2]}));
							#line 387 "HxDataManager.hx"
							i2++;
						}
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_Knightsample) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 389 "HxDataManager.hx"
						// Knight rows skip the cache and go straight to HxSobriquet as an array.
						global::HxSobriquet.instance().DataReady(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_Drugheartsample) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 391 "HxDataManager.hx"
						// Heart and soul drug answers both reach the same
						// HxDrugSoulAndHeart.DataReady. It receives the full event, including
						// Mark.Id, which tells the two apart.
						global::HxDrugSoulAndHeart.instance().DataReady(_v);
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_Drugsoulsample) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 393 "HxDataManager.hx"
						global::HxDrugSoulAndHeart.instance().DataReady(_v);
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_GemByIds_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 395 "HxDataManager.TwoIter.unroll.i"
						// Gem answers: rows are appended to Gemsample before the notifications
						// below.
						int i3 = ((int) (0) );
						#line 395 "HxDataManager.TwoIter.unroll.i"
						global::Array eventParam3 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 395 "HxDataManager.TwoIter.unroll.i"
						while (( global::haxe.lang.Runtime.compare(i3, ((int) (global::haxe.lang.Runtime.getField_f(eventParam3, "length", 520590566, true)) )) < 0 )) {
							#line 395 "HxDataManager.hx"
							global::haxe.lang.Runtime.callField(this.Gemsample, "push", 1247875546, new global::Array<object>(new object[]{eventParam3[i3]}));
							#line 395 "HxDataManager.hx"
							i3++;
						}
					}
					
					#line 397 "HxDataManager.hx"
					// This mark test and the Own test after it are separate if statements. A gem
					// answer whose Mark has UIDES or a gem-panel mark and also an Own object
					// therefore notifies two receivers.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "UIDES")) {
						#line 398 "HxDataManager.hx"
						global::HxManageUI.instance().DataReady(_v);
					}
					else if (((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "refreshEquipGems") || global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "D_GET_GEM_BAG")) )) {
						#line 400 "HxDataManager.hx"
						// refreshEquipGems and D_GET_GEM_BAG both go to the gem panel.
						global::HxGemPanel.instance().DataReady(_v);
					}
					
					#line 402 "HxDataManager.hx"
					// Own, when present, also gets DataInGem with the whole event, whatever the
					// mark.
					if (((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true)) != null )) {
						#line 404 "HxDataManager.hx"
						global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true), "DataInGem", 633404160, new global::Array<object>(new object[]{_v}));
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_StageCharter_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 407 "HxDataManager.hx"
						// Stage charter answers are not cached. Mark.Mark alone decides the
						// receiver, and an unknown mark does nothing.
						object mark1 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true);
						#line 408 "HxDataManager.hx"
						// String comparisons are exact. This branch accepts lowercase worldMap,
						// while the hero and reward branches test WorldMap.
						if (global::haxe.lang.Runtime.eq(mark1, ((object) ("Charter") ))) {
							#line 410 "HxDataManager.hx"
							global::HxTollgateManager.instance().DataReady(_v);
						}
						else if (global::haxe.lang.Runtime.eq(mark1, "worldMap")) {
							#line 412 "HxDataManager.hx"
							global::HxWorldMapControl.instance().DataReady(_v);
						}
						else if (global::haxe.lang.Runtime.eq(mark1, ((object) ("gang") ))) {
							#line 414 "HxDataManager.hx"
							// gang is sent to the world map control as well.
							global::HxWorldMapControl.instance().DataReady(_v);
						}
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_Drugbuff) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 418 "HxDataManager.hx"
						// Drug buff answers are passed on only for the DrugBuff mark; any other
						// mark drops them.
						object mark1 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true);
						#line 419 "HxDataManager.hx"
						if (global::haxe.lang.Runtime.eq(mark1, ((object) ("DrugBuff") ))) {
							#line 421 "HxDataManager.hx"
							global::HxMainMenu.instance().DataReady(_v);
						}
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_Trusteeshipbuff) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 425 "HxDataManager.hx"
						// Trusteeship answers always go to the main menu, whatever the mark.
						global::HxMainMenu.instance().DataReady(_v);
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_RewardByIds) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 427 "HxDataManager.hx"
						// Reward answers serve many callers. Mark.Mark picks one of eight
						// handlers, and an unknown mark does nothing.
						object mark1 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true);
						#line 428 "HxDataManager.hx"
						if (global::haxe.lang.Runtime.eq(mark1, ((object) ("Charter") ))) {
							#line 430 "HxDataManager.hx"
							global::HxTollgateManager.instance().DataReady(_v);
						}
						else if (global::haxe.lang.Runtime.eq(mark1, ((object) ("Point") ))) {
							#line 434 "HxDataManager.hx"
							// Point: the first row's randoms field is JSON text for an array of
							// objects, each carrying a code. For randoms
							// [{"code":"a1"},{"code":"b2"}], the loop below yields two objects
							// whose id fields are a1 and b2.
							global::Array arr = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new global::Array<object>(new object[]{((int) (0) )})), "randoms", 1705943312, true)))) );
							#line 435 "HxDataManager.hx"
							// tempArr collects id objects in the shape loadGoodByIds reads from
							// each entry.
							global::Array tempArr = new global::Array<object>(new object[]{});
							#line 437 "HxDataManager.TwoIter.unroll.i"
							int i4 = ((int) (0) );
							#line 437 "HxDataManager.TwoIter.unroll.i"
							int l = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
							#line 437 "HxDataManager.TwoIter.unroll.i"
							// The loop bound l is read once before the loop, unlike the item loops
							// above, which re-read length on each pass.
							while (( i4 < l )) {
								#line 437 "HxDataManager.TwoIter.unroll.i"
								int i5 = ((int) (i4++) );
								#line 439 "HxDataManager.hx"
								// Each object is built with a single field, id, set to the entry's
								// code.
								global::haxe.lang.DynamicObject o = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(arr[i5], "code", 1103409453, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ));
								#line 441 "HxDataManager.hx"
								global::haxe.lang.Runtime.callField(tempArr, "push", 1247875546, new global::Array<object>(new object[]{((object) (o) )}));
							}
							
							#line 446 "HxDataManager.hx"
							// The items are requested under a fresh Mark whose only field is Id =
							// LOAD_ItemSample_ID. Their answer comes back through the item branch
							// with no Mark.Mark and no Own, so it only fills itemsample. The enemy
							// manager is told at once and does not wait for that answer.
							this.loadGoodByIds(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_ItemSample_ID})) )), tempArr);
							#line 447 "HxDataManager.hx"
							global::HxEnemyManager.instance().DataReady(_v);
						}
						else if (global::haxe.lang.Runtime.eq(mark1, ((object) ("Sweep") ))) {
							#line 451 "HxDataManager.hx"
							{
								#line 452 "HxDataManager.TwoIter.unroll.i"
								// Sweep rows are appended to rewardconfig for getRewardSO, with no
								// notification.
								int i6 = ((int) (0) );
								#line 452 "HxDataManager.TwoIter.unroll.i"
								global::Array eventParam = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
								#line 452 "HxDataManager.TwoIter.unroll.i"
								while (( global::haxe.lang.Runtime.compare(i6, ((int) (global::haxe.lang.Runtime.getField_f(eventParam, "length", 520590566, true)) )) < 0 )) {
									#line 452 "HxDataManager.hx"
									global::haxe.lang.Runtime.callField(this.rewardconfig, "push", 1247875546, new global::Array<object>(new object[]{eventParam[i6]}));
									#line 452 "HxDataManager.hx"
									i6++;
								}
							}
						}
						else if (global::haxe.lang.Runtime.eq(mark1, ((object) ("DailyMissionInit") ))) {
							#line 454 "HxDataManager.hx"
							// DailyMissionInit keeps the rows as dailyReward and gives them to
							// HxRewardManager. It then asks that manager for its item reward ids
							// and requests those items.
							this.dailyReward = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							#line 455 "HxDataManager.hx"
							global::HxRewardManager.instance().setGateReward(this.dailyReward);
							#line 457 "HxDataManager.hx"
							global::Array tempArr1 = new global::Array<object>(new object[]{});
							#line 458 "HxDataManager.hx"
							// getGateItemReward is called only after setGateReward has received
							// the new rows.
							global::Array<object> rewardArr = global::HxRewardManager.instance().getGateItemReward();
							#line 460 "HxDataManager.TwoIter.unroll.i"
							int i7 = ((int) (0) );
							#line 460 "HxDataManager.TwoIter.unroll.i"
							int ll = ((int) (rewardArr.length) );
							#line 460 "HxDataManager.TwoIter.unroll.i"
							while (( i7 < ll )) {
								#line 460 "HxDataManager.TwoIter.unroll.i"
								int i8 = ((int) (i7++) );
								#line 461 "HxDataManager.hx"
								// Each reward entry is turned into text and wrapped as an object
								// whose only field is id, ready for loadGoodByIds.
								global::Array<object> param = new global::Array<object>(new object[]{((object) (global::haxe.lang.Runtime.toString(rewardArr[i8])) )});
								#line 462 "HxDataManager.hx"
								global::haxe.lang.Runtime.callField(tempArr1, "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), param, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
							}
							
							#line 471 "HxDataManager.hx"
							// A fresh Mark with Id LOAD_ItemSample_ID routes the item answer
							// straight into itemsample, without further notification.
							global::haxe.lang.DynamicObject o1 = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_ItemSample_ID})) ));
							#line 477 "HxDataManager.hx"
							this.loadGoodByIds(((object) (o1) ), tempArr1);
						}
						else if (global::haxe.lang.Runtime.eq(mark1, ((object) ("LoadReward") ))) {
							#line 480 "HxDataManager.hx"
							// LoadReward, WorldMap and TollgateReward forward the whole event to
							// their receivers.
							global::HxRewardManager.instance().DataReady(_v);
						}
						else if (global::haxe.lang.Runtime.eq(mark1, ((object) ("WorldMap") ))) {
							#line 482 "HxDataManager.hx"
							global::HxWorldMapControl.instance().DataReady(_v);
						}
						else if (global::haxe.lang.Runtime.eq(mark1, ((object) ("TollgateReward") ))) {
							#line 484 "HxDataManager.hx"
							global::HxTollgateReward.instance().DataReady(_v);
						}
						else if (global::haxe.lang.Runtime.eq(mark1, ((object) ("Tollgate") ))) {
							#line 488 "HxDataManager.hx"
							// Tollgate: after the gate rewards are set, three follow-up requests
							// go out. One is for the heroes HxRewardManager reports; two are for
							// its item list.
							global::HxRewardManager.instance().setGateReward(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
							#line 490 "HxDataManager.hx"
							// loadHeroByIds stamps its own Id on this fresh Mark, so the hero
							// answer fills herosample. With no Mark.Mark and no Own set, no one is
							// notified.
							this.loadHeroByIds(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_HEROSAMPLE_ID})) )), global::HxRewardManager.instance().getGateHeroReward());
							#line 492 "HxDataManager.hx"
							global::Array tempArr2 = new global::Array<object>(new object[]{});
							#line 493 "HxDataManager.hx"
							global::Array<object> rewardArr1 = ((global::Array<object>) (global::HxRewardManager.instance().getGateItemReward()) );
							#line 495 "HxDataManager.TwoIter.unroll.i"
							int i9 = ((int) (0) );
							#line 495 "HxDataManager.TwoIter.unroll.i"
							int l1 = ((int) (rewardArr1.length) );
							#line 495 "HxDataManager.TwoIter.unroll.i"
							while (( i9 < l1 )) {
								#line 495 "HxDataManager.TwoIter.unroll.i"
								int i10 = ((int) (i9++) );
								#line 496 "HxDataManager.hx"
								global::Array<object> param1 = new global::Array<object>(new object[]{((object) (global::haxe.lang.Runtime.toString(rewardArr1[i10])) )});
								#line 497 "HxDataManager.hx"
								global::haxe.lang.Runtime.callField(tempArr2, "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), param1, new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
							}
							
							#line 505 "HxDataManager.hx"
							// The same id list goes to both loadGoodByIds and loadEquipByIds, so
							// every reward id is queried against the item table and the equipment
							// table. The equipment Mark is given LOAD_EquipByIds_ID here because
							// loadEquipByIds does not set an Id itself.
							this.loadGoodByIds(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_ItemSample_ID})) )), tempArr2);
							#line 506 "HxDataManager.hx"
							this.loadEquipByIds(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_EquipByIds_ID})) )), tempArr2);
						}
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_IndustrySample_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 510 "HxDataManager.TwoIter.unroll.i"
						// Industry answers are appended to industrysample, then the black shop
						// receives the Mark.
						int i11 = ((int) (0) );
						#line 510 "HxDataManager.TwoIter.unroll.i"
						global::Array eventParam1 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 510 "HxDataManager.TwoIter.unroll.i"
						while (( global::haxe.lang.Runtime.compare(i11, ((int) (global::haxe.lang.Runtime.getField_f(eventParam1, "length", 520590566, true)) )) < 0 )) {
							#line 510 "HxDataManager.hx"
							global::haxe.lang.Runtime.callField(this.industrysample, "push", 1247875546, new global::Array<object>(new object[]{eventParam1[i11]}));
							#line 510 "HxDataManager.hx"
							i11++;
						}
					}
					
					#line 512 "HxDataManager.hx"
					global::HxBlackShop.instance().DataReady(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true));
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_ConfigValue) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 515 "HxDataManager.hx"
						// The config table replaces ConfigValues, then the launcher is told.
						// HxLaucher.DataReady takes no argument, so it cannot tell which table
						// arrived. The same call follows config value, VIP, activity config,
						// guide, open task, menu, post and soul answers.
						this.ConfigValues = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 517 "HxDataManager.hx"
						global::HxLaucher.instance().DataReady();
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_VIP_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 519 "HxDataManager.hx"
						// VIP rows replace vip outright rather than being appended.
						this.vip = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 521 "HxDataManager.hx"
						global::HxLaucher.instance().DataReady();
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_SuppressPoint) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 524 "HxDataManager.hx"
						// Suppress point answers are forwarded whole to HxSuppress without
						// caching.
						global::HxSuppress.instance().DataReady(_v);
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_SuppressStage) ))) {
					#line 337 "HxDataManager.hx"
					{
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_ActivityConfig_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 530 "HxDataManager.hx"
						// Activity config rows replace activityconfig, and the launcher is told.
						this.activityconfig = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 531 "HxDataManager.hx"
						global::HxLaucher.instance().DataReady();
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_ActivitySample_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 534 "HxDataManager.hx"
						// concat returns a new array holding the old rows followed by the new
						// ones, and the field is pointed at it. A reference to the previous array
						// obtained earlier does not see the added rows.
						this.activitysample = ((global::Array) (global::haxe.lang.Runtime.callField(this.activitysample, "concat", 1204816148, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)}))) );
						#line 535 "HxDataManager.hx"
						global::HxOpenActivityManager.instance().DataReady(_v);
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_Guessnum_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 537 "HxDataManager.hx"
						// Guess number rows are not cached; HxZodia receives just EventParam.
						global::HxZodia.instance().DataReady(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_GuideConfig) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 540 "HxDataManager.hx"
						// Guide rows replace guideSample, then the launcher is told.
						this.guideSample = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 542 "HxDataManager.hx"
						global::HxLaucher.instance().DataReady();
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_MainPromt) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 545 "HxDataManager.hx"
						// Main prompt rows replace mainPromt without any notification.
						this.mainPromt = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_PlayerLevelExp_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 548 "HxDataManager.hx"
						// Only the exp field of the first row is passed on, converted to int.
						// loadPlayerLevelExp selects exactly that one column.
						global::HxRoleUser.instance().DataReady(((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new global::Array<object>(new object[]{((int) (0) )})), "exp", 5049501, true)) ));
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_PointCharter_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 550 "HxDataManager.TwoIter.unroll.i"
						// Point rows are appended to pointconfig before the tollgate manager is
						// told.
						int i12 = ((int) (0) );
						#line 550 "HxDataManager.TwoIter.unroll.i"
						global::Array eventParam = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 550 "HxDataManager.TwoIter.unroll.i"
						while (( global::haxe.lang.Runtime.compare(i12, ((int) (global::haxe.lang.Runtime.getField_f(eventParam, "length", 520590566, true)) )) < 0 )) {
							#line 550 "HxDataManager.hx"
							global::haxe.lang.Runtime.callField(this.pointconfig, "push", 1247875546, new global::Array<object>(new object[]{eventParam[i12]}));
							#line 550 "HxDataManager.hx"
							i12++;
						}
					}
					
					#line 552 "HxDataManager.hx"
					global::HxTollgateManager.instance().DataReady(_v);
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_StageConfig_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 554 "HxDataManager.TwoIter.unroll.i"
						// Stage rows are appended to stageconfig, then the tollgate manager gets
						// the event.
						int i13 = ((int) (0) );
						#line 554 "HxDataManager.TwoIter.unroll.i"
						global::Array eventParam1 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 554 "HxDataManager.TwoIter.unroll.i"
						while (( global::haxe.lang.Runtime.compare(i13, ((int) (global::haxe.lang.Runtime.getField_f(eventParam1, "length", 520590566, true)) )) < 0 )) {
							#line 554 "HxDataManager.hx"
							global::haxe.lang.Runtime.callField(this.stageconfig, "push", 1247875546, new global::Array<object>(new object[]{eventParam1[i13]}));
							#line 554 "HxDataManager.hx"
							i13++;
						}
					}
					
					#line 556 "HxDataManager.hx"
					global::HxTollgateManager.instance().DataReady(_v);
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_StoryConfig_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 558 "HxDataManager.hx"
						// Story rows go straight to the story manager without caching.
						global::HxStoryManager.instance().DataReady(_v);
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_EnemyGroup_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 561 "HxDataManager.hx"
						// The first row's enemies field is JSON text for an array of ids. For
						// ["e1","e2"], getEnemyGroup receives a two-element array. The event
						// itself is not passed on.
						global::Array idArray = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, new global::Array<object>(new object[]{((int) (0) )})), "enemies", 1393453222, true)))) );
						#line 562 "HxDataManager.hx"
						global::HxEnemyManager.instance().getEnemyGroup(idArray);
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_Enemy_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 565 "HxDataManager.hx"
						// Enemy rows are forwarded whole to the enemy manager.
						global::HxEnemyManager.instance().DataReady(_v);
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_TaskConfig_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 567 "HxDataManager.hx"
						// Task rows replace taskconfig before HxTaskList is told, so the list can
						// already look tasks up through getTaskSO.
						this.taskconfig = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 569 "HxDataManager.hx"
						global::HxTaskList.instance().DataReady(_v);
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_TaskLoopConfig) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 573 "HxDataManager.hx"
						// Task loop and break-task answers reach the same HxTaskList.DataReady
						// without caching. It receives the whole event, Id included.
						global::HxTaskList.instance().DataReady(_v);
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_Breaktaskconfig) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 575 "HxDataManager.hx"
						global::HxTaskList.instance().DataReady(_v);
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_AttacksConfig_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 578 "HxDataManager.hx"
						// The rows are written onto the Mark as its data field. HxFighter's static
						// DataReady then receives the Mark alone, so its context fields and the
						// rows arrive in one object.
						global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "data", 1113806378, global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
						#line 579 "HxDataManager.hx"
						global::HxFighter.DataReady(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true));
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_OpenTaskConfig_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 582 "HxDataManager.hx"
						// Open task rows replace openTaskconfig. The launcher and then the main
						// menu are told, the menu with null instead of the event.
						this.openTaskconfig = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 583 "HxDataManager.hx"
						global::HxLaucher.instance().DataReady();
						#line 585 "HxDataManager.hx"
						global::HxMainMenu.instance().DataReady(null);
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_Suitpropery) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 587 "HxDataManager.hx"
						// Suit property and suit compose rows are stored without telling anyone.
						this.suitpropery = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_SuitCompose) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 589 "HxDataManager.hx"
						this.suitCompose = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_Menu_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 592 "HxDataManager.hx"
						// Menu rows replace menuUV, then the launcher is told.
						this.menuUV = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 594 "HxDataManager.hx"
						global::HxLaucher.instance().DataReady();
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_Post_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 596 "HxDataManager.hx"
						// Post rows replace post, then the launcher is told.
						this.post = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 598 "HxDataManager.hx"
						global::HxLaucher.instance().DataReady();
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_GangSoulSample) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 599 "HxDataManager.hx"
						// Gang soul answers are forwarded whole without caching.
						global::HxGangPanel.instance().DataReady(_v);
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_TattooSample) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 601 "HxDataManager.TwoIter.unroll.i"
						// Tattoo rows from all three tattoo loaders land in TattooSample before
						// routing.
						int i14 = ((int) (0) );
						#line 601 "HxDataManager.TwoIter.unroll.i"
						global::Array eventParam = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 601 "HxDataManager.TwoIter.unroll.i"
						while (( global::haxe.lang.Runtime.compare(i14, ((int) (global::haxe.lang.Runtime.getField_f(eventParam, "length", 520590566, true)) )) < 0 )) {
							#line 601 "HxDataManager.hx"
							global::haxe.lang.Runtime.callField(this.TattooSample, "push", 1247875546, new global::Array<object>(new object[]{eventParam[i14]}));
							#line 601 "HxDataManager.hx"
							i14++;
						}
					}
					
					#line 603 "HxDataManager.hx"
					// Own takes priority again. Otherwise UIDES goes to HxManageUI, ACTIVATETATTOO
					// and TattooShop go to HxTatooPack, and any other mark, including none, goes
					// to HxTattooGo.
					if (((object) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true)) != null )) {
						#line 605 "HxDataManager.hx"
						global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Own", 3955238, true), "DataInTattoo", 1154492604, new global::Array<object>(new object[]{_v}));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "UIDES")) {
						#line 607 "HxDataManager.hx"
						global::HxManageUI.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "ACTIVATETATTOO")) {
						#line 609 "HxDataManager.hx"
						global::HxTatooPack.instance().DataReady(_v);
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "TattooShop")) {
						#line 613 "HxDataManager.hx"
						global::HxTatooPack.instance().DataReady(_v);
					}
					else {
						#line 617 "HxDataManager.hx"
						global::HxTattooGo.instance().DataReady(_v);
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_Roulette_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 621 "HxDataManager.TwoIter.unroll.i"
						// Roulette rows are appended to RouletteSample and then also sent to
						// HxTattooGo.
						int i15 = ((int) (0) );
						#line 621 "HxDataManager.TwoIter.unroll.i"
						global::Array eventParam1 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 621 "HxDataManager.TwoIter.unroll.i"
						while (( global::haxe.lang.Runtime.compare(i15, ((int) (global::haxe.lang.Runtime.getField_f(eventParam1, "length", 520590566, true)) )) < 0 )) {
							#line 621 "HxDataManager.hx"
							global::haxe.lang.Runtime.callField(this.RouletteSample, "push", 1247875546, new global::Array<object>(new object[]{eventParam1[i15]}));
							#line 621 "HxDataManager.hx"
							i15++;
						}
					}
					
					#line 623 "HxDataManager.hx"
					global::HxTattooGo.instance().DataReady(_v);
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_Soul) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 625 "HxDataManager.TwoIter.unroll.i"
						// Soul rows are appended to soul. The launcher is told before HxSoul, so
						// the launcher has already reacted by the time HxSoul runs.
						int i16 = ((int) (0) );
						#line 625 "HxDataManager.TwoIter.unroll.i"
						global::Array eventParam1 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 625 "HxDataManager.TwoIter.unroll.i"
						while (( global::haxe.lang.Runtime.compare(i16, ((int) (global::haxe.lang.Runtime.getField_f(eventParam1, "length", 520590566, true)) )) < 0 )) {
							#line 625 "HxDataManager.hx"
							global::haxe.lang.Runtime.callField(this.soul, "push", 1247875546, new global::Array<object>(new object[]{eventParam1[i16]}));
							#line 625 "HxDataManager.hx"
							i16++;
						}
					}
					
					#line 627 "HxDataManager.hx"
					global::HxLaucher.instance().DataReady();
					#line 629 "HxDataManager.hx"
					global::HxSoul.instance().DataReady(_v);
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_GuessSample_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 631 "HxDataManager.TwoIter.unroll.i"
						// Guess sample rows are cached with no notification. loadGuessModelByIds
						// is the loader that requests them.
						int i17 = ((int) (0) );
						#line 631 "HxDataManager.TwoIter.unroll.i"
						global::Array eventParam1 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 631 "HxDataManager.TwoIter.unroll.i"
						while (( global::haxe.lang.Runtime.compare(i17, ((int) (global::haxe.lang.Runtime.getField_f(eventParam1, "length", 520590566, true)) )) < 0 )) {
							#line 631 "HxDataManager.hx"
							global::haxe.lang.Runtime.callField(this.GuessSample, "push", 1247875546, new global::Array<object>(new object[]{eventParam1[i17]}));
							#line 631 "HxDataManager.hx"
							i17++;
						}
					}
				}
				else if (global::haxe.lang.Runtime.eq(mark2, ((object) (global::HxDataManager.LOAD_MopupConfig_ID) ))) {
					#line 337 "HxDataManager.hx"
					{
						#line 636 "HxDataManager.hx"
						// Sweep answers: each row's dropId is wrapped as an id object, and the
						// matching items are requested under a fresh item Mark.
						global::Array arr1 = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
						#line 637 "HxDataManager.hx"
						global::Array newGoodArr = new global::Array<object>(new object[]{});
						#line 639 "HxDataManager.TwoIter.unroll.j"
						int j = ((int) (0) );
						#line 639 "HxDataManager.TwoIter.unroll.j"
						int l2 = ((int) (global::haxe.lang.Runtime.getField_f(arr1, "length", 520590566, true)) );
						#line 639 "HxDataManager.TwoIter.unroll.j"
						while (( j < l2 )) {
							#line 639 "HxDataManager.TwoIter.unroll.j"
							int j1 = ((int) (j++) );
							#line 641 "HxDataManager.hx"
							// One object per row, whose only field is id, set to that row's
							// dropId.
							global::haxe.lang.DynamicObject o2 = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(arr1[j1], "dropId", 1762796010, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ));
							#line 643 "HxDataManager.hx"
							global::haxe.lang.Runtime.callField(newGoodArr, "push", 1247875546, new global::Array<object>(new object[]{((object) (o2) )}));
						}
						
						#line 647 "HxDataManager.hx"
						this.loadGoodByIds(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_ItemSample_ID})) )), newGoodArr);
						#line 649 "HxDataManager.hx"
						// analyzeMopup receives the raw rows right after the item request is sent,
						// without waiting for the item answer.
						global::HxSweepControl.instance().analyzeMopup(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
					}
				}
			}
			
		}
		#line default
	}
	
	
	/// <summary>
	/// Sends one query outward. The event built here has EventNode Sql_Read_Write, the SQL text as
	/// EventParam and Mark as EventThingsName; these are the three fields data_in reads back. Two
	/// more fields hold the strings HxDataManager and DataRequest. The answer is expected to return
	/// to data_in with the same Mark, which is why loaders stamp Mark.Id first. Loaders such as
	/// loadEquipByIds, loadStageByIds and loadEnemyById do not stamp it and depend on the Id the
	/// caller already set.
	/// </summary>
	public virtual void loadData(object Mark, string sql) {
		unchecked {
			#line 748 "HxDataManager.hx"
			// data_out is looked up by name at run time, so root can be any object that has that
			// method.
			global::haxe.lang.Runtime.callField(this.root, "data_out", 330995897, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDataManager", "Sql_Read_Write", "DataRequest", sql, Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		#line default
	}
	
	
	/// <summary>
	/// Turns a value into text with Std.string and doubles every single quote, the standard SQL way
	/// of writing a quote inside a quoted literal: x'y becomes x''y. A null value becomes the text
	/// null. The loaders use it for values they wrap in quotes. Ints spliced in bare, as in
	/// loadGrowValueByLv, do not go through it.
	/// </summary>
	private static string escapeSql(object value) {
		return global::Std.@string(value).Replace("'", "''");
	}
	
	
	/// <summary>
	/// Requests question rows by id from sh_questionsample and routes the answer to the guess
	/// sample branch. Unlike most loaders, the id array comes first and Mark second. A null Mark is
	/// replaced by a new empty object so the Id can be stamped.
	/// </summary>
	public virtual void loadGuessModelByIds(global::Array arr, object Mark) {
		unchecked {
			#line 828 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 829 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 829 "HxDataManager.TwoIter.unroll.i"
			while (( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) )) < 0 )) {
				#line 831 "HxDataManager.hx"
				// Each id is quoted and followed by a comma. Ids 7 and x'y build '7','x''y', with
				// a trailing comma; the substr below removes that comma and leaves '7','x''y'.
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(arr[i])), ((string) ("\',") )));
				#line 829 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 833 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 834 "HxDataManager.hx"
			// With no ids, nothing is queried. data_in runs at once with an empty EventParam and
			// the caller's Mark, just as if the query had found no rows. This shortcut comes
			// before the Id is stamped below, so the branch taken depends on the Id the Mark
			// already carried.
			if (string.Equals(str, "")) {
				#line 836 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 837 "HxDataManager.hx"
				return;
			}
			
			#line 839 "HxDataManager.hx"
			// The joined list fills the IN clause. For the example above, the query ends in id in(
			// '7','x''y').
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * from sh_questionsample where id in( ") ), str), ((string) (")") ));
			#line 841 "HxDataManager.hx"
			if (Mark == default(object) ) {
				#line 843 "HxDataManager.hx"
				// A null Mark is swapped for an empty dynamic object here, so setting Id below has
				// an object to write to.
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			}
			
			#line 846 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 847 "HxDataManager.hx"
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_GuessSample_ID) ));
			#line 848 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests skill effect data for enemies by their normal value. The query joins sh_fxconfig to
	/// sh_skillconfig where the effect id equals the skill's spellUrl, and keeps skills listed in
	/// the skill column of sh_enemy rows whose normal is in the list. The Id is set to
	/// LOAD_AttacksConfig_ID, so data_in attaches the rows to Mark.data and hands the Mark to
	/// HxFighter.
	/// </summary>
	public virtual void loadAttacksByNormalIds(object Mark, global::Array arr) {
		unchecked {
			#line 857 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 858 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 858 "HxDataManager.TwoIter.unroll.i"
			while (( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) )) < 0 )) {
				#line 860 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(arr[i])), ((string) ("\',") )));
				#line 858 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 862 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 863 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 865 "HxDataManager.hx"
				// An empty list answers at once through data_in with the caller's Mark, before the
				// Id is set.
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 866 "HxDataManager.hx"
				return;
			}
			
			#line 868 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT a.id , a.range, b.hurtUrl, b.spellUrl,b.fxSkillName from sh_fxconfig a , sh_skillconfig b where a.id = b.spellUrl and b.id in(select skill from sh_enemy where normal in(") ), str), ((string) ("))") ));
			#line 869 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 870 "HxDataManager.hx"
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_AttacksConfig_ID) ));
			#line 871 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Same columns, join and routing as loadAttacksByNormalIds, but here the list holds skill ids
	/// matched directly against sh_skillconfig.id instead of going through sh_enemy.
	/// </summary>
	public virtual void loadAttacksByIds(object Mark, global::Array arr) {
		unchecked {
			#line 881 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 882 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 882 "HxDataManager.TwoIter.unroll.i"
			while (( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) )) < 0 )) {
				#line 884 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(arr[i])), ((string) ("\',") )));
				#line 882 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 887 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 888 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 890 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 891 "HxDataManager.hx"
				return;
			}
			
			#line 893 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT a.id , a.range, b.hurtUrl, b.spellUrl,b.fxSkillName from sh_fxconfig a , sh_skillconfig b where a.id = b.spellUrl and b.id in(") ), str), ((string) (")") ));
			#line 894 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 895 "HxDataManager.hx"
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_AttacksConfig_ID) ));
			#line 896 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Builds one query over every sweep entry held so far. Each entry contributes a clause nodeId
	/// equals its node AND level IN its levels. The clauses are joined with OR and the result is
	/// grouped by dropId. It does not stamp Mark.Id, so the caller must set LOAD_MopupConfig_ID for
	/// data_in to route the rows to the sweep branch.
	/// </summary>
	public virtual void loadMopupConfig(object Mark, global::Array sweepArr) {
		unchecked {
			#line 911 "HxDataManager.hx"
			string sql = ((string) ("") );
			#line 913 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 913 "HxDataManager.TwoIter.unroll.i"
			int l = ((int) (global::haxe.lang.Runtime.getField_f(sweepArr, "length", 520590566, true)) );
			#line 913 "HxDataManager.TwoIter.unroll.i"
			while (( i < l )) {
				#line 913 "HxDataManager.TwoIter.unroll.i"
				int i1 = ((int) (i++) );
				#line 914 "HxDataManager.hx"
				// sweepArr entries are appended to mopupArr. The loop below walks mopupArr rather
				// than sweepArr, so entries from earlier calls are queried again.
				global::haxe.lang.Runtime.callField(this.mopupArr, "push", 1247875546, new global::Array<object>(new object[]{sweepArr[i1]}));
			}
			
			#line 916 "HxDataManager.TwoIter.unroll.j"
			int j = ((int) (0) );
			#line 916 "HxDataManager.TwoIter.unroll.j"
			int l1 = ((int) (global::haxe.lang.Runtime.getField_f(this.mopupArr, "length", 520590566, true)) );
			#line 916 "HxDataManager.TwoIter.unroll.j"
			while (( j < l1 )) {
				#line 916 "HxDataManager.TwoIter.unroll.j"
				int j1 = ((int) (j++) );
				#line 917 "HxDataManager.hx"
				string temp = ((string) ("") );
				#line 918 "HxDataManager.hx"
				// level must be an array on each entry. Its values are quoted and comma-joined
				// just like the id lists in the other loaders.
				global::Array<object> levelArr = ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.getField(this.mopupArr[j1], "level", 1919096196, true)) )).cast<object>() );
				#line 919 "HxDataManager.TwoIter.unroll.k"
				int k = ((int) (0) );
				#line 919 "HxDataManager.TwoIter.unroll.k"
				int l2 = ((int) (levelArr.length) );
				#line 919 "HxDataManager.TwoIter.unroll.k"
				while (( k < l2 )) {
					#line 919 "HxDataManager.TwoIter.unroll.k"
					int k1 = ((int) (k++) );
					#line 920 "HxDataManager.hx"
					temp = global::haxe.lang.Runtime.concat(temp, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(levelArr[k1])), ((string) ("\',") )));
				}
				
				#line 923 "HxDataManager.hx"
				// Drops the comma after the last level of this entry.
				temp = global::haxe.lang.StringExt.substr(temp, ((int) (0) ), new global::haxe.lang.Null<int>(temp.Length - 1, true));
				#line 924 "HxDataManager.hx"
				// For nodeId 5 with levels 1 and 2, the clause is (nodeId = '5' AND level
				// IN('1','2'))OR. Every clause ends with OR, and the last one is trimmed below.
				sql = global::haxe.lang.Runtime.concat(sql, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("(nodeId = \'") ), escapeSql(global::haxe.lang.Runtime.getField(this.mopupArr[j1], "nodeId", 656559741, true))), ((string) ("\' AND level IN(") )), temp), ((string) ("))OR") )));
			}
			
			#line 926 "HxDataManager.hx"
			// With no entries at all, the method returns without calling data_in. Unlike the id
			// loaders, the caller then gets no empty answer.
			if (string.Equals(sql, "")) {
				#line 927 "HxDataManager.hx"
				return;
			}
			
			#line 929 "HxDataManager.hx"
			// Cutting two characters removes the last OR. The single-entry example becomes (nodeId
			// = '5' AND level IN('1','2')), so the final text reads WHERE (nodeId = '5' AND level
			// IN('1','2'))GROUP BY dropId.
			sql = global::haxe.lang.StringExt.substr(sql, ((int) (0) ), new global::haxe.lang.Null<int>(sql.Length - 2, true));
			#line 931 "HxDataManager.hx"
			// GROUP BY dropId yields one row per drop id, so a drop shared by several nodes or
			// levels arrives once.
			string str = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT *,count(DISTINCT(dropId)) FROM sh_mopupconfig WHERE ") ), sql), ((string) ("GROUP BY dropId") ));
			#line 936 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests industry rows from sh_industrysample. The requested ids first pass through
	/// HxJadeUtils.sieveOut together with industrysample, and only the entries it returns are
	/// queried, each read through its id field. No Id is stamped here, so the caller's Mark must
	/// already carry LOAD_IndustrySample_ID for the answer to reach industrysample and the black
	/// shop.
	/// </summary>
	public virtual void loadIndustryByIds(object Mark, global::Array industryId) {
		unchecked {
			#line 948 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 950 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 950 "HxDataManager.TwoIter.unroll.i"
			global::Array tempArr = new global::Array<object>(new object[]{});
			#line 951 "HxDataManager.hx"
			tempArr = ((global::Array) (global::HxJadeUtils.sieveOut(industryId, this.industrysample, new global::haxe.lang.Null<int>(((int) (0) ), true), default(string), default(string))) );
			#line 950 "HxDataManager.TwoIter.unroll.i"
			while (( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(tempArr, "length", 520590566, true)) )) < 0 )) {
				#line 953 "HxDataManager.hx"
				// The elements returned by sieveOut are objects, so their id field is quoted
				// rather than the element itself.
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(global::haxe.lang.Runtime.getField(tempArr[i], "id", 23515, true))), ((string) ("\',") )));
				#line 950 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 955 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 956 "HxDataManager.hx"
			// If nothing is left to query, data_in runs at once with empty rows and the caller's
			// Mark.
			if (string.Equals(str, "")) {
				#line 958 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 959 "HxDataManager.hx"
				return;
			}
			
			#line 961 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_industrysample WHERE id IN(") ), str), ((string) (")") ));
			#line 962 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests the sh_growvalue row for one level. The int is spliced in bare, so level 12 gives
	/// WHERE level = 12. The Mark is sent as it is and must already carry LOAD_GROWVALUE_ID;
	/// data_in then keeps only the first row returned.
	/// </summary>
	public virtual void loadGrowValueByLv(object Mark, int lev) {
		unchecked {
			#line 965 "HxDataManager.hx"
			string str = global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_growvalue WHERE level = ") ), global::Std.@string(lev));
			#line 966 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests item rows from sh_itemsample. The id objects first go through HxJadeUtils.sieveOut
	/// with itemsample, and only its result is queried, each entry read through its id field. The
	/// reward, sweep and tollgate branches of data_in use this loader with id objects they build
	/// themselves.
	/// </summary>
	public virtual void loadGoodByIds(object Mark, global::Array arr) {
		unchecked {
			#line 974 "HxDataManager.hx"
			// dest is the sieveOut result, and from here on only dest is used, not arr.
			global::Array dest = ((global::Array) (global::HxJadeUtils.sieveOut(arr, this.itemsample, new global::haxe.lang.Null<int>(((int) (0) ), true), default(string), default(string))) );
			#line 977 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 979 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 979 "HxDataManager.TwoIter.unroll.i"
			while (( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(dest, "length", 520590566, true)) )) < 0 )) {
				#line 980 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(global::haxe.lang.Runtime.getField(dest[i], "id", 23515, true))), ((string) ("\',") )));
				#line 979 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 982 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 983 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 984 "HxDataManager.hx"
			// The item Id is stamped before the empty check, so even an empty answer takes the
			// item branch, where Own or Mark.Mark decide who is told.
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_ItemSample_ID) ));
			#line 985 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 987 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 988 "HxDataManager.hx"
				return;
			}
			
			#line 990 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_itemsample WHERE id IN(") ), str), ((string) (")") ));
			#line 991 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests sh_trusteeshipconfig rows and stamps LOAD_Trusteeshipbuff, whose answers always go
	/// to the main menu.
	/// </summary>
	public virtual void loadTrusteeshipByIds(object Mark, global::Array arr) {
		unchecked {
			#line 997 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 999 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 999 "HxDataManager.TwoIter.unroll.i"
			while (( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) )) < 0 )) {
				#line 1000 "HxDataManager.hx"
				// Ids are comma-joined bare, without quotes: ids 3 and 4 give 3,4. This list
				// therefore takes numeric ids.
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::Std.@string(arr[i]), ((string) (",") )));
				#line 999 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1002 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1003 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 1004 "HxDataManager.hx"
			// Stamped before the empty check, so an empty list still reaches the main menu through
			// data_in.
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_Trusteeshipbuff) ));
			#line 1005 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1007 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1008 "HxDataManager.hx"
				return;
			}
			
			#line 1010 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_trusteeshipconfig WHERE id IN(") ), str), ((string) (")") ));
			#line 1011 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests sh_drugsample rows and stamps LOAD_Drugbuff. data_in passes the answer to the main
	/// menu only when Mark.Mark is DrugBuff.
	/// </summary>
	public virtual void loadDrugByIds(object Mark, global::Array arr) {
		unchecked {
			#line 1013 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1015 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1015 "HxDataManager.TwoIter.unroll.i"
			while (( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) )) < 0 )) {
				#line 1016 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(arr[i])), ((string) ("\',") )));
				#line 1015 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1018 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1019 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 1020 "HxDataManager.hx"
			// Stamped before the empty check, so empty input follows the same route as a real
			// answer.
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_Drugbuff) ));
			#line 1022 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1024 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1026 "HxDataManager.hx"
				return;
			}
			
			#line 1028 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_drugsample WHERE id IN(") ), str), ((string) (")") ));
			#line 1031 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests gem rows from sh_gemsample. The requested id objects are first filtered through
	/// HxJadeUtils.sieveOut with Gemsample, and each returned entry's id field is read. The Id is
	/// stamped before the empty check, so the gem branch runs either way and can notify HxManageUI,
	/// HxGemPanel or Mark.Own.
	/// </summary>
	public virtual void loadGemByIds(object Mark, global::Array arr) {
		unchecked {
			#line 1034 "HxDataManager.hx"
			global::Array dest = ((global::Array) (global::HxJadeUtils.sieveOut(arr, this.Gemsample, new global::haxe.lang.Null<int>(((int) (0) ), true), default(string), default(string))) );
			#line 1036 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1037 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1037 "HxDataManager.TwoIter.unroll.i"
			while (( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(dest, "length", 520590566, true)) )) < 0 )) {
				#line 1038 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(global::haxe.lang.Runtime.getField(dest[i], "id", 23515, true))), ((string) ("\',") )));
				#line 1037 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1040 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1041 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 1042 "HxDataManager.hx"
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_GemByIds_ID) ));
			#line 1043 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1045 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1046 "HxDataManager.hx"
				return;
			}
			
			#line 1048 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_gemsample WHERE id IN(") ), str), ((string) (")") ));
			#line 1049 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests equipment rows from sh_equipsample, passing the id objects through sieveOut with
	/// equipsample first. It does not stamp an Id, so the caller's Mark must carry
	/// LOAD_EquipByIds_ID, as the tollgate reward path in data_in provides.
	/// </summary>
	public virtual void loadEquipByIds(object Mark, global::Array arr) {
		unchecked {
			#line 1060 "HxDataManager.hx"
			global::Array dest = ((global::Array) (global::HxJadeUtils.sieveOut(arr, this.equipsample, new global::haxe.lang.Null<int>(((int) (0) ), true), default(string), default(string))) );
			#line 1062 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1064 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1064 "HxDataManager.TwoIter.unroll.i"
			while (( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(dest, "length", 520590566, true)) )) < 0 )) {
				#line 1065 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(global::haxe.lang.Runtime.getField(dest[i], "id", 23515, true))), ((string) ("\',") )));
				#line 1064 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1067 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1068 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1070 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1071 "HxDataManager.hx"
				return;
			}
			
			#line 1073 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_equipsample WHERE id IN(") ), str), ((string) (")") ));
			#line 1074 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests sh_skillconfig rows for a typed object list and stamps LOAD_Skill_ID. Every answer
	/// reaches HxSkillManager and, depending on Mark.Mark, the enemy manager, the task list or
	/// HxGatherHeroControl.
	/// </summary>
	public virtual void loadSkillByIds(object Mark, global::Array<object> arr) {
		unchecked {
			#line 1088 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1090 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1090 "HxDataManager.TwoIter.unroll.i"
			while (( i < arr.length )) {
				#line 1092 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(arr[i])), ((string) ("\',") )));
				#line 1090 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1094 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1095 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 1096 "HxDataManager.hx"
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_Skill_ID) ));
			#line 1097 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1099 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1100 "HxDataManager.hx"
				return;
			}
			
			#line 1102 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_skillconfig WHERE id IN(") ), str), ((string) (")") ));
			#line 1103 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests sh_roulettesample rows; the array comes first and Mark second. A null Mark is
	/// replaced by an empty object only after the empty check, and LOAD_Roulette_ID is stamped
	/// after that. The early empty answer therefore carries the caller's Mark unchanged.
	/// </summary>
	public virtual void loadRouletteByIds(global::Array<object> arr, object Mark) {
		unchecked {
			#line 1109 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1110 "HxDataManager.hx"
			string str1 = ((string) ("") );
			#line 1111 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1111 "HxDataManager.TwoIter.unroll.i"
			while (( i < arr.length )) {
				#line 1113 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(arr[i])), ((string) ("\',") )));
				#line 1111 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1115 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1116 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1118 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1119 "HxDataManager.hx"
				return;
			}
			
			#line 1121 "HxDataManager.hx"
			string str2 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_roulettesample WHERE id IN(") ), str), ((string) (")") ));
			#line 1122 "HxDataManager.hx"
			if (Mark == default(object) ) {
				#line 1124 "HxDataManager.hx"
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			}
			
			#line 1127 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 1128 "HxDataManager.hx"
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_Roulette_ID) ));
			#line 1129 "HxDataManager.hx"
			this.loadData(Mark, str2);
		}
		#line default
	}
	
	
	/// <summary>
	/// Same argument order and flow as loadRouletteByIds, for sh_soulsample. The LOAD_Soul Id sends
	/// the rows into soul and then to the launcher and HxSoul.
	/// </summary>
	public virtual void loadSoul(global::Array<object> arr, object Mark) {
		unchecked {
			#line 1132 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1133 "HxDataManager.hx"
			string str1 = ((string) ("") );
			#line 1135 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1135 "HxDataManager.TwoIter.unroll.i"
			while (( i < arr.length )) {
				#line 1137 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(arr[i])), ((string) ("\',") )));
				#line 1135 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1139 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1140 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1142 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1143 "HxDataManager.hx"
				return;
			}
			
			#line 1145 "HxDataManager.hx"
			string str2 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_soulsample WHERE id IN(") ), str), ((string) (")") ));
			#line 1146 "HxDataManager.hx"
			if (Mark == default(object) ) {
				#line 1147 "HxDataManager.hx"
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			}
			
			#line 1149 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 1150 "HxDataManager.hx"
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_Soul) ));
			#line 1151 "HxDataManager.hx"
			this.loadData(Mark, str2);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests every tattoo offered at shop level Level or below. It joins sh_tattooshopsample to
	/// sh_tattoosample on tattooSampleId and adds the points and point_type columns to each tattoo
	/// row. Level 3 gives a.level&lt;=3. The LOAD_TattooSample stamp sends the rows into
	/// TattooSample, and a TattooShop mark routes them to HxTatooPack.
	/// </summary>
	public virtual void loadTattooShop(object Mark, int Level) {
		unchecked {
			#line 1158 "HxDataManager.hx"
			string str = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT b.*,a.points,a.point_type FROM sh_tattooshopsample a,sh_tattoosample b WHERE a.level<=") ), global::Std.@string(Level)), ((string) ("  and a.tattooSampleId=b.id") ));
			#line 1160 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 1161 "HxDataManager.hx"
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_TattooSample) ));
			#line 1162 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests the tattoo row for one name at the experience stored on Mark. It reads Mark.Name
	/// and Mark.Exp, so both must be set before the call. Rows whose type is 111 are excluded.
	/// </summary>
	public virtual void loadTattoos(object Mark, global::haxe.lang.Null<bool> typeValue) {
		unchecked {
			#line 1164 "HxDataManager.hx"
			bool type = ((bool) (( typeValue.hasValue ) ? (typeValue.value) : (true)) );
			#line 1170 "HxDataManager.hx"
			// A row matches when its level is 1 or when its exp range holds Mark.Exp. With Exp 50,
			// a row with exp 40 and levelExp 20 matches because 40 <= 50 and 40 + 20 > 50; a row
			// with exp 60 does not. Name is quoted through escapeSql, and Exp is spliced in twice
			// as plain text.
			string str = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * from sh_tattoosample WHERE name=\'") ), escapeSql(global::haxe.lang.Runtime.getField(Mark, "Name", 869834347, true))), ((string) ("\' AND type!=111 AND (level=1 or (levelExp + exp>") )), global::Std.@string(global::haxe.lang.Runtime.getField(Mark, "Exp", 3458173, true))), ((string) (" And exp <=") )), global::Std.@string(global::haxe.lang.Runtime.getField(Mark, "Exp", 3458173, true))), ((string) (") )") ));
			#line 1172 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 1173 "HxDataManager.hx"
			// The LOAD_TattooSample stamp sends the answer through the tattoo branch. There, Own
			// or Mark.Mark decide the receiver, and any other mark reaches HxTattooGo.
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_TattooSample) ));
			#line 1174 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests sh_tattoosample rows by id. sieveOut here gets two extra arguments, a dot and id.
	/// Its result elements are quoted directly rather than through an id field, unlike in
	/// loadGoodByIds.
	/// </summary>
	public virtual void loadTattoosByIds(object Mark, global::Array<object> arr) {
		unchecked {
			#line 1176 "HxDataManager.hx"
			// The dot and id arguments are passed to sieveOut here, where loadGoodByIds passes
			// nulls.
			global::Array dest = ((global::Array) (global::HxJadeUtils.sieveOut(arr, this.TattooSample, new global::haxe.lang.Null<int>(((int) (0) ), true), ((string) (".") ), ((string) ("id") ))) );
			#line 1178 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1179 "HxDataManager.hx"
			string str1 = ((string) ("") );
			#line 1181 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1181 "HxDataManager.TwoIter.unroll.i"
			while (( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(dest, "length", 520590566, true)) )) < 0 )) {
				#line 1183 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(dest[i])), ((string) ("\',") )));
				#line 1181 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1185 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1186 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1188 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1189 "HxDataManager.hx"
				return;
			}
			
			#line 1191 "HxDataManager.hx"
			string str2 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_tattoosample WHERE id IN(") ), str), ((string) (")") ));
			#line 1192 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 1193 "HxDataManager.hx"
			// Stamped only after the empty check, so an empty request answers with the caller's
			// original Id.
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_TattooSample) ));
			#line 1194 "HxDataManager.hx"
			this.loadData(Mark, str2);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests sh_herosample rows, filtering the ids through sieveOut with herosample and the same
	/// dot and id arguments as loadTattoosByIds. The returned elements are quoted directly. The
	/// tollgate branch of data_in calls this with a fresh Mark.
	/// </summary>
	public virtual void loadHeroByIds(object Mark, global::Array<object> arr) {
		unchecked {
			#line 1199 "HxDataManager.hx"
			global::Array dest = ((global::Array) (global::HxJadeUtils.sieveOut(arr, this.herosample, new global::haxe.lang.Null<int>(((int) (0) ), true), ((string) (".") ), ((string) ("id") ))) );
			#line 1201 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1202 "HxDataManager.hx"
			string str1 = ((string) ("") );
			#line 1204 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1204 "HxDataManager.TwoIter.unroll.i"
			while (( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(dest, "length", 520590566, true)) )) < 0 )) {
				#line 1206 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(dest[i])), ((string) ("\',") )));
				#line 1204 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1208 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 1209 "HxDataManager.hx"
			// The hero Id is stamped before the trailing comma is trimmed and before the empty
			// check, so even an empty answer reaches the hero branch.
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_HEROSAMPLE_ID) ));
			#line 1210 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1211 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1213 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1214 "HxDataManager.hx"
				return;
			}
			
			#line 1216 "HxDataManager.hx"
			string str2 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_herosample WHERE id IN(") ), str), ((string) (")") ));
			#line 1217 "HxDataManager.hx"
			this.loadData(Mark, str2);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests sh_knightsample rows. No Id is stamped here, so answers reach HxSobriquet only if
	/// the caller's Mark carries LOAD_Knightsample.
	/// </summary>
	public virtual void loadKnightByIds(object Mark, global::Array<object> arr) {
		unchecked {
			#line 1220 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1222 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1222 "HxDataManager.TwoIter.unroll.i"
			while (( i < arr.length )) {
				#line 1224 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(arr[i])), ((string) ("\',") )));
				#line 1222 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1226 "HxDataManager.hx"
			// Here the empty check runs before the trailing comma is trimmed. It tests the raw
			// joined text, which is empty only when arr is empty.
			if (string.Equals(str, "")) {
				#line 1227 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1229 "HxDataManager.hx"
				return;
			}
			
			#line 1231 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1232 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_knightsample WHERE id IN(") ), str), ((string) (")") ));
			#line 1233 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests sh_pointconfig rows whose owner is one of the given stage ids, so one call can
	/// fetch the points of several stages. The Mark must carry LOAD_PointCharter_ID for the rows to
	/// reach pointconfig and the tollgate manager.
	/// </summary>
	public virtual void loadPointByStage(object Mark, global::Array<object> arr) {
		unchecked {
			#line 1235 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1237 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1237 "HxDataManager.TwoIter.unroll.i"
			while (( i < arr.length )) {
				#line 1239 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(arr[i])), ((string) ("\',") )));
				#line 1237 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1242 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1243 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1245 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1246 "HxDataManager.hx"
				return;
			}
			
			#line 1248 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_pointconfig WHERE owner IN(") ), str), ((string) (")") ));
			#line 1249 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests sh_rewardconfig rows by id. To be handled, the caller's Mark needs LOAD_RewardByIds
	/// plus one of the marks data_in knows, such as Charter or Sweep.
	/// </summary>
	public virtual void loadRewardsByIds(object Mark, global::Array<object> arr) {
		unchecked {
			#line 1252 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1254 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1254 "HxDataManager.TwoIter.unroll.i"
			while (( i < arr.length )) {
				#line 1256 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(arr[i])), ((string) ("\',") )));
				#line 1254 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1259 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1260 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1262 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1263 "HxDataManager.hx"
				return;
			}
			
			#line 1265 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_rewardconfig WHERE id IN(") ), str), ((string) (")") ));
			#line 1266 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests sh_enemy rows by id. The enemy manager receives them when the Mark carries
	/// LOAD_Enemy_ID.
	/// </summary>
	public virtual void loadEnemyById(object Mark, global::Array<object> arr) {
		unchecked {
			#line 1272 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1274 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1274 "HxDataManager.TwoIter.unroll.i"
			while (( i < arr.length )) {
				#line 1276 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(arr[i])), ((string) ("\',") )));
				#line 1274 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1279 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1280 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1281 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1283 "HxDataManager.hx"
				return;
			}
			
			#line 1285 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_enemy WHERE id IN(") ), str), ((string) (")") ));
			#line 1286 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests one sh_enemygroup row by a quoted, escaped id. Under LOAD_EnemyGroup_ID, data_in
	/// parses its enemies field and asks the enemy manager for that group.
	/// </summary>
	public virtual void loadEnemyGroupById(object Mark, string id) {
		unchecked {
			#line 1290 "HxDataManager.hx"
			string str = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_enemygroup WHERE id = \'") ), escapeSql(id)), ((string) ("\'") ));
			#line 1291 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests sh_stageconfig rows by id. Under LOAD_StageConfig_ID they are appended to
	/// stageconfig and the tollgate manager is told.
	/// </summary>
	public virtual void loadStageByIds(object Mark, global::Array<object> arr) {
		unchecked {
			#line 1299 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1301 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1301 "HxDataManager.TwoIter.unroll.i"
			while (( i < arr.length )) {
				#line 1303 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(arr[i])), ((string) ("\',") )));
				#line 1301 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1307 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1308 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1310 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1311 "HxDataManager.hx"
				return;
			}
			
			#line 1313 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_stageconfig WHERE id IN(") ), str), ((string) (")") ));
			#line 1314 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests all stages in one area. The int is spliced in bare, so index 3 gives WHERE areaId
	/// =3.
	/// </summary>
	public virtual void loadStageByareaId(object Mark, int index) {
		unchecked {
			#line 1317 "HxDataManager.hx"
			string str = global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_stageconfig WHERE areaId =") ), global::Std.@string(index));
			#line 1318 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests sh_gangsoulsample rows by id; under LOAD_GangSoulSample they go to the gang panel.
	/// </summary>
	public virtual void loadGangSoulSample(object Mark, global::Array<object> arr) {
		unchecked {
			#line 1321 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1323 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1323 "HxDataManager.TwoIter.unroll.i"
			while (( i < arr.length )) {
				#line 1325 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(arr[i])), ((string) ("\',") )));
				#line 1323 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1327 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1328 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1330 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1331 "HxDataManager.hx"
				return;
			}
			
			#line 1333 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_gangsoulsample WHERE id IN(") ), str), ((string) (")") ));
			#line 1334 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests sh_activitysample rows by id. Under LOAD_ActivitySample_ID they are concatenated
	/// onto activitysample and the activity manager is told.
	/// </summary>
	public virtual void loadActivitySample(object Mark, global::Array<object> arr) {
		unchecked {
			#line 1337 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1339 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1339 "HxDataManager.TwoIter.unroll.i"
			while (( i < arr.length )) {
				#line 1341 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(arr[i])), ((string) ("\',") )));
				#line 1339 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1343 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1344 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1346 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1347 "HxDataManager.hx"
				return;
			}
			
			#line 1349 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_activitysample WHERE id IN(") ), str), ((string) (")") ));
			#line 1350 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests the whole sh_activityconfig table and sends the Mark unchanged, so the caller
	/// supplies LOAD_ActivityConfig_ID.
	/// </summary>
	public virtual void loadActivityConfig(object Mark) {
		unchecked {
			#line 1357 "HxDataManager.hx"
			string sql = ((string) ("SELECT * FROM sh_activityconfig") );
			#line 1359 "HxDataManager.hx"
			this.loadData(Mark, sql);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests the whole sh_post table, stored in post when the Mark carries LOAD_Post_ID.
	/// </summary>
	public virtual void loadPost(object Mark) {
		unchecked {
			#line 1364 "HxDataManager.hx"
			string sql = ((string) ("SELECT * FROM sh_post") );
			#line 1366 "HxDataManager.hx"
			this.loadData(Mark, sql);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests the whole sh_menu table, stored in menuUV when the Mark carries LOAD_Menu_ID.
	/// </summary>
	public virtual void loadMenu(object Mark) {
		unchecked {
			#line 1369 "HxDataManager.hx"
			string sql = ((string) ("SELECT * FROM sh_menu") );
			#line 1371 "HxDataManager.hx"
			this.loadData(Mark, sql);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests the whole sh_vip table, stored in vip when the Mark carries LOAD_VIP_ID.
	/// </summary>
	public virtual void loadVIP(object Mark) {
		unchecked {
			#line 1373 "HxDataManager.hx"
			string str = ((string) ("SELECT * FROM sh_vip") );
			#line 1376 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests story rows whose conditionParams equals the hero id, which is quoted and escaped.
	/// </summary>
	public virtual void loadStoryConfigByHeroId(object Mark, string heroId) {
		unchecked {
			#line 1382 "HxDataManager.hx"
			string str = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_storyconfig WHERE conditionParams = \'") ), escapeSql(heroId)), ((string) ("\'") ));
			#line 1383 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests one story row by its quoted, escaped id; under LOAD_StoryConfig_ID it goes to the
	/// story manager.
	/// </summary>
	public virtual void loadStoryConfigById(object Mark, string id) {
		unchecked {
			#line 1387 "HxDataManager.hx"
			string str = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_storyconfig WHERE id = \'") ), escapeSql(id)), ((string) ("\'") ));
			#line 1388 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Selects only the exp column for one level, the single field the LOAD_PlayerLevelExp_ID
	/// branch reads from the first row. The level is spliced in bare.
	/// </summary>
	public virtual void loadPlayerLevelExp(object Mark, int level) {
		unchecked {
			#line 1391 "HxDataManager.hx"
			string str = global::haxe.lang.Runtime.concat(((string) ("SELECT exp FROM sh_playerlevelexp WHERE level = ") ), global::Std.@string(level));
			#line 1392 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Counts the stages in an area, returning one row with a num column. The caller's Mark decides
	/// which branch receives it.
	/// </summary>
	public virtual void loadStageCount(object Mark, int areaId) {
		unchecked {
			#line 1394 "HxDataManager.hx"
			string str = global::haxe.lang.Runtime.concat(((string) ("SELECT count(id) AS num FROM sh_stageconfig WHERE areaId = ") ), global::Std.@string(areaId));
			#line 1395 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests the whole prompt table and stamps LOAD_MainPromt, so the rows replace mainPromt
	/// without notification.
	/// </summary>
	public virtual void loadMainPromt(object Mark) {
		unchecked {
			#line 1397 "HxDataManager.hx"
			string str = ((string) ("SELECT * FROM sh_mainpormotconfig") );
			#line 1399 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 1400 "HxDataManager.hx"
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_MainPromt) ));
			#line 1401 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests the guide table and stamps LOAD_GuideConfig, so the rows replace guideSample and
	/// the launcher is told.
	/// </summary>
	public virtual void loadGuideConfig(object Mark) {
		unchecked {
			#line 1404 "HxDataManager.hx"
			string str = ((string) ("SELECT * FROM sh_guidconfig") );
			#line 1405 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 1406 "HxDataManager.hx"
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_GuideConfig) ));
			#line 1408 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests the whole sh_configvalue table. The Mark must carry LOAD_ConfigValue for
	/// ConfigValues to be filled.
	/// </summary>
	public virtual void loadConfigValue(object Mark) {
		unchecked {
			#line 1413 "HxDataManager.hx"
			string str = ((string) ("SELECT * FROM sh_configvalue") );
			#line 1414 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests suppress stages for an area, with the int spliced in bare.
	/// </summary>
	public virtual void loadSuppressStageByareaId(object Mark, int areaId) {
		unchecked {
			#line 1417 "HxDataManager.hx"
			string str = global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_suppressstage WHERE areaId = ") ), global::Std.@string(areaId));
			#line 1418 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests suppress points owned by one owner, which is quoted and escaped.
	/// </summary>
	public virtual void loadSuppressPointByowner(object Mark, string owner) {
		unchecked {
			#line 1420 "HxDataManager.hx"
			string str = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_suppresspoint WHERE owner = \'") ), escapeSql(owner)), ((string) ("\'") ));
			#line 1421 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests the whole sh_guessnumsample table. Whatever Mark arrives, its Id ends up as
	/// LOAD_Guessnum_ID. The stamp below runs in every case and overwrites the LOAD_GuessSample_ID
	/// given to a fresh Mark, so the rows always go to HxZodia.
	/// </summary>
	public virtual void loadGuessNumConfig(object Mark) {
		unchecked {
			#line 1425 "HxDataManager.hx"
			if (Mark == default(object) ) {
				#line 1427 "HxDataManager.hx"
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_GuessSample_ID}));
			}
			
			#line 1430 "HxDataManager.hx"
			string str = ( "SELECT * FROM sh_guessnumsample " );
			#line 1431 "HxDataManager.hx"
			if (Mark == default(object) ) {
				#line 1433 "HxDataManager.hx"
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			}
			
			#line 1436 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 1437 "HxDataManager.hx"
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_Guessnum_ID) ));
			#line 1438 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests selected columns of sh_suitcompose. Only a null Mark gets a fresh one stamped
	/// LOAD_SuitCompose. A Mark passed in is sent unchanged and must carry that Id itself.
	/// </summary>
	public virtual void loadSuitCompose(object Mark) {
		unchecked {
			#line 1442 "HxDataManager.hx"
			if (Mark == default(object) ) {
				#line 1444 "HxDataManager.hx"
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_SuitCompose}));
			}
			
			#line 1446 "HxDataManager.hx"
			string str = "SELECT ownerSuit,srcCount,srcSampleId,descSampleId,consumeMaterial,consumeScrollSampleId FROM sh_suitcompose " ;
			#line 1449 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Same pattern for sh_suitpropery: a null Mark is replaced by one stamped LOAD_Suitpropery,
	/// and any other Mark passes through as it is.
	/// </summary>
	public virtual void loadSuitProperty(object Mark) {
		unchecked {
			#line 1452 "HxDataManager.hx"
			if (Mark == default(object) ) {
				#line 1454 "HxDataManager.hx"
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_Suitpropery}));
			}
			
			#line 1456 "HxDataManager.hx"
			string str = "SELECT id,name,des,quality,suitItems FROM sh_suitpropery " ;
			#line 1459 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Same pattern for sh_opentaskconfig with LOAD_OpenTaskConfig_ID, whose answer tells the
	/// launcher and then the main menu.
	/// </summary>
	public virtual void loadOpenTaskConfig(object Mark) {
		unchecked {
			#line 1462 "HxDataManager.hx"
			if (Mark == default(object) ) {
				#line 1464 "HxDataManager.hx"
				Mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_OpenTaskConfig_ID}));
			}
			
			#line 1466 "HxDataManager.hx"
			string str = "SELECT * FROM sh_opentaskconfig " ;
			#line 1468 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests sh_drugsoulsample rows by id. The Id is stamped before the empty check, so an empty
	/// list still reaches HxDrugSoulAndHeart.
	/// </summary>
	public virtual void loadDrugSoulsample(object Mark, global::Array<object> arr) {
		unchecked {
			#line 1472 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1473 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1473 "HxDataManager.TwoIter.unroll.i"
			while (( i < arr.length )) {
				#line 1475 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(arr[i])), ((string) ("\',") )));
				#line 1473 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1477 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1478 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 1479 "HxDataManager.hx"
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_Drugsoulsample) ));
			#line 1480 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1482 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1484 "HxDataManager.hx"
				return;
			}
			
			#line 1486 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_drugsoulsample WHERE id IN(") ), str), ((string) (")") ));
			#line 1487 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests two consecutive rows, id and id+1: _id 5 gives WHERE id =5 OR id = 6. The sum runs
	/// in an unchecked block, so for int.MaxValue it wraps to int.MinValue instead of throwing.
	/// </summary>
	public virtual void loadDrugHeartsample(object Mark, int _id) {
		unchecked {
			#line 1491 "HxDataManager.hx"
			object o = ((object) (Mark) );
			#line 1492 "HxDataManager.hx"
			global::haxe.lang.Runtime.setField(o, "Id", 16379, ((object) (global::HxDataManager.LOAD_Drugheartsample) ));
			#line 1493 "HxDataManager.hx"
			string str = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_drugheartsample WHERE id =") ), global::Std.@string(((object) (_id) ))), ((string) (" OR id = ") )), global::Std.@string(((object) (_id + 1) )));
			#line 1494 "HxDataManager.hx"
			this.loadData(Mark, str);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests sh_breakformationtaskconfig rows by id. Under LOAD_Breaktaskconfig they go to
	/// HxTaskList.
	/// </summary>
	public virtual void loadBreakTaskconfig(object Mark, global::Array<object> arr) {
		unchecked {
			#line 1497 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1499 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1499 "HxDataManager.TwoIter.unroll.i"
			while (( i < arr.length )) {
				#line 1501 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(arr[i])), ((string) ("\',") )));
				#line 1499 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1503 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1504 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1506 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1507 "HxDataManager.hx"
				return;
			}
			
			#line 1509 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_breakformationtaskconfig WHERE id IN(") ), str), ((string) (")") ));
			#line 1510 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests sh_taskloopconfig rows by id. Under LOAD_TaskLoopConfig they go to HxTaskList.
	/// </summary>
	public virtual void loadTaskLoop(object Mark, global::Array<object> arr) {
		unchecked {
			#line 1512 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1514 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1514 "HxDataManager.TwoIter.unroll.i"
			while (( i < arr.length )) {
				#line 1516 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(arr[i])), ((string) ("\',") )));
				#line 1514 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1518 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1519 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1521 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1522 "HxDataManager.hx"
				return;
			}
			
			#line 1524 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_taskloopconfig WHERE id IN(") ), str), ((string) (")") ));
			#line 1525 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Requests sh_taskconfig rows by id. Under LOAD_TaskConfig_ID they replace taskconfig rather
	/// than adding to it.
	/// </summary>
	public virtual void loadTaskConfig(object Mark, global::Array<object> arr) {
		unchecked {
			#line 1528 "HxDataManager.hx"
			string str = ((string) ("") );
			#line 1530 "HxDataManager.TwoIter.unroll.i"
			int i = ((int) (0) );
			#line 1530 "HxDataManager.TwoIter.unroll.i"
			while (( i < arr.length )) {
				#line 1532 "HxDataManager.hx"
				str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("\'") ), escapeSql(arr[i])), ((string) ("\',") )));
				#line 1530 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1534 "HxDataManager.hx"
			str = global::haxe.lang.StringExt.substr(str, ((int) (0) ), new global::haxe.lang.Null<int>(str.Length - 1, true));
			#line 1535 "HxDataManager.hx"
			if (string.Equals(str, "")) {
				#line 1536 "HxDataManager.hx"
				this.data_in(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{434762524, 811699763, 1171064394}), new global::Array<object>(new object[]{"Sql_Read_Write", new global::Array<object>(new object[]{}), Mark}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) )));
				#line 1538 "HxDataManager.hx"
				return;
			}
			
			#line 1540 "HxDataManager.hx"
			string str1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("SELECT * FROM sh_taskconfig WHERE id IN(") ), str), ((string) (")") ));
			#line 1541 "HxDataManager.hx"
			this.loadData(Mark, str1);
		}
		#line default
	}
	
	
	/// <summary>
	/// Looks up an activity row by id in activitysample through getData. The result is null when no
	/// row matches.
	/// </summary>
	public virtual object getActivitySampleSO(string activityId) {
		unchecked {
			#line 1549 "HxDataManager.hx"
			return this.getData(this.activitysample, (object)activityId);
		}
		#line default
	}
	
	
	/// <summary>
	/// Returns the whole activityconfig array, which is null until a LOAD_ActivityConfig_ID answer
	/// has arrived.
	/// </summary>
	public virtual global::Array getActivityConfig(string parma) {
		unchecked {
			#line 1553 "HxDataManager.hx"
			if (string.Equals(parma, default(string))) {
				#line 1553 "HxDataManager.hx"
				parma = "";
			}
			
			#line 1553 "HxDataManager.hx"
			return this.activityconfig;
		}
		#line default
	}
	
	
	/// <summary>
	/// Returns the pormot field of the mainPromt row whose id equals the task id, or null when none
	/// matches.
	/// </summary>
	public virtual object getMainPromtByTaskId(string id) {
		unchecked {
			#line 1557 "HxDataManager.hx"
			object tempObj = ((object) (this.getData(this.mainPromt, id)) );
			#line 1558 "HxDataManager.hx"
			if (((object) (tempObj) != null )) {
				#line 1558 "HxDataManager.hx"
				return global::haxe.lang.Runtime.getField(tempObj, "pormot", 2099263263, true);
			}
			
			#line 1559 "HxDataManager.hx"
			return default(object);
		}
		#line default
	}
	
	
	/// <summary>
	/// Returns guideSample itself, so callers share the same array that a later guide answer
	/// replaces.
	/// </summary>
	public virtual global::Array getGuideConfig() {
		unchecked {
			#line 1564 "HxDataManager.hx"
			return this.guideSample;
		}
		#line default
	}
	
	
	/// <summary>
	/// Finds the vip row for a level. The comparison is Runtime.eq between each row id and the
	/// boxed int level.
	/// </summary>
	public virtual object getVip(int viplevel) {
		unchecked {
			#line 1568 "HxDataManager.hx"
			return this.getData(this.vip, ((object) (viplevel) ));
		}
		#line default
	}
	
	
	/// <summary>
	/// The id All returns the whole stageconfig array instead of one row. Any other id searches it
	/// with getData.
	/// </summary>
	public virtual object getStageSO(string StageId) {
		unchecked {
			#line 1576 "HxDataManager.hx"
			if (string.Equals(StageId, "All")) {
				#line 1578 "HxDataManager.hx"
				return ((object) (this.stageconfig) );
			}
			
			#line 1580 "HxDataManager.hx"
			return this.getData(this.stageconfig, (object)StageId);
		}
		#line default
	}
	
	
	/// <summary>
	/// Looks up a roulette row by id, or returns null.
	/// </summary>
	public virtual object getRouletteSO(string protoId) {
		unchecked {
			#line 1584 "HxDataManager.hx"
			return this.getData(this.RouletteSample, (object)protoId);
		}
		#line default
	}
	
	
	/// <summary>
	/// Builds an HxGem from the gem row with the given id. A missing id returns a freshly
	/// constructed HxGem rather than null, so a non-null result does not mean the gem was found.
	/// gemPoint, values and maxvalue are JSON text parsed on every call, and maxvalue must parse to
	/// an array.
	/// </summary>
	public virtual global::HxGem getGemById(string param1) {
		unchecked {
			#line 1587 "HxDataManager.hx"
			object tempAny = ((object) (this.getData(this.Gemsample, (object)param1)) );
			#line 1588 "HxDataManager.hx"
			global::HxGem temp = new global::HxGem();
			#line 1590 "HxDataManager.hx"
			if (((object) (tempAny) == null )) {
				#line 1591 "HxDataManager.hx"
				return temp;
			}
			
			#line 1593 "HxDataManager.hx"
			temp.typeId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempAny, "id", 23515, true));
			#line 1595 "HxDataManager.hx"
			temp.type = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempAny, "type", 1292432058, true));
			#line 1596 "HxDataManager.hx"
			temp.valueType = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempAny, "valueType", 428714699, true));
			#line 1597 "HxDataManager.hx"
			temp.price = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(tempAny, "price", 1217089161, true));
			#line 1598 "HxDataManager.hx"
			temp.costPrestige = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(tempAny, "costPrestige", 247385392, true));
			#line 1599 "HxDataManager.hx"
			// Json.parse throws on text that is not valid JSON, so a malformed gemPoint, values or
			// maxvalue field fails the whole call.
			temp.gemPoint = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempAny, "gemPoint", 1508326721, true)));
			#line 1600 "HxDataManager.hx"
			temp.res = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempAny, "resource", 312499406, true));
			#line 1601 "HxDataManager.hx"
			temp.name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempAny, "name", 1224700491, true));
			#line 1602 "HxDataManager.hx"
			temp.quality = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(tempAny, "quality", 1145832639, true));
			#line 1603 "HxDataManager.hx"
			temp.value_str = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempAny, "values", 1337394146, true)));
			#line 1604 "HxDataManager.hx"
			temp.valueFluctuation = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempAny, "maxvalue", 1218994765, true)))) );
			#line 1605 "HxDataManager.hx"
			temp.info = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempAny, "info", 1169897582, true));
			#line 1606 "HxDataManager.hx"
			// typeIndex is the character code of the id's last character. For id G3 the length is
			// 2, so charCodeAt(1) is taken, yielding 51, the code of the digit 3.
			temp.typeIndex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(tempAny, "id", 23515, true), "charCodeAt", 894756598, new global::Array<object>(new object[]{global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(tempAny, "id", 23515, true), "length", 520590566, true)) - ((double) (1) )})));
			#line 1607 "HxDataManager.hx"
			return temp;
		}
		#line default
	}
	
	
	/// <summary>
	/// Searches post with getData1, which compares ids as text, so the int 5 matches a row id of 5
	/// or "5".
	/// </summary>
	public virtual object getPostSO(int id) {
		unchecked {
			#line 1611 "HxDataManager.hx"
			return this.getData1(this.post, id);
		}
		#line default
	}
	
	
	/// <summary>
	/// Looks up a soul row by id, or returns null.
	/// </summary>
	public virtual object getSoul(string id) {
		unchecked {
			#line 1628 "HxDataManager.hx"
			return this.getData(this.soul, (object)id);
		}
		#line default
	}
	
	
	/// <summary>
	/// Looks up a menu row by int id through getData's Runtime.eq comparison.
	/// </summary>
	public virtual object getMenuSO(int id) {
		unchecked {
			#line 1632 "HxDataManager.hx"
			return this.getData(this.menuUV, ((object) (id) ));
		}
		#line default
	}
	
	
	/// <summary>
	/// Returns suitCompose itself, null until a LOAD_SuitCompose answer arrives.
	/// </summary>
	public virtual object getSuitCompose() {
		unchecked {
			#line 1635 "HxDataManager.hx"
			return ((object) (this.suitCompose) );
		}
		#line default
	}
	
	
	/// <summary>
	/// Returns suitpropery itself, null until a LOAD_Suitpropery answer arrives.
	/// </summary>
	public virtual object getSuitpropery() {
		unchecked {
			#line 1639 "HxDataManager.hx"
			return ((object) (this.suitpropery) );
		}
		#line default
	}
	
	
	/// <summary>
	/// Returns openTaskconfig itself, null until a LOAD_OpenTaskConfig_ID answer arrives.
	/// </summary>
	public virtual object getOpenTaskSO() {
		unchecked {
			#line 1643 "HxDataManager.hx"
			return ((object) (this.openTaskconfig) );
		}
		#line default
	}
	
	
	/// <summary>
	/// Looks up a tattoo row by id in TattooSample, or returns null.
	/// </summary>
	public virtual object getTattooSO(string protoId) {
		unchecked {
			#line 1659 "HxDataManager.hx"
			return this.getData(this.TattooSample, (object)protoId);
		}
		#line default
	}
	
	
	/// <summary>
	/// Searches dailyReward, which is set only by the DailyMissionInit reward answer. Before that
	/// answer, the array is null.
	/// </summary>
	public virtual object getDailyReward(string rewardId) {
		unchecked {
			#line 1663 "HxDataManager.hx"
			return this.getData(this.dailyReward, (object)rewardId);
		}
		#line default
	}
	
	
	/// <summary>
	/// Searches rewardconfig, which only Sweep reward answers fill.
	/// </summary>
	public virtual object getRewardSO(string rewardId) {
		unchecked {
			#line 1669 "HxDataManager.hx"
			return this.getData(this.rewardconfig, (object)rewardId);
		}
		#line default
	}
	
	
	/// <summary>
	/// Looks up a question row by id in GuessSample.
	/// </summary>
	public virtual object getGuessSO(string Id) {
		unchecked {
			#line 1673 "HxDataManager.hx"
			return this.getData(this.GuessSample, (object)Id);
		}
		#line default
	}
	
	
	/// <summary>
	/// Looks up a task row by id in taskconfig.
	/// </summary>
	public virtual object getTaskSO(string taskId) {
		unchecked {
			#line 1679 "HxDataManager.hx"
			return this.getData(this.taskconfig, (object)taskId);
		}
		#line default
	}
	
	
	/// <summary>
	/// Looks up a point row by id in pointconfig.
	/// </summary>
	public virtual object getPointSO(string pointId) {
		unchecked {
			#line 1684 "HxDataManager.hx"
			return this.getData(this.pointconfig, (object)pointId);
		}
		#line default
	}
	
	
	/// <summary>
	/// Parses the content field of the config row with the given id as JSON on each call. Content
	/// [1,2] returns a two-element array.
	/// </summary>
	public virtual object getConfigValue(string ItemId) {
		unchecked {
			#line 1697 "HxDataManager.hx"
			return ((object) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.getData(this.ConfigValues, (object)ItemId), "content", 427265337, true))))) ;
		}
		#line default
	}
	
	
	/// <summary>
	/// Looks up an industry row by id in industrysample.
	/// </summary>
	public virtual object getIndustrySO(string protoIndustryId) {
		unchecked {
			#line 1701 "HxDataManager.hx"
			return this.getData(this.industrysample, (object)protoIndustryId);
		}
		#line default
	}
	
	
	/// <summary>
	/// Looks up an equipment row by id in equipsample.
	/// </summary>
	public virtual object getEquProto(string protoItemId) {
		unchecked {
			#line 1704 "HxDataManager.hx"
			return this.getData(this.equipsample, (object)protoItemId);
		}
		#line default
	}
	
	
	/// <summary>
	/// Appends an item object to itemsample only when HxArraySort.GetArrayIndex returns -1 for its
	/// id under the id key.
	/// </summary>
	public virtual void setItemSO(object item) {
		unchecked {
			#line 1713 "HxDataManager.hx"
			global::Array itemSO = this.itemsample;
			#line 1714 "HxDataManager.hx"
			if (global::HxArraySort.GetArrayIndex(itemSO, global::haxe.lang.Runtime.getField(item, "id", 23515, true), "id") == -1) {
				#line 1715 "HxDataManager.hx"
				global::haxe.lang.Runtime.callField(((object) (itemSO) ), "push", 1247875546, new global::Array<object>(new object[]{((object) (item) )}));
			}
		}
		#line default
	}
	
	
	/// <summary>
	/// Looks up an item row by id in itemsample, returning the first match.
	/// </summary>
	public virtual object getItemSO(string protoItemId) {
		unchecked {
			#line 1717 "HxDataManager.hx"
			return this.getData(this.itemsample, (object)protoItemId);
		}
		#line default
	}
	
	
	/// <summary>
	/// Returns growvalue, the first row of the latest grow value answer, or the empty object set by
	/// init.
	/// </summary>
	public virtual object getheroBaseAttriByLevel() {
		unchecked {
			#line 1720 "HxDataManager.hx"
			return ((object) (this.growvalue) );
		}
		#line default
	}
	
	
	/// <summary>
	/// Looks up a hero row by id in herosample, returning the first match.
	/// </summary>
	public virtual object getHeroSO(string protoHeroId) {
		unchecked {
			#line 1723 "HxDataManager.hx"
			return this.getData(this.herosample, (object)protoHeroId);
		}
		#line default
	}
	
	
	/// <summary>
	/// Linear search that converts both the wanted int and each row's id to text with Std.string
	/// before comparing. It returns the first match or null. Comparing as text lets int ids match
	/// rows whose id came back as a string.
	/// </summary>
	public virtual object getData1(global::Array _dataArr, int _id) {
		unchecked {
			#line 1757 "HxDataManager.hx"
			int i = ((int) (0) );
			#line 1759 "HxDataManager.hx"
			string _idStr = ((string) (global::Std.@string(((object) (_id) ))) );
			#line 1761 "HxDataManager.TwoIter.unroll.i"
			while (( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(_dataArr, "length", 520590566, true)) )) < 0 )) {
				#line 1763 "HxDataManager.hx"
				// Std.string turns both sides into text, so 5 and "5" compare equal here.
				if (string.Equals(global::Std.@string(global::haxe.lang.Runtime.getField(_dataArr[i], "id", 23515, true)), _idStr)) {
					#line 1764 "HxDataManager.hx"
					return ((object) (_dataArr[i]) );
				}
				
				#line 1761 "HxDataManager.TwoIter.unroll.i"
				i++;
			}
			
			#line 1767 "HxDataManager.hx"
			return default(object);
		}
		#line default
	}
	
	
	/// <summary>
	/// Linear search returning the first row whose id field equals _id, or null. Most get methods
	/// go through it. The array length is re-read through the runtime on each pass.
	/// </summary>
	public virtual object getData(global::Array _dataArr, object _id) {
		unchecked {
			#line 1728 "HxDataManager.hx"
			{
				#line 1729 "HxDataManager.TwoIter.unroll.i"
				int i = ((int) (0) );
				#line 1729 "HxDataManager.TwoIter.unroll.i"
				while (( global::haxe.lang.Runtime.compare(i, ((int) (global::haxe.lang.Runtime.getField_f(_dataArr, "length", 520590566, true)) )) < 0 )) {
					#line 1731 "HxDataManager.hx"
					// Unlike getData1, no conversion to text happens here; Runtime.eq decides how
					// mixed id types compare.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_dataArr[i], "id", 23515, true), _id)) {
						#line 1732 "HxDataManager.hx"
						return ((object) (_dataArr[i]) );
					}
					
					#line 1729 "HxDataManager.TwoIter.unroll.i"
					i++;
				}
				
				#line 1733 "HxDataManager.hx"
				return default(object);
			}
		}
		#line default
	}
	
	
	/// <summary>
	/// Creates empty caches and resets growvalue; calling it again discards every row cached so
	/// far. The nine arrays that data_in replaces wholesale (post, menuUV, mainPromt, suitCompose,
	/// suitpropery, openTaskconfig, activityconfig, dailyReward, vip) are not created here. They
	/// stay null until their answers come in.
	/// </summary>
	public virtual void init() {
		unchecked {
			#line 1772 "HxDataManager.hx"
			this.herosample = new global::Array<object>();
			#line 1773 "HxDataManager.hx"
			// growvalue gets an empty dynamic object, so getheroBaseAttriByLevel returns an object
			// rather than null before the first answer.
			this.growvalue = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
			#line 1774 "HxDataManager.hx"
			this.itemsample = new global::Array<object>();
			#line 1775 "HxDataManager.hx"
			this.equipsample = new global::Array<object>();
			#line 1776 "HxDataManager.hx"
			this.TattooSample = new global::Array<object>();
			#line 1777 "HxDataManager.hx"
			this.Gemsample = new global::Array<object>();
			#line 1778 "HxDataManager.hx"
			this.RouletteSample = new global::Array<object>();
			#line 1779 "HxDataManager.hx"
			this.GuessSample = new global::Array<object>(new object[]{});
			#line 1781 "HxDataManager.hx"
			this.industrysample = new global::Array<object>(new object[]{});
			#line 1782 "HxDataManager.hx"
			this.taskconfig = new global::Array<object>(new object[]{});
			#line 1783 "HxDataManager.hx"
			this.rewardconfig = new global::Array<object>(new object[]{});
			#line 1784 "HxDataManager.hx"
			this.pointconfig = new global::Array<object>(new object[]{});
			#line 1785 "HxDataManager.hx"
			this.ConfigValues = new global::Array<object>(new object[]{});
			#line 1786 "HxDataManager.hx"
			this.stageconfig = new global::Array<object>(new object[]{});
			#line 1787 "HxDataManager.hx"
			this.guideSample = new global::Array<object>(new object[]{});
			#line 1788 "HxDataManager.hx"
			// mopupArr is reset here, the only place in this class that clears the sweep entries
			// loadMopupConfig keeps adding.
			this.mopupArr = new global::Array<object>(new object[]{});
			#line 1789 "HxDataManager.hx"
			this.activitysample = new global::Array<object>(new object[]{});
			#line 1790 "HxDataManager.hx"
			this.soul = new global::Array<object>(new object[]{});
			#line 1791 "HxDataManager.hx"
			return;
		}
		#line default
	}
	
	
	/// <summary>
	/// Runtime write path for numbers. Only root and growvalue, the two fields typed object, accept
	/// a number here; it is stored boxed and returned converted back. Every other hash goes to
	/// HxObject.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
		unchecked {
			#line 7 "HxDataManager.hx"
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = ((object) (@value) ));
				}
				
				
				case 630652542:
				{
					return global::haxe.lang.Runtime.toDouble(this.growvalue = ((object) (@value) ));
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			#line 7 "HxDataManager.hx"
		}
		#line default
	}
	
	
	/// <summary>
	/// Runtime write path by field hash. Each case assigns one of the 28 instance fields and
	/// returns the value, casting to Array for the array fields, so a value of another type throws
	/// InvalidCastException. Unknown hashes go to HxObject.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
		unchecked {
			#line 7 "HxDataManager.hx"
			switch (hash) {
				case 1269755426:
				{
					return this.root = @value;
				}
				
				
				case 1963904932:
				{
					return this.herosample = ((global::Array) (@value) );
				}
				
				
				case 630652542:
				{
					return this.growvalue = @value;
				}
				
				
				case 1455666557:
				{
					return this.itemsample = ((global::Array) (@value) );
				}
				
				
				case 1699961562:
				{
					return this.equipsample = ((global::Array) (@value) );
				}
				
				
				case 1674122713:
				{
					return this.Gemsample = ((global::Array) (@value) );
				}
				
				
				case 444118792:
				{
					return this.industrysample = ((global::Array) (@value) );
				}
				
				
				case 1993906276:
				{
					return this.ConfigValues = ((global::Array) (@value) );
				}
				
				
				case 2044077842:
				{
					return this.pointconfig = ((global::Array) (@value) );
				}
				
				
				case 1781225415:
				{
					return this.taskconfig = ((global::Array) (@value) );
				}
				
				
				case 1841377137:
				{
					return this.rewardconfig = ((global::Array) (@value) );
				}
				
				
				case 1153781431:
				{
					return this.TattooSample = ((global::Array) (@value) );
				}
				
				
				case 465878110:
				{
					return this.RouletteSample = ((global::Array) (@value) );
				}
				
				
				case 178480705:
				{
					return this.GuessSample = ((global::Array) (@value) );
				}
				
				
				case 641164288:
				{
					return this.stageconfig = ((global::Array) (@value) );
				}
				
				
				case 5891549:
				{
					return this.vip = ((global::Array) (@value) );
				}
				
				
				case 1085880360:
				{
					return this.dailyReward = ((global::Array) (@value) );
				}
				
				
				case 1690257873:
				{
					return this.activityconfig = ((global::Array) (@value) );
				}
				
				
				case 508739633:
				{
					return this.openTaskconfig = ((global::Array) (@value) );
				}
				
				
				case 800400956:
				{
					return this.suitpropery = ((global::Array) (@value) );
				}
				
				
				case 110600069:
				{
					return this.suitCompose = ((global::Array) (@value) );
				}
				
				
				case 976704313:
				{
					return this.activitysample = ((global::Array) (@value) );
				}
				
				
				case 1377125382:
				{
					return this.guideSample = ((global::Array) (@value) );
				}
				
				
				case 1647554011:
				{
					return this.mainPromt = ((global::Array) (@value) );
				}
				
				
				case 91059648:
				{
					return this.menuUV = ((global::Array) (@value) );
				}
				
				
				case 1247577184:
				{
					return this.post = ((global::Array) (@value) );
				}
				
				
				case 1280846323:
				{
					return this.soul = ((global::Array) (@value) );
				}
				
				
				case 1381824824:
				{
					return this.mopupArr = ((global::Array) (@value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			#line 7 "HxDataManager.hx"
		}
		#line default
	}
	
	
	/// <summary>
	/// Runtime read path. A field hash returns the field's current value. A method hash returns a
	/// new Closure bound to this instance with the method's name and hash, so the method can be
	/// called later through the runtime. Unknown hashes go to HxObject.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			#line 7 "HxDataManager.hx"
			switch (hash) {
				case 1169898256:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "init", 1169898256)) );
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1963904932:
				{
					return ((object) (this.herosample) );
				}
				
				
				case 630652542:
				{
					return this.growvalue;
				}
				
				
				case 1455666557:
				{
					return ((object) (this.itemsample) );
				}
				
				
				case 1699961562:
				{
					return ((object) (this.equipsample) );
				}
				
				
				case 1674122713:
				{
					return ((object) (this.Gemsample) );
				}
				
				
				case 444118792:
				{
					return ((object) (this.industrysample) );
				}
				
				
				case 1993906276:
				{
					return ((object) (this.ConfigValues) );
				}
				
				
				case 2044077842:
				{
					return ((object) (this.pointconfig) );
				}
				
				
				case 1781225415:
				{
					return ((object) (this.taskconfig) );
				}
				
				
				case 1841377137:
				{
					return ((object) (this.rewardconfig) );
				}
				
				
				case 1153781431:
				{
					return ((object) (this.TattooSample) );
				}
				
				
				case 465878110:
				{
					return ((object) (this.RouletteSample) );
				}
				
				
				case 178480705:
				{
					return ((object) (this.GuessSample) );
				}
				
				
				case 641164288:
				{
					return ((object) (this.stageconfig) );
				}
				
				
				case 5891549:
				{
					return ((object) (this.vip) );
				}
				
				
				case 1085880360:
				{
					return ((object) (this.dailyReward) );
				}
				
				
				case 1690257873:
				{
					return ((object) (this.activityconfig) );
				}
				
				
				case 508739633:
				{
					return ((object) (this.openTaskconfig) );
				}
				
				
				case 800400956:
				{
					return ((object) (this.suitpropery) );
				}
				
				
				case 110600069:
				{
					return ((object) (this.suitCompose) );
				}
				
				
				case 976704313:
				{
					return ((object) (this.activitysample) );
				}
				
				
				case 1377125382:
				{
					return ((object) (this.guideSample) );
				}
				
				
				case 1647554011:
				{
					return ((object) (this.mainPromt) );
				}
				
				
				case 91059648:
				{
					return ((object) (this.menuUV) );
				}
				
				
				case 1247577184:
				{
					return ((object) (this.post) );
				}
				
				
				case 1280846323:
				{
					return ((object) (this.soul) );
				}
				
				
				case 350619104:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getData", 350619104)) );
				}
				
				
				case 878648913:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getData1", 878648913)) );
				}
				
				
				case 77298764:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getHeroSO", 77298764)) );
				}
				
				
				case 460067414:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getheroBaseAttriByLevel", 460067414)) );
				}
				
				
				case 90194341:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getItemSO", 90194341)) );
				}
				
				
				case 1756442033:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "setItemSO", 1756442033)) );
				}
				
				
				case 894617173:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getEquProto", 894617173)) );
				}
				
				
				case 1224258736:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getIndustrySO", 1224258736)) );
				}
				
				
				case 766913625:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getConfigValue", 766913625)) );
				}
				
				
				case 545470198:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getPointSO", 545470198)) );
				}
				
				
				case 66038871:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getTaskSO", 66038871)) );
				}
				
				
				case 1176056125:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getGuessSO", 1176056125)) );
				}
				
				
				case 1079976065:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getRewardSO", 1079976065)) );
				}
				
				
				case 1213696818:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getDailyReward", 1213696818)) );
				}
				
				
				case 1208340255:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getTattooSO", 1208340255)) );
				}
				
				
				case 833088193:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getOpenTaskSO", 833088193)) );
				}
				
				
				case 928217414:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getSuitpropery", 928217414)) );
				}
				
				
				case 238416527:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getSuitCompose", 238416527)) );
				}
				
				
				case 29621553:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getMenuSO", 29621553)) );
				}
				
				
				case 517659049:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getSoul", 517659049)) );
				}
				
				
				case 2049257010:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getPostSO", 2049257010)) );
				}
				
				
				case 1530470347:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getGemById", 1530470347)) );
				}
				
				
				case 484765382:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getRouletteSO", 484765382)) );
				}
				
				
				case 2100028644:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getStageSO", 2100028644)) );
				}
				
				
				case 589897447:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getVip", 589897447)) );
				}
				
				
				case 71011752:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getGuideConfig", 71011752)) );
				}
				
				
				case 804705084:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getMainPromtByTaskId", 804705084)) );
				}
				
				
				case 197618983:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getActivityConfig", 197618983)) );
				}
				
				
				case 1224065259:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getActivitySampleSO", 1224065259)) );
				}
				
				
				case 896587181:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadTaskConfig", 896587181)) );
				}
				
				
				case 794952847:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadTaskLoop", 794952847)) );
				}
				
				
				case 1315392992:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadBreakTaskconfig", 1315392992)) );
				}
				
				
				case 401803050:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadDrugHeartsample", 401803050)) );
				}
				
				
				case 2086609059:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadDrugSoulsample", 2086609059)) );
				}
				
				
				case 849844503:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadOpenTaskConfig", 849844503)) );
				}
				
				
				case 1423543752:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadSuitProperty", 1423543752)) );
				}
				
				
				case 1255088895:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadSuitCompose", 1255088895)) );
				}
				
				
				case 1694569623:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadGuessNumConfig", 1694569623)) );
				}
				
				
				case 1341235367:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadSuppressPointByowner", 1341235367)) );
				}
				
				
				case 409057858:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadSuppressStageByareaId", 409057858)) );
				}
				
				
				case 1783585993:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadConfigValue", 1783585993)) );
				}
				
				
				case 1087684120:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadGuideConfig", 1087684120)) );
				}
				
				
				case 1687781077:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadMainPromt", 1687781077)) );
				}
				
				
				case 879010551:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadStageCount", 879010551)) );
				}
				
				
				case 410242752:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadPlayerLevelExp", 410242752)) );
				}
				
				
				case 1612663363:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadStoryConfigById", 1612663363)) );
				}
				
				
				case 253701341:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadStoryConfigByHeroId", 253701341)) );
				}
				
				
				case 149177175:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadVIP", 149177175)) );
				}
				
				
				case 955848421:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadMenu", 955848421)) );
				}
				
				
				case 989615526:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadPost", 989615526)) );
				}
				
				
				case 2031362743:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadActivityConfig", 2031362743)) );
				}
				
				
				case 1317809183:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadActivitySample", 1317809183)) );
				}
				
				
				case 183974390:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadGangSoulSample", 183974390)) );
				}
				
				
				case 90916023:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadStageByareaId", 90916023)) );
				}
				
				
				case 662226121:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadStageByIds", 662226121)) );
				}
				
				
				case 1260162511:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadEnemyGroupById", 1260162511)) );
				}
				
				
				case 598199540:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadEnemyById", 598199540)) );
				}
				
				
				case 1576645923:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadRewardsByIds", 1576645923)) );
				}
				
				
				case 782114365:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadPointByStage", 782114365)) );
				}
				
				
				case 1614857550:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadKnightByIds", 1614857550)) );
				}
				
				
				case 2083538241:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadHeroByIds", 2083538241)) );
				}
				
				
				case 1658784449:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadTattoosByIds", 1658784449)) );
				}
				
				
				case 141702080:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadTattoos", 141702080)) );
				}
				
				
				case 1791040489:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadTattooShop", 1791040489)) );
				}
				
				
				case 1022884665:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadSoul", 1022884665)) );
				}
				
				
				case 688460551:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadRouletteByIds", 688460551)) );
				}
				
				
				case 586841366:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadSkillByIds", 586841366)) );
				}
				
				
				case 1536871319:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadEquipByIds", 1536871319)) );
				}
				
				
				case 171432920:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadGemByIds", 171432920)) );
				}
				
				
				case 1642065435:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadDrugByIds", 1642065435)) );
				}
				
				
				case 713140371:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadTrusteeshipByIds", 713140371)) );
				}
				
				
				case 42595614:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadGoodByIds", 42595614)) );
				}
				
				
				case 771027897:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadGrowValueByLv", 771027897)) );
				}
				
				
				case 1552571229:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadIndustryByIds", 1552571229)) );
				}
				
				
				case 1381824824:
				{
					return ((object) (this.mopupArr) );
				}
				
				
				case 514588613:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadMopupConfig", 514588613)) );
				}
				
				
				case 361619004:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadAttacksByIds", 361619004)) );
				}
				
				
				case 972820821:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadAttacksByNormalIds", 972820821)) );
				}
				
				
				case 1356131433:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadGuessModelByIds", 1356131433)) );
				}
				
				
				case 855844720:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "loadData", 855844720)) );
				}
				
				
				case 300012058:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "data_in", 300012058)) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			#line 7 "HxDataManager.hx"
		}
		#line default
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			#line 7 "HxDataManager.hx"
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(((object) (this.root) ));
				}
				
				
				case 630652542:
				{
					return global::haxe.lang.Runtime.toDouble(((object) (this.growvalue) ));
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			#line 7 "HxDataManager.hx"
		}
		#line default
	}
	
	
	/// <summary>
	/// Runtime call path. The hash picks the method, and dynargs are unpacked by position and
	/// converted to each parameter type with toInt, toString or an Array cast. Methods that return
	/// a value return it straight away; void methods break out, and the call then yields null at
	/// the end.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		unchecked {
			#line 7 "HxDataManager.hx"
			switch (hash) {
				case 1169898256:
				{
					this.init();
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 350619104:
				{
					// getData and getData1 take the array first and the id second, matching their
					// signatures.
					return ((object) (this.getData(((global::Array) (dynargs[0]) ), dynargs[1])) );
				}
				
				
				case 878648913:
				{
					return ((object) (this.getData1(((global::Array) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]))) );
				}
				
				
				case 77298764:
				{
					return ((object) (this.getHeroSO(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
				}
				
				
				case 460067414:
				{
					return ((object) (this.getheroBaseAttriByLevel()) );
				}
				
				
				case 90194341:
				{
					return ((object) (this.getItemSO(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
				}
				
				
				case 1756442033:
				{
					this.setItemSO(dynargs[0]);
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 894617173:
				{
					return ((object) (this.getEquProto(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
				}
				
				
				case 1224258736:
				{
					return ((object) (this.getIndustrySO(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
				}
				
				
				case 766913625:
				{
					return ((object) (this.getConfigValue(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
				}
				
				
				case 545470198:
				{
					return ((object) (this.getPointSO(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
				}
				
				
				case 66038871:
				{
					return ((object) (this.getTaskSO(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
				}
				
				
				case 1176056125:
				{
					return ((object) (this.getGuessSO(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
				}
				
				
				case 1079976065:
				{
					return ((object) (this.getRewardSO(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
				}
				
				
				case 1213696818:
				{
					return ((object) (this.getDailyReward(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
				}
				
				
				case 1208340255:
				{
					return ((object) (this.getTattooSO(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
				}
				
				
				case 833088193:
				{
					return ((object) (this.getOpenTaskSO()) );
				}
				
				
				case 928217414:
				{
					return ((object) (this.getSuitpropery()) );
				}
				
				
				case 238416527:
				{
					return ((object) (this.getSuitCompose()) );
				}
				
				
				case 29621553:
				{
					return ((object) (this.getMenuSO(global::haxe.lang.Runtime.toInt(dynargs[0]))) );
				}
				
				
				case 517659049:
				{
					return ((object) (this.getSoul(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
				}
				
				
				case 2049257010:
				{
					return ((object) (this.getPostSO(global::haxe.lang.Runtime.toInt(dynargs[0]))) );
				}
				
				
				case 1530470347:
				{
					return ((object) (this.getGemById(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
				}
				
				
				case 484765382:
				{
					return ((object) (this.getRouletteSO(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
				}
				
				
				case 2100028644:
				{
					return ((object) (this.getStageSO(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
				}
				
				
				case 589897447:
				{
					return ((object) (this.getVip(global::haxe.lang.Runtime.toInt(dynargs[0]))) );
				}
				
				
				case 71011752:
				{
					return ((object) (this.getGuideConfig()) );
				}
				
				
				case 804705084:
				{
					return ((object) (this.getMainPromtByTaskId(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
				}
				
				
				case 197618983:
				{
					return ((object) (this.getActivityConfig(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
				}
				
				
				case 1224065259:
				{
					return ((object) (this.getActivitySampleSO(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )))) );
				}
				
				
				case 896587181:
				{
					// cast<object>() re-types the untyped runtime Array as the Array<object> the
					// loader declares.
					this.loadTaskConfig(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 794952847:
				{
					this.loadTaskLoop(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1315392992:
				{
					this.loadBreakTaskconfig(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 401803050:
				{
					this.loadDrugHeartsample(dynargs[0], global::haxe.lang.Runtime.toInt(dynargs[1]));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 2086609059:
				{
					this.loadDrugSoulsample(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 849844503:
				{
					this.loadOpenTaskConfig(dynargs[0]);
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1423543752:
				{
					this.loadSuitProperty(dynargs[0]);
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1255088895:
				{
					this.loadSuitCompose(dynargs[0]);
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1694569623:
				{
					this.loadGuessNumConfig(dynargs[0]);
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1341235367:
				{
					this.loadSuppressPointByowner(dynargs[0], global::haxe.lang.Runtime.toString(((object) (dynargs[1]) )));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 409057858:
				{
					this.loadSuppressStageByareaId(dynargs[0], global::haxe.lang.Runtime.toInt(dynargs[1]));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1783585993:
				{
					this.loadConfigValue(dynargs[0]);
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1087684120:
				{
					this.loadGuideConfig(dynargs[0]);
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1687781077:
				{
					this.loadMainPromt(dynargs[0]);
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 879010551:
				{
					this.loadStageCount(dynargs[0], global::haxe.lang.Runtime.toInt(dynargs[1]));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 410242752:
				{
					this.loadPlayerLevelExp(dynargs[0], global::haxe.lang.Runtime.toInt(dynargs[1]));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1612663363:
				{
					this.loadStoryConfigById(dynargs[0], global::haxe.lang.Runtime.toString(((object) (dynargs[1]) )));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 253701341:
				{
					this.loadStoryConfigByHeroId(dynargs[0], global::haxe.lang.Runtime.toString(((object) (dynargs[1]) )));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 149177175:
				{
					this.loadVIP(dynargs[0]);
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 955848421:
				{
					this.loadMenu(dynargs[0]);
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 989615526:
				{
					this.loadPost(dynargs[0]);
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 2031362743:
				{
					this.loadActivityConfig(dynargs[0]);
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1317809183:
				{
					this.loadActivitySample(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 183974390:
				{
					this.loadGangSoulSample(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 90916023:
				{
					this.loadStageByareaId(dynargs[0], global::haxe.lang.Runtime.toInt(dynargs[1]));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 662226121:
				{
					this.loadStageByIds(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1260162511:
				{
					this.loadEnemyGroupById(dynargs[0], global::haxe.lang.Runtime.toString(((object) (dynargs[1]) )));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 598199540:
				{
					this.loadEnemyById(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1576645923:
				{
					this.loadRewardsByIds(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 782114365:
				{
					this.loadPointByStage(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1614857550:
				{
					this.loadKnightByIds(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 2083538241:
				{
					this.loadHeroByIds(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1658784449:
				{
					this.loadTattoosByIds(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 141702080:
				{
					// The second argument is wrapped with Null.ofDynamic, so a null arrives as a
					// Null<bool> without a value.
					this.loadTattoos(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1791040489:
				{
					this.loadTattooShop(dynargs[0], global::haxe.lang.Runtime.toInt(dynargs[1]));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1022884665:
				{
					// loadSoul, loadRouletteByIds and loadGuessModelByIds take the array first and
					// Mark second, so dynargs are mapped in that order.
					this.loadSoul(((global::Array<object>) (((global::Array) (dynargs[0]) )).cast<object>() ), dynargs[1]);
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 688460551:
				{
					this.loadRouletteByIds(((global::Array<object>) (((global::Array) (dynargs[0]) )).cast<object>() ), dynargs[1]);
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 586841366:
				{
					this.loadSkillByIds(dynargs[0], ((global::Array<object>) (((global::Array) (dynargs[1]) )).cast<object>() ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1536871319:
				{
					this.loadEquipByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 171432920:
				{
					this.loadGemByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1642065435:
				{
					this.loadDrugByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 713140371:
				{
					this.loadTrusteeshipByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 42595614:
				{
					this.loadGoodByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 771027897:
				{
					this.loadGrowValueByLv(dynargs[0], global::haxe.lang.Runtime.toInt(dynargs[1]));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1552571229:
				{
					this.loadIndustryByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 514588613:
				{
					this.loadMopupConfig(dynargs[0], ((global::Array) (dynargs[1]) ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 361619004:
				{
					this.loadAttacksByIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 972820821:
				{
					this.loadAttacksByNormalIds(dynargs[0], ((global::Array) (dynargs[1]) ));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 1356131433:
				{
					this.loadGuessModelByIds(((global::Array) (dynargs[0]) ), dynargs[1]);
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 855844720:
				{
					this.loadData(dynargs[0], global::haxe.lang.Runtime.toString(((object) (dynargs[1]) )));
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				case 300012058:
				{
					this.data_in(dynargs[0]);
					#line 7 "HxDataManager.hx"
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			#line 7 "HxDataManager.hx"
			// Reached only after a void method's case breaks out of the switch.
			return default(object);
		}
		#line default
	}
	
	
	/// <summary>
	/// Adds the names of all 28 instance fields to baseArr, then lets HxObject add its own. The
	/// runtime uses this list when it enumerates fields.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		unchecked {
			#line 7 "HxDataManager.hx"
			baseArr.push("root");
			#line 7 "HxDataManager.hx"
			baseArr.push("herosample");
			#line 7 "HxDataManager.hx"
			baseArr.push("growvalue");
			#line 7 "HxDataManager.hx"
			baseArr.push("itemsample");
			#line 7 "HxDataManager.hx"
			baseArr.push("equipsample");
			#line 7 "HxDataManager.hx"
			baseArr.push("Gemsample");
			#line 7 "HxDataManager.hx"
			baseArr.push("industrysample");
			#line 7 "HxDataManager.hx"
			baseArr.push("ConfigValues");
			#line 7 "HxDataManager.hx"
			baseArr.push("pointconfig");
			#line 7 "HxDataManager.hx"
			baseArr.push("taskconfig");
			#line 7 "HxDataManager.hx"
			baseArr.push("rewardconfig");
			#line 7 "HxDataManager.hx"
			baseArr.push("TattooSample");
			#line 7 "HxDataManager.hx"
			baseArr.push("RouletteSample");
			#line 7 "HxDataManager.hx"
			baseArr.push("GuessSample");
			#line 7 "HxDataManager.hx"
			baseArr.push("stageconfig");
			#line 7 "HxDataManager.hx"
			baseArr.push("vip");
			#line 7 "HxDataManager.hx"
			baseArr.push("dailyReward");
			#line 7 "HxDataManager.hx"
			baseArr.push("activityconfig");
			#line 7 "HxDataManager.hx"
			baseArr.push("openTaskconfig");
			#line 7 "HxDataManager.hx"
			baseArr.push("suitpropery");
			#line 7 "HxDataManager.hx"
			baseArr.push("suitCompose");
			#line 7 "HxDataManager.hx"
			baseArr.push("activitysample");
			#line 7 "HxDataManager.hx"
			baseArr.push("guideSample");
			#line 7 "HxDataManager.hx"
			baseArr.push("mainPromt");
			#line 7 "HxDataManager.hx"
			baseArr.push("menuUV");
			#line 7 "HxDataManager.hx"
			baseArr.push("post");
			#line 7 "HxDataManager.hx"
			baseArr.push("soul");
			#line 7 "HxDataManager.hx"
			baseArr.push("mopupArr");
			#line 7 "HxDataManager.hx"
			base.__hx_getFields(baseArr);
		}
		#line default
	}
}
