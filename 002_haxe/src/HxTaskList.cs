/*
 * Keeps the client's quest state in one shared instance and turns server task data into records
 * for the mission module. DinitTask and DfinishTask store raw entries in taskArr and request loop,
 * break and task config from HxDataManager. DataReady runs as each load completes and uses the
 * event's Id and Mark either to store config or to run dataAnalyze, which fills taskList with
 * trunk, branch, loop and break records and dailyList with daily ones. refreshTask updates records
 * in place, and each rebuild sends taskList through missionOut. initTask must run before server
 * data arrives, and init must run before taskJump.
 */
using System;
using haxe.lang;
using System.Collections.Generic;

public class HxTaskList : global::haxe.lang.HxObject
{
	//任务管理器
	public HxTaskList()
	{
		// The parameterless constructor goes through the static __hx_ctor, which has an empty
		// body. A new instance therefore starts with every list and object field null until
		// initTask assigns them.
		global::HxTaskList.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Builds an instance without running __hx_ctor. __hx_createEmpty below uses this path to
	/// allocate an object through the EmptyObject marker.
	/// </summary>
	public   HxTaskList(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Shared initializer for the public constructor. It does nothing, so all state setup lives in
	/// initTask and init.
	/// </summary>
	public static   void __hx_ctor(global::HxTaskList __temp_me277)
	{
	}
	
	
	/// <summary>
	/// Creates the shared instance the first time it is asked for and returns that same object on
	/// every later call. The task lists and trunk state it holds are therefore seen by every
	/// caller.
	/// </summary>
	public static   global::HxTaskList instance()
	{
		if (global::HxTaskList.m_instance == null)
		{
			global::HxTaskList.m_instance = new global::HxTaskList();
		}
		
		return global::HxTaskList.m_instance;
	}
	
	
	/// <summary>
	/// Completion handler for HxDataManager loads. It reads EventThingsName.Id to tell which kind
	/// of load finished and EventThingsName.Mark to tell which request started it, then stores
	/// config or rebuilds the lists. The Mark values checked here are the ones passed by DinitTask
	/// ("init"), DfinishTask ("refresh") and setMazeTask ("mazeRefresh"). An event whose Id matches
	/// none of the four branches changes nothing.
	/// </summary>
	public virtual  void DataReady(object _v)
	{
		if (((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Id", ((int) (16379) ), true), ((object) (global::HxDataManager.LOAD_TaskConfig_ID) )) )))
		{
			// Mark "init" comes from DinitTask. By the time it is handled, the loop and break
			// config responses must already be stored, because dataAnalyze reads taskLoop and
			// taskMaze when it meets entries with those prefixes.
			object _markId = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Mark", ((int) (858745901) ), true);
			if (((bool) (global::haxe.lang.Runtime.eq(_markId, "init")) ))
			{
				// dataAnalyze appends to taskList and dailyList, which initTask emptied. It also
				// collects daily reward ids into rewardIds, which setRewardsGood then requests in
				// one batch.
				this.dataAnalyze(this.taskArr);
				this.setRewardsGood();
				// The guide hooks run only when taskTrunk is non-null and has an Id that is
				// neither null nor empty. That holds for the entry initTask sets and for any TRUNK
				// entry dataAnalyze found.
				if (( this.taskTrunk != null && ( global::haxe.lang.Runtime.getField(this.taskTrunk, "Id", ((int) (16379) ), true) != null && ! global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.taskTrunk, "Id", ((int) (16379) ), true), "") ) ))
				{
					// The parentheses group this as (IN_PROGRESS and tasktrunk:20) or any of the
					// other listed ids. So tasktrunk:20 qualifies only while in progress, while
					// the rest qualify in any state. A match raises the open-menu guide condition
					// with the trunk id instead of the accept-quest one.
					if (( ((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.taskTrunk, "State", ((int) (389604849) ), true), "IN_PROGRESS")) ) && ((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.taskTrunk, "Id", ((int) (16379) ), true), "tasktrunk:20")) ) ) || ((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.taskTrunk, "Id", ((int) (16379) ), true), "tasktrunk:80")) || ((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.taskTrunk, "Id", ((int) (16379) ), true), "tasktrunk:170")) || ((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.taskTrunk, "Id", ((int) (16379) ), true), "tasktrunk:180")) || ((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.taskTrunk, "Id", ((int) (16379) ), true), "tasktrunk:200")) || ((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.taskTrunk, "Id", ((int) (16379) ), true), "tasktrunk:580")) || ((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.taskTrunk, "Id", ((int) (16379) ), true), "tasktrunk:590")) || ((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.taskTrunk, "Id", ((int) (16379) ), true), "tasktrunk:640")) || ((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.taskTrunk, "Id", ((int) (16379) ), true), "tasktrunk:1130")) )))))))) )
					{
						global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_CLICK_OPEN_MENU, global::haxe.lang.Runtime.getField(this.taskTrunk, "Id", ((int) (16379) ), true));
					}
					else
					{
						// This runs only when the guide is not already locked. The number after
						// the colon in the trunk Id then decides whether to lock it. For
						// tasktrunk:1140 the guide locks once that task is COMPLETE; for any
						// higher number it locks while the task is not COMPLETE. Both cases also
						// remove the guide finger.
						if (( ! global::HxNewGuide.instance().Lock ))
						{
							// Example: Id "tasktrunk:1140" splits on ":" into ["tasktrunk",
							// "1140"], and element 1 parses to 1140.
							global::haxe.lang.Null<int> parsedId = global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.taskTrunk, "Id", ((int) (16379) ), true), "split", ((int) (24046298) ), new global::Array<object>(new object[]{":"})), "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{((int) (1) ) }))));
							int mID = parsedId.value;
							if (((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.taskTrunk, "State", ((int) (389604849) ), true), "COMPLETE")) ))
							{
								if (( mID == 1140 ))
								{
									global::HxNewGuide.instance().Lock = true;
									global::HxNewGuide.instance().GuideView.RemoveFinger(null);
								}
								
							}
							else
							{
								// Example: "tasktrunk:1200" not yet complete gives mID 1200, which
								// is above 1140, so the guide locks. "tasktrunk:900" leaves the
								// lock untouched.
								if (( mID > 1140 ))
								{
									global::HxNewGuide.instance().Lock = true;
									global::HxNewGuide.instance().GuideView.RemoveFinger(null);
								}
								
							}
							
						}
						
						// Raised after the lock check whether or not the lock changed, always with
						// the current trunk id.
						global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_ACCEPT_QUEST, global::haxe.lang.Runtime.getField(this.taskTrunk, "Id", ((int) (16379) ), true));
					}
					
				}
				
				// isInit is the flag passed to initTask, so the main-menu init check runs only for
				// an initialization started with true.
				if (this.isInit)
				{
					global::HxMainMenu.instance().checkMenuInit(((int) (1) ), "");
				}
				
				// The flash check runs before output so the daily button state matches the
				// dailyList just built. missionOut then hands the whole taskList to the mission
				// module with the constant 2, the same value every list output in this class uses.
				this.checkDailyMenu();
				this.mission.missionOut(new global::haxe.lang.Null<int>(((int) (2) ), true), this.taskList);
			}
			else
			{
				// Mark "refresh" comes from DfinishTask after a finish reply that carried entries.
				// By then taskArr holds the reply's news and shows entries, and completeId holds
				// the finished task's numeric id.
				if (((bool) (global::haxe.lang.Runtime.eq(_markId, "refresh")) ))
				{
					// updateTaskList removes the finished entry and appends the new ones. Rewards
					// are requested again only if dataAnalyze has collected at least one daily
					// reward id.
					this.updateTaskList();
					if (( this.rewardIds.length > ((int) (0) ) ))
					{
						this.setRewardsGood();
					}
					
					this.mission.missionOut(new global::haxe.lang.Null<int>(((int) (2) ), true), this.taskList);
					if (( this.taskTrunk != null && ( global::haxe.lang.Runtime.getField(this.taskTrunk, "Id", ((int) (16379) ), true) != null && ! global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.taskTrunk, "Id", ((int) (16379) ), true), "") ) ))
					{
						// Unlike the init path, this raises only the accept-quest guide condition,
						// and only while the trunk is IN_PROGRESS.
						if (((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.taskTrunk, "State", ((int) (389604849) ), true), "IN_PROGRESS")) ))
						{
							global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_ACCEPT_QUEST, global::haxe.lang.Runtime.getField(this.taskTrunk, "Id", ((int) (16379) ), true));
						}
						
					}
					
					// currentType is the taskType that DfinishTask read from the last finish
					// reply. Only a finished TRUNK task asks the main menu to check for newly
					// opened menus.
					if (global::haxe.lang.StringExt.Equals(this.currentType, "TRUNK"))
					{
						global::HxMainMenu.instance().checkNewMenu(default(global::haxe.lang.Null<int>), null);
					}
					
				}
				
			}
			
			
		}
		else
		{
			// Loop config: element 0 of EventParam becomes taskLoop, the single template from
			// which dataAnalyze fills every taskbaihuan record.
			if (((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Id", ((int) (16379) ), true), ((object) (global::HxDataManager.LOAD_TaskLoopConfig) )) )))
			{
				this.taskLoop = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{((int) (0) ) }));
			}
			else
			{
				if (((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Id", ((int) (16379) ), true), ((object) (global::HxDataManager.LOAD_Breaktaskconfig) )) )))
				{
					// Break config is stored the same way, as taskMaze. DinitTask requests it with
					// Mark "maze", which only stores it. setMazeTask requests it with Mark
					// "mazeRefresh", which also reanalyzes the one-entry taskArr and sends the
					// list again.
					this.taskMaze = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true), "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{((int) (0) ) }));
					if (((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Mark", ((int) (858745901) ), true), "mazeRefresh")) ))
					{
						this.dataAnalyze(this.taskArr);
						this.mission.missionOut(new global::haxe.lang.Null<int>(((int) (2) ), true), this.taskList);
					}
					
				}
				else
				{
					// Skill load started by taskJump for a star-up task on an owned hero. HeroId
					// is the user id joined directly to the hero key, and that string opens the
					// star-up panel.
					if (((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "Id", ((int) (16379) ), true), ((object) (global::HxDataManager.LOAD_Skill_ID) )) )))
					{
						global::HxPeopleProperty.instance().StarUpOpenPanel(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true), "HeroId", ((int) (1020878485) ), true)));
					}
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Picks the progress counter of a daily task out of a server content object, choosing the
	/// field by event type. RANDOM is used for star level-up and loyalty-hero types, CAMP for the
	/// camp type, RANK for hero rank, and COUNT for every other type. Example: eventType 17 reads
	/// content.RANK. dataAnalyze and refreshTask store the result as a daily record's Current.
	/// </summary>
	public virtual  int getEventType(object content, int eventType)
	{
		int num = 0;
		int _g = eventType;
		if (( ( _g == ((int) (global::HxTaskList.TYPE_HERO_STAR_LEVELUP) ) ) || ( _g == ((int) (global::HxTaskList.TYPE_LOYALTYHERO) ) ) ))
		{
			num = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "RANDOM", ((int) (1779551747) ), false));
		}
		else
		{
			if (( _g == ((int) (global::HxTaskList.TYPE_CAMP) ) ))
			{
				num = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "CAMP", ((int) (746250625) ), false));
			}
			else
			{
				if (( _g == ((int) (global::HxTaskList.TYPE_HERO_RANK) ) ))
				{
					num = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "RANK", ((int) (912594348) ), false));
				}
				else
				{
					num = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "COUNT", ((int) (1213299887) ), false));
				}
				
			}
			
		}
		
		return num;
	}
	
	
	/// <summary>
	/// Builds the progress suffix that trunk, branch and refreshed records append to their Link to
	/// form Content. Only stage-fight tasks needing more than one completion get a suffix. Every
	/// other case returns an empty string, so Content is just the link.
	/// </summary>
	public virtual  string getCount(int eventType, int complete, global::Array<object> keys, object content)
	{
		string cur = "";
		if (( ( eventType == ((int) (global::HxTaskList.TYPE_TOLLGATE_FIGHT) ) ) && ( complete > ((int) (1) ) ) ))
		{
			// Scans every key and keeps the value of the last key whose part before ":" is
			// "jiedian"; the whole key is also the field name read from content. If no key has
			// that prefix, num stays 0 and the suffix reads 0 over the total.
			int num = ((int) (0) );
			{
				int _g1 = ((int) (0) );
				int _g = keys.length;
				while (( _g1 < _g ))
				{
					int i = _g1++;
					global::Array<object> jdStr = global::haxe.lang.StringExt.split(global::haxe.lang.Runtime.toString(keys[i]), ":");
					if (global::haxe.lang.StringExt.Equals(global::haxe.lang.Runtime.toString(jdStr[((int) (0) )]), "jiedian"))
					{
						num = global::haxe.lang.Runtime.toInt(global::Reflect.@field(content, global::haxe.lang.Runtime.toString(keys[i])));
					}
					
				}
				
			}
			
			// Example: keys ["jiedian:10203"], content {"jiedian:10203": 2} and complete 3 give
			// "（2/3）" with full-width parentheses.
			cur = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("（", global::haxe.lang.Runtime.toString(((object) (num) ))), "/"), global::haxe.lang.Runtime.toString(((object) (complete) ))), "）");
		}
		
		return cur;
	}
	
	
	/// <summary>
	/// Moves every COMPLETE entry to the front in place and keeps the other entries in their order.
	/// Removing the entry at i and unshifting it only shifts indices 0..i-1, so the entry at i+1 is
	/// still the next one visited. Example: [A(COMPLETE), B, C(COMPLETE)] becomes [C, A, B].
	/// Completed entries end up in the reverse of their earlier order.
	/// </summary>
	public virtual  void sortTaskList()
	{
		// The length is read once. Each move removes one entry and adds one, so the bound stays
		// valid for the whole pass.
		int num = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(this.taskList, "length", ((int) (520590566) ), true));
		{
			int _g1 = ((int) (0) );
			int _g = num;
			while (( _g1 < _g ))
			{
				int i = _g1++;
				if (((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (this.taskList[i]) ), "State", ((int) (389604849) ), true), "COMPLETE")) ))
				{
					object temp = ((object) (this.taskList[i]) );
					global::haxe.lang.Runtime.callField(this.taskList, "splice", ((int) (1067353468) ), new global::Array<object>(new object[]{((object) (i) ), ((object) (1) )}));
					global::haxe.lang.Runtime.callField(this.taskList, "unshift", ((int) (2025055113) ), new global::Array<object>(new object[]{temp}));
				}
				
			}
			
		}
		
	}
	
	
	//设置任务奖励信息
	public virtual  void setRewardsGood()
	{
		// Requests reward config for all collected daily reward ids in one load tagged with Mark
		// "DailyMissionInit" and Id LOAD_RewardByIds. Only initTask empties rewardIds, so ids from
		// earlier analyses stay in the batch.
		global::HxDataManager.instance().loadRewardsByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"DailyMissionInit"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_RewardByIds})), this.rewardIds);
	}
	
	
	/// <summary>
	/// Turns raw server entries (taskId, id, state, content, keys) into display records and adds
	/// them to the shared lists without clearing the lists first. Callers either empty them
	/// beforehand (initTask) or remove the finished entry first (updateTaskList). The taskId prefix
	/// before ":" picks the data source: taskbaihuan uses taskLoop, taskbreak uses taskMaze, and
	/// any other prefix uses the per-task config from getTaskSO. The method ends by sorting so
	/// completed tasks lead.
	/// </summary>
	public virtual  void dataAnalyze(global::Array arr)
	{
		int len = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(arr, "length", ((int) (520590566) ), true));
		{
			int _g = ((int) (0) );
			while (( _g < len ))
			{
				int ii = _g++;
				// Example: "tasktrunk:20" gives taskIcon "tasktrunk", which matches neither
				// special prefix and so reaches the config lookup.
				string taskId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(arr[ii], "taskId", ((int) (127474304) ), true));
				string taskIcon = global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(taskId, ":")[((int) (0) )]);
				// Looked up for every entry but used only in the last branch. A null result there
				// means the entry adds no record.
				object _value = global::HxDataManager.instance().getTaskSO(taskId);
				object vo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{  }), new global::Array<object>(new object[]{  }), new global::Array<int>(new int[]{  }), new global::Array<double>(new double[]{  }));
				if (global::haxe.lang.StringExt.Equals(taskIcon, "taskbaihuan"))
				{
					// A loop task's name is taskLoopNum between two HxTEXT strings (48 and 63),
					// followed by the loop config name; taskLoopNum is the count last read by
					// DinitTask or DfinishTask. All loop entries share the one taskLoop config, so
					// they get the same Type, Complete, Link, MopUpType and EventType. Only state,
					// ids, content and keys come from the entry itself.
					global::haxe.lang.Runtime.setField(vo, "TaskName", ((int) (1358078032) ), ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(((int) (50) )), global::haxe.lang.Runtime.toString(((object) (this.taskLoopNum) ))), global::HxTEXT.OneString(((int) (63) ))), global::Std.@string(global::haxe.lang.Runtime.getField(this.taskLoop, "name", ((int) (1224700491) ), true)))) ));
					global::haxe.lang.Runtime.setField(vo, "Content", ((int) (1724429593) ), global::haxe.lang.Runtime.getField(this.taskLoop, "link", ((int) (1202919418) ), true));
					global::haxe.lang.Runtime.setField(vo, "State", ((int) (389604849) ), global::haxe.lang.Runtime.getField(arr[ii], "state", ((int) (67859985) ), true));
					global::haxe.lang.Runtime.setField(vo, "TaskId", ((int) (1009618592) ), ((object) (taskId) ));
					global::haxe.lang.Runtime.setField(vo, "Id", ((int) (16379) ), global::haxe.lang.Runtime.getField(arr[ii], "id", ((int) (23515) ), true));
					global::haxe.lang.Runtime.setField(vo, "Info", ((int) (815031438) ), global::haxe.lang.Runtime.getField(arr[ii], "content", ((int) (427265337) ), true));
					global::haxe.lang.Runtime.setField(vo, "Keys", ((int) (836767252) ), global::haxe.lang.Runtime.getField(arr[ii], "keys", ((int) (1191633396) ), true));
					global::haxe.lang.Runtime.setField(vo, "Type", ((int) (937565914) ), global::haxe.lang.Runtime.getField(this.taskLoop, "type", ((int) (1292432058) ), true));
					global::haxe.lang.Runtime.setField(vo, "Complete", ((int) (1501150425) ), global::haxe.lang.Runtime.getField(this.taskLoop, "complete", ((int) (2143813817) ), true));
					global::haxe.lang.Runtime.setField(vo, "Link", ((int) (848053274) ), global::haxe.lang.Runtime.getField(this.taskLoop, "link", ((int) (1202919418) ), true));
					// MopUpType is parsed from the config string into an int. taskJump treats -1
					// as "no sweep target".
					global::haxe.lang.Runtime.setField(vo, "MopUpType", ((int) (569952259) ), global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.taskLoop, "mopUpType", ((int) (2484259) ), true))).toDynamic());
					global::haxe.lang.Runtime.setField(vo, "EventType", ((int) (501799892) ), global::haxe.lang.Runtime.getField(this.taskLoop, "eventType", ((int) (2081815540) ), true));
					// Loop records go to the end of taskList, while break and trunk records are
					// unshifted to the front.
					global::haxe.lang.Runtime.callField(this.taskList, "push", ((int) (1247875546) ), new global::Array<object>(new object[]{vo}));
				}
				else
				{
					if (global::haxe.lang.StringExt.Equals(taskIcon, "taskbreak"))
					{
						// Break records mirror loop records but take their config fields from
						// taskMaze, use a different name prefix text, and are placed at the front.
						global::haxe.lang.Runtime.setField(vo, "TaskName", ((int) (1358078032) ), ((object) (global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(((int) (368) )), global::Std.@string(global::haxe.lang.Runtime.getField(this.taskMaze, "name", ((int) (1224700491) ), true)))) ));
						global::haxe.lang.Runtime.setField(vo, "Content", ((int) (1724429593) ), global::haxe.lang.Runtime.getField(this.taskMaze, "link", ((int) (1202919418) ), true));
						global::haxe.lang.Runtime.setField(vo, "State", ((int) (389604849) ), global::haxe.lang.Runtime.getField(arr[ii], "state", ((int) (67859985) ), true));
						global::haxe.lang.Runtime.setField(vo, "TaskId", ((int) (1009618592) ), ((object) (taskId) ));
						global::haxe.lang.Runtime.setField(vo, "Id", ((int) (16379) ), global::haxe.lang.Runtime.getField(arr[ii], "id", ((int) (23515) ), true));
						global::haxe.lang.Runtime.setField(vo, "Info", ((int) (815031438) ), global::haxe.lang.Runtime.getField(arr[ii], "content", ((int) (427265337) ), true));
						global::haxe.lang.Runtime.setField(vo, "Keys", ((int) (836767252) ), global::haxe.lang.Runtime.getField(arr[ii], "keys", ((int) (1191633396) ), true));
						global::haxe.lang.Runtime.setField(vo, "Type", ((int) (937565914) ), global::haxe.lang.Runtime.getField(this.taskMaze, "type", ((int) (1292432058) ), true));
						global::haxe.lang.Runtime.setField(vo, "Complete", ((int) (1501150425) ), global::haxe.lang.Runtime.getField(this.taskMaze, "complete", ((int) (2143813817) ), true));
						global::haxe.lang.Runtime.setField(vo, "Link", ((int) (848053274) ), global::haxe.lang.Runtime.getField(this.taskMaze, "link", ((int) (1202919418) ), true));
						global::haxe.lang.Runtime.setField(vo, "MopUpType", ((int) (569952259) ), global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.taskMaze, "mopUpType", ((int) (2484259) ), true))).toDynamic());
						global::haxe.lang.Runtime.setField(vo, "EventType", ((int) (501799892) ), global::haxe.lang.Runtime.getField(this.taskMaze, "eventType", ((int) (2081815540) ), true));
						global::haxe.lang.Runtime.callField(this.taskList, "unshift", ((int) (2025055113) ), new global::Array<object>(new object[]{vo}));
					}
					else
					{
						if (( _value != null ))
						{
							// From here taskIcon holds the config type string rather than the id
							// prefix, and that string selects the case below.
							taskIcon = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_value, "type", ((int) (1292432058) ), true));
							string typeName = ((string) (taskIcon) );
							if (typeName != null)
							{
								// The lookup table is built on first use and kept in a static
								// field shared by every instance. A type string other than TRUNK,
								// BRANCH or DAILY adds no record.
								if (global::HxTaskList.taskTypeMap == null)
								{
									global::HxTaskList.taskTypeMap = new global::System.Collections.Generic.Dictionary<string, int>();
									global::HxTaskList.taskTypeMap["TRUNK"] = 0;
									global::HxTaskList.taskTypeMap["BRANCH"] = 1;
									global::HxTaskList.taskTypeMap["DAILY"] = 2;
								}
								
								int typeIndex = default(int);
								if (global::HxTaskList.taskTypeMap.TryGetValue(typeName, out typeIndex))
								{
									switch (typeIndex)
									{
										case 0:
										{
											// Trunk and branch Content is the config link plus the
											// getCount suffix, computed from this entry's keys and
											// content. A multi-step stage fight therefore shows
											// something like "（1/3）" after the link.
											global::haxe.lang.Runtime.setField(vo, "TaskName", ((int) (1358078032) ), ((object) (global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(((int) (48) )), global::Std.@string(global::haxe.lang.Runtime.getField(_value, "name", ((int) (1224700491) ), true)))) ));
											global::haxe.lang.Runtime.setField(vo, "Content", ((int) (1724429593) ), ((object) (global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(_value, "link", ((int) (1202919418) ), true)), this.getCount(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_value, "eventType", ((int) (2081815540) ), true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_value, "complete", ((int) (2143813817) ), true)), ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.getField(arr[ii], "keys", ((int) (1191633396) ), true)) ).cast<object>()) ), global::haxe.lang.Runtime.getField(arr[ii], "content", ((int) (427265337) ), true)))) ));
											global::haxe.lang.Runtime.setField(vo, "State", ((int) (389604849) ), global::haxe.lang.Runtime.getField(arr[ii], "state", ((int) (67859985) ), true));
											global::haxe.lang.Runtime.setField(vo, "TaskId", ((int) (1009618592) ), ((object) (taskId) ));
											global::haxe.lang.Runtime.setField(vo, "Id", ((int) (16379) ), global::haxe.lang.Runtime.getField(arr[ii], "id", ((int) (23515) ), true));
											global::haxe.lang.Runtime.setField(vo, "Info", ((int) (815031438) ), global::haxe.lang.Runtime.getField(arr[ii], "content", ((int) (427265337) ), true));
											global::haxe.lang.Runtime.setField(vo, "Keys", ((int) (836767252) ), global::haxe.lang.Runtime.getField(arr[ii], "keys", ((int) (1191633396) ), true));
											global::haxe.lang.Runtime.setField(vo, "Type", ((int) (937565914) ), global::haxe.lang.Runtime.getField(_value, "type", ((int) (1292432058) ), true));
											global::haxe.lang.Runtime.setField(vo, "Complete", ((int) (1501150425) ), global::haxe.lang.Runtime.getField(_value, "complete", ((int) (2143813817) ), true));
											global::haxe.lang.Runtime.setField(vo, "Link", ((int) (848053274) ), global::haxe.lang.Runtime.getField(_value, "link", ((int) (1202919418) ), true));
											global::haxe.lang.Runtime.setField(vo, "MopUpType", ((int) (569952259) ), global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_value, "mopUpType", ((int) (2484259) ), true))).toDynamic());
											global::haxe.lang.Runtime.setField(vo, "EventType", ((int) (501799892) ), global::haxe.lang.Runtime.getField(_value, "eventType", ((int) (2081815540) ), true));
											// The trunk record goes to the front of taskList and
											// overwrites taskTrunk's Id and State, replacing the
											// values initTask set. DataReady's guide checks and
											// getOnTask read this object.
											global::haxe.lang.Runtime.callField(this.taskList, "unshift", ((int) (2025055113) ), new global::Array<object>(new object[]{vo}));
											global::haxe.lang.Runtime.setField(this.taskTrunk, "Id", ((int) (16379) ), ((object) (taskId) ));
											global::haxe.lang.Runtime.setField(this.taskTrunk, "State", ((int) (389604849) ), global::haxe.lang.Runtime.getField(vo, "State", ((int) (389604849) ), true));
											break;
										}
										
										
										case 1:
										{
											// Branch records carry the same fields as trunk
											// records, with a different name prefix text. They are
											// appended rather than unshifted and leave taskTrunk
											// alone.
											global::haxe.lang.Runtime.setField(vo, "TaskName", ((int) (1358078032) ), ((object) (global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(((int) (49) )), global::Std.@string(global::haxe.lang.Runtime.getField(_value, "name", ((int) (1224700491) ), true)))) ));
											global::haxe.lang.Runtime.setField(vo, "Content", ((int) (1724429593) ), ((object) (global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(_value, "link", ((int) (1202919418) ), true)), this.getCount(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_value, "eventType", ((int) (2081815540) ), true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_value, "complete", ((int) (2143813817) ), true)), ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.getField(arr[ii], "keys", ((int) (1191633396) ), true)) ).cast<object>()) ), global::haxe.lang.Runtime.getField(arr[ii], "content", ((int) (427265337) ), true)))) ));
											global::haxe.lang.Runtime.setField(vo, "State", ((int) (389604849) ), global::haxe.lang.Runtime.getField(arr[ii], "state", ((int) (67859985) ), true));
											global::haxe.lang.Runtime.setField(vo, "TaskId", ((int) (1009618592) ), ((object) (taskId) ));
											global::haxe.lang.Runtime.setField(vo, "Id", ((int) (16379) ), global::haxe.lang.Runtime.getField(arr[ii], "id", ((int) (23515) ), true));
											global::haxe.lang.Runtime.setField(vo, "Info", ((int) (815031438) ), global::haxe.lang.Runtime.getField(arr[ii], "content", ((int) (427265337) ), true));
											global::haxe.lang.Runtime.setField(vo, "Keys", ((int) (836767252) ), global::haxe.lang.Runtime.getField(arr[ii], "keys", ((int) (1191633396) ), true));
											global::haxe.lang.Runtime.setField(vo, "EventType", ((int) (501799892) ), global::haxe.lang.Runtime.getField(_value, "eventType", ((int) (2081815540) ), true));
											global::haxe.lang.Runtime.setField(vo, "Type", ((int) (937565914) ), global::haxe.lang.Runtime.getField(_value, "type", ((int) (1292432058) ), true));
											global::haxe.lang.Runtime.setField(vo, "Complete", ((int) (1501150425) ), global::haxe.lang.Runtime.getField(_value, "complete", ((int) (2143813817) ), true));
											global::haxe.lang.Runtime.setField(vo, "Link", ((int) (848053274) ), global::haxe.lang.Runtime.getField(_value, "link", ((int) (1202919418) ), true));
											global::haxe.lang.Runtime.setField(vo, "MopUpType", ((int) (569952259) ), global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_value, "mopUpType", ((int) (2484259) ), true))).toDynamic());
											global::haxe.lang.Runtime.callField(this.taskList, "push", ((int) (1247875546) ), new global::Array<object>(new object[]{vo}));
											break;
										}
										
										
										case 2:
										{
											// Daily records have their own shape: Desc, Current,
											// Total, RewardId, and a Point value parsed as JSON
											// from the config icon field. They go into dailyList,
											// never taskList, and their reward id is added to
											// rewardIds for setRewardsGood.
											global::haxe.lang.Runtime.setField(vo, "TaskName", ((int) (1358078032) ), global::haxe.lang.Runtime.getField(_value, "name", ((int) (1224700491) ), true));
											global::haxe.lang.Runtime.setField(vo, "Content", ((int) (1724429593) ), global::haxe.lang.Runtime.getField(_value, "link", ((int) (1202919418) ), true));
											global::haxe.lang.Runtime.setField(vo, "State", ((int) (389604849) ), global::haxe.lang.Runtime.getField(arr[ii], "state", ((int) (67859985) ), true));
											global::haxe.lang.Runtime.setField(vo, "TaskId", ((int) (1009618592) ), ((object) (taskId) ));
											global::haxe.lang.Runtime.setField(vo, "Id", ((int) (16379) ), global::haxe.lang.Runtime.getField(arr[ii], "id", ((int) (23515) ), true));
											global::haxe.lang.Runtime.setField(vo, "Desc", ((int) (759138929) ), global::haxe.lang.Runtime.getField(_value, "intro", ((int) (1042336364) ), true));
											global::haxe.lang.Runtime.setField(vo, "EventType", ((int) (501799892) ), global::haxe.lang.Runtime.getField(_value, "eventType", ((int) (2081815540) ), true));
											// Current is the counter getEventType picks from the
											// server content, and Total is the config complete
											// value. initDailyMission shows them together as
											// (Current/Total).
											global::haxe.lang.Runtime.setField(vo, "Current", ((int) (422888473) ), ((object) (this.getEventType(global::haxe.lang.Runtime.getField(arr[ii], "content", ((int) (427265337) ), true), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_value, "eventType", ((int) (2081815540) ), true)))) ));
											global::haxe.lang.Runtime.setField(vo, "Total", ((int) (660587428) ), global::haxe.lang.Runtime.getField(_value, "complete", ((int) (2143813817) ), true));
											global::haxe.lang.Runtime.setField(vo, "Point", ((int) (1505567792) ), global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_value, "icon", ((int) (1169352569) ), true))));
											global::haxe.lang.Runtime.setField(vo, "RewardId", ((int) (1948062026) ), global::haxe.lang.Runtime.getField(_value, "reward", ((int) (186260335) ), true));
											this.rewardIds.push(global::haxe.lang.Runtime.getField(_value, "reward", ((int) (186260335) ), true));
											global::haxe.lang.Runtime.callField(this.dailyList, "push", ((int) (1247875546) ), new global::Array<object>(new object[]{vo}));
											break;
										}
										
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
		// The sort covers all of taskList, including records added by earlier calls, and runs
		// after the new ones are in place.
		this.sortTaskList();
	}
	
	
	/// <summary>
	/// Applies a finish reply to the list. The first taskList entry whose Id equals completeId is
	/// removed, and its TaskId is recorded in completeTask with the value 1. The entries now in
	/// taskArr are then analyzed and added. The loop breaks after one match, so at most one entry
	/// is removed.
	/// </summary>
	public virtual  void updateTaskList()
	{
		{
			int _g1 = ((int) (0) );
			int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(this.taskList, "length", ((int) (520590566) ), true));
			while (( _g1 < _g ))
			{
				int i = _g1++;
				if (((bool) (global::haxe.lang.Runtime.eq(((object) (this.completeId) ), global::haxe.lang.Runtime.getField(((object) (this.taskList[i]) ), "Id", ((int) (16379) ), true))) ))
				{
					global::Reflect.setField(this.completeTask, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (this.taskList[i]) ), "TaskId", ((int) (1009618592) ), true)), ((object) (1) ));
					global::haxe.lang.Runtime.callField(this.taskList, "splice", ((int) (1067353468) ), new global::Array<object>(new object[]{((object) (i) ), ((object) (1) )}));
					break;
				}
				
			}
			
		}
		
		// taskArr here is what DfinishTask assembled from the reply (news followed by shows), so
		// only those entries become new records.
		this.dataAnalyze(this.taskArr);
		// Opens the faction menu when the role's side is 0, tasktrunk:310 is present in
		// completeTask (from the server's finisheds or recorded above), and the role level is at
		// least 20. The check runs on every update, not only when that task is the one just
		// finished.
		if (( ( global::HxRoleUser.instance().side == ((int) (0) ) ) && global::Reflect.hasField(this.completeTask, "tasktrunk:310") && ( global::HxRoleUser.instance().getLevel() >= ((int) (20) ) ) ))
		{
			global::HxNewFaction.instance().MenuOpen();
		}
		
	}
	
	
	/// <summary>
	/// Replaces taskArr with a single break-task entry and requests that entry's break config with
	/// Mark "mazeRefresh". When the load completes, DataReady stores taskMaze and runs dataAnalyze
	/// over this one entry. The new break record is unshifted onto the existing taskList.
	/// </summary>
	public virtual  void setMazeTask(object taskVO)
	{
		this.taskArr = new global::Array<object>(new object[]{});
		global::haxe.lang.Runtime.callField(this.taskArr, "push", ((int) (1247875546) ), new global::Array<object>(new object[]{taskVO}));
		global::HxDataManager.instance().loadBreakTaskconfig(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"mazeRefresh"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_Breaktaskconfig})), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(taskVO, "taskId", ((int) (127474304) ), true)}));
	}
	
	
	//选择某一条日常任务 （index列表索引）
	public virtual  void selectDailyMission(int index)
	{
		// index must be a valid position in dailyList. It is kept in currDaily because DfinishTask
		// later removes dailyList[currDaily] when a DAILY finish reply arrives.
		this.currDaily = index;
		object currDailyMission = this.dailyList[this.currDaily];
		// data carries what the mission module shows for one daily task: Point, TaskName, Desc
		// prefixed with display markup, and the reward text built below.
		object data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{  }), new global::Array<object>(new object[]{  }), new global::Array<int>(new int[]{  }), new global::Array<double>(new double[]{  }));
		global::haxe.lang.Runtime.setField(data, "point", ((int) (1183822928) ), global::haxe.lang.Runtime.getField(currDailyMission, "Point", ((int) (1505567792) ), true));
		global::haxe.lang.Runtime.setField(data, "taskName", ((int) (2000741424) ), global::haxe.lang.Runtime.getField(currDailyMission, "TaskName", ((int) (1358078032) ), true));
		global::haxe.lang.Runtime.setField(data, "desc", ((int) (1114005073) ), ((object) (global::haxe.lang.Runtime.concat("<s:0.042><c:ffffff>", global::Std.@string(global::haxe.lang.Runtime.getField(currDailyMission, "Desc", ((int) (759138929) ), true)))) ));
		// The fixed field of the reward config is JSON holding a list of reward entries; "\"\""
		// holds none, as in HxRewardManager.setGateReward.
		string fixedText = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getDailyReward(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(currDailyMission, "RewardId", ((int) (1948062026) ), true))), "fixed", ((int) (10615156) ), true));
		global::Array rewards = ( string.Equals(fixedText, "\"\"") ? new global::Array<object>(new object[]{  }) : ((global::Array) (global::haxe.Json.parse(fixedText)) ) );
		// Four fragments collect reward lines by kind. They are joined in the order copper, exp,
		// merit-and-gift, items.
		string itemStr = "";
		string merit = "";
		string exp = "";
		string equips = "";
		{
			int _g1 = ((int) (0) );
			int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(rewards, "length", ((int) (520590566) ), true));
			while (( _g1 < _g ))
			{
				int i = _g1++;
				// Each reward entry has type, code and amount. CURRENCY entries are told apart by
				// comparing code with HxMoneyType constants, while ITEM entries use code as an
				// item id. Unknown currency codes and other types add nothing.
				object _switch = global::haxe.lang.Runtime.getField(rewards[i], "type", ((int) (1292432058) ), true);
				if (((bool) (global::haxe.lang.Runtime.eq(_switch, "CURRENCY")) ))
				{
					if (((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(rewards[i], "code", ((int) (1103409453) ), true), ((object) (global::HxMoneyType.MONEY_COPPER) ))) ))
					{
						// itemStr and exp are assigned rather than appended, so only the last
						// copper entry and the last EXP entry appear. Merit, gift and item lines
						// accumulate.
						itemStr = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffffff>", global::HxTEXT.OneString(((int) (43) ))), "：<c:00ff00>"), global::Std.@string(global::haxe.lang.Runtime.getField(rewards[i], "amount", ((int) (1426264536) ), true))), "<n>");
					}
					else
					{
						if (((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(rewards[i], "code", ((int) (1103409453) ), true), ((object) (global::HxMoneyType.MONEY_MERIT) ))) ))
						{
							// Merit and gift amounts share the merit fragment, each line carrying
							// its own HxTEXT label (44 or 45).
							merit = global::haxe.lang.Runtime.concat(merit, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffffff>", global::HxTEXT.OneString(((int) (44) ))), "：<c:00ff00>"), global::Std.@string(global::haxe.lang.Runtime.getField(rewards[i], "amount", ((int) (1426264536) ), true))), "<n>"));
						}
						else
						{
							if (((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(rewards[i], "code", ((int) (1103409453) ), true), ((object) (global::HxMoneyType.MONEY_GIFT) ))) ))
							{
								merit = global::haxe.lang.Runtime.concat(merit, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffffff>", global::HxTEXT.OneString(((int) (45) ))), "：<c:00ff00>"), global::Std.@string(global::haxe.lang.Runtime.getField(rewards[i], "amount", ((int) (1426264536) ), true))), "<n>"));
							}
							
						}
						
					}
					
				}
				else
				{
					if (((bool) (global::haxe.lang.Runtime.eq(_switch, "EXP")) ))
					{
						exp = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffffff>", global::HxTEXT.OneString(((int) (46) ))), "：<c:00ff00>"), global::Std.@string(global::haxe.lang.Runtime.getField(rewards[i], "amount", ((int) (1426264536) ), true))), "<n>");
					}
					else
					{
						if (((bool) (global::haxe.lang.Runtime.eq(_switch, "ITEM")) ))
						{
							// Item lines show the item name in the colour getLabelColorbyIndex
							// returns for the item's quality, both read from the item config for
							// the reward code.
							object itemSO = global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(rewards[i], "code", ((int) (1103409453) ), true)));
							equips = global::haxe.lang.Runtime.concat(equips, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:ffffff>", global::HxTEXT.OneString(((int) (47) ))), global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(itemSO, "quality", ((int) (1145832639) ), true)))), global::Std.@string(global::haxe.lang.Runtime.getField(itemSO, "name", ((int) (1224700491) ), true))), "<n>"));
						}
						
					}
					
				}
				
			}
			
		}
		
		// Example: one copper reward of 100 and one EXP reward of 50 give "<s:0.042>" followed by
		// the copper line and then the EXP line, each ending in "<n>". The result is sent with
		// DAILY_SELECT.
		global::haxe.lang.Runtime.setField(data, "reward", ((int) (186260335) ), ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042>", itemStr), exp), merit), equips)) ));
		this.mission.dailyMissionOut(new global::haxe.lang.Null<int>(((int) (global::HxMission.DAILY_SELECT) ), true), data);
	}
	
	
	//初始化日常任务
	public virtual  global::Array initDailyMission()
	{
		// Builds one display row per dailyList entry, in list order. Each row's contents holds
		// TaskName, Content and (Current/Total) between markup tags, plus the state and the TaskId
		// as id. A task with Current 2 and Total 5 ends in "(2/5)". Each call returns a new array
		// and leaves dailyList unchanged.
		global::Array datalist = new global::Array<object>(new object[]{});
		{
			int _g1 = ((int) (0) );
			int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(this.dailyList, "length", ((int) (520590566) ), true));
			while (( _g1 < _g ))
			{
				int i = _g1++;
				object vo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{  }), new global::Array<object>(new object[]{  }), new global::Array<int>(new int[]{  }), new global::Array<double>(new double[]{  }));
				global::haxe.lang.Runtime.setField(vo, "contents", ((int) (790889754) ), ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:ffff00>", global::Std.@string(global::haxe.lang.Runtime.getField(((object) (this.dailyList[i]) ), "TaskName", ((int) (1358078032) ), true))), "<c:ffffff>        "), global::Std.@string(global::haxe.lang.Runtime.getField(((object) (this.dailyList[i]) ), "Content", ((int) (1724429593) ), true))), "<c:00ff00>("), global::Std.@string(global::haxe.lang.Runtime.getField(((object) (this.dailyList[i]) ), "Current", ((int) (422888473) ), true))), "/"), global::Std.@string(global::haxe.lang.Runtime.getField(((object) (this.dailyList[i]) ), "Total", ((int) (660587428) ), true))), ")")) ));
				global::haxe.lang.Runtime.setField(vo, "state", ((int) (67859985) ), global::haxe.lang.Runtime.getField(((object) (this.dailyList[i]) ), "State", ((int) (389604849) ), true));
				global::haxe.lang.Runtime.setField(vo, "id", ((int) (23515) ), global::haxe.lang.Runtime.getField(((object) (this.dailyList[i]) ), "TaskId", ((int) (1009618592) ), true));
				global::haxe.lang.Runtime.callField(datalist, "push", ((int) (1247875546) ), new global::Array<object>(new object[]{vo}));
			}
			
		}
		
		return datalist;
	}
	
	
	//获取主线任务
	public virtual  object getOnTask()
	{
		// Returns the trunk object itself, so callers see later changes made by dataAnalyze and
		// refreshTask. Until a TRUNK entry is analyzed it holds the values initTask set.
		return this.taskTrunk;
	}
	
	
	//获取已完成任务
	public virtual  object getFinishTask()
	{
		// Holds the server's finisheds object from DinitTask plus TaskId keys set to 1 by
		// updateTaskList. updateTaskList tests it by field presence.
		return this.completeTask;
	}
	
	
	//任务跳转
	public virtual  void taskJump(int index)
	{
		// index refers to taskList. Loop tasks (Type BAIHUAN) are refused with HxTEXT 41 while the
		// main menu's loop flag is off. Otherwise EventType picks the panel to open, and most
		// panels are gated by a flag on mainMenu, which init sets. A closed panel shows HxTEXT 41,
		// and an event type without a branch does nothing.
		if (( ((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.taskList[index], "Type", ((int) (937565914) ), true), "BAIHUAN")) ) && ! global::HxMainMenu.instance().taskloopOpen ))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
		}
		else
		{
			object _switch1 = global::haxe.lang.Runtime.getField(this.taskList[index], "EventType", ((int) (501799892) ), true);
			if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_HERO_STAR_LEVELUP) ))) ))
			{
				// For star level-up, Keys[0] is either "ROLE", which opens the property panel, or
				// a hero proto id handled below.
				if (( global::haxe.lang.StringExt.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.taskList[index], "Keys", ((int) (836767252) ), true), "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{((int) (0) ) }))), "ROLE") ))
				{
					if (this.mainMenu.heroOpen)
					{
						global::HxPeopleProperty.instance().MenuOpen(new global::haxe.lang.Null<int>(((int) (1) ), true));
					}
					else
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
					}
					
				}
				else
				{
					// Looks up the hero by the proto id in Keys[0]. A null result leads to the
					// gather-hero panel for that key, if that panel is open.
					global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.taskList[index], "Keys", ((int) (836767252) ), true), "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{((int) (0) ) }))));
					if (( hero != null ))
					{
						if (hero.hmodel.isBuy)
						{
							// Owned heroes load their skill config with Mark "Task" and a HeroId
							// made of userId followed directly by the key. DataReady's Skill_ID
							// branch receives that load and opens the star-up panel.
							string id = global::haxe.lang.Runtime.concat(global::HxRoleUser.instance().userId, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.taskList[index], "Keys", ((int) (836767252) ), true), "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{((int) (0) ) }))));
							global::HxDataManager.instance().loadSkillByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901, 1020878485}), new global::Array<object>(new object[]{"Task", ((object) (id) ) }), new global::Array<int>(new int[]{  }), new global::Array<double>(new double[]{  })), new global::Array<object>(new object[]{hero.hmodel.getSkillId(default(global::haxe.lang.Null<bool>))}));
						}
						else
						{
							// A hero that exists but is not bought gets HxTEXT 42 first, then the
							// gather-hero panel if loyOpen allows it, or HxTEXT 41 if not.
							global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (42) )), null);
							if (this.mainMenu.loyOpen)
							{
								global::HxGatherHeroControl.instance().GatherHeroOpen(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.taskList[index], "Keys", ((int) (836767252) ), true), "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{((int) (0) ) }))));
							}
							else
							{
								global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
							}
							
						}
						
					}
					else
					{
						if (this.mainMenu.loyOpen)
						{
							global::HxGatherHeroControl.instance().GatherHeroOpen(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.taskList[index], "Keys", ((int) (836767252) ), true), "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{((int) (0) ) }))));
						}
						else
						{
							global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
						}
						
					}
					
				}
				
			}
			else
			{
				if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_HERO_TO_BATTLE) ))) ))
				{
					if (this.mainMenu.lineupOpen)
					{
						global::HxLineUp.instance().MenuOpen();
					}
					else
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
					}
					
				}
				else
				{
					if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_ADD_HERO) ))) ))
					{
						// Add-hero tasks open the tollgate reward panel with no menu-flag check.
						global::HxTollgateReward.instance().MenuOpen();
					}
					else
					{
						if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_GET_TATTOO) ))) ))
						{
							if (this.mainMenu.tattooOpen)
							{
								global::HxTattooGo.instance().MenuOpen();
							}
							else
							{
								global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
							}
							
						}
						else
						{
							if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_WEAR_TATTOO) ))) ))
							{
								if (this.mainMenu.tattooOpen)
								{
									global::HxTattooGo.instance().MenuOpen();
								}
								else
								{
									global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
								}
								
							}
							else
							{
								if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_LEVELUP_TATTOO) ))) ))
								{
									if (this.mainMenu.tattooOpen)
									{
										global::HxTattooGo.instance().MenuOpen();
									}
									else
									{
										global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
									}
									
								}
								else
								{
									if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_FARM_BLACK) ))) ))
									{
										if (this.mainMenu.industryOpen)
										{
											global::HxBlackShop.instance().MenuOpen();
										}
										else
										{
											global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
										}
										
									}
									else
									{
										if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_EQUIP_GET) ))) ))
										{
											if (this.mainMenu.backpackOpen)
											{
												// The bag path registers a loading state before
												// opening, as the strengthen path does. The
												// equip-wear path opens the bag without registering
												// one.
												global::HxLoading.Register(global::HxLoading.Bag, default(global::haxe.lang.Null<bool>));
												global::HxBagControl.instance().DO_OpenBag(null);
											}
											else
											{
												global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
											}
											
										}
										else
										{
											if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_ITEM_GET) ))) ))
											{
												// MopUpType -1 means there is no sweep target, so
												// the black shop opens instead. Any other value is
												// passed to the sweep panel.
												if (! global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.taskList[index], "MopUpType", ((int) (569952259) ), true), ( - ((int) (1) ) )))
												{
													if (this.mainMenu.sweepOpen)
													{
														global::HxSweep.instance().MenuOpen(global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(this.taskList[index], "MopUpType", ((int) (569952259) ), true)));
													}
													else
													{
														global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
													}
													
												}
												else
												{
													if (this.mainMenu.industryOpen)
													{
														global::HxBlackShop.instance().MenuOpen();
													}
													else
													{
														global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
													}
													
												}
												
											}
											else
											{
												if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_EQUIP_STRENG) ))) ))
												{
													if (this.mainMenu.strengthOpen)
													{
														global::HxLoading.Register(global::HxLoading.Strengthen, default(global::haxe.lang.Null<bool>));
														global::HxStrengthen.instance().MenuOpen();
													}
													else
													{
														global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
													}
													
												}
												else
												{
													if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_EQUIP_WEAR) ))) ))
													{
														if (this.mainMenu.backpackOpen)
														{
															global::HxBagControl.instance().DO_OpenBag(null);
														}
														else
														{
															global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
														}
														
													}
													else
													{
														if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_TOLLGATE_FIGHT) ))) ))
														{
															// For stage-fight tasks, the first key with prefix
															// "jiedian" gives both the scene (the whole key) and
															// the stage id. The stage id is "guanqia:" plus the
															// key's suffix without its last two characters.
															// Example: "jiedian:10203" gives scene
															// "jiedian:10203" and gzstr "guanqia:102". With no
															// such key, both stay empty.
															global::Array<object> jiedian = ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.getField(this.taskList[index], "Keys", ((int) (836767252) ), true)) ).cast<object>()) );
															string scene = "";
															string gzstr = "";
															{
																int _g1 = ((int) (0) );
																int _g = jiedian.length;
																while (( _g1 < _g ))
																{
																	int k = _g1++;
																	global::Array<object> jdStr = global::haxe.lang.StringExt.split(global::haxe.lang.Runtime.toString(jiedian[k]), ":");
																	if (global::haxe.lang.StringExt.Equals(global::haxe.lang.Runtime.toString(jdStr[((int) (0) )]), "jiedian"))
																	{
																		gzstr = global::haxe.lang.Runtime.concat("guanqia:", global::haxe.lang.StringExt.substr(global::haxe.lang.Runtime.toString(jdStr[((int) (1) )]), ((int) (0) ), new global::haxe.lang.Null<int>(global::haxe.lang.Runtime.toString(jdStr[((int) (1) )]).Length - ((int) (2) ), true)));
																		scene = global::haxe.lang.Runtime.toString(jiedian[k]);
																		break;
																	}
																	
																}
																
															}
															
															// The difficulty is the DIFFICULTY field of the
															// record's Info, which holds the server content of
															// the entry.
															string difficulty = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.taskList[index], "Info", ((int) (815031438) ), true), "DIFFICULTY", ((int) (966246971) ), true));
															// Loop and break tasks, and branches whose TaskId
															// prefix is taskbranch2 or taskbranch3, go straight
															// to the lineup for the task's own node, passing
															// true.
															if (( ( ((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.taskList[index], "Type", ((int) (937565914) ), true), "BAIHUAN")) ) || ((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.taskList[index], "Type", ((int) (937565914) ), true), "BREAK")) ) ) || ( global::haxe.lang.StringExt.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.taskList[index], "TaskId", ((int) (1009618592) ), true), "split", ((int) (24046298) ), new global::Array<object>(new object[]{":"})), "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{((int) (0) ) }))), "taskbranch2") || global::haxe.lang.StringExt.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.taskList[index], "TaskId", ((int) (1009618592) ), true), "split", ((int) (24046298) ), new global::Array<object>(new object[]{":"})), "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{((int) (0) ) }))), "taskbranch3") ) ))
															{
																global::HxDuplicate.instance().DuplicateLineup(scene, difficulty, new global::haxe.lang.Null<bool>(true, true));
															}
															else
															{
																// Other stage tasks first point the tollgate manager
																// at the task's stage and difficulty. The duplicate
																// data is reinitialized only when either of them
																// differs from the current one.
																if (( ! global::haxe.lang.StringExt.Equals(global::HxTollgateManager.instance().getCurrentTollgate(), gzstr) || ! global::haxe.lang.StringExt.Equals(global::HxTollgateManager.instance().getCurrentDiff(), difficulty) ))
																{
																	global::HxTollgateManager.instance().setCurrentTollgate(gzstr, default(global::haxe.lang.Null<bool>));
																	global::HxTollgateManager.instance().setCurrentDifficulty(difficulty, default(global::haxe.lang.Null<bool>));
																	global::HxDuplicate.instance().setSceneInfo();
																	global::HxDuplicate.instance().data_init(default(global::haxe.lang.Null<bool>));
																}
																
																// The lineup then opens at the PointId of the last
																// entry in the people list, rather than at the
																// task's own node key.
																global::Array pl = global::HxDuplicate.instance().getPeopleList();
																scene = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(pl[((int) (( ( global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(pl, "length", ((int) (520590566) ), true)) - ((int) (1) ) )) )) ], "PointId", ((int) (510840875) ), true));
																global::HxDuplicate.instance().DuplicateLineup(scene, difficulty, default(global::haxe.lang.Null<bool>));
															}
															
														}
														else
														{
															if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_BUY_HERO) ))) ))
															{
																if (this.mainMenu.loyOpen)
																{
																	global::HxGatherHeroControl.instance().GatherHeroOpen(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.taskList[index], "Keys", ((int) (836767252) ), true), "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{((int) (0) ) }))));
																}
																else
																{
																	global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
																}
																
															}
															else
															{
																if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_LOYALTYHERO) ))) ))
																{
																	if (this.mainMenu.loyOpen)
																	{
																		global::HxGatherHeroControl.instance().GatherHeroOpen(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.taskList[index], "Keys", ((int) (836767252) ), true), "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{((int) (0) ) }))));
																	}
																	else
																	{
																		global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
																	}
																	
																}
																else
																{
																	if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_HERO_RANK) ))) ))
																	{
																		if (this.mainMenu.rankOpen)
																		{
																			global::HxFireFighting.instance().MenuOpen();
																		}
																		else
																		{
																			global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
																		}
																		
																	}
																	else
																	{
																		// Camp, boss-fight and power event types fall
																		// through every branch and open nothing.
																		if (( ! global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_CAMP) )) ))
																		{
																			if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_MONEY_TREE) ))) ))
																			{
																				if (this.mainMenu.mammonOpen)
																				{
																					global::HxMoneyTree.instance().MenuOpen();
																				}
																				else
																				{
																					global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
																				}
																				
																			}
																			else
																			{
																				if (( ! global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_BOSS_FIGHT) )) && ! global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_POWER) )) ))
																				{
																					if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_HERO_EQUITLY) ))) ))
																					{
																						if (this.mainMenu.heroOpen)
																						{
																							global::HxPeopleProperty.instance().MenuOpen(new global::haxe.lang.Null<int>(((int) (1) ), true));
																						}
																						else
																						{
																							global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
																						}
																						
																					}
																					else
																					{
																						if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_OPEN_BLACK) ))) ))
																						{
																							if (this.mainMenu.industryOpen)
																							{
																								global::HxBlackShop.instance().MenuOpen();
																							}
																							else
																							{
																								global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (41) )), null);
																							}
																							
																						}
																						else
																						{
																							if (((bool) (global::haxe.lang.Runtime.eq(_switch1, ((object) (global::HxTaskList.TYPE_ADD_GANG) ))) ))
																							{
																								// Gang tasks start the gang flow with no menu-flag
																								// check.
																								global::HxFoundGang.instance().ClickGang();
																							}
																							
																						}
																						
																					}
																					
																				}
																				
																			}
																			
																		}
																		
																	}
																	
																}
																
															}
															
														}
														
													}
													
												}
												
											}
											
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	/// <summary>
	/// True while this object has the daily button flashing. checkDailyMenu uses it so the main
	/// menu is called only when the flash needs to change.
	/// </summary>
	public bool isSetFlash;
	
	
	/// <summary>
	/// Keeps the daily button flash in step with dailyList. If any entry is COMPLETE and the daily
	/// menu is open, the flash turns on once. When no COMPLETE entry remains, it turns off once.
	/// While nothing changes, the main menu is not called again.
	/// </summary>
	public virtual  void checkDailyMenu()
	{
		bool hasComplete = false;
		{
			int _g1 = ((int) (0) );
			int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(this.dailyList, "length", ((int) (520590566) ), true));
			while (( _g1 < _g ))
			{
				int i = _g1++;
				if (((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (this.dailyList[i]) ), "State", ((int) (389604849) ), true), "COMPLETE")) ))
				{
					hasComplete = true;
					break;
				}
				
			}
			
		}
		
		// If a COMPLETE entry exists but CheckOpen fails, the flag stays false and the next call
		// tries again.
		if (( hasComplete && ! this.isSetFlash ))
		{
			if (global::HxMainMenu.CheckOpen(global::HxMainMenu.TYPE_EVERYDAY, default(global::haxe.lang.Null<int>)))
			{
				this.isSetFlash = true;
				global::HxMainMenu.instance().MenuButtonFlash(((int) (global::HxWinIds.WIN_Daily) ), true);
			}
			
		}
		else
		{
			// Reached when no entry is COMPLETE or the flash is already on. Only the case "no
			// complete entry and flash on" turns it off.
			if (((bool) (this.isSetFlash) ) && ! hasComplete)
			{
				this.isSetFlash = false;
				global::HxMainMenu.instance().MenuButtonFlash(((int) (global::HxWinIds.WIN_Daily) ), false);
			}
			
		}
		
	}
	
	
	//获取任务ID  index列表中的索引
	public virtual  string getTaskIdByIndex(int index)
	{
		// index refers to taskList, the same indexing taskJump uses.
		return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.taskList[index], "TaskId", ((int) (1009618592) ), true));
	}
	
	
	//刷新已有任务
	public virtual  void refreshTask(object msg)
	{
		// msg is an array of updates, each with id, state and content. Every update is compared by
		// id with every taskList and dailyList entry. A list record gets the new State and a
		// Content rebuilt from its Link plus getCount. A daily record gets the new State and a new
		// Current from getEventType.
		global::Array body = ((global::Array) (msg) );
		{
			int _g1 = ((int) (0) );
			int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(body, "length", ((int) (520590566) ), true));
			while (( _g1 < _g ))
			{
				int i = _g1++;
				{
					int _g3 = ((int) (0) );
					int _g2 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(this.taskList, "length", ((int) (520590566) ), true));
					while (( _g3 < _g2 ))
					{
						int k = _g3++;
						if (((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(body[i], "id", ((int) (23515) ), true), global::haxe.lang.Runtime.getField(this.taskList[k], "Id", ((int) (16379) ), true))) ))
						{
							global::haxe.lang.Runtime.setField(this.taskList[k], "State", ((int) (389604849) ), global::haxe.lang.Runtime.getField(body[i], "state", ((int) (67859985) ), true));
							global::haxe.lang.Runtime.setField(this.taskList[k], "Content", ((int) (1724429593) ), ((object) (global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(this.taskList[k], "Link", ((int) (848053274) ), true)), this.getCount(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.taskList[k], "EventType", ((int) (501799892) ), true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.taskList[k], "Complete", ((int) (1501150425) ), true)), ((global::Array<object>) (((global::Array) (global::haxe.lang.Runtime.getField(this.taskList[k], "Keys", ((int) (836767252) ), true)) ).cast<object>()) ), global::haxe.lang.Runtime.getField(body[i], "content", ((int) (427265337) ), true)))) ));
							// A record whose TaskId prefix is tasktrunk also copies the new state
							// into taskTrunk, keeping DataReady's guide checks current.
							// taskTrunk's Id is left as it was.
							if (global::haxe.lang.StringExt.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.taskList[k], "TaskId", ((int) (1009618592) ), true), "split", ((int) (24046298) ), new global::Array<object>(new object[]{":"})), "__get", ((int) (1915412854) ), new global::Array<object>(new object[]{((int) (0) ) }))), "tasktrunk"))
							{
								global::haxe.lang.Runtime.setField(this.taskTrunk, "State", ((int) (389604849) ), global::haxe.lang.Runtime.getField(body[i], "state", ((int) (67859985) ), true));
							}
							
						}
						
					}
					
				}
				
				{
					int _g4 = ((int) (0) );
					int _g5 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(this.dailyList, "length", ((int) (520590566) ), true));
					while (( _g4 < _g5 ))
					{
						int k1 = _g4++;
						if (((bool) (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(body[i], "id", ((int) (23515) ), true), global::haxe.lang.Runtime.getField(this.dailyList[k1], "Id", ((int) (16379) ), true))) ))
						{
							global::haxe.lang.Runtime.setField(this.dailyList[k1], "State", ((int) (389604849) ), global::haxe.lang.Runtime.getField(body[i], "state", ((int) (67859985) ), true));
							global::haxe.lang.Runtime.setField(this.dailyList[k1], "Current", ((int) (422888473) ), ((object) (this.getEventType(global::haxe.lang.Runtime.getField(body[i], "content", ((int) (427265337) ), true), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.dailyList[k1], "EventType", ((int) (501799892) ), true)))) ));
						}
						
					}
					
				}
				
			}
			
		}
		
		// The flash check and sort run after all updates, so a task that just became COMPLETE
		// moves to the front before the list is sent.
		this.checkDailyMenu();
		this.sortTaskList();
		this.mission.missionOut(new global::haxe.lang.Null<int>(((int) (2) ), true), this.taskList);
	}
	
	
	/// <summary>
	/// Handles the reply to finishTask. The FinishTask loading state registered there is released
	/// first, whatever the outcome. Codes -1, -2 and -3 each show their own notice (HxTEXT 37 to
	/// 39) and change nothing else. Any other code counts as success.
	/// </summary>
	public virtual  void DfinishTask(object msg)
	{
		global::HxLoading.Release(global::HxLoading.FinishTask, default(global::haxe.lang.Null<bool>));
		if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", ((int) (1103409453) ), true), ((object) (-1) )) ))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (37) )), null);
		}
		else
		{
			if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", ((int) (1103409453) ), true), ((object) (-2) )) ))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (38) )), null);
			}
			else
			{
				if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", ((int) (1103409453) ), true), ((object) (-3) )) ))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (39) )), null);
				}
				else
				{
					global::HxRewardsResult rewardsResult = default(global::HxRewardsResult);
					global::Array<object> param = new global::Array<object>(new object[]{});
					// count and taskType are stored before branching. taskLoopNum names loop tasks
					// in dataAnalyze, and currentType is checked in DataReady's refresh path.
					this.taskLoopNum = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "count", ((int) (1248019663) ), true));
					this.currentType = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "taskType", ((int) (2068472991) ), true));
					if (global::haxe.lang.StringExt.Equals(this.currentType, "DAILY"))
					{
						// For DAILY, the finished task is the one last chosen with
						// selectDailyMission, removed here by currDaily. The mission module then
						// receives freshly built rows with GAIN_REWARD. completeId is not changed
						// on this path.
						this.taskArr = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "news", ((int) (1224901651) ), true)) );
						rewardsResult = new global::HxRewardsResult();
						rewardsResult.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "rewardsResult", ((int) (1984689697) ), true));
						global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (40) )), null);
						rewardsResult.Deal(default(global::haxe.lang.Null<int>));
						global::haxe.lang.Runtime.callField(this.dailyList, "splice", ((int) (1067353468) ), new global::Array<object>(new object[]{((object) (this.currDaily) ), ((object) (1) )}));
						this.mission.dailyMissionOut(new global::haxe.lang.Null<int>(((int) (global::HxMission.GAIN_REWARD) ), true), this.initDailyMission());
						this.checkDailyMenu();
					}
					else
					{
						// For other types, content.taskId is the numeric id that updateTaskList
						// compares with record Ids. It is also used to build the prompt ids:
						// taskId 310 clears and rechecks the prompt for "tasktrunk:310".
						this.completeId = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "taskId", ((int) (127474304) ), true));
						this.taskArr = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "news", ((int) (1224901651) ), true)) );
						rewardsResult = new global::HxRewardsResult();
						rewardsResult.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "rewardsResult", ((int) (1984689697) ), true));
						global::HxMessageManager.Notice(global::HxTEXT.OneString(((int) (40) )), null);
						rewardsResult.Deal(default(global::haxe.lang.Null<int>));
						global::HxMainPromptBean.instance().deleteCenterPormot(global::haxe.lang.Runtime.concat("tasktrunk:", global::haxe.lang.Runtime.toString(((object) (this.completeId) ))));
						global::HxMainPromptBean.instance().checkPormotByTaskId(global::haxe.lang.Runtime.concat("tasktrunk:", global::haxe.lang.Runtime.toString(((object) (this.completeId) ))));
					}
					
					// shows entries are appended after news, so taskArr becomes news followed by
					// shows. The loop below gathers every taskId for the config requests.
					global::Array newShows = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "shows", ((int) (2082965718) ), true)) );
					{
						int _g1 = ((int) (0) );
						int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(newShows, "length", ((int) (520590566) ), true));
						while (( _g1 < _g ))
						{
							int i = _g1++;
							global::haxe.lang.Runtime.callField(this.taskArr, "push", ((int) (1247875546) ), new global::Array<object>(new object[]{newShows[i]}));
						}
						
					}
					
					{
						int _g11 = ((int) (0) );
						int _g2 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(this.taskArr, "length", ((int) (520590566) ), true));
						while (( _g11 < _g2 ))
						{
							int i1 = _g11++;
							param.push(global::haxe.lang.Runtime.getField(this.taskArr[i1], "taskId", ((int) (127474304) ), true));
						}
						
					}
					
					// With entries, loop config and then task config (Mark "refresh") are
					// requested, and DataReady rebuilds the list when the task config arrives.
					// Break config is not requested here, so break entries use the taskMaze from
					// an earlier load. With no entries, the finished task is removed and the list
					// sent at once.
					if (( global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(this.taskArr, "length", ((int) (520590566) ), true)) > ((int) (0) ) ))
					{
						global::HxDataManager.instance().loadTaskLoop(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"taskLoop"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_TaskLoopConfig})), param);
						global::HxDataManager.instance().loadTaskConfig(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"refresh"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_TaskConfig_ID})), param);
					}
					else
					{
						this.updateTaskList();
						this.mission.missionOut(new global::haxe.lang.Null<int>(((int) (2) ), true), this.taskList);
					}
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Handles the initial task data and does nothing unless currents is present. finisheds, if
	/// present, replaces completeTask, count becomes taskLoopNum, and currents becomes taskArr.
	/// </summary>
	public virtual  void DinitTask(object msg)
	{
		if (( global::haxe.lang.Runtime.getField(msg, "currents", ((int) (457512474) ), true) != null ))
		{
			if (( global::haxe.lang.Runtime.getField(msg, "finisheds", ((int) (1471312065) ), true) != null ))
			{
				this.completeTask = global::haxe.lang.Runtime.getField(msg, "finisheds", ((int) (1471312065) ), true);
			}
			
			this.taskLoopNum = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "count", ((int) (1248019663) ), true));
			this.taskArr = ((global::Array) (global::haxe.lang.Runtime.getField(msg, "currents", ((int) (457512474) ), true)) );
			global::Array<object> temData = new global::Array<object>(new object[]{});
			{
				int _g1 = ((int) (0) );
				int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField_f(this.taskArr, "length", ((int) (520590566) ), true));
				while (( _g1 < _g ))
				{
					int j = _g1++;
					// Collects each current entry's taskId. The same id list goes to all three
					// config loads.
					temData.push(((object) (global::haxe.lang.Runtime.getField(this.taskArr[j], "taskId", ((int) (127474304) ), true)) ));
				}
				
			}
			
			// Break and loop config are requested before the task config marked "init". The init
			// handling in DataReady analyzes taskArr and reads taskMaze and taskLoop for entries
			// with those prefixes.
			global::HxDataManager.instance().loadBreakTaskconfig(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"maze"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_Breaktaskconfig})), temData);
			global::HxDataManager.instance().loadTaskLoop(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"taskLoop"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_TaskLoopConfig})), temData);
			global::HxDataManager.instance().loadTaskConfig(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"init"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_TaskConfig_ID})), temData);
		}
		
	}
	
	
	/// <summary>
	/// Sends a finish request for one task and registers the FinishTask loading state, which
	/// DfinishTask releases when the reply arrives.
	/// </summary>
	public virtual  void finishTask(string _taskid)
	{
		global::HxLoading.Register(global::HxLoading.FinishTask, default(global::haxe.lang.Null<bool>));
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_FINISH_QUEST_REQUEST;
		// The JSON body is built by concatenation: "tasktrunk:20" gives {"taskId":"tasktrunk:20"}.
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"taskId\":\"", _taskid), "\"}");
		global::HxMessageManager.instance().sendMessage(message.gcontent());
	}
	
	
	/// <summary>
	/// Resets all task state, then asks the server for the task panel data. The three lists and
	/// rewardIds become empty arrays and completeTask an empty object. _v is kept in isInit for
	/// DataReady's init handling.
	/// </summary>
	public virtual  void initTask(bool _v)
	{
		this.taskArr = new global::Array<object>(new object[]{});
		this.taskList = new global::Array<object>(new object[]{});
		this.dailyList = new global::Array<object>(new object[]{});
		// taskTrunk starts as tasktrunk:2690 in COMPLETE state, so DataReady's guide checks see a
		// non-empty Id even when no TRUNK entry is analyzed.
		this.taskTrunk = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379, 389604849}), new global::Array<object>(new object[]{"tasktrunk:2690", "COMPLETE"}), new global::Array<int>(new int[]{  }), new global::Array<double>(new double[]{  }));
		this.rewardIds = new global::Array<object>(new object[]{});
		this.completeTask = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{  }), new global::Array<object>(new object[]{  }), new global::Array<int>(new int[]{  }), new global::Array<double>(new double[]{  }));
		this.isInit = _v;
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_QUEST_PANEL_INIT;
		global::HxMessageManager.instance().sendMessage(message.gcontent());
	}
	
	
	/// <summary>
	/// Reward ids of the daily tasks dataAnalyze has seen, sent in one batch by setRewardsGood.
	/// Only initTask empties it.
	/// </summary>
	public   global::Array<object> rewardIds;
	
	/// <summary>
	/// Index into dailyList, set by selectDailyMission and used by DfinishTask to remove the
	/// finished daily task.
	/// </summary>
	public   int currDaily;
	
	/// <summary>
	/// Copy of initTask's argument. When true, DataReady runs the main-menu init check after the
	/// init load.
	/// </summary>
	public   bool isInit;
	
	/// <summary>
	/// Raw server entries waiting for dataAnalyze. They are currents from DinitTask, news plus
	/// shows from DfinishTask, or a single entry from setMazeTask.
	/// </summary>
	public   global::Array taskArr;
	
	/// <summary>
	/// Daily task records built by dataAnalyze and read by initDailyMission, selectDailyMission,
	/// refreshTask and checkDailyMenu.
	/// </summary>
	public   global::Array dailyList;
	
	/// <summary>
	/// Object with the Id and State of the current trunk task, set by initTask and updated by
	/// dataAnalyze and refreshTask.
	/// </summary>
	public   object taskTrunk;
	
	/// <summary>
	/// Numeric id of the last non-daily task reported finished, compared with taskList record Ids
	/// in updateTaskList.
	/// </summary>
	public   int completeId;
	
	/// <summary>
	/// Loop count from the server, inserted into every loop task name.
	/// </summary>
	public   int taskLoopNum;
	
	/// <summary>
	/// taskType of the last successful finish reply.
	/// </summary>
	public   string currentType;
	
	/// <summary>
	/// Loop task config shared by every taskbaihuan record.
	/// </summary>
	public   object taskLoop;
	
	/// <summary>
	/// Break task config shared by every taskbreak record.
	/// </summary>
	public   object taskMaze;
	
	/// <summary>
	/// Finished tasks keyed by TaskId; only the presence of a key is checked.
	/// </summary>
	public   object completeTask;
	
	/// <summary>
	/// Non-daily task records, with completed ones first after sortTaskList. taskJump,
	/// getTaskIdByIndex and refreshTask index into it.
	/// </summary>
	public   global::Array taskList;
	
	//界面
	public   global::HxMainMenu mainMenu;
	
	//任务列表中模块
	public   global::HxMission mission;
	
	/// <summary>
	/// Clears the flash flag and caches the main menu. taskJump reads the panel flags from
	/// mainMenu, so this must run before any jump.
	/// </summary>
	public virtual  void init()
	{
		this.isSetFlash = false;
		this.mainMenu = global::HxMainMenu.instance();
	}
	
	
	/// <summary>
	/// Shared instance created and returned by instance().
	/// </summary>
	public static global::HxTaskList m_instance;
	
	/// <summary>
	/// Event type codes compared with the eventType of task config and the EventType stored on
	/// records. taskJump and getEventType branch on them.
	/// </summary>
	public static  int TYPE_HERO_STAR_LEVELUP = ((int) (2) );
	
	public static  int TYPE_HERO_TO_BATTLE = ((int) (3) );
	
	public static  int TYPE_ADD_HERO = ((int) (4) );
	
	public static  int TYPE_GET_TATTOO = ((int) (5) );
	
	public static  int TYPE_WEAR_TATTOO = ((int) (6) );
	
	public static  int TYPE_LEVELUP_TATTOO = ((int) (7) );
	
	public static  int TYPE_FARM_BLACK = ((int) (8) );
	
	public static  int TYPE_EQUIP_GET = ((int) (9) );
	
	public static  int TYPE_ITEM_GET = ((int) (10) );
	
	public static  int TYPE_EQUIP_STRENG = ((int) (11) );
	
	public static  int TYPE_EQUIP_WEAR = ((int) (12) );
	
	/// <summary>
	/// The only type for which getCount adds a progress suffix, and the one taskJump routes to the
	/// duplicate lineup.
	/// </summary>
	public static  int TYPE_TOLLGATE_FIGHT = ((int) (13) );
	
	public static  int TYPE_BUY_HERO = ((int) (15) );
	
	public static  int TYPE_LOYALTYHERO = ((int) (16) );
	
	public static  int TYPE_HERO_RANK = ((int) (17) );
	
	public static  int TYPE_CAMP = ((int) (18) );
	
	public static  int TYPE_MONEY_TREE = ((int) (19) );
	
	public static  int TYPE_BOSS_FIGHT = ((int) (20) );
	
	public static  int TYPE_POWER = ((int) (23) );
	
	public static  int TYPE_HERO_EQUITLY = ((int) (24) );
	
	public static  int TYPE_CHARGE = ((int) (25) );
	
	public static  int TYPE_OPEN_BLACK = ((int) (26) );
	
	public static  int TYPE_ADD_GANG = ((int) (27) );

	/// <summary>
	/// Maps config type strings to the case numbers of dataAnalyze's switch. It is built on first
	/// use and shared by all instances.
	/// </summary>
	private static   System.Collections.Generic.Dictionary<string, int> taskTypeMap;
	
	/// <summary>
	/// Dynamic numeric write: the hash of a field name selects the field to set, and unknown hashes
	/// go to the base class. Int fields take the value through a cast, which drops any fraction,
	/// while object fields take it boxed.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1085881502:
				{
					return global::haxe.lang.Runtime.toDouble(this.completeTask = ((object) (value) ));
				}
				
				
				case 1979258953:
				{
					return global::haxe.lang.Runtime.toDouble(this.taskLoop = ((object) (value) ));
				}
				
				
				case 1989654756:
				{
					return global::haxe.lang.Runtime.toDouble(this.taskMaze = ((object) (value) ));
				}
				
				
				case 39100660:
				{
					this.completeId = ((int) (value) );
					return this.completeId;
				}
				
				
				case 1630600111:
				{
					return global::haxe.lang.Runtime.toDouble(this.taskTrunk = ((object) (value) ));
				}
				
				
				case 945092487:
				{
					this.currDaily = ((int) (value) );
					return this.currDaily;
				}
				
				
				case 1497502077:
				{
					this.taskLoopNum = ((int) (value) );
					return this.taskLoopNum;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic write by field hash, converting the value to the field's type: toInt for ints,
	/// toString for currentType, and casts for arrays and typed objects. rewardIds is cast to an
	/// object array. Hashes not listed here go to the base class.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 509087772:
				{
					this.taskArr = ((global::Array) (value) );
					return value;
				}
				
				
				case 1978961475:
				{
					this.taskList = ((global::Array) (value) );
					return value;
				}
				
				
				case 759916759:
				{
					this.dailyList = ((global::Array) (value) );
					return value;
				}
				
				
				case 1085881502:
				{
					return this.completeTask = ((object) (value) );
				}
				
				
				case 1979258953:
				{
					return this.taskLoop = ((object) (value) );
				}
				
				
				case 1989654756:
				{
					return this.taskMaze = ((object) (value) );
				}
				
				
				case 864337996:
				{
					this.mission = ((global::HxMission) (value) );
					return value;
				}
				
				
				case 39100660:
				{
					this.completeId = global::haxe.lang.Runtime.toInt(value);
					return this.completeId;
				}
				
				
				case 1630600111:
				{
					return this.taskTrunk = ((object) (value) );
				}
				
				
				case 945092487:
				{
					this.currDaily = global::haxe.lang.Runtime.toInt(value);
					return this.currDaily;
				}
				
				
				case 94030739:
				{
					this.currentType = global::haxe.lang.Runtime.toString(value);
					return this.currentType;
				}
				
				
				case 191869112:
				{
					this.isSetFlash = ((bool) (value) );
					return value;
				}
				
				
				case 1497502077:
				{
					this.taskLoopNum = global::haxe.lang.Runtime.toInt(value);
					return this.taskLoopNum;
				}
				
				
				case 551271032:
				{
					this.mainMenu = ((global::HxMainMenu) (value) );
					return value;
				}
				
				
				case 1663172634:
				{
					this.isInit = ((bool) (value) );
					return value;
				}
				
				
				case 58667017:
				{
					this.rewardIds = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) );
					return this.rewardIds;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic read by field hash. Data fields return their value, while method names return a
	/// Closure bound to this instance, so a dynamic caller can invoke the method later. Unknown
	/// hashes go to the base class.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 509087772:
				{
					return this.taskArr;
				}
				
				
				case 1978961475:
				{
					return this.taskList;
				}
				
				
				case 759916759:
				{
					return this.dailyList;
				}
				
				
				case 1085881502:
				{
					return this.completeTask;
				}
				
				
				case 1979258953:
				{
					return this.taskLoop;
				}
				
				
				case 1989654756:
				{
					return this.taskMaze;
				}
				
				
				case 864337996:
				{
					return this.mission;
				}
				
				
				case 39100660:
				{
					return this.completeId;
				}
				
				
				case 1630600111:
				{
					return this.taskTrunk;
				}
				
				
				case 945092487:
				{
					return this.currDaily;
				}
				
				
				case 94030739:
				{
					return this.currentType;
				}
				
				
				case 191869112:
				{
					return this.isSetFlash;
				}
				
				
				case 1497502077:
				{
					return this.taskLoopNum;
				}
				
				
				case 551271032:
				{
					return this.mainMenu;
				}
				
				
				case 1663172634:
				{
					return this.isInit;
				}
				
				
				case 1370353269:
				{
					return new global::haxe.lang.Closure(this, "initTask", 1370353269);
				}
				
				
				case 1496404280:
				{
					return new global::haxe.lang.Closure(this, "finishTask", 1496404280);
				}
				
				
				case 1506661049:
				{
					return new global::haxe.lang.Closure(this, "DinitTask", 1506661049);
				}
				
				
				case 340119164:
				{
					return new global::haxe.lang.Closure(this, "DfinishTask", 340119164);
				}
				
				
				case 1100107456:
				{
					return new global::haxe.lang.Closure(this, "refreshTask", 1100107456);
				}
				
				
				case 460402853:
				{
					return new global::haxe.lang.Closure(this, "getTaskIdByIndex", 460402853);
				}
				
				
				case 346587184:
				{
					return new global::haxe.lang.Closure(this, "checkDailyMenu", 346587184);
				}
				
				
				case 1957377747:
				{
					return new global::haxe.lang.Closure(this, "taskJump", 1957377747);
				}
				
				
				case 899919214:
				{
					return new global::haxe.lang.Closure(this, "getFinishTask", 899919214);
				}
				
				
				case 1809273146:
				{
					return new global::haxe.lang.Closure(this, "getOnTask", 1809273146);
				}
				
				
				case 1549837475:
				{
					return new global::haxe.lang.Closure(this, "initDailyMission", 1549837475);
				}
				
				
				case 1377744527:
				{
					return new global::haxe.lang.Closure(this, "selectDailyMission", 1377744527);
				}
				
				
				case 1934616486:
				{
					return new global::haxe.lang.Closure(this, "setMazeTask", 1934616486);
				}
				
				
				case 723419500:
				{
					return new global::haxe.lang.Closure(this, "updateTaskList", 723419500);
				}
				
				
				case 543983170:
				{
					return new global::haxe.lang.Closure(this, "dataAnalyze", 543983170);
				}
				
				
				case 58667017:
				{
					return this.rewardIds;
				}
				
				
				case 152487167:
				{
					return new global::haxe.lang.Closure(this, "setRewardsGood", 152487167);
				}
				
				
				case 1872887745:
				{
					return new global::haxe.lang.Closure(this, "sortTaskList", 1872887745);
				}
				
				
				case 708465753:
				{
					return new global::haxe.lang.Closure(this, "getCount", 708465753);
				}
				
				
				case 191666302:
				{
					return new global::haxe.lang.Closure(this, "getEventType", 191666302);
				}
				
				
				case 1316815289:
				{
					return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1085881502:
				{
					return global::haxe.lang.Runtime.toDouble(this.completeTask);
				}
				
				
				case 1979258953:
				{
					return global::haxe.lang.Runtime.toDouble(this.taskLoop);
				}
				
				
				case 1989654756:
				{
					return global::haxe.lang.Runtime.toDouble(this.taskMaze);
				}
				
				
				case 39100660:
				{
					return ((double) (this.completeId) );
				}
				
				
				case 1630600111:
				{
					return global::haxe.lang.Runtime.toDouble(this.taskTrunk);
				}
				
				
				case 945092487:
				{
					return ((double) (this.currDaily) );
				}
				
				
				case 1497502077:
				{
					return ((double) (this.taskLoopNum) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic call by method hash, converting each element of dynargs to the parameter's type.
	/// Methods with a result return it directly; void methods break out of the switch, and the call
	/// then returns null.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 1370353269:
				{
					this.initTask(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 1496404280:
				{
					this.finishTask(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1506661049:
				{
					this.DinitTask(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 340119164:
				{
					this.DfinishTask(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1100107456:
				{
					this.refreshTask(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 460402853:
				{
					return this.getTaskIdByIndex(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 346587184:
				{
					this.checkDailyMenu();
					break;
				}
				
				
				case 1957377747:
				{
					this.taskJump(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 899919214:
				{
					return this.getFinishTask();
				}
				
				
				case 1809273146:
				{
					return this.getOnTask();
				}
				
				
				case 1549837475:
				{
					return this.initDailyMission();
				}
				
				
				case 1377744527:
				{
					this.selectDailyMission(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1934616486:
				{
					this.setMazeTask(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 723419500:
				{
					this.updateTaskList();
					break;
				}
				
				
				case 543983170:
				{
					this.dataAnalyze(((global::Array) (dynargs[0]) ));
					break;
				}
				
				
				case 152487167:
				{
					this.setRewardsGood();
					break;
				}
				
				
				case 1872887745:
				{
					this.sortTaskList();
					break;
				}
				
				
				case 708465753:
				{
					return this.getCount(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), ((global::Array<object>) (((global::Array) (dynargs[2]) ).cast<object>()) ), ((object) (dynargs[3]) ));
				}
				
				
				case 191666302:
				{
					return this.getEventType(((object) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]));
				}
				
				
				case 1316815289:
				{
					this.DataReady(((object) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		// Reached only after a void method has run.
		return null;
	}
	
	
	/// <summary>
	/// Adds the names of this class's data fields, including mission and mainMenu, before the base
	/// class adds its own. Method names are not listed.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("taskArr");
		baseArr.push("taskList");
		baseArr.push("dailyList");
		baseArr.push("completeTask");
		baseArr.push("taskLoop");
		baseArr.push("taskMaze");
		baseArr.push("mission");
		baseArr.push("completeId");
		baseArr.push("taskTrunk");
		baseArr.push("currDaily");
		baseArr.push("currentType");
		baseArr.push("isSetFlash");
		baseArr.push("taskLoopNum");
		baseArr.push("mainMenu");
		baseArr.push("isInit");
		baseArr.push("rewardIds");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
	/// <summary>
	/// Creates an instance without running __hx_ctor, through the EmptyObject constructor.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		return new global::HxTaskList(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Creates an instance through the normal constructor. The argument array is not used.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxTaskList();
	}
	
	
}
