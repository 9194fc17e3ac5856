/*
 * Keeps the client-side state of a two-camp battle event in one shared instance and turns incoming
 * payloads into UI events. The D_* handlers read dynamic payloads and update the shared data
 * object, the four per-battlefield player lists, the rank lists and the two scrolling fight logs.
 * They push results out through RefreshOut and CampOut, which call event_out on root and do
 * nothing while IsIn is false. Outgoing requests are built as HxMessage objects and sent through
 * HxMessageManager. A join goes InitUI or a Show event, then JoinFACTION, then D_JoinFraction,
 * which opens the window or calls UICreated; UICreated sends Create, Init and Show and registers
 * with HxTimer, and D_Exit later hides, resets and releases. The __hx_* overrides map name hashes
 * to members so the Haxe runtime can read, write and call them dynamically.
 */
using System;
using System.Linq;
using haxe.lang;

/// <summary>
/// One instance, reached through instance(), is shared by all callers. IsIn gates every UI output.
/// Fighting records that the player has joined the current event, so a later show re-enters with
/// cached state instead of joining again.
/// </summary>
public class HxCampWar : haxe.lang.HxObject
	{
		/// <summary>
		/// Builds an object without running __hx_ctor, so the mark numbers stay zero and IsIn and
		/// Fighting stay false. __hx_createEmpty uses this path, and the caller has to fill the
		/// fields itself.
		/// </summary>
		public HxCampWar(haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Normal construction: __hx_ctor assigns the mark numbers. init() still has to run before
		/// data, playerArr or the log strings can be used, and instance() takes care of that.
		/// </summary>
		public HxCampWar()
		{
			global::HxCampWar.__hx_ctor(this);
		}
		
		
		/// <summary>
		/// Sets the mark numbers 5 to 14 that RefreshOut compares its mark against, for example
		/// WarInfo 14 and FightScene 5, and starts CurTurn at -1. The marks are ordinary fields, so
		/// changing one through reflection changes which RefreshOut branch a number selects.
		/// </summary>
		public static   void __hx_ctor(global::HxCampWar __temp_me47){
			__temp_me47.IsIn = false;
			__temp_me47.Fighting = false;
			__temp_me47.CurTurn = ( - 1 );
			__temp_me47.PlayFight = false;
			__temp_me47.OneFight = "";
			__temp_me47.WarInfo = 14;
			__temp_me47.BattleInfo = 13;
			__temp_me47.Rank = 12;
			__temp_me47.PlayerHighRight = 11;
			__temp_me47.PlayerHighLeft = 10;
			__temp_me47.PlayerLowRight = 9;
			__temp_me47.PlayerLowLeft = 8;
			__temp_me47.RepPers = 7;
			__temp_me47.RepAll = 6;
			__temp_me47.FightScene = 5;
		}
		
		
		/// <summary>
		/// Lazy singleton: the first call constructs the object and runs init(), and every later
		/// call returns that same object with its accumulated state.
		/// </summary>
		public static   global::HxCampWar instance(){
			if ((global::HxCampWar.m_instance == default(global::HxCampWar))) {
				global::HxCampWar.m_instance = new global::HxCampWar();
				global::HxCampWar.m_instance.init();
			}
			
			return global::HxCampWar.m_instance;
		}
		
		
		/// <summary>
		/// Uses the empty constructor, so no field is set, not even the marks.
		/// </summary>
		public static   object __hx_createEmpty(){
			return new global::HxCampWar(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Ignores arr and returns a constructed instance, but without calling init(), so data,
		/// playerArr and the logs stay null until init runs.
		/// </summary>
		public static   object __hx_create(global::Array arr){
			return new global::HxCampWar();
		}
		
		
		/// <summary>
		/// Holds the shared instance once instance() has run. Because it is public, assigning it
		/// replaces the object that every later instance() call returns.
		/// </summary>
		public static  global::HxCampWar m_instance;
		
		/// <summary>
		/// True while the camp window should show this player's data. RefreshOut and CampOut return
		/// at once when it is false, so any Hide has to be sent before it is cleared.
		/// </summary>
		public bool IsIn;
		
		/// <summary>
		/// Set when a join succeeds. It is cleared on exit, on an end status from D_check_start or
		/// D_WarSTART, and in FightEnd type 0. InitUI and the Show event read it to choose ReIn
		/// over JoinFACTION.
		/// </summary>
		public bool Fighting;
		
		/// <summary>
		/// Dynamic object holding the panel values: goals, power, victories, Exp, Geste, Gold,
		/// AttAdd, Time and Startime. init, ReInit and JoinFACTION replace it wholesale. It is
		/// passed as-is to the WarInfo refresh and as State in ReIn.
		/// </summary>
		public object data;
		
		/// <summary>
		/// Reward item ids set in init. getInitSample turns each id into an entry holding that id
		/// and its point value, and copies this array reference into rewards.
		/// </summary>
		public global::Array<object> RewardsIds;
		
		public int CurTurn;
		
		/// <summary>
		/// Last value of the FightScene toggle sent from the UI. It is echoed back in ReIn and
		/// getInitSample and reset to false by D_Exit and init.
		/// </summary>
		public bool PlayFight;
		
		/// <summary>
		/// These int fields are separate from the HeroicPower and JusticePower entries inside data.
		/// The methods of this class update only the data entries; these fields change only through
		/// the reflection setters.
		/// </summary>
		public int JusticePower;
		
		public int HeroicPower;
		
		/// <summary>
		/// Holds the same array reference as RewardsIds once getInitSample has run. ReIn iterates
		/// it through dynamic length and __get calls, so it depends on that having happened first.
		/// </summary>
		public object rewards;
		
		/// <summary>
		/// Two-element array built by getRanks. Index 0 holds the camp 1 rank list and index 1 the
		/// camp 2 list. D_COMBAT and getInitSample rebuild it, and ReIn reads both entries.
		/// </summary>
		public global::Array rankArr;
		
		/// <summary>
		/// Personal fight log as markup text with lines separated by &lt;n&gt;. AddOneFight appends
		/// to it, and Sieve trims it once it exceeds 3000 characters.
		/// </summary>
		public string OneFight;
		
		/// <summary>
		/// Log of all rounds in the same markup format. AddAllFight appends to it and Sieve trims
		/// it.
		/// </summary>
		public string AllFight;
		
		/// <summary>
		/// Four name lists: 0 is camp 1 on campBattlefield1, 1 is camp 1 on campBattlefield2, 2 is
		/// camp 2 on campBattlefield1 and 3 is camp 2 on campBattlefield2. setPlayers fills them
		/// from the server lists, and D_PlayerInOut keeps them current using index (camp - 1) * 2 +
		/// field.
		/// </summary>
		public global::Array playerArr;
		
		/// <summary>
		/// Remaining-time counter loaded from remainTime. TimeRunning lowers it by 1000 per call,
		/// but only after StartTime has reached zero.
		/// </summary>
		public int OverTime;
		
		/// <summary>
		/// Countdown loaded from startTime and lowered by 1000 on every TimeRunning call. While it
		/// is above zero, OverTime does not move.
		/// </summary>
		public int StartTime;
		
		/// <summary>
		/// WarInfo through FightScene are the mark numbers set in __hx_ctor. RefreshOut maps each
		/// to the event name it sends, for example WarInfo to WarInfo and RepAll to All.
		/// </summary>
		public int WarInfo;
		
		public int BattleInfo;
		
		public int Rank;
		
		public int PlayerHighRight;
		
		public int PlayerHighLeft;
		
		public int PlayerLowRight;
		
		public int PlayerLowLeft;
		
		public int RepPers;
		
		public int RepAll;
		
		public int FightScene;
		
		/// <summary>
		/// Receiver of every event_out call in RefreshOut and CampOut. It is assigned only through
		/// the reflection setters, so it must be set from outside before any UI output.
		/// </summary>
		public object root;

        /// <summary>
        /// The player's nickname, copied from HxRoleUser when a join succeeds. Within this class it
        /// is read back only through __hx_getField.
        /// </summary>
        public string name;
		
		#region HxCampWar Members
		
		/// <summary>
		/// Each call clamps a negative counter to 0, sends both formatted times as a RefreshTime
		/// event, then lowers StartTime by 1000. It lowers OverTime by 1000 only when StartTime was
		/// exactly 0. With StartTime 1000 and OverTime 2000, successive calls show 1000/2000,
		/// 0/2000, 0/1000 and 0/0; both are then -1000, and the next call releases the timer.
		/// </summary>
		public virtual void TimeRunning()
		{
			// The countdown continues while either counter is still at least zero. Only when both
			// have gone negative does the instance leave HxTimer.
			if (((this.OverTime > -1)) || ((this.StartTime > -1)))
			{
				// Clamping keeps a negative time off the display. After StartTime first drops
				// below zero, it is clamped back to 0 on every call, which is what keeps OverTime
				// counting down.
				if ((this.OverTime < 0))
				{
					this.OverTime = 0;
				}
				
				if ((this.StartTime < 0))
				{
					this.StartTime = 0;
				}
				
				// Mark 5 selects CampOut's RefreshTime branch. The payload uses the same key
				// hashes that data uses for Startime and Time.
				haxe.lang.Null<int> timeMark = new haxe.lang.Null<int>(5, true);
				object timeParam = default(object);
				string startfmt = global::HxMainPromptBean.getFormatTime(this.StartTime);
				string endfmt = global::HxMainPromptBean.getFormatTime(this.OverTime);
				timeParam = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{475905279, 936769581}), new global::Array<object>(new object[]{startfmt, endfmt}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				this.CampOut(timeMark, timeParam);
				// Because this test comes before the decrement below, OverTime starts falling only
				// on the call after StartTime first reaches 0.
				if ((this.StartTime == 0))
				{
					this.OverTime -= 1000;
				}
				
				this.StartTime -= 1000;
			}
			else
			{
				global::HxTimer.Release(this);
			}
			
		}
		
		
		/// <summary>
		/// Type 0 leaves the event entirely. Any other type, or 1 when none is given, returns from
		/// a fight to the camp view. HxFighter is released first in both cases.
		/// </summary>
		public virtual void FightEnd(object _v, haxe.lang.Null<int> __temp_type44)
		{
			int type = ( ( __temp_type44.hasValue ) ? (__temp_type44.value) : (1) );
			global::HxFighter.Release(this);
			if ((type == 0))
			{
                // Passing null skips D_Exit's error-code check, so it always sends Hide while IsIn
                // is still true, resets data and the logs, and releases the timer.
                this.D_Exit(null);
                this.Fighting = false;

                if (HxWatchHero.GetState())
                {
                    HxWatchHero.ClosePanel();
                }

                // Panels that may be open over the camp window are closed on leaving. The
                // equipment and chat panels close only if they are the current window.
                if (HxCreate.getCurWinId() == HxWinIds.WIN_ViewEquip)
                    HxCheckHero.ClosePanel();

                if (HxCreate.getCurWinId() == HxWinIds.WIN_ChatPage)
                    HxChat.instance().ClosePanel();
			}
			else
			{
                if (HxWatchHero.GetState())
                {
                    HxWatchHero.ClosePanel();
                }

				// Re-shows the camp view only if it is still the current window. CampOut itself
				// has no effect unless IsIn is true.
				if ((HxCreate.getCurWinId() == HxWinIds.WIN_WarCamp))
				{
					this.CampOut(new haxe.lang.Null<int>(3, true), default(object));
				}
				
				// Fighting is false here when the event ended during the fight, for example when
				// D_WarSTART reported the end while HxFighter was playing and skipped D_Exit. The
				// exit and its notice happen now instead.
				if ((! (this.Fighting )))
				{

					this.D_Exit(null);
					global::HxMessageManager.Notice(global::HxTEXT.OneString(324), default(object));

				}
				
			}
			
		}
		
		
		/// <summary>
		/// Expects an array of activity entries, each with an id and a content status. Status 1
		/// marks the activity open, 2 marks it ended and clears Fighting, and any other value marks
		/// it timed out. A null payload changes nothing, and an empty array loops zero times.
		/// </summary>
		public virtual void D_check_start(object _v)
		{
			global::Array data = ((global::Array) (_v) );
			if ((data != default(object)))
			{
				int i = 0;
				int l = ((int) (global::haxe.lang.Runtime.getField_f(data, "length", 520590566, true)) );
				while ((i < l))
				{
					int i1 = ( i++ );
					object state = global::haxe.lang.Runtime.getField(data[i1], "content", 427265337, true);
					if (global::haxe.lang.Runtime.eq(state, 1))
					{
						global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(data[i1], "id", 23515, true)), global::HxActivity.STATUS_OPEN);
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(state, 2))
						{
							this.Fighting = false;
							global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(data[i1], "id", 23515, true)), global::HxActivity.STATUS_END);
						}
						else
						{
							global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(data[i1], "id", 23515, true)), global::HxActivity.STATUS_TIMEOUT);
						}
						
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Handles a single start or end notice. Content 1 opens the activity and shows text 321.
		/// Any other content ends it, shows 322 or 323 depending on IsIn, and clears Fighting.
		/// </summary>
		public virtual void D_WarSTART(object _v)
		{
			if ((_v != default(object)))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), 1))
				{
					global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "id", 23515, true)), global::HxActivity.STATUS_OPEN);
					global::HxMessageManager.Notice(global::HxTEXT.OneString(321), default(object));
				}
				else
				{
					global::HxActivity.instance().setActivityStatus(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "id", 23515, true)), global::HxActivity.STATUS_END);
					if (this.IsIn)
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(322), default(object));
                        // While a fight replay is playing, the exit is put off. FightEnd later
                        // finds Fighting false and runs D_Exit then.
                        if (!HxFighter.GetFightState())
                        {
                            D_Exit(null);
                        }
					}
					else
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(323), default(object));
					}
					
					this.Fighting = false;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// joinOrLeave 1 adds the player's strength to that camp's power in data, and 2 subtracts
		/// it. Any other camp or action leaves the power unchanged but still updates the list.
		/// Example: camp 2, joinOrLeave 1 and strength 300 raise JusticePower by 300.
		/// </summary>
		public virtual void D_PlayerInOut(object _v)
		{
			int IsIn = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "joinOrLeave", 1147333130, true));
			object camp = global::haxe.lang.Runtime.getField(_v, "camp", 1102715265, true);
			object strength = global::haxe.lang.Runtime.getField(_v, "strength", 244241025, true);
			if ((global::haxe.lang.Runtime.eq(camp, 1) && (IsIn == 1)))
			{
				global::haxe.lang.Runtime.setField(this.data, "HeroicPower", 1438244081, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(this.data, "HeroicPower", 1438244081, true), strength));
			}
			else
			{
				if ((global::haxe.lang.Runtime.eq(camp, 1) && (IsIn == 2)))
				{
					global::haxe.lang.Runtime.setField(this.data, "HeroicPower", 1438244081, ( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.data, "HeroicPower", 1438244081, true)) - global::haxe.lang.Runtime.toDouble(strength) ));
				}
				else
				{
					if ((global::haxe.lang.Runtime.eq(camp, 2) && (IsIn == 1)))
					{
						global::haxe.lang.Runtime.setField(this.data, "JusticePower", 606407430, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(this.data, "JusticePower", 606407430, true), strength));
					}
					else
					{
						if ((global::haxe.lang.Runtime.eq(camp, 2) && (IsIn == 2)))
						{
							global::haxe.lang.Runtime.setField(this.data, "JusticePower", 606407430, ( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(this.data, "JusticePower", 606407430, true)) - global::haxe.lang.Runtime.toDouble(strength) ));
						}
						
					}
					
				}
				
			}
			
			// Example: camp 2 on campBattlefield2 gives (2 - 1) * 2 + 1 = 3, the JusticeHigh list.
			// Any field id other than campBattlefield1 counts as the second field.
			int index = 0;
			int index1 = ((int) ( ( global::haxe.lang.Runtime.toDouble(camp) - 1.0 ) * 2.0 ) );
			int index2 = ( ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "fieldId", 2083387189, true), "campBattlefield1") ) ? (0) : (1) );
			index = ( index1 + index2 );
			// A null slot ends the handler without any refresh. The power change above stays in
			// data all the same.
			global::Array<object> playerDT = this.SlotList(this.playerArr[index]);
			if ((playerDT == default(global::Array<object>)))
			{
				return ;
			}
			
			// Removing first and adding back only on a join keeps repeated join reports from
			// adding the same name twice, and moves a rejoining name to the end of its list.
			playerDT.remove(global::haxe.lang.Runtime.getField(_v, "playerName", 734088780, true));
			if ((IsIn == 1))
			{
				playerDT.push(global::haxe.lang.Runtime.getField(_v, "playerName", 734088780, true));
			}
			
			// Each case refreshes one list panel with both camps' current power and the rebuilt
			// name markup. An index outside 0 to 3 sends nothing.
			switch (index)
			{
				case 0:
				{
					haxe.lang.Null<int> mark = new haxe.lang.Null<int>(this.PlayerLowLeft, true);
					object param = default(object);
					string HeroicLowLv = this.PlayerStringHeroic(playerDT);
					object HeroicPower = global::haxe.lang.Runtime.getField(this.data, "HeroicPower", 1438244081, true);
					object JusticePower = global::haxe.lang.Runtime.getField(this.data, "JusticePower", 606407430, true);
					param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{606407430, 1438244081, 1466315218}), new global::Array<object>(new object[]{JusticePower, HeroicPower, HeroicLowLv}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					this.RefreshOut(mark, param);
					break;
				}
				
				
				case 1:
				{
					haxe.lang.Null<int> mark1 = new haxe.lang.Null<int>(this.PlayerHighLeft, true);
					object param1 = default(object);
					string HeroicHighLv = this.PlayerStringHeroic(playerDT);
					object HeroicPower1 = global::haxe.lang.Runtime.getField(this.data, "HeroicPower", 1438244081, true);
					object JusticePower1 = global::haxe.lang.Runtime.getField(this.data, "JusticePower", 606407430, true);
					param1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{606407430, 1438244081, 1466315218}), new global::Array<object>(new object[]{JusticePower1, HeroicPower1, HeroicHighLv}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					this.RefreshOut(mark1, param1);
					break;
				}
				
				
				case 2:
				{
					haxe.lang.Null<int> mark2 = new haxe.lang.Null<int>(this.PlayerLowRight, true);
					object param2 = default(object);
					string JusticeLowLv = this.PlayerStringJustice(playerDT);
					object HeroicPower2 = global::haxe.lang.Runtime.getField(this.data, "HeroicPower", 1438244081, true);
					object JusticePower2 = global::haxe.lang.Runtime.getField(this.data, "JusticePower", 606407430, true);
					param2 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{606407430, 1438244081, 1466315218}), new global::Array<object>(new object[]{JusticePower2, HeroicPower2, JusticeLowLv}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					this.RefreshOut(mark2, param2);
					break;
				}
				
				
				case 3:
				{
					haxe.lang.Null<int> mark3 = new haxe.lang.Null<int>(this.PlayerHighRight, true);
					object param3 = default(object);
					string JusticeHighLv = this.PlayerStringJustice(playerDT);
					object HeroicPower3 = global::haxe.lang.Runtime.getField(this.data, "HeroicPower", 1438244081, true);
					object JusticePower3 = global::haxe.lang.Runtime.getField(this.data, "JusticePower", 606407430, true);
					param3 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{606407430, 1438244081, 1466315218}), new global::Array<object>(new object[]{JusticePower3, HeroicPower3, JusticeHighLv}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					this.RefreshOut(mark3, param3);
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Handles the result of an AddBuff request, first releasing the loading indicator AddBuff
		/// registered. Code 0 applies the rewards, refreshes the purse and recomputes Gold and
		/// AttAdd; buffCount 2 gives Gold "15" and AttAdd "40%". Code -1 shows a notice and opens
		/// the charge flow, -100 shows text 319, and -4 or any other code shows 320.
		/// </summary>
		public virtual void D_Buff(object _v)
		{
			global::HxLoading.Release(global::HxLoading.CampWar, new haxe.lang.Null<bool>(false, true));
			object errorcode = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(errorcode, 0))
			{
				object o = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
				int mbuffCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(o, "buffCount", 469577212, true));
				global::HxMessageManager.Notice(global::HxTEXT.OneString(121), default(object));
				global::HxRewardsResult result = new global::HxRewardsResult();
				result.setRewards(global::haxe.lang.Runtime.getField(o, "rewardResult", 1661449644, true));
				// A Null<int> created without a value lets Deal fall back on its own default.
				result.Deal(new haxe.lang.Null<int>(default(int), false));
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(o, "purse", 1250808991, true));
				// Gold is stored as text: 5 per buff plus 5, so zero buffs shows "5".
				global::haxe.lang.Runtime.setField(this.data, "Gold", 792903360, global::Std.@string(((object) ( ( 5.0 * global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(o, "buffCount", 469577212, true)) ) + 5.0 )) ));
				global::haxe.lang.Runtime.setField(this.data, "AttAdd", 344729760, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(((object) ( 20.0 * global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(o, "buffCount", 469577212, true)) )) ), "%"));
				this.RefreshOut(new haxe.lang.Null<int>(this.WarInfo, true), this.data);
			}
			else
			{
				if (global::haxe.lang.Runtime.eq(errorcode, -1))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(123), default(object));
					global::HxCharge.CallCharge();
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(errorcode, -4))
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(320), default(object));
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(errorcode, -100))
						{
							global::HxMessageManager.Notice(global::HxTEXT.OneString(319), default(object));
						}
						else
						{
							global::HxMessageManager.Notice(global::HxTEXT.OneString(320), default(object));
						}
						
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Accepts the payload and does nothing. It is still reachable by name through
		/// __hx_getField and __hx_invokeField.
		/// </summary>
		public virtual void D_look_fight(object _v)
		{
		}
		
		
		/// <summary>
		/// Per-round update. It credits the geste, exp and item drop from privateLog, rewrites the
		/// camp totals, streak, time and buff fields in data, rebuilds both rank lists, appends to
		/// both logs and refreshes each panel. It then plays the battle report through HxFighter
		/// when the player is in the window, a report is present and no fight is already playing.
		/// </summary>
		public virtual void D_COMBAT(object _v)
		{
			object rounds = global::haxe.lang.Runtime.getField(_v, "roundLogs", 2140406493, true);
			object log = global::haxe.lang.Runtime.getField(_v, "privateLog", 113288001, true);
			object reportData = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "privateLog", 113288001, true), "battleReport", 2064199692, true);
			global::HxRoleUser hero = global::HxRoleUser.instance();
			object purse = default(object);
			// The purse passed on carries the new geste total, the hero's current gold and copper,
			// and two further numeric slots set to 0.
			object geste = global::haxe.lang.Runtime.plus(((object) (hero.getGeste()) ), global::haxe.lang.Runtime.getField(log, "geste", 291501382, true));
			int gold = ( hero.getgold() );
			int copper = ( hero.getcopper() );
			purse = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{291501382}), new global::Array<object>(new object[]{geste}), new global::Array<int>(new int[]{1042333468, 1147469808, 1147769504, 1227642649}), new global::Array<double>(new double[]{0.0, 0.0, gold, copper}));
			hero.refreshPurse(purse);
			hero.setexp(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(((object) (hero.getexp()) ), global::haxe.lang.Runtime.getField(log, "exp", 5049501, true))));
			// When present, danCount is pushed to the bag as a one-item list. Its count field is
			// also what AddOneFight prints.
			if (global::haxe.lang.Runtime.getField(log, "danCount", 1915287742, true) != null)
			{
				global::Array itemArr = new global::Array<object>(new object[]{});
				global::haxe.lang.Runtime.callField(itemArr, "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(log, "danCount", 1915287742, true)}));
				global::HxBagControl.instance().updateBagList(itemArr);
			}
			
			object campPoints = global::haxe.lang.Runtime.getField(_v, "campPoints", 31864452, true);
			object campStrengths = global::haxe.lang.Runtime.getField(_v, "campStrengths", 847080721, true);
			// campPoints and campStrengths are keyed by camp number as the strings "1" and "2".
			// These values overwrite whatever D_PlayerInOut adjusted, so the server totals take
			// over each round.
			global::haxe.lang.Runtime.setField(this.data, "HeroicGoals", 655227116, global::haxe.lang.Runtime.getField(campPoints, "1", 49, false));
			global::haxe.lang.Runtime.setField(this.data, "JusticeGoals", 1970874113, global::haxe.lang.Runtime.getField(campPoints, "2", 50, false));
			global::haxe.lang.Runtime.setField(this.data, "HeroicPower", 1438244081, global::haxe.lang.Runtime.getField(campStrengths, "1", 49, false));
			global::haxe.lang.Runtime.setField(this.data, "JusticePower", 606407430, global::haxe.lang.Runtime.getField(campStrengths, "2", 50, false));
			global::haxe.lang.Runtime.setField(this.data, "HightVictory", 357629760, global::haxe.lang.Runtime.getField(_v, "continuousWin", 579251789, true));
			global::haxe.lang.Runtime.setField(this.data, "CurrentVictory", 737440953, global::haxe.lang.Runtime.getField(_v, "currentWin", 1194683747, true));
			// Exp and Geste in data accumulate across rounds, unlike the overwritten totals above.
			// Only init, ReInit or JoinFACTION resets them.
			global::haxe.lang.Runtime.setField(this.data, "Exp", 3458173, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(this.data, "Exp", 3458173, true), global::haxe.lang.Runtime.getField(log, "exp", 5049501, true)));
			global::haxe.lang.Runtime.setField(this.data, "Geste", 613246246, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(this.data, "Geste", 613246246, true), global::haxe.lang.Runtime.getField(log, "geste", 291501382, true)));
			global::haxe.lang.Runtime.setField(this.data, "Gold", 792903360, global::Std.@string(((object) ( ( 5.0 * global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "buffCount", 469577212, true)) ) + 5.0 )) ));
			global::haxe.lang.Runtime.setField(this.data, "AttAdd", 344729760, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(((object) ( 20.0 * global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_v, "buffCount", 469577212, true)) )) ), "%"));
			// Both counters are reloaded from the server each round, which corrects TimeRunning's
			// local countdown.
			this.OverTime = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "remainTime", 2145849241, true));
			this.StartTime = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "startTime", 99632527, true));
			global::haxe.lang.Runtime.setField(this.data, "Time", 936769581, global::HxMainPromptBean.getFormatTime(this.OverTime));
			global::haxe.lang.Runtime.setField(this.data, "Startime", 475905279, global::HxMainPromptBean.getFormatTime(this.StartTime));
			this.RefreshOut(new haxe.lang.Null<int>(this.WarInfo, true), this.data);
			object ranks = global::haxe.lang.Runtime.getField(_v, "ranks", 1679796551, true);
			// Index 0 is camp 1 and index 1 is camp 2. The Rank refresh below uses the same keys
			// that ReIn later uses for HeroicRank and JusticeRank.
			this.rankArr = new global::Array<object>(new object[]{this.getRanks(((global::Array) (global::haxe.lang.Runtime.getField(ranks, "1", 49, false)) )), this.getRanks(((global::Array) (global::haxe.lang.Runtime.getField(ranks, "2", 50, false)) ))});
			this.RefreshOut(new haxe.lang.Null<int>(this.Rank, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{18300480, 1362766283}), new global::Array<object>(new object[]{this.rankArr[0], this.rankArr[1]}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
			// roundLogs may be absent, and then the all-rounds panel is not refreshed. The
			// personal log is always re-sent, unchanged if privateLog has no result.
			if ((rounds != default(object)))
			{
				this.RefreshOut(new haxe.lang.Null<int>(this.RepAll, true), this.AddAllFight(rounds));
			}
			
			this.RefreshOut(new haxe.lang.Null<int>(this.RepPers, true), this.AddOneFight(log));
			// Starting the fight also registers this object with HxFighter. FightEnd releases it
			// from there.
			if (((this.IsIn && (reportData != default(object))) && (! (global::HxFighter.GetFightState() ))))
			{
				global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(reportData), default(object), new haxe.lang.Null<int>(default(int), false));
				global::HxLoading.RegisterFight(default(object));
				global::HxFighter.Register(this, default(object));
				global::HxFighter.Start();
			}
			
		}
		
		
		/// <summary>
		/// A non-null payload with a nonzero code only shows the error text and leaves state
		/// untouched. Otherwise it hides the window, resets data, lists and logs, clears the flags
		/// and leaves the timer. Hide has to go out before IsIn is cleared, because CampOut does
		/// nothing once IsIn is false.
		/// </summary>
		public virtual void D_Exit(object _v)
		{
			if (((_v != default(object)) && (! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) )))
			{
				this.Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
				return ;
			}
			
			this.CampOut(new haxe.lang.Null<int>(4, true), default(object));
			this.ReInit();
			this.IsIn = false;
			this.Fighting = false;
			this.PlayFight = false;
			global::HxTimer.Release(this);
		}
		
		
		/// <summary>
		/// Creates a fresh data object whose one string slot, the Startime key, starts at
		/// "00:00:00" and whose ten numeric slots start at 0. It also creates four empty player
		/// lists and resets both logs to the opening markup. RewardsIds, rewards and rankArr keep
		/// their values.
		/// </summary>
		public virtual void ReInit()
		{
			this.data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{475905279}), new global::Array<object>(new object[]{"00:00:00"}), new global::Array<int>(new int[]{3458173, 357629760, 606407430, 613246246, 655227116, 737440953, 792903360, 936769581, 1438244081, 1970874113}), new global::Array<double>(new double[10]));
			this.playerArr = new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{})});
			this.AllFight = ( this.OneFight = "<s:0.042><c:ffffff>" );
		}
		
		
		/// <summary>
		/// On a nonzero code it shows the error text, releases the loading indicator and sends
		/// Hide, leaving IsIn and Fighting as they were.
		/// </summary>
		public virtual void D_JoinFraction(object _v)
		{
			if ((! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) ))
			{
				this.Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
				global::HxLoading.Release(global::HxLoading.CampWar, default(haxe.lang.Null<bool>));
				this.CampOut(new haxe.lang.Null<int>(4, true), default(object));
				return ;
			}
			
			this.name = global::HxRoleUser.instance().nickName;
			this.IsIn = true;
			this.Fighting = true;
			// If the camp window is not current, it is created through HxCreate with a mark
			// carrying this object, the payload under the Param key and the window id. Otherwise
			// UICreated runs at once with the same Param, which getInitSample then reads.
			if ((global::HxCreate.getCurWinId() != global::HxWinIds.WIN_WarCamp))
			{
				object mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238, 1350758509}), new global::Array<object>(new object[]{this, ((object) (_v) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_WarCamp) )}));
				global::HxCreate.Create(mark, default(haxe.lang.Null<bool>));
			}
			else
			{
				this.UICreated(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1350758509}), new global::Array<object>(new object[]{((object) (_v) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) ));
			}
			
		}
		
		
		/// <summary>
		/// Only sends the exit request. Local state is cleared only when D_Exit runs.
		/// </summary>
		public virtual void QuitWar()
		{
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_EXIT_FACTION;
			global::HxMessageManager.instance().sendMessage(msg.gcontent());
		}
		
		
		/// <summary>
		/// Registers the loading indicator that D_Buff releases before it reads the result.
		/// </summary>
		public virtual void AddBuff()
		{
			global::HxLoading.Register(global::HxLoading.CampWar, new haxe.lang.Null<bool>(false, true));
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_RE_BLOOD;
			global::HxMessageManager.instance().sendMessage(msg.gcontent());
		}
		
		
		public virtual void check_start()
		{
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_CAMP_START;
			global::HxMessageManager.instance().sendMessage(msg.gcontent());
		}
		
		
		/// <summary>
		/// Sends the fight-scene toggle as a small JSON-style body, for example 1 gives {
		/// "open":1}.
		/// </summary>
		public virtual void battle_report(int param1)
		{
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_BATTLE_REPORT;
			msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"open\":", global::haxe.lang.Runtime.toString(((object) (param1) ))), "}");
			global::HxMessageManager.instance().sendMessage(msg.gcontent());
		}
		
		
		/// <summary>
		/// If already joined, it re-shows the cached state. Otherwise it shows loading and sends a
		/// join request; D_JoinFraction's error path and UICreated each release that loading.
		/// </summary>
		public virtual void InitUI()
		{
			if (this.Fighting)
			{
				this.IsIn = true;
				this.ReIn();
			}
			else
			{
                HxLoading.Register(HxLoading.CampWar, default(haxe.lang.Null<bool>));
				this.JoinFACTION();
			}
			
		}
		
		
		/// <summary>
		/// Resets data and the player lists the same way ReInit does but keeps both fight logs,
		/// then sends the join request.
		/// </summary>
		public virtual void JoinFACTION()
		{
			this.data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{475905279}), new global::Array<object>(new object[]{"00:00:00"}), new global::Array<int>(new int[]{3458173, 357629760, 606407430, 613246246, 655227116, 737440953, 792903360, 936769581, 1438244081, 1970874113}), new global::Array<double>(new double[10]));
			this.playerArr = new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{})});
			global::HxMessage msg = new global::HxMessage();
			msg.code = global::HxMessageCode.U_JOIN_FACTION;
			global::HxMessageManager.instance().sendMessage(msg.gcontent());
		}
		
		
		/// <summary>
		/// The order matters. Create goes first, then Init with the full snapshot from
		/// getInitSample, then Show, and then timer registration, so TimeRunning starts from the
		/// times getInitSample loaded. All three CampOut calls rely on D_JoinFraction having set
		/// IsIn true.
		/// </summary>
		public virtual void UICreated(object Mark)
		{
			global::HxLoading.Release(global::HxLoading.CampWar, default(haxe.lang.Null<bool>));
			this.CampOut(new haxe.lang.Null<int>(2, true), default(object));
			this.CampOut(new haxe.lang.Null<int>(1, true), this.getInitSample(global::haxe.lang.Runtime.getField(Mark, "Param", 1350758509, true)));
			this.CampOut(new haxe.lang.Null<int>(3, true), default(object));
			global::HxTimer.Register(this);
		}
		
		
		/// <summary>
		/// Maps a server error code to a notice: 0 shows nothing, -1, 4, 5, 6, -7 and -8 each have
		/// their own text, and any other code uses text 317.
		/// </summary>
		public virtual void Exception(int code)
		{
			switch (code)
			{
				case 0:
				{
					break;
				}
				
				
				case - 1:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(311), default(object));
					break;
				}
				
				
				case 4:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(312), default(object));
					break;
				}
				
				
				case 5:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(313), default(object));
					break;
				}
				
				
				case 6:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(314), default(object));
					break;
				}
				
				
				case - 7:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(315), default(object));
					break;
				}
				
				
				case - 8:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(316), default(object));
					break;
				}
				
				
				default:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(317), default(object));
					break;
				}
				
			}
			
		}
		
		
		public virtual void TipsQuit()
		{
		}
		
		
		/// <summary>
		/// Rebuilds the Init payload from cached state without a server request, then sends Init
		/// and Show. The payload holds data as State, both logs, the four list strings, both rank
		/// lists, PlayFight and one reward entry per rewards item. rankArr and rewards must already
		/// be set, which getInitSample does when the window is first created.
		/// </summary>
		public virtual void ReIn()
		{
			object val = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(val, "State", 389604849, this.data);
			global::haxe.lang.Runtime.setField(val, "All", 3256577, this.AllFight);
			global::haxe.lang.Runtime.setField(val, "Person", 1874291637, this.OneFight);
			global::haxe.lang.Runtime.setField(val, "HeroicLowLv", 136279338, this.PlayerStringHeroic(((global::Array<object>) (((global::Array) (this.playerArr[0]) ).cast<object>()) )));
			global::haxe.lang.Runtime.setField(val, "HeroicHighLv", 2064897056, this.PlayerStringHeroic(((global::Array<object>) (((global::Array) (this.playerArr[1]) ).cast<object>()) )));
			global::haxe.lang.Runtime.setField(val, "JusticeLowLv", 1451926335, this.PlayerStringJustice(((global::Array<object>) (((global::Array) (this.playerArr[2]) ).cast<object>()) )));
			global::haxe.lang.Runtime.setField(val, "JusticeHighLv", 1248917611, this.PlayerStringJustice(((global::Array<object>) (((global::Array) (this.playerArr[3]) ).cast<object>()) )));
			global::haxe.lang.Runtime.setField(val, "HeroicRank", 18300480, this.rankArr[0]);
			global::haxe.lang.Runtime.setField(val, "JusticeRank", 1362766283, this.rankArr[1]);
			global::haxe.lang.Runtime.setField(val, "PlayFight", 1129063196, this.PlayFight);
			global::haxe.lang.Runtime.setField(val, "Reward", 1068404623, new global::Array<object>(new object[]{}));
			{
				int index = 0;
				int len = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.rewards, "length", 520590566, true));
				while ((index < len))
				{
					int i = ( index++ );
					// Each reward entry pairs the item id with its point value, using the same
					// keys as getInitSample.
					object good = global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.callField(this.rewards, "__get", 1915412854, new global::Array<object>(new object[]{i})));
					object items = global::haxe.lang.Runtime.getField(val, "Reward", 1068404623, true);
					object val1 = default(object);
					object point = global::haxe.lang.Runtime.callField(good, "getPoint", 644269018, null);
					object rewardId = global::haxe.lang.Runtime.callField(this.rewards, "__get", 1915412854, new global::Array<object>(new object[]{i}));
					val1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{645151429, 803493184}), new global::Array<object>(new object[]{rewardId, point}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.callField(items, "push", 1247875546, new global::Array<object>(new object[]{val1}));
				}
				
			}
			
			this.CampOut(new haxe.lang.Null<int>(1, true), val);
			this.CampOut(new haxe.lang.Null<int>(3, true), default(object));
		}
		
		
		/// <summary>
		/// Converts each entry into name, one-based rank and streak, so a payload rank of 0 becomes
		/// 1. An empty content array gives an empty result.
		/// </summary>
		public virtual object getRanks(global::Array content)
		{
			global::Array arr = new global::Array<object>(new object[]{});
			{
				int index = 0;
				int len = ((int) (global::haxe.lang.Runtime.getField_f(content, "length", 520590566, true)) );
				while ((index < len))
				{
					int i = ( index++ );
					object entry = content[i];
					object playerName = global::haxe.lang.Runtime.getField(entry, "name", 1224700491, true);
					object continuWin = global::haxe.lang.Runtime.getField(entry, "continuWin", 1577370750, true);
					object rank = global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(entry, "rank", 1269058988, true), 1);
					object val = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{869834347, 914192844, 1421199518}), new global::Array<object>(new object[]{playerName, rank, continuWin}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.callField(arr, "push", 1247875546, new global::Array<object>(new object[]{val}));
				}
				
			}
			
			return arr;
		}
		
		
		/// <summary>
		/// Strings of up to 3000 characters come back unchanged. Longer ones are split on &lt;n&gt;
		/// and only the last 50 pieces are kept. A log ending in &lt;n&gt; splits into a trailing
		/// empty piece, so that keeps 49 lines plus the empty tail and the result still ends in
		/// &lt;n&gt;. With 120 pieces, pieces 70 to 119 are kept.
		/// </summary>
		public virtual string Sieve(string str)
		{
			if ((str.Length > 3000))
			{
				global::Array lines = global::haxe.lang.StringExt.split(str, "<n>");
				global::Array tmpArr = new global::Array<object>(new object[]{});
				int start = ( ((int) (global::haxe.lang.Runtime.getField_f(lines, "length", 520590566, true)) ) - 50 );
				if ((start < 0))
				{
					start = 0;
				}
				
				int len = ((int) (global::haxe.lang.Runtime.getField_f(lines, "length", 520590566, true)) );
				while ((start < len))
				{
					int i = ( start++ );
					global::haxe.lang.Runtime.callField(tmpArr, "push", 1247875546, new global::Array<object>(new object[]{lines[i]}));
				}
				
				return global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(tmpArr, "join", 1181037546, new global::Array<object>(new object[]{"<n>"})));
			}
			
			return str;
		}
		
		
		/// <summary>
		/// A log without a result returns the current text untouched and unsieved, which is how the
		/// Person event re-sends it. Results 0, -1 and any other value select texts 632, 633 and
		/// 634, with the round shown one-based.
		/// </summary>
		public virtual object AddOneFight(object log)
		{
			object result = global::haxe.lang.Runtime.getField(log, "result", 142895325, true);
			if (result == null)
				return OneFight;
			this.OneFight = this.Sieve(this.OneFight);
			int round = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(log, "round", 1835399246, true), 1));
            if (global::haxe.lang.Runtime.eq(result, 0))
			{
				// Text 632 is filled through the single-letter placeholders R, G and E. Texts 633
				// and 634 use ROUND, COLOR, TARGET, GESTE and EXP, with COLOR taken from the
				// target's camp.
				this.OneFight = global::haxe.lang.Runtime.concat(this.OneFight, global::HxTEXT.OneString(632).Replace("R", global::Std.@string(((object) (round) ))).Replace("G", global::Std.@string(global::haxe.lang.Runtime.getField(log, "geste", 291501382, true))).Replace("E", global::Std.@string(global::haxe.lang.Runtime.getField(log, "exp", 5049501, true))));
			}
			else
			{
				if (global::haxe.lang.Runtime.eq(result, -1))
				{
					this.OneFight = global::haxe.lang.Runtime.concat(this.OneFight, global::HxTEXT.OneString(633).Replace("ROUND", global::Std.@string(((object) (round) ))).Replace("COLOR", global::HxConstant.getSideColor(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(log, "targetCamp", 468366706, true)), default(haxe.lang.Null<bool>))).Replace("TARGET", global::Std.@string(global::haxe.lang.Runtime.getField(log, "target", 116192081, true))).Replace("GESTE", global::Std.@string(global::haxe.lang.Runtime.getField(log, "geste", 291501382, true))).Replace("EXP", global::Std.@string(global::haxe.lang.Runtime.getField(log, "exp", 5049501, true))));
				}
				else
				{
					this.OneFight = global::haxe.lang.Runtime.concat(this.OneFight, global::HxTEXT.OneString(634).Replace("ROUND", global::Std.@string(((object) (round) ))).Replace("COLOR", global::HxConstant.getSideColor(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(log, "targetCamp", 468366706, true)), default(haxe.lang.Null<bool>))).Replace("TARGET", global::Std.@string(global::haxe.lang.Runtime.getField(log, "target", 116192081, true))).Replace("GESTE", global::Std.@string(global::haxe.lang.Runtime.getField(log, "geste", 291501382, true))).Replace("EXP", global::Std.@string(global::haxe.lang.Runtime.getField(log, "exp", 5049501, true))));
				}
				
			}
			
			if (global::haxe.lang.Runtime.getField(log, "danCount", 1915287742, true) != null)
			{
				// The item drop count is appended through the $X placeholder of text 884.
				this.OneFight = global::haxe.lang.Runtime.concat(this.OneFight, global::HxTEXT.OneString(884).Replace("$X", global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(log, "danCount", 1915287742, true), "count", 1248019663, true))));
			}
			
			// Every entry ends with <n>, which is the separator Sieve splits on.
			this.OneFight = global::haxe.lang.Runtime.concat(this.OneFight, "<n>");
			return this.OneFight;
		}
		
		
		/// <summary>
		/// Sieves first, then appends one line per round log. A round without a defender gets the
		/// one-sided text 304. Otherwise the line shows attacker vs defender and the winner,
		/// coloured by the attacker's camp when the winner's name equals the attacker's, else by
		/// the defender's camp. An empty array only sieves and returns the current text.
		/// </summary>
		public virtual object AddAllFight(object Roundlog)
		{
			this.AllFight = Sieve(this.AllFight);
			{
				int index = 0;
				int len = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(Roundlog, "length", 520590566, true));
				while ((index < len))
				{
					int i = ( index++ );
					object log = global::haxe.lang.Runtime.callField(Roundlog, "__get", 1915412854, new global::Array<object>(new object[]{i}));
					int round = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(log, "round", 1835399246, true), 1));
					object defensive = global::haxe.lang.Runtime.getField(log, "defensive", 221526451, true);
					string attackerColor = global::HxConstant.getSideColor(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(log, "attackerCamp", 265280086, true)), default(haxe.lang.Null<bool>));
					string attacker = global::Std.@string(global::haxe.lang.Runtime.getField(log, "attacker", 14472757, true));
					string roundText = global::HxTEXT.OneString(635).Replace("A", global::Std.@string(((object) (round) )));
					if (( (defensive == null) || global::haxe.lang.Runtime.eq(defensive, "") ))
					{
						this.AllFight = global::haxe.lang.Runtime.concat(this.AllFight, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:ffd700>", roundText), "<c:ffffff>["), attackerColor), attacker), "<c:ffffff>]"), global::HxTEXT.OneString(304)), "<n>"));
					}
					else
					{
						string defensiveColor = global::HxConstant.getSideColor(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(log, "defensiveCamp", 1267848404, true)), default(haxe.lang.Null<bool>));
						object winner = global::haxe.lang.Runtime.getField(log, "winner", 1385439679, true);
						string winnerColor = global::HxConstant.getSideColor(( ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(log, "attacker", 14472757, true), winner) ) ? (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(log, "attackerCamp", 265280086, true))) : (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(log, "defensiveCamp", 1267848404, true))) ), default(haxe.lang.Null<bool>));
						this.AllFight = global::haxe.lang.Runtime.concat(this.AllFight, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:ffd700>", roundText), " <c:ffffff>["), attackerColor), attacker), "<c:ffffff>] vs ["), defensiveColor), global::Std.@string(defensive)), "<c:ffffff>]，["), winnerColor), global::Std.@string(winner)), "<c:ffffff>]"), global::HxTEXT.OneString(305)), "<n>"));
					}
					
				}
				
			}
			
			return this.AllFight;
		}
		
		
		/// <summary>
		/// A null or empty list gives "". Otherwise each name becomes a link line in the camp 2
		/// colour and the whole is wrapped: ["a","b"] gives
		/// &lt;s:0.042&gt;&lt;l:a&gt;Ca&lt;l:null&gt;&lt;n&gt;&lt;l:b&gt;Cb&lt;l:null&gt;&lt;n&gt;&lt;n&gt;,
		/// where C is the string getSideColor returns.
		/// </summary>
		public virtual string PlayerStringJustice(global::Array<object> arr)
		{
			if (((arr == default(global::Array<object>)) || ( arr.length == 0 )))
			{
				return "";
			}
			
			string i = "";
			string color = global::HxConstant.getSideColor(2, default(haxe.lang.Null<bool>));
			int index = 0;
			int len = arr.length;
			while ((index < len))
			{
				int i1 = ( index++ );
				i = global::haxe.lang.Runtime.concat(i, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<l:", global::haxe.lang.Runtime.toString(arr[i1])), ">"), color), global::haxe.lang.Runtime.toString(arr[i1])), "<l:null><n>"));
			}
			
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042>", i), "<n>");
		}
		
		
		/// <summary>
		/// Builds the same markup as PlayerStringJustice, but in the camp 1 colour.
		/// </summary>
		public virtual string PlayerStringHeroic(global::Array<object> arr)
		{
			if (((arr == default(global::Array<object>)) || ( arr.length == 0 )))
			{
				return "";
			}
			
			string i = "";
            string color = global::HxConstant.getSideColor(1, default(haxe.lang.Null<bool>));
			int index = 0;
			int len = arr.length;
			while ((index < len))
			{
				int i1 = ( index++ );
				i = global::haxe.lang.Runtime.concat(i, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<l:", global::haxe.lang.Runtime.toString(arr[i1])), ">"), color), global::haxe.lang.Runtime.toString(arr[i1])), "<l:null><n>"));
			}
			
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042>", i), "<n>");
		}
		
		
		/// <summary>
		/// Replaces all four playerArr slots with the server lists, keyed first by battlefield and
		/// then by camp "1" or "2", and returns the four markup strings. A missing list stays null
		/// in its slot and yields "".
		/// </summary>
		public virtual object setPlayers(object content)
		{
			object val = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			object BattleField1 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "players", 169150962, true), "campBattlefield1", 1804349584, false);
			this.playerArr[0] = global::haxe.lang.Runtime.getField(BattleField1, "1", 49, false);
			this.playerArr[2] = global::haxe.lang.Runtime.getField(BattleField1, "2", 50, false);
			object BattleField2 = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "players", 169150962, true), "campBattlefield2", 1804349585, false);
			this.playerArr[1] = global::haxe.lang.Runtime.getField(BattleField2, "1", 49, false);
			this.playerArr[3] = global::haxe.lang.Runtime.getField(BattleField2, "2", 50, false);
			global::haxe.lang.Runtime.setField(val, "HeroicLowLv", 136279338, this.PlayerStringHeroic(this.SlotList(this.playerArr[0])));
			global::haxe.lang.Runtime.setField(val, "HeroicHighLv", 2064897056, this.PlayerStringHeroic(this.SlotList(this.playerArr[1])));
			global::haxe.lang.Runtime.setField(val, "JusticeLowLv", 1451926335, this.PlayerStringJustice(this.SlotList(this.playerArr[2])));
			global::haxe.lang.Runtime.setField(val, "JusticeHighLv", 1248917611, this.PlayerStringJustice(this.SlotList(this.playerArr[3])));
			return val;
		}
		
		
		/// <summary>
		/// Null stays null so callers can test for it. Any other value is cast to an object array.
		/// </summary>
		private global::Array<object> SlotList(object slot)
		{
			return ( (slot == null) ? default(global::Array<object>) : ((global::Array<object>) (((global::Array) (slot) ).cast<object>()) ) );
		}
		
		
		/// <summary>
		/// Builds the first Init payload from the join result. It fills playerArr, loads the camp
		/// totals, streaks, buff values and both counters into data, appends the snapshot's logs,
		/// builds the rank lists and reward entries, and stores rankArr and rewards for later ReIn
		/// calls.
		/// </summary>
		public virtual object getInitSample(object _v)
		{
			object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			global::Hx_Goods_Goods good = default(global::Hx_Goods_Goods);
			object _v1 = this.setPlayers(content);
			object mark = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			object campPoints = global::haxe.lang.Runtime.getField(content, "campPoints", 31864452, true);
			object campStrengths = global::haxe.lang.Runtime.getField(content, "campStrengths", 847080721, true);
			global::haxe.lang.Runtime.setField(this.data, "HeroicGoals", 655227116, global::haxe.lang.Runtime.getField(campPoints, "1", 49, false));
			global::haxe.lang.Runtime.setField(this.data, "JusticeGoals", 1970874113, global::haxe.lang.Runtime.getField(campPoints, "2", 50, false));
			global::haxe.lang.Runtime.setField(this.data, "HeroicPower", 1438244081, global::haxe.lang.Runtime.getField(campStrengths, "1", 49, false));
			global::haxe.lang.Runtime.setField(this.data, "JusticePower", 606407430, global::haxe.lang.Runtime.getField(campStrengths, "2", 50, false));
			global::haxe.lang.Runtime.setField(this.data, "HightVictory", 357629760, global::haxe.lang.Runtime.getField(content, "continuousWin", 579251789, true));
			global::haxe.lang.Runtime.setField(this.data, "CurrentVictory", 737440953, global::haxe.lang.Runtime.getField(content, "currentWin", 1194683747, true));
			// Adding 0 leaves Exp and Geste as they were. On the normal join path, JoinFACTION has
			// just reset them to 0.
			global::haxe.lang.Runtime.setField(this.data, "Exp", 3458173, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(this.data, "Exp", 3458173, true), 0));
			global::haxe.lang.Runtime.setField(this.data, "Geste", 613246246, global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(this.data, "Geste", 613246246, true), 0));
			// Uses integer arithmetic, unlike D_Buff and D_COMBAT: buffCount 3 gives Gold "20" and
			// AttAdd "60%".
			global::haxe.lang.Runtime.setField(this.data, "Gold", 792903360, global::Std.@string(((object) ( ( 5 * ((int) (global::haxe.lang.Runtime.getField_f(content, "buffCount", 469577212, true)) ) ) + 5 )) ));
			global::haxe.lang.Runtime.setField(this.data, "AttAdd", 344729760, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(((object) ( 20 * ((int) (global::haxe.lang.Runtime.getField_f(content, "buffCount", 469577212, true)) ) )) ), "%"));
			this.OverTime = ((int) (global::haxe.lang.Runtime.getField_f(content, "remainTime", 2145849241, true)) );
			this.StartTime = ((int) (global::haxe.lang.Runtime.getField_f(content, "startTime", 99632527, true)) );
			global::haxe.lang.Runtime.setField(this.data, "Time", 936769581, global::HxMainPromptBean.getFormatTime(this.OverTime));
			global::haxe.lang.Runtime.setField(this.data, "Startime", 475905279, global::HxMainPromptBean.getFormatTime(this.StartTime));
			global::haxe.lang.Runtime.setField(mark, "State", 389604849, this.data);
			this.rewards = this.RewardsIds;
			global::HxBagControl.instance().LoadGoodSample(this.RewardsIds, ".");
			// These calls append to the existing logs, so text kept from an earlier join stays
			// above the snapshot's lines until Sieve trims it.
			global::haxe.lang.Runtime.setField(mark, "All", 3256577, this.AddAllFight(global::haxe.lang.Runtime.getField(content, "roundLogs", 2140406493, true)));
			global::haxe.lang.Runtime.setField(mark, "Person", 1874291637, this.AddOneFight(global::haxe.lang.Runtime.getField(content, "privateLog", 113288001, true)));
			global::haxe.lang.Runtime.setField(mark, "HeroicLowLv", 136279338, global::haxe.lang.Runtime.getField(_v1, "HeroicLowLv", 136279338, true));
			global::haxe.lang.Runtime.setField(mark, "HeroicHighLv", 2064897056, global::haxe.lang.Runtime.getField(_v1, "HeroicHighLv", 2064897056, true));
			global::haxe.lang.Runtime.setField(mark, "JusticeHighLv", 1248917611, global::haxe.lang.Runtime.getField(_v1, "JusticeHighLv", 1248917611, true));
			global::haxe.lang.Runtime.setField(mark, "JusticeLowLv", 1451926335, global::haxe.lang.Runtime.getField(_v1, "JusticeLowLv", 1451926335, true));
			object ranks = global::haxe.lang.Runtime.getField(content, "ranks", 1679796551, true);
			global::haxe.lang.Runtime.setField(mark, "HeroicRank", 18300480, this.getRanks(((global::Array) (global::haxe.lang.Runtime.getField(ranks, "1", 49, false)) )));
			global::haxe.lang.Runtime.setField(mark, "JusticeRank", 1362766283, this.getRanks(((global::Array) (global::haxe.lang.Runtime.getField(ranks, "2", 50, false)) )));
			global::haxe.lang.Runtime.setField(mark, "PlayFight", 1129063196, this.PlayFight);
			global::haxe.lang.Runtime.setField(mark, "Reward", 1068404623, new global::Array<object>(new object[]{}));
			// rankArr reuses the lists just stored in the payload, so ReIn later sends those same
			// arrays.
			this.rankArr = new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(mark, "HeroicRank", 18300480, true), global::haxe.lang.Runtime.getField(mark, "JusticeRank", 1362766283, true)});
			{
				int index = 0;
				int len = this.RewardsIds.length;
				while ((index < len))
				{
					int i = ( index++ );
					good = ((global::Hx_Goods_Goods) (global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.toString(this.RewardsIds[i]))) );
					object items = global::haxe.lang.Runtime.getField(mark, "Reward", 1068404623, true);
					object val = default(object);
					object point = good.getPoint();
					val = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{645151429, 803493184}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.toString(this.RewardsIds[i]), point}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.lang.Runtime.callField(items, "push", 1247875546, new global::Array<object>(new object[]{val}));
				}
				
			}
			
			return mark;
		}
		
		
		/// <summary>
		/// Entry point for UI events, keyed by EventNode, EventFrom and EventThingsName. A Show
		/// from UIWarCamp under CurActivity re-enters or joins. Under WarCamp, UIWarCamp actions
		/// map to buff, quit, the fight-scene toggle, log refresh, list refresh and Hide, and
		/// UIWarCampWatch forwards WatchHero. Any other combination is ignored.
		/// </summary>
		public virtual void event_in(object _v)
		{
			object eventNode = global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true);
			object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
            if (global::haxe.lang.Runtime.eq(eventNode, "CurActivity"))
			{
                object from = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
                if (global::haxe.lang.Runtime.eq(from, "UIWarCamp") && global::haxe.lang.Runtime.eq(thingsName, "Show"))
                {
                    // Unlike InitUI, this path does not register the loading indicator before
                    // joining.
                    if (this.Fighting)
                    {
                        this.IsIn = true;
                        this.ReIn();
                    }
                    else
                    {
                        this.JoinFACTION();
                    }
                }
			}
			else
			{
				if (global::haxe.lang.Runtime.eq(eventNode, "WarCamp"))
				{
					object from = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
					if (global::haxe.lang.Runtime.eq(from, "UIWarCamp"))
					{
						if (global::haxe.lang.Runtime.eq(thingsName, "AttAdd"))
						{
							this.AddBuff();
						}
						else
						{
							if (global::haxe.lang.Runtime.eq(thingsName, "Quit"))
							{
								this.QuitWar();
							}
							else
							{
								if (global::haxe.lang.Runtime.eq(thingsName, "FightScene"))
								{
									// EventParam has to be a boxed bool, or the cast throws. true
									// is sent as 1 and false as 0.
									this.PlayFight = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
									this.battle_report(( ( ! ( this.PlayFight ) ) ? (0) : (1) ));
								}
								else
								{
									if (global::haxe.lang.Runtime.eq(thingsName, "All"))
									{
										// An empty round array makes AddAllFight only trim and
										// return the log, so this re-sends the current text.
										this.RefreshOut(new haxe.lang.Null<int>(this.RepAll, true), this.AddAllFight(new global::Array<object>(new object[]{})));
									}
									else
									{
										if (global::haxe.lang.Runtime.eq(thingsName, "Person"))
										{
											// An empty object has no result, so AddOneFight
											// returns the personal log unchanged.
											this.RefreshOut(new haxe.lang.Null<int>(this.RepPers, true), this.AddOneFight(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))));
										}
										else
										{
											if (global::haxe.lang.Runtime.eq(thingsName, "HeroicLowLv"))
											{
												// These four branches match D_PlayerInOut's cases
												// but read playerArr directly instead of going
												// through SlotList.
												haxe.lang.Null<int> mark = new haxe.lang.Null<int>(this.PlayerLowLeft, true);
												object param = default(object);
												string HeroicLowLv = this.PlayerStringHeroic(((global::Array<object>) (((global::Array) (this.playerArr[0]) ).cast<object>()) ));
												object HeroicPower = global::haxe.lang.Runtime.getField(this.data, "HeroicPower", 1438244081, true);
												object JusticePower = global::haxe.lang.Runtime.getField(this.data, "JusticePower", 606407430, true);
												param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{606407430, 1438244081, 1466315218}), new global::Array<object>(new object[]{JusticePower, HeroicPower, HeroicLowLv}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
												this.RefreshOut(mark, param);
											}
											else
											{
												if (global::haxe.lang.Runtime.eq(thingsName, "HeroicHighLv"))
												{
													haxe.lang.Null<int> mark = new haxe.lang.Null<int>(this.PlayerHighLeft, true);
													object param = default(object);
													string HeroicHighLv = this.PlayerStringHeroic(((global::Array<object>) (((global::Array) (this.playerArr[1]) ).cast<object>()) ));
													object HeroicPower = global::haxe.lang.Runtime.getField(this.data, "HeroicPower", 1438244081, true);
													object JusticePower = global::haxe.lang.Runtime.getField(this.data, "JusticePower", 606407430, true);
													param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{606407430, 1438244081, 1466315218}), new global::Array<object>(new object[]{JusticePower, HeroicPower, HeroicHighLv}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
													this.RefreshOut(mark, param);
												}
												else
												{
													if (global::haxe.lang.Runtime.eq(thingsName, "JusticeLowLv"))
													{
														haxe.lang.Null<int> mark = new haxe.lang.Null<int>(this.PlayerLowRight, true);
														object param = default(object);
														string JusticeLowLv = this.PlayerStringJustice(((global::Array<object>) (((global::Array) (this.playerArr[2]) ).cast<object>()) ));
														object HeroicPower = global::haxe.lang.Runtime.getField(this.data, "HeroicPower", 1438244081, true);
														object JusticePower = global::haxe.lang.Runtime.getField(this.data, "JusticePower", 606407430, true);
														param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{606407430, 1438244081, 1466315218}), new global::Array<object>(new object[]{JusticePower, HeroicPower, JusticeLowLv}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
														this.RefreshOut(mark, param);
													}
													else
													{
														if (global::haxe.lang.Runtime.eq(thingsName, "JusticeHighLv"))
														{
															haxe.lang.Null<int> mark = new haxe.lang.Null<int>(this.PlayerHighRight, true);
															object param = default(object);
															string JusticeHighLv = this.PlayerStringJustice(((global::Array<object>) (((global::Array) (this.playerArr[3]) ).cast<object>()) ));
															object HeroicPower = global::haxe.lang.Runtime.getField(this.data, "HeroicPower", 1438244081, true);
															object JusticePower = global::haxe.lang.Runtime.getField(this.data, "JusticePower", 606407430, true);
															param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{606407430, 1438244081, 1466315218}), new global::Array<object>(new object[]{JusticePower, HeroicPower, JusticeHighLv}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
															this.RefreshOut(mark, param);
														}
														else
														{
															if (global::haxe.lang.Runtime.eq(thingsName, "Hide"))
															{
																// Hide is sent before IsIn is cleared, because
																// CampOut does nothing once IsIn is false. Fighting
																// stays true, so a later Show uses ReIn.
																this.CampOut(new haxe.lang.Null<int>(4, true), default(object));
																this.IsIn = false;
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
					else
					{
						if (global::haxe.lang.Runtime.eq(from, "UIWarCampWatch"))
						{
							if (global::haxe.lang.Runtime.eq(thingsName, "WatchHero"))
							{
								global::HxWatchHero.Watch(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Sends param to root as a WarCamp click event whose name depends on which mark field
		/// equals mark. With no value, mark is 1, which matches none of the default marks 5 to 14,
		/// so nothing is sent. A mark matching no listed field also sends nothing.
		/// </summary>
		public virtual void RefreshOut(haxe.lang.Null<int> __temp_mark45, object param)
		{
			int mark = ( ( __temp_mark45.hasValue ) ? (__temp_mark45.value) : (1) );
			if ((! (this.IsIn )))
			{
				return ;
			}
			
			int target = mark;
			// The comparisons are against fields, not constants, so they follow any values set
			// through reflection. If two marks held the same number, the earlier branch here would
			// win.
			if ((target == this.FightScene))
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "FightScene"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else
			{
				if ((target == this.RepAll))
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "All"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				}
				else
				{
					if ((target == this.RepPers))
					{
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "Person"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					}
					else
					{
						if ((target == this.PlayerLowLeft))
						{
							global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "HeroicLow"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
						}
						else
						{
							if ((target == this.PlayerHighLeft))
							{
								global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "HeroicHigh"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
							}
							else
							{
								if ((target == this.PlayerLowRight))
								{
									global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "JusticeLow"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
								}
								else
								{
									if ((target == this.PlayerHighRight))
									{
										global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "JusticeHigh"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
									}
									else
									{
										if ((target == this.Rank))
										{
											global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "Rank"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
										}
										else
										{
											if ((target == this.WarInfo))
											{
												global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "WarInfo"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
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
		/// Uses literal codes: 1 Init, 2 Create (reported as coming from HxCreate), 3 Show plus a
		/// guide check, 4 Hide and 5 RefreshTime. A missing value means 1, and other codes send
		/// nothing. Like RefreshOut, it stays silent while IsIn is false.
		/// </summary>
		public virtual void CampOut(haxe.lang.Null<int> __temp_mark46, object param)
		{
			int mark = ( ( __temp_mark46.hasValue ) ? (__temp_mark46.value) : (1) );
			if ((! (this.IsIn )))
			{
				return ;
			}
			
			int target = mark;
			switch (target)
			{
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 2:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxCreate", "WarCamp", "click", param, "Create"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					// After each Show, the new-player guide is notified with the custom and next
					// parameters.
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
					break;
				}
				
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 5:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxWarCamp", "WarCamp", "click", param, "RefreshTime"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Sets the reward ids, a blank data object, four empty lists and the opening log markup,
		/// and clears all three flags. instance() runs it once; calling it again discards all
		/// state.
		/// </summary>
		public virtual void init()
		{
			this.RewardsIds = new global::Array<object>(new object[]{"it:zizhibaohufu", "it:gongxun", "it:tongqian"});
            this.data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{475905279}), new global::Array<object>(new object[]{"00:00:00"}), new global::Array<int>(new int[]{3458173, 357629760, 606407430, 613246246, 655227116, 737440953, 792903360, 936769581, 1438244081, 1970874113}), new global::Array<double>(new double[10]));
            this.playerArr = new global::Array<object>(new object[] { new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}), new global::Array<object>(new object[]{}) });
			this.OneFight = this.AllFight = "<s:0.042><c:ffffff>";
			this.Fighting = (this.IsIn = false);
			this.PlayFight = false;
		}
		
		#endregion
		
		
		#region HaxeObject Members
		
		/// <summary>
		/// Handles numeric writes by field-name hash from the Haxe runtime. Int fields truncate the
		/// double, so 3.7 stores 3. Unknown hashes go to the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				case 1858741628:
				{
					return this.FightScene = ((int) (value) );
				}
				
				
				case 989184996:
				{
					return this.RepAll = ((int) (value) );
				}
				
				
				case 1710918867:
				{
					return this.RepPers = ((int) (value) );
				}
				
				
				case 1665961274:
				{
					return this.PlayerLowLeft = ((int) (value) );
				}
				
				
				case 1992037193:
				{
					return this.PlayerLowRight = ((int) (value) );
				}
				
				
				case 1247791402:
				{
					return this.PlayerHighLeft = ((int) (value) );
				}
				
				
				case 1081952601:
				{
					return this.PlayerHighRight = ((int) (value) );
				}
				
				
				case 914192844:
				{
					return this.Rank = ((int) (value) );
				}
				
				
				case 1238968806:
				{
					return this.BattleInfo = ((int) (value) );
				}
				
				
				case 1051451798:
				{
					return this.WarInfo = ((int) (value) );
				}
				
				
				case 667100527:
				{
					return this.StartTime = ((int) (value) );
				}
				
				
				case 252018593:
				{
					return this.OverTime = ((int) (value) );
				}
				
				
				case 733865508:
				{
					return global::haxe.lang.Runtime.toDouble(this.rewards = value);
				}
				
				
				case 1438244081:
				{
					return this.HeroicPower = ((int) (value) );
				}
				
				
				case 606407430:
				{
					return this.JusticePower = ((int) (value) );
				}
				
				
				case 90998013:
				{
					return this.CurTurn = ((int) (value) );
				}
				
				
				case 1113806378:
				{
					return global::haxe.lang.Runtime.toDouble(this.data = value);
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Handles object writes by hash. Ints convert through Runtime.toInt, bools through a
		/// direct cast, and RewardsIds is re-cast to an object array. Hashes not listed go to the
		/// base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1224700491:
				{
					return this.name = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 1858741628:
				{
					return this.FightScene = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 989184996:
				{
					return this.RepAll = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1710918867:
				{
					return this.RepPers = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1665961274:
				{
					return this.PlayerLowLeft = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1992037193:
				{
					return this.PlayerLowRight = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1247791402:
				{
					return this.PlayerHighLeft = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1081952601:
				{
					return this.PlayerHighRight = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 914192844:
				{
					return this.Rank = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1238968806:
				{
					return this.BattleInfo = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1051451798:
				{
					return this.WarInfo = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 667100527:
				{
					return this.StartTime = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 252018593:
				{
					return this.OverTime = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 12279168:
				{
					return this.playerArr = ((global::Array) (value) );
				}
				
				
				case 1395298575:
				{
					return this.AllFight = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 2056795562:
				{
					return this.OneFight = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 1781283861:
				{
					return this.rankArr = ((global::Array) (value) );
				}
				
				
				case 733865508:
				{
					return this.rewards = value;
				}
				
				
				case 1438244081:
				{
					return this.HeroicPower = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 606407430:
				{
					return this.JusticePower = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1129063196:
				{
					return this.PlayFight = ((bool) (value) );
				}
				
				
				case 90998013:
				{
					return this.CurTurn = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 506087572:
				{
					return this.RewardsIds = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) );
				}
				
				
				case 1113806378:
				{
					return this.data = value;
				}
				
				
				case 260322610:
				{
					return this.Fighting = ((bool) (value) );
				}
				
				
				case 815273615:
				{
					return this.IsIn = ((bool) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Handles reads by hash. A field hash returns the field's value, and a method hash returns
		/// a Closure bound to this instance, so each read of a method creates a new closure.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1224700491:
				{
					return this.name;
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "init", 1169898256)) );
				}
				
				
				case 934120813:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "CampOut", 934120813)) );
				}
				
				
				case 1858741628:
				{
					return this.FightScene;
				}
				
				
				case 989184996:
				{
					return this.RepAll;
				}
				
				
				case 1710918867:
				{
					return this.RepPers;
				}
				
				
				case 1665961274:
				{
					return this.PlayerLowLeft;
				}
				
				
				case 1992037193:
				{
					return this.PlayerLowRight;
				}
				
				
				case 1247791402:
				{
					return this.PlayerHighLeft;
				}
				
				
				case 1081952601:
				{
					return this.PlayerHighRight;
				}
				
				
				case 914192844:
				{
					return this.Rank;
				}
				
				
				case 1238968806:
				{
					return this.BattleInfo;
				}
				
				
				case 1051451798:
				{
					return this.WarInfo;
				}
				
				
				case 2111561107:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "RefreshOut", 2111561107)) );
				}
				
				
				case 1088435754:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "event_in", 1088435754)) );
				}
				
				
				case 667100527:
				{
					return this.StartTime;
				}
				
				
				case 252018593:
				{
					return this.OverTime;
				}
				
				
				case 2114066320:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getInitSample", 2114066320)) );
				}
				
				
				case 12279168:
				{
					return this.playerArr;
				}
				
				
				case 1559506544:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setPlayers", 1559506544)) );
				}
				
				
				case 672071462:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "PlayerStringHeroic", 672071462)) );
				}
				
				
				case 883268493:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "PlayerStringJustice", 883268493)) );
				}
				
				
				case 1395298575:
				{
					return this.AllFight;
				}
				
				
				case 252158992:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "AddAllFight", 252158992)) );
				}
				
				
				case 2056795562:
				{
					return this.OneFight;
				}
				
				
				case 913655979:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "AddOneFight", 913655979)) );
				}
				
				
				case 267818974:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Sieve", 267818974)) );
				}
				
				
				case 1781283861:
				{
					return this.rankArr;
				}
				
				
				case 1140242641:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getRanks", 1140242641)) );
				}
				
				
				case 733865508:
				{
					return this.rewards;
				}
				
				
				case 914383512:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "ReIn", 914383512)) );
				}
				
				
				case 130790087:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "TipsQuit", 130790087)) );
				}
				
				
				case 1802301487:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "Exception", 1802301487)) );
				}
				
				
				case 944129524:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "UICreated", 944129524)) );
				}
				
				
				case 1626174898:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "JoinFACTION", 1626174898)) );
				}
				
				
				case 1273027972:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "InitUI", 1273027972)) );
				}
				
				
				case 662315035:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "battle_report", 662315035)) );
				}
				
				
				case 762321515:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "check_start", 762321515)) );
				}
				
				
				case 1252947060:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "AddBuff", 1252947060)) );
				}
				
				
				case 839765113:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "QuitWar", 839765113)) );
				}
				
				
				case 1438244081:
				{
					return this.HeroicPower;
				}
				
				
				case 606407430:
				{
					return this.JusticePower;
				}
				
				
				case 1129063196:
				{
					return this.PlayFight;
				}
				
				
				case 90998013:
				{
					return this.CurTurn;
				}
				
				
				case 506087572:
				{
					return this.RewardsIds;
				}
				
				
				case 1113806378:
				{
					return this.data;
				}
				
				
				case 992314439:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "D_JoinFraction", 992314439)) );
				}
				
				
				case 558929027:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "ReInit", 558929027)) );
				}
				
				
				case 290244697:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "D_Exit", 290244697)) );
				}
				
				
				case 428219919:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "D_COMBAT", 428219919)) );
				}
				
				
				case 172916747:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "D_look_fight", 172916747)) );
				}
				
				
				case 256826126:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "D_Buff", 256826126)) );
				}
				
				
				case 373357229:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "D_PlayerInOut", 373357229)) );
				}
				
				
				case 260322610:
				{
					return this.Fighting;
				}
				
				
				case 815273615:
				{
					return this.IsIn;
				}
				
				
				case 600663253:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "D_WarSTART", 600663253)) );
				}
				
				
				case 446373552:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "D_check_start", 446373552)) );
				}
				
				
				case 258532363:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "FightEnd", 258532363)) );
				}
				
				
				case 1106357586:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "TimeRunning", 1106357586)) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 1858741628:
				{
					return ((double) (this.FightScene) );
				}
				
				
				case 989184996:
				{
					return ((double) (this.RepAll) );
				}
				
				
				case 1710918867:
				{
					return ((double) (this.RepPers) );
				}
				
				
				case 1665961274:
				{
					return ((double) (this.PlayerLowLeft) );
				}
				
				
				case 1992037193:
				{
					return ((double) (this.PlayerLowRight) );
				}
				
				
				case 1247791402:
				{
					return ((double) (this.PlayerHighLeft) );
				}
				
				
				case 1081952601:
				{
					return ((double) (this.PlayerHighRight) );
				}
				
				
				case 914192844:
				{
					return ((double) (this.Rank) );
				}
				
				
				case 1238968806:
				{
					return ((double) (this.BattleInfo) );
				}
				
				
				case 1051451798:
				{
					return ((double) (this.WarInfo) );
				}
				
				
				case 667100527:
				{
					return ((double) (this.StartTime) );
				}
				
				
				case 252018593:
				{
					return ((double) (this.OverTime) );
				}
				
				
				case 733865508:
				{
					return global::haxe.lang.Runtime.toDouble(this.rewards);
				}
				
				
				case 1438244081:
				{
					return ((double) (this.HeroicPower) );
				}
				
				
				case 606407430:
				{
					return ((double) (this.JusticePower) );
				}
				
				
				case 90998013:
				{
					return ((double) (this.CurTurn) );
				}
				
				
				case 1113806378:
				{
					return global::haxe.lang.Runtime.toDouble(this.data);
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash with dynamic arguments. Void methods fall through to return null,
		/// and value methods return their result. Null&lt;int&gt; arguments are rebuilt with
		/// ofDynamic, so a null argument arrives without a value and the method falls back on its
		/// default of 1.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 934120813:
				{
					this.CampOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 2111561107:
				{
					this.RefreshOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				case 2114066320:
				{
					return this.getInitSample(dynargs[0]);
				}
				
				
				case 1559506544:
				{
					return this.setPlayers(dynargs[0]);
				}
				
				
				case 672071462:
				{
					return this.PlayerStringHeroic(((global::Array<object>) (((global::Array) (dynargs[0]) ).cast<object>()) ));
				}
				
				
				case 883268493:
				{
					return this.PlayerStringJustice(((global::Array<object>) (((global::Array) (dynargs[0]) ).cast<object>()) ));
				}
				
				
				case 252158992:
				{
					return this.AddAllFight(dynargs[0]);
				}
				
				
				case 913655979:
				{
					return this.AddOneFight(dynargs[0]);
				}
				
				
				case 267818974:
				{
					return this.Sieve(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1140242641:
				{
					return this.getRanks(((global::Array) (dynargs[0]) ));
				}
				
				
				case 914383512:
				{
					this.ReIn();
					break;
				}
				
				
				case 130790087:
				{
					this.TipsQuit();
					break;
				}
				
				
				case 1802301487:
				{
					this.Exception(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 944129524:
				{
					this.UICreated(dynargs[0]);
					break;
				}
				
				
				case 1626174898:
				{
					this.JoinFACTION();
					break;
				}
				
				
				case 1273027972:
				{
					this.InitUI();
					break;
				}
				
				
				case 662315035:
				{
					this.battle_report(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 762321515:
				{
					this.check_start();
					break;
				}
				
				
				case 1252947060:
				{
					this.AddBuff();
					break;
				}
				
				
				case 839765113:
				{
					this.QuitWar();
					break;
				}
				
				
				case 992314439:
				{
					this.D_JoinFraction(dynargs[0]);
					break;
				}
				
				
				case 558929027:
				{
					this.ReInit();
					break;
				}
				
				
				case 290244697:
				{
					this.D_Exit(dynargs[0]);
					break;
				}
				
				
				case 428219919:
				{
					this.D_COMBAT(dynargs[0]);
					break;
				}
				
				
				case 172916747:
				{
					this.D_look_fight(dynargs[0]);
					break;
				}
				
				
				case 256826126:
				{
					this.D_Buff(dynargs[0]);
					break;
				}
				
				
				case 373357229:
				{
					this.D_PlayerInOut(dynargs[0]);
					break;
				}
				
				
				case 600663253:
				{
					this.D_WarSTART(dynargs[0]);
					break;
				}
				
				
				case 446373552:
				{
					this.D_check_start(dynargs[0]);
					break;
				}
				
				
				case 258532363:
				{
					this.FightEnd(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
					break;
				}
				
				
				case 1106357586:
				{
					this.TimeRunning();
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
		/// Lists the reflected field names, then lets the base class append its own. Method names
		/// are not listed here.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("name");
			baseArr.push("root");
			baseArr.push("FightScene");
			baseArr.push("RepAll");
			baseArr.push("RepPers");
			baseArr.push("PlayerLowLeft");
			baseArr.push("PlayerLowRight");
			baseArr.push("PlayerHighLeft");
			baseArr.push("PlayerHighRight");
			baseArr.push("Rank");
			baseArr.push("BattleInfo");
			baseArr.push("WarInfo");
			baseArr.push("StartTime");
			baseArr.push("OverTime");
			baseArr.push("playerArr");
			baseArr.push("AllFight");
			baseArr.push("OneFight");
			baseArr.push("rankArr");
			baseArr.push("rewards");
			baseArr.push("HeroicPower");
			baseArr.push("JusticePower");
			baseArr.push("PlayFight");
			baseArr.push("CurTurn");
			baseArr.push("RewardsIds");
			baseArr.push("data");
			baseArr.push("Fighting");
			baseArr.push("IsIn");
			base.__hx_getFields(baseArr);
		}
		
		#endregion
	}
