/*
 * Client-side controller for a timed gang battle. It turns server replies (the D-prefixed
 * handlers) and UI events (event_in) into shared state, and pushes display updates to the object
 * in root through gangRefreshOut and gangFightOut, both of which return at once unless openPanel
 * is 2. init must run first to create the record and fight lists. joinGangFight and DJoinFight
 * then load the battle snapshot through setBaseValue and register with HxTimer, and initGangFight
 * opens the panel and paints it. TimeRunning drives the countdowns, and fightListFine decides when
 * the attack list may be requested and redrawn.
 */
using System;
using haxe.lang;
using haxe.lang;

using haxe.lang;
using haxe.lang;

using haxe.lang;

using haxe.lang;

using haxe.lang;

using haxe.lang;
using haxe.lang;

/// <summary>
/// Dynamic Haxe object whose fields and methods can also be reached by name hash through the __hx_
/// overrides at the bottom. Shared access goes through instance(), which creates the object lazily.
/// The runtime factories __hx_create and __hx_createEmpty each build a fresh, separate object
/// instead of returning the shared one.
/// </summary>
public class HxGangFight : haxe.lang.HxObject
{
		/// <summary>
		/// Starts the shared slot as null, so the first call to instance() is the one that
		/// constructs the object.
		/// </summary>
		static HxGangFight()
		{
			unchecked
			{
				HxGangFight.m_intstance = default(HxGangFight);
			}
		}
		
		
		/// <summary>
		/// Runtime-only constructor that skips __hx_ctor, so Log stays 0 until something assigns
		/// it. __hx_createEmpty uses this path.
		/// </summary>
		public HxGangFight(global::haxe.lang.EmptyObject empty)
		{
			unchecked
			{
			}
		}
		
		
		/// <summary>
		/// Ordinary construction routes through __hx_ctor, so every object made with new
		/// HxGangFight() starts with Log set to 1.
		/// </summary>
		public HxGangFight()
		{
			unchecked
			{
				global::HxGangFight.__hx_ctor(this);
			}
		}
		
		
		/// <summary>
		/// Sets Log to 1. Log is the mark handed to HxTimer.RegisterOne in refreshRecordInfo and
		/// compared in TimeOnePiece, so the two must read the same value.
		/// </summary>
		public static void __hx_ctor(global::HxGangFight __temp_me113)
		{
			unchecked
			{
				__temp_me113.Log = 1;
			}
		}
		
		
		/// <summary>
		/// Backing slot for instance(). It stays null until the first call.
		/// </summary>
		public static global::HxGangFight m_intstance;
		
		/// <summary>
		/// Lazy accessor: on the first call it builds the object with the ordinary constructor, and
		/// later calls return that same reference. Nothing here calls init, so the caller must do
		/// so before the record or fight-list methods touch their arrays.
		/// </summary>
		public static global::HxGangFight instance()
		{
			unchecked
			{
				if (( global::HxGangFight.m_intstance == default(global::HxGangFight) ))
				{
					global::HxGangFight.m_intstance = new global::HxGangFight();
				}
				
				return global::HxGangFight.m_intstance;
			}
		}
		
		
		/// <summary>
		/// Builds an object through the EmptyObject constructor, which leaves __hx_ctor unrun and
		/// Log at 0.
		/// </summary>
		public static object __hx_createEmpty()
		{
			unchecked
			{
				return new global::HxGangFight(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Ignores arr and returns a fully constructed object with Log set to 1.
		/// </summary>
		public static object __hx_create(global::Array arr)
		{
			unchecked
			{
				return new global::HxGangFight();
			}
		}
		
		
		/// <summary>
		/// Mark value for the deferred record refresh. refreshRecordInfo passes it to
		/// HxTimer.RegisterOne, and TimeOnePiece acts only when the mark it receives equals it.
		/// </summary>
		public int Log;
		
		/// <summary>
		/// Box count stored by DassortBox, so initGangFight can re-send it after the panel opens.
		/// </summary>
		public int count;
		
		/// <summary>
		/// Set by DassortBox and cleared by init and joinGangFight. While true, initGangFight shows
		/// the box panel and refreshUIByState skips the end panel.
		/// </summary>
		public bool isbox;
		
		/// <summary>
		/// Number of record refreshes refused by the one-second throttle since the last one that
		/// went through. Only the first refusal (value 0) registers the one-shot timer, so repeated
		/// refusals do not stack timers.
		/// </summary>
		public int RegisteNum;
		
		/// <summary>
		/// Millisecond timestamp taken at the start of each refreshRecordInfo call. It is compared
		/// with time to decide whether the throttle applies.
		/// </summary>
		public double curtime;
		
		/// <summary>
		/// Millisecond timestamp of the last record refresh that went through. init sets it to
		/// -1000 so the first refresh passes the throttle.
		/// </summary>
		public double time;
		
		/// <summary>
		/// True between the attack event and FightEnd. While true, gangFightOut sends nothing,
		/// although gangRefreshOut still does.
		/// </summary>
		public bool isInfightScence;
		
		/// <summary>
		/// Tick counter for the periodic getRecord call in TimeRunning. It runs 0 to 15 and resets,
		/// so one request goes out every 16 ticks while the fight panel is open in state 4.
		/// </summary>
		public int refreshRecordTime;
		
		/// <summary>
		/// Log selector for refreshRecordInfo: 1 shows allRecordInfo, and any other value shows
		/// personalRecordInfo. The record event sets it from EventParam.
		/// </summary>
		public int currentRecordType;
		
		/// <summary>
		/// Ranking selector for refreshRank: 1 picks gangSorts, 2 picks fighterSorts, 3 picks
		/// allGangSorts, and other values send no list.
		/// </summary>
		public int currentRankType;
		
		/// <summary>
		/// Ranking arrays replaced wholesale by DrefreshRanking. setEndPanel takes the first three
		/// entries of allGangSorts and fighterSorts, and scans allGangSorts for the player's gang
		/// id.
		/// </summary>
		public global::Array allGangSorts;
		
		public global::Array gangSorts;
		
		public global::Array fighterSorts;
		
		/// <summary>
		/// Rolling text logs filled by setInfo and buildRecordInfo. refreshRecordInfo trims them
		/// from the front, to 14 personal entries and 19 shared entries, before joining them for
		/// display.
		/// </summary>
		public global::Array<object> personalRecordInfo;
		
		public global::Array<object> allRecordInfo;
		
		/// <summary>
		/// Seconds left on the state-4 countdown sent as collingTime, taken from server
		/// milliseconds divided by 1000 and floored. It is set to -1 once it runs out.
		/// </summary>
		public int remainingTime;
		
		/// <summary>
		/// Seconds left on the general countdown sent as countDown together with currentState. A
		/// value below 0 means it is finished, and setBaseValue maps 0 to -1 so an expired timer is
		/// never shown.
		/// </summary>
		public int remainTime;
		
		/// <summary>
		/// Entries the player can attack, each read through targetId and targetName. DAttackList
		/// replaces the whole list, while DaddToFightList, DremoveFightList and refreshList edit it
		/// in place.
		/// </summary>
		public global::Array fightList;
		
		/// <summary>
		/// Battle side flag from setBaseValue. It goes to the UI in the init event, and setEndPanel
		/// uses it to decide whether the gang result counts as success.
		/// </summary>
		public bool defender;
		
		public string defenderName;
		
		/// <summary>
		/// Battle phase from the server state field. 3 shows the ready panel, 4 is the running
		/// fight with wall HP and the collingTime countdown, and any other value is treated as the
		/// end of the battle.
		/// </summary>
		public int currentState;
		
		/// <summary>
		/// Object parsed from the boxInfo JSON string in setBaseValue. setEndPanel reads
		/// status.success, status.successGangName and status.successName from it, so it must be set
		/// before the end panel is built.
		/// </summary>
		public object boxInfo;
		
		/// <summary>
		/// Player score from the ranking reply or the snapshot. It is shown by refreshRank and
		/// feeds the reward formula in setEndPanel.
		/// </summary>
		public double point;
		
		/// <summary>
		/// Wall HP values from setBaseValue. The UI is sent MaxHp minus Hp as NowHp, so these Hp
		/// fields act as the amount taken off rather than the amount left.
		/// </summary>
		public int outerHp;
		
		public int innerHp;
		
		public int outerMaxHp;
		
		public int innerMaxHp;
		
		/// <summary>
		/// Per-wall flags. refreshUIByState reports the outer wall while outerState is false, then
		/// the inner wall while innerState is false, and sends no wall update once both are true.
		/// </summary>
		public bool outerState;
		
		public bool innerState;
		
		/// <summary>
		/// Panel mode: init and a successful quit reply set 1, initGangFight sets 2, and the quit
		/// event sets 3. Every UI output method requires 2, and DrefreshRanking uses 1 to refresh
		/// HxDuplicate instead.
		/// </summary>
		public int openPanel;
		
		/// <summary>
		/// Small state machine for the attack list. 4 means the cooldown runs (join or relive), and
		/// 1 means the list may be requested. 2 means a list was requested or is wanted, 5 means
		/// the list was just sent to the UI, and 3 means it changed after that send and needs a
		/// resend.
		/// </summary>
		public int fightListFine;
		
		/// <summary>
		/// Countdown step, one second per call since both counters hold whole seconds. This is the
		/// only place that calls HxTimer.Release, and it does so only when both counters are
		/// already negative. Otherwise it advances remainingTime (in state 4 only) and remainTime
		/// independently, sending a UI update for each.
		/// </summary>
		public virtual void TimeRunning()
		{
			unchecked
			{
				if (( ( this.remainingTime < 0 ) && ( this.remainTime < 0 ) )) {
					global::HxTimer.Release(this);
				}
				else {
					// Example: remainingTime 20 sends text formatted from 20000 ms with step
					// floor(20/6)+2 = 5, then becomes 19. At 0 the else branch runs instead and
					// sets it to -1, so nothing is sent for 0.
					if (( this.currentState == 4 )) {
						if (( this.remainingTime > 0 )) {
							object content = default(object);
							string timeText = ((string) (global::HxMainPromptBean.getFormatTime(((int) (( this.remainingTime * 1000 )) ))) );
							int stepValue = ((int) (( global::System.Math.Floor(( ((double) (this.remainingTime) ) / 6 )) + 2 )) );
							content = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1291635725}), new global::Array<object>(new object[]{timeText}), new global::Array<int>(new int[]{1147769504}), new global::Array<double>(new double[]{stepValue}))) );
							this.gangRefreshOut(4, content);
							this.remainingTime--;
						}
						else {
							// An expired cooldown frees the attack list only if it was still
							// waiting on the cooldown (4). A list already moved to another stage
							// keeps its value.
							if (( this.fightListFine == 4 )) {
								this.fightListFine = 1;
							}
							
							this.remainingTime = - (1);
						}
						
					}
					
					if (( this.remainTime >= 0 )) {
						object content1 = default(object);
						string remainText = ((string) (global::HxMainPromptBean.getFormatTime(((int) (( this.remainTime * 1000 )) ))) );
						content1 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1291635725}), new global::Array<object>(new object[]{remainText}), new global::Array<int>(new int[]{67859985}), new global::Array<double>(new double[]{((double) (this.currentState) )}))) );
						this.gangFightOut(10, content1);
						// Record polling happens only while the fight panel is open in state 4.
						// The counter reaches 15 on the 16th tick, which resets it and calls
						// getRecord.
						if (( ( this.currentState == 4 ) && ( this.openPanel == 2 ) )) {
							if (( this.refreshRecordTime >= 15 )) {
								this.refreshRecordTime = 0;
								this.getRecord();
							}
							else {
								this.refreshRecordTime++;
							}
							
						}
						
						// Decremented after the send, so a remainTime of 0 still shows once and
						// then becomes -1, which lets the release check pass on the next call.
						this.remainTime--;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// One-shot timer callback scheduled by refreshRecordInfo. When the mark equals Log it
		/// forces a record refresh, so text deferred by the throttle is shown about a second later.
		/// param is ignored.
		/// </summary>
		public virtual void TimeOnePiece(object mark, object param)
		{
			unchecked
			{
				object markValue = mark;
				if (global::haxe.lang.Runtime.eq((markValue), ((object) (this.Log) ))) {
					this.refreshRecordInfo(new global::haxe.lang.Null<bool>(true, true));
				}
				
			}
		}
		
		
		/// <summary>
		/// Removes the first fightList entry whose targetName equals name, then notifies the UI or
		/// flags a resend depending on fightListFine. The loop breaks straight after splice, so the
		/// shifted indexes are never read, and an unknown name leaves the list and state untouched.
		/// </summary>
		public virtual void refreshList(string name)
		{
			unchecked
			{
				int i = 0;
				int length = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.fightList) ), "length", 520590566, true)) );
				while (( i < length ))
				{
					int i1 = i++;
					if (global::haxe.lang.Runtime.eq(((object) (name) ), global::haxe.lang.Runtime.getField(((object) (this.fightList[i1]) ), "targetName", 590351932, true))) {
						global::haxe.lang.Runtime.callField(((object) (this.fightList) ), "splice", 1067353468, ((global::Array) (new global::Array<object>(new object[]{((object) (i1) ), ((object) (1) )})) ));
						// Same follow-up as DaddToFightList and DremoveFightList. At 2 the changed
						// list is sent at once, and gangRefreshOut moves the state to 5. At 5 the
						// state drops to 3 so the fightListFine UI event resends it.
						if (( this.fightListFine == 2 )) {
							this.gangRefreshOut(2, ((object) (this.fightList) ));
						}
						else {
							if (( this.fightListFine == 5 )) {
								this.fightListFine = 3;
							}
							
						}
						
						break;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Server push of new wall state. It is ignored unless the fight panel is open, so the
		/// snapshot fields are not updated while the panel is closed. Otherwise the fields are
		/// overwritten and the UI repainted for the new state.
		/// </summary>
		public virtual void DrefreshWallState(object _v)
		{
			unchecked
			{
				if (( this.openPanel != 2 )) {
					return ;
				}
				
				this.setBaseValue(((object) (_v) ));
				this.refreshUIByState();
			}
		}
		
		
		/// <summary>
		/// Appends msg to fightList unless an entry already has the same targetId, so duplicate
		/// pushes are ignored. An added entry triggers the same send or resend step as a removal.
		/// </summary>
		public virtual void DaddToFightList(object msg)
		{
			unchecked
			{
				int i = 0;
				int length = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.fightList) ), "length", 520590566, true)) );
				while (( i < length ))
				{
					int i1 = i++;
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (msg) ), "targetId", 1384999308, true), global::haxe.lang.Runtime.getField(((object) (this.fightList[i1]) ), "targetId", 1384999308, true))) {
						return ;
					}
					
				}
				
				global::haxe.lang.Runtime.callField(((object) (this.fightList) ), "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{((object) (msg) )})) ));
				if (( this.fightListFine == 2 )) {
					this.gangRefreshOut(2, ((object) (this.fightList) ));
				}
				else {
					if (( this.fightListFine == 5 )) {
						this.fightListFine = 3;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Stores the box flag and count before the panel check, so initGangFight can show the box
		/// panel later even if this arrives while the panel is closed. When open, it sends the
		/// count with gangSorts as the gangBox event.
		/// </summary>
		public virtual void DassortBox(object msg)
		{
			unchecked
			{
				this.isbox = true;
				this.count = ((int) (global::haxe.lang.Runtime.toInt(((object) (msg) ))) );
				if (( this.openPanel != 2 )) {
					return ;
				}
				
				global::haxe.lang.DynamicObject content = default(global::haxe.lang.DynamicObject);
				content = ((global::haxe.lang.DynamicObject) (((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})))) ));
				global::haxe.lang.Runtime.setField(((object) (content) ), "count", 1248019663, ((object) (msg) ));
				global::haxe.lang.Runtime.setField(((object) (content) ), "gangList", 1090626257, ((object) (this.gangSorts) ));
				this.gangRefreshOut(11, ((object) (content) ));
			}
		}
		
		
		/// <summary>
		/// Removes the first fightList entry whose targetId equals the message's userId, then runs
		/// the same send or resend step as refreshList. A message with no match changes nothing.
		/// </summary>
		public virtual void DremoveFightList(object msg)
		{
			unchecked
			{
				int i = 0;
				int length = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.fightList) ), "length", 520590566, true)) );
				while (( i < length ))
				{
					int i1 = i++;
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (msg) ), "userId", 1106197254, true), global::haxe.lang.Runtime.getField(((object) (this.fightList[i1]) ), "targetId", 1384999308, true))) {
						global::haxe.lang.Runtime.callField(((object) (this.fightList) ), "splice", 1067353468, ((global::Array) (new global::Array<object>(new object[]{((object) (i1) ), ((object) (1) )})) ));
						if (( this.fightListFine == 2 )) {
							this.gangRefreshOut(2, ((object) (this.fightList) ));
						}
						else {
							if (( this.fightListFine == 5 )) {
								this.fightListFine = 3;
							}
							
						}
						
						break;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Restarts the attack cooldown: it sets the list state to 4, registers with HxTimer, and
		/// converts the server milliseconds to whole seconds. For example, 30999 ms becomes 30.
		/// TimeRunning returns the state to 1 when the count runs out.
		/// </summary>
		public virtual void DreliveTime(object msg)
		{
			unchecked
			{
				this.fightListFine = 4;
				global::HxTimer.Register(this);
				this.remainingTime = ((int) (global::System.Math.Floor(( ((double) (global::haxe.lang.Runtime.toDouble(((object) (global::haxe.lang.Runtime.getField(((object) (msg) ), "remainingTime", 1669689891, true)) ))) ) / 1000 ))) );
			}
		}
		
		
		/// <summary>
		/// Shows the selected log. Unforced calls within 1000 ms of the last refresh that went
		/// through are deferred to a single one-shot timer, whose callback TimeOnePiece forces the
		/// refresh. Forced calls from the record event and the timer skip the throttle.
		/// </summary>
		public virtual void refreshRecordInfo(global::haxe.lang.Null<bool> __temp_mark111)
		{
			unchecked
			{
				bool force = ( (__temp_mark111).hasValue ? (__temp_mark111).value : false );
				// DateTime ticks are 100 ns units, so dividing by 10000 gives milliseconds. For
				// example, 12,340,000 ticks is 1234 ms.
				this.curtime = global::Date.now().date.Ticks / 10000d;
				// Example: the last refresh was at 5000 and this call comes at 5600, so the
				// difference of 600 is under 1000. Without force the call is deferred. The first
				// deferral (RegisteNum 0) schedules the timer, and later ones only bump the count.
				if (( ( ( ! (force) ) && ( this.time != 0 ) ) && ( ( this.curtime - this.time ) < 1000 ) )) {
					if (( this.RegisteNum < 1 )) {
						global::HxTimer.RegisterOne(new global::Array<object>(new object[]{((object) (this) ), ((object) (1000) ), ((object) (this.Log) ), default(object)}));
					}
					
					this.RegisteNum++;
					return ;
				}
				
				// Passing the throttle clears the deferral count, so the next early call can
				// schedule a new timer.
				this.RegisteNum = 0;
				this.time = this.curtime;
				// Trimming comes before the join, so the shown text holds at most 19 shared and 14
				// personal lines. For example, 22 shared lines lose their oldest 3.
				while (( this.allRecordInfo.length >= 20 )) {
					this.allRecordInfo.shift();
				}
				
				while (( this.personalRecordInfo.length >= 15 ))
				{
					this.personalRecordInfo.shift();
				}
				
				string recordText = default(string);
				// Lines are joined with the <n> separator after a fixed markup prefix and sent as
				// the recordInfo event. That event uses the asynchronous output and is skipped
				// during a fight scene.
				if (( this.currentRecordType == 1 )) {
					recordText = global::haxe.lang.Runtime.concat("<s:0.042><c:ffffff>", this.allRecordInfo.join("<n>"));
				}
				else {
					recordText = global::haxe.lang.Runtime.concat("<s:0.042><c:ffffff>", this.personalRecordInfo.join("<n>"));
				}
				
				this.gangFightOut(5, ((object) (recordText) ));
			}
		}
		
		
		/// <summary>
		/// Adds result lines for one fight. A shared line comes from text 503, plus a damage line
		/// from 504 when deadDamage is above 0. Personal lines are added only if the player's
		/// nickname equals winner (505/506) or failure (507/508), with winner checked first.
		/// Placeholders are filled with string Replace.
		/// </summary>
		public virtual void setInfo(string winner, string failure, double deadDamage)
		{
			unchecked
			{
				string word = default(string);
				word = global::HxTEXT.OneString(503).Replace("W", ((string) (winner) )).Replace("FAILURE", ((string) (failure) ));
				this.allRecordInfo.push(((object) (word) ));
				if (( deadDamage > 0 )) {
					word = global::HxTEXT.OneString(504).Replace("FAIL", ((string) (failure) )).Replace("WIN", ((string) (winner) )).Replace("DDAMAGE", global::Std.@string(((object) (deadDamage) )));
					this.allRecordInfo.push(((object) (word) ));
				}
				
				if (string.Equals(global::HxRoleUser.getNickName(), winner)) {
					word = global::HxTEXT.OneString(505).Replace("FAIL", ((string) (failure) ));
					this.personalRecordInfo.push(((object) (word) ));
					if (( deadDamage > 0 )) {
						word = global::HxTEXT.OneString(506).Replace("FAIL", ((string) (failure) )).Replace("DDAMAGE", global::Std.@string(((object) (deadDamage) )));
						this.personalRecordInfo.push(((object) (word) ));
					}
					
				}
				else {
					if (string.Equals(global::HxRoleUser.getNickName(), failure)) {
						word = global::HxTEXT.OneString(507).Replace("WIN", ((string) (winner) ));
						this.personalRecordInfo.push(((object) (word) ));
						if (( deadDamage > 0 )) {
							word = global::HxTEXT.OneString(508).Replace("WIN", ((string) (winner) )).Replace("DDAMAGE", global::Std.@string(((object) (deadDamage) )));
							this.personalRecordInfo.push(((object) (word) ));
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Turns one server log record into text. Records with logType 0 carry an attacker and
		/// damage. Other records are settled by result, which decides who counts as winner for
		/// setInfo. Each case also removes the involved names from fightList through refreshList.
		/// The record lists are then shown through the throttled refreshRecordInfo.
		/// </summary>
		public virtual void buildRecordInfo(object record)
		{
			unchecked
			{
				string word = default(string);
				string str = ((string) (global::HxRoleUser.getNickName()) );
				// logType 0 removes the attacker from the attack list and adds two shared lines:
				// the attacker's name in a colour tag followed by text 500, and text 501 with
				// ATKNAME and DEMAGE filled in. If the attacker is the player, text 306 stands in
				// for the name and text 502 holds the damage.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (record) ), "logType", 1926432094, true), ((object) (0) ))) {
					this.refreshList(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (record) ), "atkName", 1925220995, true)));
					word = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:00ff00>", global::Std.@string(global::haxe.lang.Runtime.getField(((object) (record) ), "atkName", 1925220995, true))), "<c:ff0000>"), global::HxTEXT.OneString(500));
					this.allRecordInfo.push(((object) (word) ));
					word = global::HxTEXT.OneString(501).Replace("ATKNAME", global::Std.@string(global::haxe.lang.Runtime.getField(((object) (record) ), "atkName", 1925220995, true))).Replace("DEMAGE", global::Std.@string(global::haxe.lang.Runtime.getField(((object) (record) ), "damage", 501518447, true)));
					this.allRecordInfo.push(((object) (word) ));
					if (global::haxe.lang.Runtime.eq(((object) (global::HxRoleUser.getNickName()) ), global::haxe.lang.Runtime.getField(((object) (record) ), "atkName", 1925220995, true))) {
						word = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<c:00ff00>", ((string) (global::HxTEXT.OneString(306)) )), "<c:ff0000>"), global::HxTEXT.OneString(500));
						this.personalRecordInfo.push(((object) (word) ));
						word = global::HxTEXT.OneString(502).Replace("DEM", global::Std.@string(global::haxe.lang.Runtime.getField(((object) (record) ), "damage", 501518447, true)));
						this.personalRecordInfo.push(((object) (word) ));
					}
					
				}
				else {
					// result 2 passes defName as winner and atkName as failure, and 1 passes the
					// reverse. For 0, both names leave the list, and logType 4 or 5 decides the
					// winner as in results 2 or 1. Any other result or logType adds no text but
					// still refreshes.
					object result = ((object) (global::haxe.lang.Runtime.getField(((object) (record) ), "result", 142895325, true)) );
					if (global::haxe.lang.Runtime.eq(((object) (result) ), ((object) (2) ))) {
						this.refreshList(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (record) ), "atkName", 1925220995, true)));
						this.setInfo(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (record) ), "defName", 254123696, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (record) ), "atkName", 1925220995, true)), global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (record) ), "deadDamage", 323872307, true)));
					}
					else if (global::haxe.lang.Runtime.eq(((object) (result) ), ((object) (1) ))) {
						this.refreshList(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (record) ), "defName", 254123696, true)));
						this.setInfo(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (record) ), "atkName", 1925220995, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (record) ), "defName", 254123696, true)), global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (record) ), "deadDamage", 323872307, true)));
					}
					else if (global::haxe.lang.Runtime.eq(((object) (result) ), ((object) (0) ))) {
						this.refreshList(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (record) ), "atkName", 1925220995, true)));
						this.refreshList(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (record) ), "defName", 254123696, true)));
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (record) ), "logType", 1926432094, true), ((object) (4) ))) {
							this.setInfo(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (record) ), "defName", 254123696, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (record) ), "atkName", 1925220995, true)), global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (record) ), "deadDamage", 323872307, true)));
						}
						else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (record) ), "logType", 1926432094, true), ((object) (5) ))) {
							this.setInfo(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (record) ), "atkName", 1925220995, true)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (record) ), "defName", 254123696, true)), global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (record) ), "deadDamage", 323872307, true)));
						}
						
					}
					
				}
				
				// A null Null<bool> counts as force = false, so a burst of records within a second
				// yields one deferred refresh rather than one per record.
				this.refreshRecordInfo(default(global::haxe.lang.Null<bool>));
			}
		}
		
		
		/// <summary>
		/// Server push of a battle log record. It is passed through unchanged to buildRecordInfo.
		/// </summary>
		public virtual void DrefreshRecord(object msg)
		{
			unchecked
			{
				this.buildRecordInfo(((object) (msg) ));
			}
		}
		
		
		/// <summary>
		/// Sends the score string first (refreshScore), then the ranking list chosen by
		/// currentRankType, but only when that list has at least one entry. Both go through
		/// gangFightOut, so nothing is shown while a fight scene is active.
		/// </summary>
		public virtual void refreshRank()
		{
			unchecked
			{
				this.gangFightOut(13, global::Std.@string(((object) (this.point) )));
				switch (this.currentRankType)
				{
					case 1:
					{
						if (( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (this.gangSorts) ), "length", 520590566, true)) )) ), ((object) (0) )) > 0 )) {
							this.gangFightOut(6, ((object) (this.gangSorts) ));
						}
						
						break;
					}
					
					
					case 2:
					{
						if (( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (this.fighterSorts) ), "length", 520590566, true)) )) ), ((object) (0) )) > 0 )) {
							this.gangFightOut(6, ((object) (this.fighterSorts) ));
						}
						
						break;
					}
					
					
					case 3:
					{
						if (( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (this.allGangSorts) ), "length", 520590566, true)) )) ), ((object) (0) )) > 0 )) {
							this.gangFightOut(6, ((object) (this.allGangSorts) ));
						}
						
						break;
					}
					
					
					default:
					{
						
					}
					break;
				}
				
			}
		}
		
		
		/// <summary>
		/// Reply to handOutBox. Code 0 sends the returned content as gangBoxRefresh and shows
		/// notice 498, -1 shows notice 499, and other codes are ignored.
		/// </summary>
		public virtual void DhandOutBox(object msg)
		{
			unchecked
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true), ((object) (0) ))) {
					this.gangFightOut(12, global::haxe.lang.Runtime.getField(((object) (msg) ), "content", 427265337, true));
					global::HxMessageManager.Notice(global::HxTEXT.OneString(498), default(global::haxe.lang.Null<int>));
				}
				else {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true), ((object) (- (1)) ))) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(499), default(global::haxe.lang.Null<int>));
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Ranking reply. On code 0 it replaces all three ranking arrays and the score from
		/// content. It then refreshes HxDuplicate when the panel mode is 1, or redraws the ranking
		/// when the fight panel is open. Failure codes leave the old data.
		/// </summary>
		public virtual void DrefreshRanking(object msg)
		{
			unchecked
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true), ((object) (0) ))) {
					this.fighterSorts = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (msg) ), "content", 427265337, true), "fighterSorts", 419625944, true)) );
					this.gangSorts = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (msg) ), "content", 427265337, true), "gangSorts", 741435778, true)) );
					this.allGangSorts = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (msg) ), "content", 427265337, true), "allGangSorts", 885826593, true)) );
					this.point = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (msg) ), "content", 427265337, true), "point", 1183822928, true));
					if (( this.openPanel == 1 )) {
						global::HxDuplicate.instance().data_init(new global::haxe.lang.Null<bool>(false, true));
					}
					else {
						if (( this.openPanel == 2 )) {
							this.refreshRank();
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Fight-scene callback. It clears the scene flag so gangFightOut resumes, and unregisters
		/// from HxFighter. Both arguments are ignored.
		/// </summary>
		public virtual void FightEnd(object _v, global::haxe.lang.Null<int> __temp_type112)
		{
			unchecked
			{
				this.isInfightScence = false;
				global::HxFighter.Release(this);
			}
		}
		
		
		/// <summary>
		/// Reply to attackEnemy. Any non-zero code releases the fight loading that attackEnemy
		/// registered and shows a notice (-1 and -3 share text 496). On success the battle report
		/// is passed to HxFighter, this object is registered, and the fight starts without
		/// releasing the loading here.
		/// </summary>
		public virtual void DAttackEnemy(object msg)
		{
			unchecked
			{
				if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true), ((object) (0) ))) )) {
					global::HxLoading.ReleaseFight(default(global::haxe.lang.Null<int>));
					object code = global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true);
					if (global::haxe.lang.Runtime.eq((code), ((object) (- (1)) ))) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(496), default(global::haxe.lang.Null<int>));
					}
					else if (global::haxe.lang.Runtime.eq((code), ((object) (- (2)) ))) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(497), default(global::haxe.lang.Null<int>));
					}
					else if (global::haxe.lang.Runtime.eq((code), ((object) (- (3)) ))) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(496), default(global::haxe.lang.Null<int>));
					}
					else if (global::haxe.lang.Runtime.eq((code), ((object) (- (4)) ))) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(494), default(global::haxe.lang.Null<int>));
					}
					
				}
				else {
					global::HxFighter.SetReport(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (msg) ), "content", 427265337, true), "battleReport", 2064199692, true))) ), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
					global::HxFighter.Register(this, default(global::haxe.lang.Null<int>));
					global::HxFighter.Start();
				}
				
			}
		}
		
		
		/// <summary>
		/// Reply to clearTime, which releases the Boss loading registered by the relive event
		/// whatever the code. Success ends the cooldown: remainingTime 0 makes the next state-4
		/// tick set it to -1. The list state returns to 1, the purse updates, and hideRelive is
		/// sent. Code -1 shows notice 130.
		/// </summary>
		public virtual void DClearCoolingTime(object msg)
		{
			unchecked
			{
				global::HxLoading.Release(global::HxLoading.Boss, default(global::haxe.lang.Null<bool>));
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true), ((object) (0) ))) {
					this.remainingTime = 0;
					this.fightListFine = 1;
					global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (msg) ), "content", 427265337, true), "purse", 1250808991, true));
					global::HxMessageManager.Notice(global::HxTEXT.OneString(495), default(global::haxe.lang.Null<int>));
					this.gangFightOut(7, default(object));
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true), ((object) (- (1)) ))) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(130), default(global::haxe.lang.Null<int>));
				}
				
			}
		}
		
		
		/// <summary>
		/// Reply to attackFightList. It releases the Gang loading registered by clickWall. On code
		/// 0 it replaces fightList, with an empty array when content.empty is true and the fighters
		/// array otherwise, and sends it to the UI, which moves the list state to 5.
		/// </summary>
		public virtual void DAttackList(object msg)
		{
			unchecked
			{
				global::HxLoading.Release(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true), ((object) (0) ))) {
					this.fightList = new global::Array<object>(new object[]{});
					if (( ! (((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (msg) ), "content", 427265337, true), "empty", 1876572813, true))) ))) {
						this.fightList = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (msg) ), "content", 427265337, true), "fighters", 902787990, true)) );
					}
					
					this.gangRefreshOut(2, ((object) (this.fightList) ));
				}
				else {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true), ((object) (- (1)) ))) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(493), default(global::haxe.lang.Null<int>));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true), ((object) (- (2)) ))) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(494), default(global::haxe.lang.Null<int>));
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Quit reply. Only code 0 moves the panel mode back to 1, from the 3 that the quit event
		/// set.
		/// </summary>
		public virtual void DQuitFight(object msg)
		{
			unchecked
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true), ((object) (0) ))) {
					this.openPanel = 1;
				}
				
			}
		}
		
		
		/// <summary>
		/// Builds the end panel: the top three gangs and players, a success flag, the player's gang
		/// line, the winner line, the player score and a reward line. It is sent as endPanel, which
		/// closes the chat panel first. boxInfo and both ranking arrays must already be set.
		/// </summary>
		public virtual void setEndPanel()
		{
			unchecked
			{
				object content = default(object);
				content = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
				global::Array gangList = ((global::Array) (global::haxe.lang.Runtime.callField(((object) (this.allGangSorts) ), "slice", 2127021138, ((global::Array) (new global::Array<object>(new object[]{((object) (0) ), ((object) (3) )})) ))) );
				global::Array playerList = ((global::Array) (global::haxe.lang.Runtime.callField(((object) (this.fighterSorts) ), "slice", 2127021138, ((global::Array) (new global::Array<object>(new object[]{((object) (0) ), ((object) (3) )})) ))) );
				global::haxe.lang.Runtime.setField(((object) (content) ), "gangList", 1090626257, ((object) (gangList) ));
				global::haxe.lang.Runtime.setField(((object) (content) ), "playerList", 712308831, ((object) (playerList) ));
				// success is true when defender matches the gang result. A defender wins if
				// status.success is true, and an attacker wins if it is false.
				bool isSuccessGang = ((bool) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (this.boxInfo) ), "status", 100394802, true), "success", 944645571, true)) );
				if (this.defender) {
					if (isSuccessGang) {
						global::haxe.lang.Runtime.setField(((object) (content) ), "success", 944645571, ((object) (true) ));
					}
					else {
						global::haxe.lang.Runtime.setField(((object) (content) ), "success", 944645571, ((object) (false) ));
					}
					
				}
				else {
					if (isSuccessGang) {
						global::haxe.lang.Runtime.setField(((object) (content) ), "success", 944645571, ((object) (false) ));
					}
					else {
						global::haxe.lang.Runtime.setField(((object) (content) ), "success", 944645571, ((object) (true) ));
					}
					
				}
				
				int i = 0;
				int length = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.allGangSorts) ), "length", 520590566, true)) );
				// Finds the player's gang by comparing each entry's id, as a string, with
				// getgangId(). The 1-based position becomes the rank, so the third entry shows 3.
				// If no entry matches, gangDamage is left unset.
				while (( i < length ))
				{
					int i1 = i++;
					if (string.Equals(global::Std.@string(global::haxe.lang.Runtime.getField(((object) (this.allGangSorts[i1]) ), "id", 23515, true)), global::HxRoleUser.instance().getgangId())) {
						global::haxe.lang.Runtime.setField(((object) (content) ), "gangDamage", 1823988130, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:00ff00>", global::Std.@string(global::haxe.lang.Runtime.getField(((object) (this.allGangSorts[i1]) ), "name", 1224700491, true))), "<c:ffffff>  "), global::HxTEXT.OneString(490)), "<c:00ff00>"), global::Std.@string(global::haxe.lang.Runtime.getField(((object) (this.allGangSorts[i1]) ), "point", 1183822928, true))), "<c:ffffff>  "), global::HxTEXT.OneString(489)), "<c:00ff00>"), global::haxe.lang.Runtime.toString(((object) (( i1 + 1 )) ))))) );
						break;
					}
					
				}
				
				// Fills the GangNAME and successName placeholders of text 491 from boxInfo.status.
				global::haxe.lang.Runtime.setField(((object) (content) ), "topInfo", 1724660131, ((object) (global::HxTEXT.OneString(491).Replace("GangNAME", global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (this.boxInfo) ), "status", 100394802, true), "successGangName", 1683871137, true))).Replace("successName", global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((object) (this.boxInfo) ), "status", 100394802, true), "successName", 1170235822, true)))) ));
				global::haxe.lang.Runtime.setField(((object) (content) ), "playerDamage", 433467056, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042>", global::HxConstant.getSideColor(global::HxRoleUser.instance().side, default(global::haxe.lang.Null<bool>))), global::haxe.lang.Runtime.toString(global::HxRoleUser.getNickName())), "<c:ffffff> "), global::HxTEXT.OneString(490)), "<c:ff0000>"), global::haxe.lang.Runtime.toString(((object) (this.point) ))))) );
				// A score of 0 shows both rewards as 0. Any other score uses the formula below,
				// which at score 0 would still give a positive value from the level term.
				if (( this.point == 0 )) {
					global::haxe.lang.Runtime.setField(((object) (content) ), "rewardInfo", 198337405, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(166), "0   "), global::HxTEXT.OneString(492)), "0")) ));
				}
				else {
					// Rewards are floor((sqrt(level*10) + (point/1200)^0.1) * 1440) and
					// floor((sqrt(level*20) + (point/1200)^0.1) * 3000). At level 10 and point
					// 1200: (10 + 1) * 1440 = 15840, and (14.142 + 1) * 3000 gives 45426.
					global::haxe.lang.Runtime.setField(((object) (content) ), "rewardInfo", 198337405, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(166), global::haxe.lang.Runtime.toString(((object) (((int) (global::System.Math.Floor(( ( global::System.Math.Pow(( ((double) ((global::HxRoleUser.instance().getLevel() * 10)) ) ), 0.5) + global::System.Math.Pow(( ((double) (this.point) ) / 1200 ), 0.1) ) * 1440 )) )) )))), "   "), global::HxTEXT.OneString(492)), global::haxe.lang.Runtime.toString(((object) (((int) (global::System.Math.Floor(( ( global::System.Math.Pow(( ((double) ((global::HxRoleUser.instance().getLevel() * 20)) ) ), 0.5) + global::System.Math.Pow(( ((double) (this.point) ) / 1200 ), 0.1) ) * 3000 )) )) )))) )));
				}
				
				this.gangRefreshOut(8, ((object) (content) ));
			}
		}
		
		
		/// <summary>
		/// Repaints by currentState. State 3 sends readyPanel, and state 4 sends HP for the first
		/// wall still standing. Any other state requests rankings, sets the list state to 2, sends
		/// a fixed end-wall value and, unless a box is pending, builds the end panel.
		/// </summary>
		public virtual void refreshUIByState()
		{
			unchecked
			{
				object param = default(object);
				param = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
				if (( this.currentState == 3 )) {
					this.gangFightOut(9, default(object));
				}
				else if (( this.currentState == 4 )) {
					if (( ! (((bool) (this.outerState) )) )) {
						global::haxe.lang.Runtime.setField(((object) (param) ), "MaxHp", 374581932, ((object) (global::Std.@string(((object) (this.outerMaxHp) ))) ));
						// NowHp is MaxHp minus Hp. For example, an outer max of 1000 with outerHp
						// 750 sends "250".
						global::haxe.lang.Runtime.setField(((object) (param) ), "NowHp", 855275934, ((object) (global::Std.@string(((object) (( this.outerMaxHp - this.outerHp )) ))) ));
						global::haxe.lang.Runtime.setField(((object) (param) ), "CurrentWall", 1807142339, ((object) (global::haxe.lang.Runtime.toString(((object) ("out") ))) ));
						this.gangRefreshOut(3, ((object) (param) ));
					}
					else {
						if (( ! (((bool) (this.innerState) )) )) {
							global::haxe.lang.Runtime.setField(((object) (param) ), "MaxHp", 374581932, ((object) (global::Std.@string(((object) (this.innerMaxHp) ))) ));
							global::haxe.lang.Runtime.setField(((object) (param) ), "NowHp", 855275934, ((object) (global::Std.@string(((object) (( this.innerMaxHp - this.innerHp )) ))) ));
							global::haxe.lang.Runtime.setField(((object) (param) ), "CurrentWall", 1807142339, ((object) (global::haxe.lang.Runtime.toString(((object) ("inner") ))) ));
							this.gangRefreshOut(3, ((object) (param) ));
						}
						
					}
					
				}
				else {
					// The end branch calls setEndPanel, which needs boxInfo and the ranking
					// arrays. The getRecord request is only sent here, so setEndPanel works from
					// whatever the previous ranking reply stored.
					this.getRecord();
					this.fightListFine = 2;
					global::haxe.lang.Runtime.setField(((object) (param) ), "MaxHp", 374581932, ((object) (global::haxe.lang.Runtime.toString(((object) ("10") ))) ));
					global::haxe.lang.Runtime.setField(((object) (param) ), "NowHp", 855275934, ((object) (global::haxe.lang.Runtime.toString(((object) ("0") ))) ));
					global::haxe.lang.Runtime.setField(((object) (param) ), "CurrentWall", 1807142339, ((object) (global::haxe.lang.Runtime.toString(((object) ("end") ))) ));
					this.gangRefreshOut(3, ((object) (param) ));
					if (( ! (((bool) (this.isbox) )) )) {
						this.setEndPanel();
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Copies a battle snapshot into the fields. Wall flags, HP, state and remainTime are read
		/// every time. point, defenderName, defender, remainingTime and boxInfo are replaced only
		/// when present, so a partial update keeps their earlier values.
		/// </summary>
		public virtual void setBaseValue(object content)
		{
			unchecked
			{
				this.innerState = ((bool) (global::haxe.lang.Runtime.getField(((object) (content) ), "innerState", 701707419, true)) );
				this.outerState = ((bool) (global::haxe.lang.Runtime.getField(((object) (content) ), "outerState", 1197117334, true)) );
				this.innerMaxHp = ((int) (global::haxe.lang.Runtime.toInt(((object) (global::haxe.lang.Runtime.getField(((object) (content) ), "innerMaxHp", 686684502, true)) ))) );
				this.outerMaxHp = ((int) (global::haxe.lang.Runtime.toInt(((object) (global::haxe.lang.Runtime.getField(((object) (content) ), "outerMaxHp", 1182094417, true)) ))) );
				this.innerHp = ((int) (global::haxe.lang.Runtime.toInt(((object) (global::haxe.lang.Runtime.getField(((object) (content) ), "innerHp", 582779454, true)) ))) );
				this.outerHp = ((int) (global::haxe.lang.Runtime.toInt(((object) (global::haxe.lang.Runtime.getField(((object) (content) ), "outerHp", 1562659939, true)) ))) );
				this.currentState = ((int) (global::haxe.lang.Runtime.toInt(((object) (global::haxe.lang.Runtime.getField(((object) (content) ), "state", 67859985, true)) ))) );
				if (( global::haxe.lang.Runtime.getField(((object) (content) ), "point", 1183822928, true) != default(object) )) {
					this.point = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (content) ), "point", 1183822928, true));
				}
				
				if (( global::haxe.lang.Runtime.getField(((object) (content) ), "defenderName", 1762849038, true) != default(object) )) {
					this.defenderName = ((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (content) ), "defenderName", 1762849038, true))) );
				}
				
				if (( global::haxe.lang.Runtime.getField(((object) (content) ), "defender", 2022540579, true) != default(object) )) {
					this.defender = ((bool) (global::haxe.lang.Runtime.getField(((object) (content) ), "defender", 2022540579, true)) );
				}
				
				if (( global::haxe.lang.Runtime.getField(((object) (content) ), "remainingTime", 1669689891, true) != default(object) )) {
					// Server milliseconds become whole seconds for TimeRunning. For example, 45500
					// becomes 45.
					this.remainingTime = ((int) (global::System.Math.Floor(( ((double) (global::haxe.lang.Runtime.toDouble(((object) (global::haxe.lang.Runtime.getField(((object) (content) ), "remainingTime", 1669689891, true)) ))) ) / 1000 ))) );
				}
				
				// remainTime is read without a null check. A zero result (server value under 1000
				// ms) becomes -1, so TimeRunning treats the countdown as finished instead of
				// showing 0.
				this.remainTime = ((int) (global::System.Math.Floor(( ((double) (global::haxe.lang.Runtime.toDouble(((object) (global::haxe.lang.Runtime.getField(((object) (content) ), "remainTime", 2145849241, true)) ))) ) / 1000 ))) );
				if (( this.remainTime == 0 )) {
					this.remainTime = - (1);
				}
				
				// boxInfo arrives as a JSON string and is stored as the parsed object, which
				// setEndPanel then reads by field.
				if (( global::haxe.lang.Runtime.getField(((object) (content) ), "boxInfo", 360612889, true) != default(object) )) {
					this.boxInfo = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (content) ), "boxInfo", 360612889, true)));
				}
				
			}
		}
		
		
		/// <summary>
		/// Join reply. Failure releases the Gang loading and shows the notice for codes -1 to -5,
		/// then returns. Success requests rankings, empties both logs, loads the snapshot from
		/// content and registers with HxTimer. The loading stays up until initGangFight releases
		/// it.
		/// </summary>
		public virtual void DJoinFight(object msg)
		{
			unchecked
			{
				if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true), ((object) (0) ))) )) {
					global::HxLoading.Release(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
					object code = global::haxe.lang.Runtime.getField(((object) (msg) ), "code", 1103409453, true);
					if (global::haxe.lang.Runtime.eq((code), ((object) (- (1)) ))) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(486), default(global::haxe.lang.Null<int>));
					}
					else if (global::haxe.lang.Runtime.eq((code), ((object) (- (2)) ))) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(487), default(global::haxe.lang.Null<int>));
					}
					else if (global::haxe.lang.Runtime.eq((code), ((object) (- (3)) ))) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(488), default(global::haxe.lang.Null<int>));
					}
					else if (global::haxe.lang.Runtime.eq((code), ((object) (- (4)) ))) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(66), default(global::haxe.lang.Null<int>));
					}
					else if (global::haxe.lang.Runtime.eq((code), ((object) (- (5)) ))) {
						global::HxMessageManager.Notice(global::HxTEXT.OneString(99), default(global::haxe.lang.Null<int>));
					}
					
					return ;
				}
				
				this.getRecord();
				this.allRecordInfo = new global::Array<object>(new object[]{});
				this.personalRecordInfo = new global::Array<object>(new object[]{});
				this.setBaseValue(((object) (global::haxe.lang.Runtime.getField(((object) (msg) ), "content", 427265337, true)) ));
				global::HxTimer.Register(this);
			}
		}
		
		
		/// <summary>
		/// Login status reply: content is an array whose entries each hold an id and a content
		/// value. A value of 1 marks the activity open, and any other value marks it timed out. A
		/// null array does nothing.
		/// </summary>
		public virtual void DgetGangFightStatus(object msg)
		{
			unchecked
			{
				global::Array content = ((global::Array) (global::haxe.lang.Runtime.getField(((object) (msg) ), "content", 427265337, true)) );
				if (( content != default(global::Array) )) {
					int i = 0;
					int length = ((int) (global::haxe.lang.Runtime.getField_f(((object) (content) ), "length", 520590566, true)) );
					while (( i < length ))
					{
						int i1 = i++;
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (content[i1]) ), "content", 427265337, true), ((object) (1) ))) {
							global::HxActivity.instance().setActivityStatus(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (content[i1]) ), "id", 23515, true))) ), ((int) (global::HxActivity.STATUS_OPEN) ));
						}
						else {
							global::HxActivity.instance().setActivityStatus(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (content[i1]) ), "id", 23515, true))) ), ((int) (global::HxActivity.STATUS_TIMEOUT) ));
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Pushed status change for one activity. Content 1 marks it open and 2 marks it ended.
		/// Other values and a null message change nothing.
		/// </summary>
		public virtual void DrefreshGangFightStatus(object msg)
		{
			unchecked
			{
				if (( msg != default(object) )) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (msg) ), "content", 427265337, true), ((object) (1) ))) {
						global::HxActivity.instance().setActivityStatus(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (msg) ), "id", 23515, true))) ), ((int) (global::HxActivity.STATUS_OPEN) ));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (msg) ), "content", 427265337, true), ((object) (2) ))) {
						global::HxActivity.instance().setActivityStatus(((string) (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (msg) ), "id", 23515, true))) ), ((int) (global::HxActivity.STATUS_END) ));
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Request methods below build an HxMessage with a message code and send its gcontent()
		/// string. The replies arrive later through the matching D-prefixed handlers rather than as
		/// return values.
		/// </summary>
		public virtual void getGangFightStatus()
		{
			unchecked
			{
				global::HxMessage message = new global::HxMessage();
				message.code = global::HxMessageCode.U_LOGIN_GANGFIGHT_STATUS;
				global::HxMessageManager.instance().sendMessage(((string) (message.gcontent()) ));
			}
		}
		
		
		/// <summary>
		/// serverData is assembled by string concatenation, so id 7 becomes {"id":7}.
		/// </summary>
		public virtual void handOutBox(int id)
		{
			unchecked
			{
				global::HxMessage message = new global::HxMessage();
				message.code = global::HxMessageCode.U_SEND_CHEST;
				message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"id\":", global::haxe.lang.Runtime.toString(((object) (id) ))), "}");
				global::HxMessageManager.instance().sendMessage(((string) (message.gcontent()) ));
			}
		}
		
		
		public virtual void getRecord()
		{
			unchecked
			{
				global::HxMessage message = new global::HxMessage();
				message.code = global::HxMessageCode.U_REFRESH_RANKING;
				global::HxMessageManager.instance().sendMessage(((string) (message.gcontent()) ));
			}
		}
		
		
		/// <summary>
		/// Registers the fight loading before sending, and DAttackEnemy releases it on failure. The
		/// attack event sets isInfightScence just before calling this.
		/// </summary>
		public virtual void attackEnemy(int id)
		{
			unchecked
			{
				global::HxLoading.RegisterFight(default(global::haxe.lang.Null<int>));
				global::HxMessage message = new global::HxMessage();
				message.code = global::HxMessageCode.U_ATTACK_ENEMY;
				message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"id\":", global::haxe.lang.Runtime.toString(((object) (id) ))), "}");
				global::HxMessageManager.instance().sendMessage(((string) (message.gcontent()) ));
			}
		}
		
		
		public virtual void clearTime()
		{
			unchecked
			{
				global::HxMessage message = new global::HxMessage();
				message.code = global::HxMessageCode.U_CLEAR_COOLINGTIME;
				global::HxMessageManager.instance().sendMessage(((string) (message.gcontent()) ));
			}
		}
		
		
		public virtual void attackFightList()
		{
			unchecked
			{
				global::HxMessage message = new global::HxMessage();
				message.code = global::HxMessageCode.U_ATTACK_LIST;
				global::HxMessageManager.instance().sendMessage(((string) (message.gcontent()) ));
			}
		}
		
		
		public virtual void quitGangFight()
		{
			unchecked
			{
				global::HxMessage message = new global::HxMessage();
				message.code = global::HxMessageCode.U_QUIT_GANGFIGHT;
				global::HxMessageManager.instance().sendMessage(((string) (message.gcontent()) ));
			}
		}
		
		
		/// <summary>
		/// Resets the box flag and puts the list state at 4 before the request, so the attack list
		/// stays locked until the cooldown ends. The Gang loading registered here is released by
		/// DJoinFight on failure or by initGangFight.
		/// </summary>
		public virtual void joinGangFight()
		{
			unchecked
			{
				this.isbox = false;
				this.fightListFine = 4;
				global::HxLoading.Register(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
				global::HxMessage message = new global::HxMessage();
				message.code = global::HxMessageCode.U_JOIN_GANGFIGHT;
				global::HxMessageManager.instance().sendMessage(((string) (message.gcontent()) ));
			}
		}
		
		
		/// <summary>
		/// Opens and paints the fight panel. openPanel must be 2 before any output call, because
		/// both output methods return early otherwise. It resets the selectors and poll counter,
		/// sends init with the defender flag, repaints state and ranking, and reopens a pending box
		/// panel.
		/// </summary>
		public virtual void initGangFight()
		{
			unchecked
			{
				global::HxSystemConfigure.instance().SetRefreshAble(true);
				this.openPanel = 2;
				this.currentRankType = 1;
				this.currentRecordType = 1;
				this.refreshRecordTime = 0;
				global::HxLoading.Release(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
				this.gangFightOut(1, ((object) (this.defender) ));
				this.refreshUIByState();
				this.refreshRank();
				// If the cooldown already ran out before the panel opened, the list is unlocked
				// here because TimeRunning may no longer be counting it.
				if (( ( this.remainingTime <= 0 ) && ( this.currentState == 4 ) )) {
					this.fightListFine = 1;
				}
				
				if (this.isbox) {
					global::haxe.lang.DynamicObject content = default(global::haxe.lang.DynamicObject);
					content = ((global::haxe.lang.DynamicObject) (((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})))) ));
					global::haxe.lang.Runtime.setField(((object) (content) ), "count", 1248019663, ((object) (this.count) ));
					global::haxe.lang.Runtime.setField(((object) (content) ), "gangList", 1090626257, ((object) (this.gangSorts) ));
					this.gangRefreshOut(11, ((object) (content) ));
				}
				
			}
		}
		
		
		/// <summary>
		/// Handles events only when EventNode is GangFight and EventFrom is UIGangFight,
		/// dispatching on EventThingsName. Unknown names and events from elsewhere are ignored.
		/// EventParam carries the target id, the log or ranking type, or the box id, depending on
		/// the event.
		/// </summary>
		public virtual void event_in(object _v)
		{
			unchecked
			{
				if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (_v) ), "EventNode", 434762524, true), "GangFight") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (_v) ), "EventFrom", 346197636, true), "UIGangFight") )) {
					object thingsName = global::haxe.lang.Runtime.getField(((object) (_v) ), "EventThingsName", 1171064394, true);
					if (global::haxe.lang.Runtime.eq(thingsName, "quit")) {
						// The panel mode changes to 3 before the quit request, so replies arriving
						// afterwards send nothing to the UI. The scene then returns to
						// HxDuplicate.
						this.openPanel = 3;
						this.quitGangFight();
						global::HxSystemConfigure.instance().SetRefreshAble(false);
						global::HxDuplicate.instance().setSceneInfo();
						global::HxDuplicate.instance().data_init(default(global::haxe.lang.Null<bool>));
					}
					else if (global::haxe.lang.Runtime.eq(thingsName, "clickWall")) {
						// A list request is allowed only in state 1. This blocks it during the
						// cooldown (4) and while a request or display is already in progress.
						if (( this.fightListFine == 1 )) {
							this.fightListFine = 2;
							global::HxLoading.Register(global::HxLoading.Gang, default(global::haxe.lang.Null<bool>));
							this.attackFightList();
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(thingsName, "fightListFine")) {
						// The UI reports its list state. At 3 the stored list changed since it was
						// sent, so it is resent, which sets 5. At 5 nothing changed, and the state
						// drops to 2 so later edits are sent at once.
						if (( this.fightListFine == 3 )) {
							this.gangRefreshOut(2, ((object) (this.fightList) ));
						}
						else {
							if (( this.fightListFine == 5 )) {
								this.fightListFine = 2;
							}
							
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(thingsName, "attack")) {
						// Setting the scene flag first keeps gangFightOut quiet until FightEnd
						// clears it.
						this.isInfightScence = true;
						this.attackEnemy(((int) (global::haxe.lang.Runtime.toInt(((object) (global::haxe.lang.Runtime.getField(((object) (_v) ), "EventParam", 811699763, true)) ))) ));
					}
					else if (global::haxe.lang.Runtime.eq(thingsName, "record")) {
						this.currentRecordType = ((int) (global::haxe.lang.Runtime.toInt(((object) (global::haxe.lang.Runtime.getField(((object) (_v) ), "EventParam", 811699763, true)) ))) );
						this.refreshRecordInfo(new global::haxe.lang.Null<bool>(true, true));
					}
					else if (global::haxe.lang.Runtime.eq(thingsName, "ranking")) {
						this.currentRankType = ((int) (global::haxe.lang.Runtime.toInt(((object) (global::haxe.lang.Runtime.getField(((object) (_v) ), "EventParam", 811699763, true)) ))) );
						this.refreshRank();
					}
					else if (global::haxe.lang.Runtime.eq(thingsName, "relive")) {
						// The Boss loading registered here is released by DClearCoolingTime
						// whatever the reply code.
						global::HxLoading.Register(global::HxLoading.Boss, new global::haxe.lang.Null<bool>(false, true));
						this.clearTime();
					}
					else if (global::haxe.lang.Runtime.eq(thingsName, "handOutBox")) {
						this.handOutBox(((int) (global::haxe.lang.Runtime.toInt(((object) (global::haxe.lang.Runtime.getField(((object) (_v) ), "EventParam", 811699763, true)) ))) ));
					}
					else if (global::haxe.lang.Runtime.eq(thingsName, "hideFightList")) {
						this.fightListFine = 1;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Sends list, cooldown, wall, end-panel and box events to root's event_out. Unlike
		/// gangFightOut it still sends during a fight scene, but it does require the fight panel to
		/// be open. Each event is a five-field object holding "HxGangFight", "GangFight", "click",
		/// param, and the event name. Unknown marks send nothing.
		/// </summary>
		public virtual void gangRefreshOut(int mark, object param)
		{
			unchecked
			{
				if (( this.openPanel != 2 )) {
					return ;
				}
				
				switch (mark)
				{
					case 2:
					{
						// Sending the list moves the state to 5, which lets later list edits know
						// the UI already holds a copy.
						this.fightListFine = 5;
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGangFight") ), ((object) ("GangFight") ), ((object) ("click") ), ((object) (param) ), ((object) ("refreshFightList") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})) ));
						break;
					}
					
					
					case 4:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGangFight") ), ((object) ("GangFight") ), ((object) ("click") ), ((object) (param) ), ((object) ("collingTime") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})) ));
						break;
					}
					
					
					case 3:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGangFight") ), ((object) ("GangFight") ), ((object) ("click") ), ((object) (param) ), ((object) ("refreshWallHp") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})) ));
						break;
					}
					
					
					case 8:
					{
						// The end panel and the box panel both close the chat panel before they
						// are shown.
						global::HxChat.instance().ClosePanel();
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGangFight") ), ((object) ("GangFight") ), ((object) ("click") ), ((object) (param) ), ((object) ("endPanel") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})) ));
						break;
					}
					
					
					case 11:
					{
						global::HxChat.instance().ClosePanel();
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGangFight") ), ((object) ("GangFight") ), ((object) ("click") ), ((object) (param) ), ((object) ("gangBox") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})) ));
						break;
					}
					
					
					default:
					{
						
					}
					break;
				}
				
			}
		}
		
		
		/// <summary>
		/// Sends init, record, ranking, relive, ready, countdown, box-refresh and score events to
		/// root. It stays silent when the panel is not open or a fight scene is active. Marks 5 and
		/// 6 use event_out_asyn, and the rest use event_out.
		/// </summary>
		public virtual void gangFightOut(int mark, object param)
		{
			unchecked
			{
				if (( ( this.openPanel != 2 ) || this.isInfightScence )) {
					return ;
				}
				
				switch (mark)
				{
					case 1:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGangFight") ), ((object) ("GangFight") ), ((object) ("click") ), ((object) (param) ), ((object) ("init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})) ));
						break;
					}
					
					
					case 5:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGangFight") ), ((object) ("GangFight") ), ((object) ("click") ), ((object) (param) ), ((object) ("recordInfo") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})) ));
						break;
					}
					
					
					case 6:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out_asyn", 1369666525, ((global::Array) (new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGangFight") ), ((object) ("GangFight") ), ((object) ("click") ), ((object) (param) ), ((object) ("ranking") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})) ));
						break;
					}
					
					
					case 7:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGangFight") ), ((object) ("GangFight") ), ((object) ("click") ), ((object) (param) ), ((object) ("hideRelive") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})) ));
						break;
					}
					
					
					case 9:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGangFight") ), ((object) ("GangFight") ), ((object) ("click") ), ((object) (param) ), ((object) ("readyPanel") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})) ));
						break;
					}
					
					
					case 10:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGangFight") ), ((object) ("GangFight") ), ((object) ("click") ), ((object) (param) ), ((object) ("countDown") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})) ));
						break;
					}
					
					
					case 12:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGangFight") ), ((object) ("GangFight") ), ((object) ("click") ), ((object) (param) ), ((object) ("gangBoxRefresh") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})) ));
						break;
					}
					
					
					case 13:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxGangFight") ), ((object) ("GangFight") ), ((object) ("click") ), ((object) (param) ), ((object) ("refreshScore") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )})) ));
						break;
					}
					
					
					default:
					{
						
					}
					break;
				}
				
			}
		}
		
		
		/// <summary>
		/// Receiver for every UI event. It is called dynamically, so it must be assigned, for
		/// example through __hx_setField, before any output method runs.
		/// </summary>
		public object root;
		
		/// <summary>
		/// Must run before the record, list or throttle code. It creates empty logs and fight list,
		/// sets the panel mode to 1, and sets time to -1000 so that time != 0 holds and the first
		/// record refresh passes the throttle.
		/// </summary>
		public virtual void init()
		{
			unchecked
			{
				this.openPanel = 1;
				this.isbox = false;
				this.fightList = new global::Array<object>(new object[]{});
				this.currentRankType = 1;
				this.currentRecordType = 1;
				this.refreshRecordTime = 0;
				this.allRecordInfo = new global::Array<object>(new object[]{});
				this.personalRecordInfo = new global::Array<object>(new object[]{});
				this.time = - (1000);
				this.curtime = 0;
				this.RegisteNum = 0;
				this.isInfightScence = false;
			}
		}
		
		
		public virtual void destory()
		{
			unchecked
			{
			}
		}
		
		
		/// <summary>
		/// Numeric write by field hash, covering the int and double fields. root and boxInfo also
		/// accept a double here. Bool, string and array fields are passed on to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1269755426:
					{
						// root is an object field, so the double is boxed on store and converted
						// back for the return value.
						return global::haxe.lang.Runtime.toDouble(this.root = value);
					}
					
					
					case 1287242152:
					{
						return this.fightListFine = ((int) (value) );
					}
					
					
					case 813165274:
					{
						return this.openPanel = ((int) (value) );
					}
					
					
					case 686684502:
					{
						return this.innerMaxHp = ((int) (value) );
					}
					
					
					case 1182094417:
					{
						return this.outerMaxHp = ((int) (value) );
					}
					
					
					case 582779454:
					{
						return this.innerHp = ((int) (value) );
					}
					
					
					case 1562659939:
					{
						return this.outerHp = ((int) (value) );
					}
					
					
					case 1183822928:
					{
						return this.point = ((double) (value) );
					}
					
					
					case 360612889:
					{
						return global::haxe.lang.Runtime.toDouble(this.boxInfo = value);
					}
					
					
					case 1259821848:
					{
						return this.currentState = ((int) (value) );
					}
					
					
					case 2145849241:
					{
						return this.remainTime = ((int) (value) );
					}
					
					
					case 1669689891:
					{
						return this.remainingTime = ((int) (value) );
					}
					
					
					case 1567517663:
					{
						return this.currentRankType = ((int) (value) );
					}
					
					
					case 949040004:
					{
						return this.currentRecordType = ((int) (value) );
					}
					
					
					case 877684985:
					{
						return this.refreshRecordTime = ((int) (value) );
					}
					
					
					case 1291635725:
					{
						return this.time = ((double) (value) );
					}
					
					
					case 1295585677:
					{
						return this.curtime = ((double) (value) );
					}
					
					
					case 1798725239:
					{
						return this.RegisteNum = ((int) (value) );
					}
					
					
					case 1248019663:
					{
						return this.count = ((int) (value) );
					}
					
					
					case 3804260:
					{
						return this.Log = ((int) (value) );
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Boxed write by field hash for every instance field. Ints and doubles go through Runtime
		/// conversions, while bools, strings and arrays are cast directly. Unknown hashes go to the
		/// base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1269755426:
					{
						return this.root = value;
					}
					
					
					case 1287242152:
					{
						return this.fightListFine = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					}
					
					
					case 813165274:
					{
						return this.openPanel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					}
					
					
					case 701707419:
					{
						return this.innerState = ((bool) (value) );
					}
					
					
					case 1197117334:
					{
						return this.outerState = ((bool) (value) );
					}
					
					
					case 686684502:
					{
						return this.innerMaxHp = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					}
					
					
					case 1182094417:
					{
						return this.outerMaxHp = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					}
					
					
					case 582779454:
					{
						return this.innerHp = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					}
					
					
					case 1562659939:
					{
						return this.outerHp = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					}
					
					
					case 1183822928:
					{
						return this.point = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					}
					
					
					case 360612889:
					{
						return this.boxInfo = value;
					}
					
					
					case 1259821848:
					{
						return this.currentState = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					}
					
					
					case 1762849038:
					{
						return this.defenderName = ((string) (global::haxe.lang.Runtime.toString(value)) );
					}
					
					
					case 2022540579:
					{
						return this.defender = ((bool) (value) );
					}
					
					
					case 1328055886:
					{
						return this.fightList = ((global::Array) (value) );
					}
					
					
					case 2145849241:
					{
						return this.remainTime = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					}
					
					
					case 1669689891:
					{
						return this.remainingTime = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					}
					
					
					case 1497761824:
					{
						// The record lists are typed Array<object>, so an untyped array is
						// converted with cast<object>() before it is stored.
						return this.allRecordInfo = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) );
					}
					
					
					case 1348421503:
					{
						return this.personalRecordInfo = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) );
					}
					
					
					case 419625944:
					{
						return this.fighterSorts = ((global::Array) (value) );
					}
					
					
					case 741435778:
					{
						return this.gangSorts = ((global::Array) (value) );
					}
					
					
					case 885826593:
					{
						return this.allGangSorts = ((global::Array) (value) );
					}
					
					
					case 1567517663:
					{
						return this.currentRankType = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					}
					
					
					case 949040004:
					{
						return this.currentRecordType = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					}
					
					
					case 877684985:
					{
						return this.refreshRecordTime = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					}
					
					
					case 1360653244:
					{
						return this.isInfightScence = ((bool) (value) );
					}
					
					
					case 1291635725:
					{
						return this.time = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					}
					
					
					case 1295585677:
					{
						return this.curtime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					}
					
					
					case 1798725239:
					{
						return this.RegisteNum = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					}
					
					
					case 1096888417:
					{
						return this.isbox = ((bool) (value) );
					}
					
					
					case 1248019663:
					{
						return this.count = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					}
					
					
					case 3804260:
					{
						return this.Log = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Boxed read by hash. Fields return their current value, and methods return a new Closure
		/// bound to this object, which the runtime can call later through __hx_invokeField.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1106357586:
					{
						return new global::haxe.lang.Closure(this, "TimeRunning", 1106357586);
					}
					
					
					case 1133897461:
					{
						return new global::haxe.lang.Closure(this, "TimeOnePiece", 1133897461);
					}
					
					
					case 3804260:
					{
						return this.Log;
					}
					
					
					case 1011788761:
					{
						return new global::haxe.lang.Closure(this, "refreshList", 1011788761);
					}
					
					
					case 65945488:
					{
						return new global::haxe.lang.Closure(this, "DrefreshWallState", 65945488);
					}
					
					
					case 1589342198:
					{
						return new global::haxe.lang.Closure(this, "DaddToFightList", 1589342198);
					}
					
					
					case 859349463:
					{
						return new global::haxe.lang.Closure(this, "DassortBox", 859349463);
					}
					
					
					case 1096888417:
					{
						return this.isbox;
					}
					
					
					case 1248019663:
					{
						return this.count;
					}
					
					
					case 2031226278:
					{
						return new global::haxe.lang.Closure(this, "DremoveFightList", 2031226278);
					}
					
					
					case 1383942416:
					{
						return new global::haxe.lang.Closure(this, "DreliveTime", 1383942416);
					}
					
					
					case 755946842:
					{
						return new global::haxe.lang.Closure(this, "refreshRecordInfo", 755946842);
					}
					
					
					case 1798725239:
					{
						return this.RegisteNum;
					}
					
					
					case 1295585677:
					{
						return this.curtime;
					}
					
					
					case 1291635725:
					{
						return this.time;
					}
					
					
					case 188709168:
					{
						return new global::haxe.lang.Closure(this, "setInfo", 188709168);
					}
					
					
					case 31513709:
					{
						return new global::haxe.lang.Closure(this, "buildRecordInfo", 31513709);
					}
					
					
					case 842088456:
					{
						return new global::haxe.lang.Closure(this, "DrefreshRecord", 842088456);
					}
					
					
					case 1077927207:
					{
						return new global::haxe.lang.Closure(this, "refreshRank", 1077927207);
					}
					
					
					case 1506802736:
					{
						return new global::haxe.lang.Closure(this, "DhandOutBox", 1506802736);
					}
					
					
					case 1916146015:
					{
						return new global::haxe.lang.Closure(this, "DrefreshRanking", 1916146015);
					}
					
					
					case 258532363:
					{
						return new global::haxe.lang.Closure(this, "FightEnd", 258532363);
					}
					
					
					case 1932953468:
					{
						return new global::haxe.lang.Closure(this, "DAttackEnemy", 1932953468);
					}
					
					
					case 1360653244:
					{
						return this.isInfightScence;
					}
					
					
					case 171313725:
					{
						return new global::haxe.lang.Closure(this, "DClearCoolingTime", 171313725);
					}
					
					
					case 866077098:
					{
						return new global::haxe.lang.Closure(this, "DAttackList", 866077098);
					}
					
					
					case 2041466525:
					{
						return new global::haxe.lang.Closure(this, "DQuitFight", 2041466525);
					}
					
					
					case 1806751467:
					{
						return new global::haxe.lang.Closure(this, "setEndPanel", 1806751467);
					}
					
					
					case 413869963:
					{
						return new global::haxe.lang.Closure(this, "refreshUIByState", 413869963);
					}
					
					
					case 1710025118:
					{
						return new global::haxe.lang.Closure(this, "setBaseValue", 1710025118);
					}
					
					
					case 2009176226:
					{
						return new global::haxe.lang.Closure(this, "DJoinFight", 2009176226);
					}
					
					
					case 1348421503:
					{
						return this.personalRecordInfo;
					}
					
					
					case 1497761824:
					{
						return this.allRecordInfo;
					}
					
					
					case 1669689891:
					{
						return this.remainingTime;
					}
					
					
					case 2145849241:
					{
						return this.remainTime;
					}
					
					
					case 1328055886:
					{
						return this.fightList;
					}
					
					
					case 2022540579:
					{
						return this.defender;
					}
					
					
					case 1762849038:
					{
						return this.defenderName;
					}
					
					
					case 1259821848:
					{
						return this.currentState;
					}
					
					
					case 360612889:
					{
						return this.boxInfo;
					}
					
					
					case 1183822928:
					{
						return this.point;
					}
					
					
					case 1562659939:
					{
						return this.outerHp;
					}
					
					
					case 582779454:
					{
						return this.innerHp;
					}
					
					
					case 1182094417:
					{
						return this.outerMaxHp;
					}
					
					
					case 686684502:
					{
						return this.innerMaxHp;
					}
					
					
					case 1197117334:
					{
						return this.outerState;
					}
					
					
					case 701707419:
					{
						return this.innerState;
					}
					
					
					case 813165274:
					{
						return this.openPanel;
					}
					
					
					case 1287242152:
					{
						return this.fightListFine;
					}
					
					
					case 1269755426:
					{
						return this.root;
					}
					
					
					case 1169898256:
					{
						return new global::haxe.lang.Closure(this, "init", 1169898256);
					}
					
					
					case 612624596:
					{
						return new global::haxe.lang.Closure(this, "destory", 612624596);
					}
					
					
					case 1457324177:
					{
						return new global::haxe.lang.Closure(this, "gangFightOut", 1457324177);
					}
					
					
					case 1497774118:
					{
						return new global::haxe.lang.Closure(this, "gangRefreshOut", 1497774118);
					}
					
					
					case 1088435754:
					{
						return new global::haxe.lang.Closure(this, "event_in", 1088435754);
					}
					
					
					case 654046925:
					{
						return new global::haxe.lang.Closure(this, "initGangFight", 654046925);
					}
					
					
					case 750588595:
					{
						return new global::haxe.lang.Closure(this, "joinGangFight", 750588595);
					}
					
					
					case 557572654:
					{
						return new global::haxe.lang.Closure(this, "quitGangFight", 557572654);
					}
					
					
					case 1421980006:
					{
						return new global::haxe.lang.Closure(this, "attackFightList", 1421980006);
					}
					
					
					case 1086174266:
					{
						return new global::haxe.lang.Closure(this, "clearTime", 1086174266);
					}
					
					
					case 405459296:
					{
						return new global::haxe.lang.Closure(this, "attackEnemy", 405459296);
					}
					
					
					case 2051211207:
					{
						return new global::haxe.lang.Closure(this, "getRecord", 2051211207);
					}
					
					
					case 515604204:
					{
						return new global::haxe.lang.Closure(this, "handOutBox", 515604204);
					}
					
					
					case 498125593:
					{
						return new global::haxe.lang.Closure(this, "getGangFightStatus", 498125593);
					}
					
					
					case 1759705784:
					{
						return new global::haxe.lang.Closure(this, "DrefreshGangFightStatus", 1759705784);
					}
					
					
					case 1965698141:
					{
						return new global::haxe.lang.Closure(this, "DgetGangFightStatus", 1965698141);
					}
					
					
					case 1567517663:
					{
						return this.currentRankType;
					}
					
					
					case 949040004:
					{
						return this.currentRecordType;
					}
					
					
					case 877684985:
					{
						return this.refreshRecordTime;
					}
					
					
					case 419625944:
					{
						return this.fighterSorts;
					}
					
					
					case 741435778:
					{
						return this.gangSorts;
					}
					
					
					case 885826593:
					{
						return this.allGangSorts;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 3804260:
					{
						return ((double) (this.Log) );
					}
					
					
					case 1248019663:
					{
						return ((double) (this.count) );
					}
					
					
					case 1295585677:
					{
						return this.curtime;
					}
					
					
					case 1291635725:
					{
						return this.time;
					}
					
					
					case 1798725239:
					{
						return ((double) (this.RegisteNum) );
					}
					
					
					case 877684985:
					{
						return ((double) (this.refreshRecordTime) );
					}
					
					
					case 949040004:
					{
						return ((double) (this.currentRecordType) );
					}
					
					
					case 1567517663:
					{
						return ((double) (this.currentRankType) );
					}
					
					
					case 1669689891:
					{
						return ((double) (this.remainingTime) );
					}
					
					
					case 2145849241:
					{
						return ((double) (this.remainTime) );
					}
					
					
					case 1259821848:
					{
						return ((double) (this.currentState) );
					}
					
					
					case 360612889:
					{
						return global::haxe.lang.Runtime.toDouble(this.boxInfo);
					}
					
					
					case 1183822928:
					{
						return ((double) (this.point) );
					}
					
					
					case 1562659939:
					{
						return ((double) (this.outerHp) );
					}
					
					
					case 582779454:
					{
						return ((double) (this.innerHp) );
					}
					
					
					case 1182094417:
					{
						return ((double) (this.outerMaxHp) );
					}
					
					
					case 686684502:
					{
						return ((double) (this.innerMaxHp) );
					}
					
					
					case 813165274:
					{
						return ((double) (this.openPanel) );
					}
					
					
					case 1287242152:
					{
						return ((double) (this.fightListFine) );
					}
					
					
					case 1269755426:
					{
						return global::haxe.lang.Runtime.toDouble(this.root);
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by hash with its arguments taken positionally from dynargs and converted
		/// to the declared types. Every matched method is void here, so the call returns null, and
		/// unknown hashes are passed to the base class.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 405459296:
					{
						this.attackEnemy(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ));
						break;
					}
					
					
					case 1421980006:
					{
						this.attackFightList();
						break;
					}
					
					
					case 1086174266:
					{
						this.clearTime();
						break;
					}
					
					
					case 171313725:
					{
						this.DClearCoolingTime(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 1965698141:
					{
						this.DgetGangFightStatus(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 1759705784:
					{
						this.DrefreshGangFightStatus(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 1932953468:
					{
						this.DAttackEnemy(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 866077098:
					{
						this.DAttackList(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 2041466525:
					{
						this.DQuitFight(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 1916146015:
					{
						this.DrefreshRanking(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 1506802736:
					{
						this.DhandOutBox(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 842088456:
					{
						this.DrefreshRecord(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 1383942416:
					{
						this.DreliveTime(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 2031226278:
					{
						this.DremoveFightList(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 859349463:
					{
						this.DassortBox(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 1589342198:
					{
						this.DaddToFightList(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 65945488:
					{
						this.DrefreshWallState(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 1011788761:
					{
						this.refreshList(((string) (global::haxe.lang.Runtime.toString(((object) (dynargs[0]) ))) ));
						break;
					}
					
					
					case 1133897461:
					{
						this.TimeOnePiece(((object) (dynargs[0]) ), ((object) (dynargs[1]) ));
						break;
					}
					
					
					case 1106357586:
					{
						this.TimeRunning();
						break;
					}
					
					
					case 612624596:
					{
						this.destory();
						break;
					}
					
					
					case 1457324177:
					{
						this.gangFightOut(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ), ((object) (dynargs[1]) ));
						break;
					}
					
					
					case 1497774118:
					{
						this.gangRefreshOut(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ), ((object) (dynargs[1]) ));
						break;
					}
					
					
					case 1169898256:
					{
						this.init();
						break;
					}
					
					
					case 1088435754:
					{
						this.event_in(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 654046925:
					{
						this.initGangFight();
						break;
					}
					
					
					case 750588595:
					{
						this.joinGangFight();
						break;
					}
					
					
					case 557572654:
					{
						this.quitGangFight();
						break;
					}
					
					
					case 515604204:
					{
						this.handOutBox(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ));
						break;
					}
					
					
					case 2051211207:
					{
						this.getRecord();
						break;
					}
					
					
					case 498125593:
					{
						this.getGangFightStatus();
						break;
					}
					
					
					case 258532363:
					{
						// Optional arguments are wrapped with Null.ofDynamic, so a missing or null
						// entry arrives as a Null value without hasValue. refreshRecordInfo then
						// treats it as an unforced call.
						this.FightEnd(((object) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
						break;
					}
					
					
					case 2009176226:
					{
						this.DJoinFight(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 1710025118:
					{
						this.setBaseValue(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 413869963:
					{
						this.refreshUIByState();
						break;
					}
					
					
					case 1806751467:
					{
						this.setEndPanel();
						break;
					}
					
					
					case 1077927207:
					{
						this.refreshRank();
						break;
					}
					
					
					case 31513709:
					{
						this.buildRecordInfo(((object) (dynargs[0]) ));
						break;
					}
					
					
					case 188709168:
					{
						this.setInfo(((string) (global::haxe.lang.Runtime.toString(((object) (dynargs[0]) ))) ), ((string) (global::haxe.lang.Runtime.toString(((object) (dynargs[1]) ))) ), ((double) (global::haxe.lang.Runtime.toDouble(((object) (dynargs[2]) ))) ));
						break;
					}
					
					
					case 755946842:
					{
						this.refreshRecordInfo(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Adds the name of each instance field to baseArr before the base class adds its own. The
		/// static m_intstance is not listed.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("root");
				baseArr.push("fightListFine");
				baseArr.push("openPanel");
				baseArr.push("innerState");
				baseArr.push("outerState");
				baseArr.push("innerMaxHp");
				baseArr.push("outerMaxHp");
				baseArr.push("innerHp");
				baseArr.push("outerHp");
				baseArr.push("point");
				baseArr.push("boxInfo");
				baseArr.push("currentState");
				baseArr.push("defenderName");
				baseArr.push("defender");
				baseArr.push("fightList");
				baseArr.push("remainTime");
				baseArr.push("remainingTime");
				baseArr.push("allRecordInfo");
				baseArr.push("personalRecordInfo");
				baseArr.push("fighterSorts");
				baseArr.push("gangSorts");
				baseArr.push("allGangSorts");
				baseArr.push("currentRankType");
				baseArr.push("currentRecordType");
				baseArr.push("refreshRecordTime");
				baseArr.push("isInfightScence");
				baseArr.push("time");
				baseArr.push("curtime");
				baseArr.push("RegisteNum");
				baseArr.push("isbox");
				baseArr.push("count");
				baseArr.push("Log");
				base.__hx_getFields(baseArr);
			}
		}
		
}
