/*
 * Drives a ranking challenge panel through a single shared instance. It sends requests through
 * HxMessageManager, and its D_ methods read the replies into Data, CoolingTime and the player's
 * resources. It builds display lists from that state and passes them to the UI object in root as
 * event_out calls, using fireFightOut and DesOut. Tag picks which list a refresh sends, and Show
 * decides whether the next D_Init also opens the panel. HxTimer drives the cool-down through
 * TimeRunning, and HxFighter runs battles that end in FightEnd. The override methods at the end
 * let the haxe runtime read, write and call members by name hash.
 */
using System;
using haxe.lang;
using Object = System.Object;

public class HxFireFighting : global::haxe.lang.HxObject
{
	/// <summary>
	/// Runs __hx_ctor, so Tag starts as an empty string rather than null; D_Init then sends no list
	/// until UICreated or event_in picks a view.
	/// </summary>
	public HxFireFighting()
	{
		HxFireFighting.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Skips __hx_ctor, so Tag stays null; __hx_createEmpty uses this form.
	/// </summary>
	public HxFireFighting(EmptyObject empty)
	{
	}
	
	
	public static void __hx_ctor(HxFireFighting __temp_me105)
	{
		__temp_me105.Tag = "";
	}
	
	
	/// <summary>
	/// Shared instance, created on the first call to instance() and kept afterwards.
	/// </summary>
	public static HxFireFighting m_instance = default(HxFireFighting);
	
	/// <summary>
	/// Set by OpenFire; when true, the next D_Init also shows the panel and releases the loading
	/// overlay, then sets it back to false so later refreshes do not reopen it.
	/// </summary>
	public bool Show = default(bool);
	
	/// <summary>
	/// "Fight" or "Report"; picks whether D_Init sends the fight list or the report list. Any other
	/// value, including the initial empty string, sends neither.
	/// </summary>
	public string Tag;
	
	/// <summary>
	/// Holds three slots after D_Init: [0] the player's own entry, [1] the battle report list, [2]
	/// every named entry in server order. It stays null until a D_Init reply carries content, and
	/// D_AddReport relies on slot 1 existing.
	/// </summary>
	public global::Array Data = default(global::Array);
	
	/// <summary>
	/// Remaining cool-down in milliseconds, counted down by 1000 per TimeRunning tick; Dekaron
	/// refuses to send while it is above zero.
	/// </summary>
	public int CoolingTime = default(int);
	
	/// <summary>
	/// Four report templates, rebuilt on every GetReportInitSample call and indexed as 2 * (type is
	/// not "Attack") + (result is not "SUCCESS").
	/// </summary>
	public global::Array<object> MesModel = default(global::Array<object>);
	
	/// <summary>
	/// UI object that receives every event_out call; it is set by name through __hx_setField and
	/// must be in place before fireFightOut or DesOut run.
	/// </summary>
	public object root = default(object);
	
	public static HxFireFighting instance()
	{
		if (HxFireFighting.m_instance == null)
		{
			HxFireFighting.m_instance = new HxFireFighting();
		}
		
		return HxFireFighting.m_instance;
	}
	
	
	public static object __hx_createEmpty()
	{
		return new HxFireFighting(((EmptyObject) (EmptyObject.EMPTY) ));
	}
	
	
	public static object __hx_create(global::Array arr)
	{
		return new HxFireFighting();
	}
	
	
	/// <summary>
	/// Battle callback: type defaults to 1 when no value is given. It always drops this instance's
	/// HxFighter registration first. Type 1 reloads the data without reopening the panel and
	/// reports the current task to the guide; any other type hides the panel.
	/// </summary>
	public virtual void FightEnd(object _v, global::haxe.lang.Null<int> __temp_type101)
	{
		int type = ( ( __temp_type101.hasValue ) ? (__temp_type101.value) : (1) );
		HxFighter.Release(((object) (this) ));
		if (( type == 1 ))
		{
			this.OpenFire(default(global::haxe.lang.Null<bool>));
			object cur = HxTaskList.instance().getOnTask();
			// The guide is told only when there is a current task with a non-null, non-empty Id.
			if (( ( ( ( cur != null ) ) && ( global::haxe.lang.Runtime.getField(cur, "Id", 16379, true) != null ) ) && ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(cur, "Id", 16379, true), ((object) ("") ))) ) ))
			{
				HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_QUEST_TO_FINISH_STATUS, global::haxe.lang.Runtime.getField(cur, "Id", 16379, true));
			}
			
		}
		else
		{
			this.fireFightOut(new global::haxe.lang.Null<int>(4, true), null);
		}
		
	}
	
	
	/// <summary>
	/// Timer tick. While CoolingTime is zero or above, it sends the formatted time and subtracts
	/// 1000; once it is below zero, it unregisters from HxTimer. Example: 2500 sends 2500, 1500 and
	/// 500, becomes -500, and the next tick releases the timer.
	/// </summary>
	public virtual void TimeRunning()
	{
		if (( this.CoolingTime < 0 ))
		{
			HxTimer.Release(((object) (this) ));
		}
		else
		{
			this.fireFightOut(new global::haxe.lang.Null<int>(8, true), ((object) (HxMainPromptBean.getFormatTime(this.CoolingTime)) ));
			this.CoolingTime -= 1000;
		}
		
	}
	
	
	/// <summary>
	/// Reads the content list of an init reply into Data and refreshes the view chosen by Tag. A
	/// reply with no content array changes nothing.
	/// </summary>
	public virtual void D_Init(object _v)
	{
		global::Array temp = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) );
		object data = null;
		if (( temp != null ))
		{
			// Data is rebuilt from scratch on every reply: an empty object for the own entry, an
			// empty object for reports (replaced below) and an empty list of entries.
			this.Data = new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{})});
			// Stays an empty list unless the player's own entry is found and its battleReport
			// parses.
			object report = new global::Array<object>(new object[]{});
			int count = ((int) (global::haxe.lang.Runtime.getField_f(((object) (temp) ), "length", 520590566, true)) );
			string userId = HxRoleUser.instance().userId;
			for (int i = 0; i < count; i++)
			{
				data = temp[i];
				// Entries with a null or empty name are skipped completely and never reach
				// Data[2].
				if (( ( ( global::haxe.lang.Runtime.getField(data, "name", 1224700491, true) != null ) ) && ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(data, "name", 1224700491, true), ((object) ("") ))) ) ))
				{
					// The player's own entry is matched by playerId against the logged-in userId.
					// It is marked "Yellow" so GetFightInitSample keeps that color, and its
					// attackTime seeds both CoolingTime and the prompt bean.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(data, "playerId", 1213433244, true), userId))
					{
						global::haxe.lang.Runtime.setField(data, "color", 1247572323, ((object) ("Yellow") ));
						this.Data[0] = data;
						this.CoolingTime = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "attackTime", 119764981, true));
						HxMainPromptBean.sign = ( HxMainPromptBean.sign + 1 );
						HxMainPromptBean.instance().fireFightingTime = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(data, "attackTime", 119764981, true));
						HxMainPromptBean.instance().initLeftInfo();
						// The timer is registered only for a positive cool-down; zero or negative
						// leaves TimeRunning idle.
						if (( this.CoolingTime > 0 ))
						{
							HxTimer.Register(((object) (this) ));
						}
						
						// A missing battleReport or the literal string "null" gives an empty list,
						// and any exception from parsing is caught and also gives an empty list,
						// so a bad string never stops the refresh.
						try
						{
							if (( ( ( global::haxe.lang.Runtime.getField(temp[i], "battleReport", 2064199692, true) != null ) ) && ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp[i], "battleReport", 2064199692, true), ((object) ("null") ))) ) ))
							{
								report = global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(temp[i], "battleReport", 2064199692, true)));
							}
							else
							{
								report = new global::Array<object>(new object[]{});
							}
							
						}
						catch (global::System.Exception)
						{
							report = new global::Array<object>(new object[]{});
						}
						
					}
					else
					{
						// Other players get an empty color, which makes GetFightInitSample choose
						// Red or White from their strength.
						global::haxe.lang.Runtime.setField(data, "color", 1247572323, ((object) ("") ));
					}
					
					// The own entry is pushed into Data[2] too, so it can appear in the fight
					// list.
					global::haxe.lang.Runtime.callField(this.Data[2], "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{data})) ));
				}
				
			}
			
			// If several entries match userId, the last one wins for both Data[0] and the reports.
			// If none match, Data[0] stays an empty object and the reports stay empty.
			this.Data[1] = report;
			// Fight view: sends the last eight entries (mark 6), then the player summary (mark 5).
			if (string.Equals(this.Tag, "Fight"))
			{
				object data1 = this.GetFightInitSample(((global::Array) (this.Data[2]) ));
				this.fireFightOut(new global::haxe.lang.Null<int>(6, true), data1);
				data1 = this.GetPlayerInfo(this.Data[0]);
				this.fireFightOut(new global::haxe.lang.Null<int>(5, true), data1);
			}
			else
			{
				// Report view: sends the first eight reports (mark 7), then the player summary.
				if (string.Equals(this.Tag, "Report"))
				{
					object data1 = this.GetReportInitSample(((global::Array) (this.Data[1]) ));
					this.fireFightOut(new global::haxe.lang.Null<int>(7, true), data1);
					data1 = this.GetPlayerInfo(this.Data[0]);
					this.fireFightOut(new global::haxe.lang.Null<int>(5, true), data1);
				}
				
			}
			
			// True only after OpenFire(true), so the menu flash, loading overlay and panel opening
			// happen once per UICreated.
			if (this.Show)
			{
				HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_FireFighting, false);
				HxLoading.Release(HxLoading.Firefighting, default(global::haxe.lang.Null<bool>));
				this.fireFightOut(new global::haxe.lang.Null<int>(3, true), null);
				this.Show = false;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Handles a challenge reply. Any code other than 0 releases the fight loading at once; code 0
	/// leaves the loading to the battle flow.
	/// </summary>
	public virtual void D_Dekaron(object _v)
	{
		if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) ))
		{
			HxLoading.ReleaseFight(null);
		}
		
		{
			object _g1 = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(_g1, ((object) (0) )))
			{
				// Code 0 with content sets pveToken and hpPack to deductSa and deductHp; these
				// values replace the old ones rather than being added. It then passes the report
				// string and result to HxFighter, registers this instance (FightEnd later releases
				// it) and starts the fight.
				if (( global::haxe.lang.Runtime.getField(_v, "content", 427265337, true) != null ))
				{
					HxRoleUser.instance().setpveToken(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "deductSa", 1527173105, true)));
					HxRoleUser.instance().sethpPack(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "deductHp", 1527170667, true)));
					HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
					HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "battleReport", 2064199692, true)), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "result", 142895325, true), default(global::haxe.lang.Null<int>));
					HxFighter.Register(((object) (this) ), null);
					HxFighter.Start();
				}
				
			}
			else
			{
				// Codes -1, -2 and -4 each show their own notice; any other non-zero code shows
				// nothing.
				if (global::haxe.lang.Runtime.eq(_g1, ((object) (- 1) )))
				{
					HxMessageManager.Notice(global::haxe.lang.Runtime.toString(HxTEXT.OneString(379)), null);
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(_g1, ((object) (- 2) )))
					{
						HxMessageManager.Notice(global::haxe.lang.Runtime.toString(HxTEXT.OneString(380)), null);
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(_g1, ((object) (- 4) )))
						{
							HxMessageManager.Notice(global::haxe.lang.Runtime.toString(HxTEXT.OneString(382)), null);
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Appends one report to Data[1]; a null value is ignored. In the Report view the list is
	/// rebuilt at once; otherwise the menu button flashes.
	/// </summary>
	public virtual void D_AddReport(object _v)
	{
		if (( _v != null ))
		{
			// Appended at the end, while GetReportInitSample shows only indices 0 to 7, so once
			// eight reports are held, new ones are stored but not listed.
			global::haxe.lang.Runtime.callField(this.Data[1], "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{_v})) ));
			if (string.Equals(this.Tag, "Report"))
			{
				object data = this.GetReportInitSample(((global::Array) (this.Data[1]) ));
				this.fireFightOut(new global::haxe.lang.Null<int>(7, true), data);
			}
			else
			{
				HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_FireFighting, true);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Handles a battle report reply: code 0 passes the content string to HxFighter with no result.
	/// Here Start comes before Register, the reverse of D_Dekaron. Non-zero codes only release the
	/// loading.
	/// </summary>
	public virtual void D_BattleReport(object _v)
	{
		if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) ))
		{
			HxLoading.ReleaseFight(null);
		}
		
		{
			object _g1 = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(_g1, ((object) (0) )))
			{
				HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)), null, default(global::haxe.lang.Null<int>));
				HxFighter.Start();
				HxFighter.Register(((object) (this) ), null);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Handles a reward reply. Code 0 applies the rewards, reloads the data without reopening the
	/// panel, shows a notice and reports the current task to the guide. Codes -1 to -4 each show a
	/// notice; other codes do nothing.
	/// </summary>
	public virtual void D_RECEIVE(object _v)
	{
		{
			object _g1 = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(_g1, ((object) (0) )))
			{
				object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
				// pveToken is set to deductSa, while copper and geste are increased by drawCopper
				// and drawExploit. Example: 1000 copper plus drawCopper 250 gives 1250.
				HxRoleUser.instance().setpveToken(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "deductSa", 1527173105, true)));
				HxRoleUser.instance().setcopper(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(((object) (HxRoleUser.instance().getcopper()) ), global::haxe.lang.Runtime.getField(content, "drawCopper", 183489085, true))));
				HxRoleUser.instance().setGeste(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(((object) (HxRoleUser.instance().getGeste()) ), global::haxe.lang.Runtime.getField(content, "drawExploit", 1890321575, true))));
				HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
				this.OpenFire(default(global::haxe.lang.Null<bool>));
				// The notice template has EEE replaced by drawExploit and COPPER by drawCopper.
				HxMessageManager.Notice(HxTEXT.OneString(556).Replace("EEE", global::Std.@string(global::haxe.lang.Runtime.getField(content, "drawExploit", 1890321575, true))).Replace("COPPER", global::Std.@string(global::haxe.lang.Runtime.getField(content, "drawCopper", 183489085, true))), null);
				object cur = HxTaskList.instance().getOnTask();
				if (( ( ( ( cur != null ) ) && ( global::haxe.lang.Runtime.getField(cur, "Id", 16379, true) != null ) ) && ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(cur, "Id", 16379, true), ((object) ("") ))) ) ))
				{
					HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_QUEST_TO_FINISH_STATUS, global::haxe.lang.Runtime.getField(cur, "Id", 16379, true));
				}
				
			}
			else
			{
				if (global::haxe.lang.Runtime.eq(_g1, ((object) (- 1) )))
				{
					HxMessageManager.Notice(global::haxe.lang.Runtime.toString(HxTEXT.OneString(379)), null);
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(_g1, ((object) (- 2) )))
					{
						HxMessageManager.Notice(global::haxe.lang.Runtime.toString(HxTEXT.OneString(380)), null);
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(_g1, ((object) (- 3) )))
						{
							HxMessageManager.Notice(global::haxe.lang.Runtime.toString(HxTEXT.OneString(381)), null);
						}
						else
						{
							if (global::haxe.lang.Runtime.eq(_g1, ((object) (- 4) )))
							{
								HxMessageManager.Notice(global::haxe.lang.Runtime.toString(HxTEXT.OneString(382)), null);
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	
	public virtual void U_AskBattleReport(int url)
	{
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_AskBattleReport;
		// Builds the JSON body by string joining; url 57 gives { "id":57}.
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"id\":", global::haxe.lang.Runtime.toString(((object) (url) ))), "}");
		HxMessageManager.instance().sendMessage(message.gcontent());
		// Fight loading shown here is released by D_BattleReport when the reply code is not 0.
		HxLoading.RegisterFight(null);
	}
	
	
	public virtual void Dekaron(string playerId)
	{
		// A positive cool-down blocks the challenge with a notice, and no request or loading is
		// started.
		if (( this.CoolingTime > 0 ))
		{
			HxMessageManager.Notice(global::haxe.lang.Runtime.toString(HxTEXT.OneString(375)), null);
			return;
		}
		
		HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, ((object) (HxGuideCondition.PARAMS_NEXT) ));
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_FIRE_DEKARON;
		// Sends the player's own userId as attack and the chosen playerId as defend, each placed
		// between quotes as given.
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"attack\":\"", HxRoleUser.instance().userId), "\",\"defend\":\""), playerId), "\"}");
		HxMessageManager.instance().sendMessage(message.gcontent());
		HxLoading.RegisterFight(null);
	}
	
	
	public virtual void Receive()
	{
		// Sends only the player's userId, with no loading registered.
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_FIRE_RECEIVE;
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"playerId\":\"", HxRoleUser.instance().userId), "\"}");
		HxMessageManager.instance().sendMessage(message.gcontent());
	}
	
	
	/// <summary>
	/// Stores show (false when no value is given) before sending, so the D_Init that follows knows
	/// whether to open the panel. UICreated passes true; the reloads after fights, rewards and view
	/// switches pass nothing.
	/// </summary>
	public virtual void OpenFire(global::haxe.lang.Null<bool> __temp_show102)
	{
		bool show = ( ( __temp_show102.hasValue ) ? (__temp_show102.value) : (false) );
		this.Show = show;
		HxMessage message = new HxMessage();
		message.code = HxMessageCode.U_INIT_FIREMERGER;
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"playerId\":\"", HxRoleUser.instance().userId), "\"}");
		HxMessageManager.instance().sendMessage(message.gcontent());
	}
	
	
	public virtual void ViewReport(int Url)
	{
		this.U_AskBattleReport(Url);
	}
	
	
	/// <summary>
	/// Builds the player summary from the given entry's ranking and hisRanking, the formatted
	/// CoolingTime, the hero's points and the total fight power. The GesteTimes slot starts at 0.0
	/// and is always overwritten below.
	/// </summary>
	public virtual object GetPlayerInfo(object da)
	{
		object info = null;
		int attack = HxRoleUser.instance().getSumFightPower(default(global::haxe.lang.Null<bool>));
		string ranking = global::Std.@string(global::haxe.lang.Runtime.getField(da, "ranking", 1783272118, true));
		string hisRanking = global::Std.@string(global::haxe.lang.Runtime.getField(da, "hisRanking", 210354820, true));
		object heroPoint = Hx_Hero_HeroManager.instance().getRoleHero().getHeroPoint();
		string time = HxMainPromptBean.getFormatTime(this.CoolingTime);
		info = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{481562064, 1109382726, 1432009368, 1751694949}), new global::Array<object>(new object[]{hisRanking, time, heroPoint, ranking}), new global::Array<int>(new int[]{481779904, 2056060443}), new global::Array<double>(new double[]{0.0, attack}));
		// Ranking 0 gives GesteTimes 1.0. Otherwise the rank picks the multiplier: 1–3 gives 2.0,
		// 4–10 gives 1.6, 11–30 gives 1.3, 31–100 gives 1.1 and above 100 gives 1.0. Example: rank
		// 7 gives 1.6.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(da, "ranking", 1783272118, true), ((object) (0) )))
		{
			global::haxe.lang.Runtime.setField(((DynamicObject) (info) ), "GesteTimes", 481779904, ((object) (1.0) ));
		}
		else
		{
			int rank = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(da, "ranking", 1783272118, true));
			global::haxe.lang.Runtime.setField(((DynamicObject) (info) ), "GesteTimes", 481779904, ((object) (( ( rank <= 100 ) ? ( ( rank <= 30 ) ? ( ( rank <= 10 ) ? ( ( rank <= 3 ) ? (2.0) : (1.6) ) : (1.3) ) : (1.1) ) : (1.0) )) ));
		}
		
		return info;
	}
	
	
	/// <summary>
	/// Turns up to the first eight reports of da into display objects, in stored order, each with a
	/// message filled from MesModel.
	/// </summary>
	public virtual object GetReportInitSample(global::Array da)
	{
		this.MesModel = new global::Array<object>(new object[]{HxTEXT.OneString(372), HxTEXT.OneString(371), HxTEXT.OneString(373), HxTEXT.OneString(374)});
		object data = null;
		object list = new global::Array<object>(new object[]{});
		object data1 = null;
		string format = ((string) ("<s:0.042>") );
		int next = 0;
		// For an empty list, last is -1, so the first pass breaks and an empty list is returned.
		int last = ( ((int) (global::haxe.lang.Runtime.getField_f(((object) (da) ), "length", 520590566, true)) ) - 1 );
		while (( next < 8 ))
		{
			int i = next++;
			if (( i > last ))
			{
				break;
			}
			
			data = da[i];
			// Picks the template index from type and result: "Attack" with "SUCCESS" gives 0,
			// "Attack" with any other result gives 1, any other type with success gives 2, and 3
			// otherwise. XX_ becomes the opponent name and MM_ the copper.
			format = global::haxe.lang.Runtime.toString(this.MesModel[( 2 * ( ( ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(data, "type", 1292432058, true), ((object) ("Attack") )) ) ? (0) : (1) ) ) + ( ( ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(data, "result", 142895325, true), ((object) ("SUCCESS") )) ) ? (0) : (1) ) ) )]).Replace("XX_", global::Std.@string(global::haxe.lang.Runtime.getField(data, "name", 1224700491, true))).Replace("MM_", global::Std.@string(global::haxe.lang.Runtime.getField(data, "copper", 1227642649, true)));
			// id, playerId and name are turned into strings; time, result, type and copper are
			// passed on unchanged, with the message beside them.
			data1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{4252495, 570769852, 869834347, 936769581, 991473876, 1148350902, 1841969558, 2109786937}), new global::Array<object>(new object[]{global::Std.@string(global::haxe.lang.Runtime.getField(data, "id", 23515, true)), global::Std.@string(global::haxe.lang.Runtime.getField(data, "playerId", 1213433244, true)), global::Std.@string(global::haxe.lang.Runtime.getField(data, "name", 1224700491, true)), global::haxe.lang.Runtime.getField(data, "time", 1291635725, true), format, global::haxe.lang.Runtime.getField(data, "result", 142895325, true), global::haxe.lang.Runtime.getField(data, "type", 1292432058, true), global::haxe.lang.Runtime.getField(data, "copper", 1227642649, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.callField(list, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{data1})) ));
		}
		
		return list;
	}
	
	
	/// <summary>
	/// Turns the last up to eight entries of da into display objects. The player's own strength
	/// from Data[0] is the baseline for coloring.
	/// </summary>
	public virtual object GetFightInitSample(global::Array da)
	{
		object entry = null;
		object data = null;
		int limit = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.Data[0], "strength", 244241025, true));
		object list = new global::Array<object>(new object[]{});
		// Starts eight from the end and skips negative indices; with 5 entries, index runs from
		// -3, skips -3 to -1 and takes 0 to 4.
		int index = ( ((int) (global::haxe.lang.Runtime.getField_f(((object) (da) ), "length", 520590566, true)) ) - 8 );
		int count = ((int) (global::haxe.lang.Runtime.getField_f(((object) (da) ), "length", 520590566, true)) );
		while (( index < count ))
		{
			int i = index++;
			if (( i < 0 ))
			{
				continue;
			}
			
			data = da[i];
			string playerId = global::Std.@string(global::haxe.lang.Runtime.getField(data, "playerId", 1213433244, true));
			string ranking = global::Std.@string(global::haxe.lang.Runtime.getField(data, "ranking", 1783272118, true));
			string name = global::Std.@string(global::haxe.lang.Runtime.getField(data, "name", 1224700491, true));
			object camp = global::haxe.lang.Runtime.getField(data, "campId", 932477884, true);
			object copper = global::haxe.lang.Runtime.getField(data, "copper", 1227642649, true);
			object level = global::haxe.lang.Runtime.getField(data, "level", 1919096196, true);
			object strength = global::haxe.lang.Runtime.getField(data, "strength", 244241025, true);
			// An entry with an empty color is Red when strength / limit is above 1.3 and White
			// otherwise; a set color such as the own "Yellow" is kept. Example: limit 1000 with
			// strength 1400 gives 1.4, so Red, while 1300 gives exactly 1.3, so White. With limit
			// 0 the double division gives Infinity (Red) for positive strength and NaN (White) for
			// zero.
			string color = ( ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(data, "color", 1247572323, true), ((object) ("") )) ) ? ( ( ( ( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(data, "strength", 244241025, true)) / limit ) > 1.3 ) ) ? ("Red") : ("White") ) : (global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(data, "color", 1247572323, true))) );
			entry = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{93357412, 445888262, 570769852, 747849121, 792207603, 914192844, 2056060443, 2109786937}), new global::Array<object>(new object[]{level, color, playerId, camp, name, ranking, strength, copper}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.callField(list, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{entry})) ));
		}
		
		return list;
	}
	
	
	public virtual void MenuOpen()
	{
		// Passes an object holding this instance and the fire-fighting window id to
		// HxCreate.Create.
		object win = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((object) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (HxWinIds.WIN_FireFighting) )}))) );
		HxCreate.Create(win, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Starts in the Fight view and shows the loading overlay, then requests data with show set to
	/// true, so the next D_Init opens the panel and releases the overlay.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		this.Tag = "Fight";
		HxLoading.Register(HxLoading.Firefighting, default(global::haxe.lang.Null<bool>));
		this.OpenFire(((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(true, true)) ));
		HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_PANEL_FIRE, ((object) (HxGuideCondition.PARAMS_OPEN_PANEL) ));
	}
	
	
	public virtual void event_in(object _v)
	{
		// Only events whose EventNode is "FireFighting" are handled; anything else is ignored.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "FireFighting"))
		{
			object src = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
			if (global::haxe.lang.Runtime.eq(src, "UIFireFighting"))
			{
				// Fight and FightReport only set Tag and request fresh data; the matching list is
				// sent when D_Init runs.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Fight"))
				{
					this.Tag = "Fight";
					this.OpenFire(default(global::haxe.lang.Null<bool>));
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "FightReport"))
					{
						this.Tag = "Report";
						HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, ((object) (HxGuideCondition.PARAMS_NEXT) ));
						this.OpenFire(default(global::haxe.lang.Null<bool>));
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "View"))
						{
							// EventParam is read as text and parsed as an integer report id.
							this.ViewReport(global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))).value);
						}
						else
						{
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Dekaron"))
							{
								this.Dekaron(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
							}
							else
							{
								if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Receive"))
								{
									this.Receive();
								}
								else
								{
									// Hide closes the panel with mark 4 and tells the guide the
									// panel closed.
									if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
									{
										this.fireFightOut(new global::haxe.lang.Null<int>(4, true), null);
										HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_PANEL_FIRE, ((object) (HxGuideCondition.PARAMS_CLOSE_PANEL) ));
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			else
			{
				// From the explain panel, Explain and Show both open it (mark 3) and Hide closes
				// it (mark 4).
				if (global::haxe.lang.Runtime.eq(src, "UIFireFightingExplain"))
				{
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Explain"))
					{
						this.DesOut(new global::haxe.lang.Null<int>(3, true), null);
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show"))
						{
							this.DesOut(new global::haxe.lang.Null<int>(3, true), null);
						}
						else
						{
							if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
							{
								this.DesOut(new global::haxe.lang.Null<int>(4, true), null);
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	
	public virtual void DesOut(global::haxe.lang.Null<int> __temp_mark103, object param)
	{
		// mark defaults to 1. Only 3 (Show) and 4 (Hide) send an event; every other value is
		// ignored.
		int mark = ( ( __temp_mark103.hasValue ) ? (__temp_mark103.value) : (1) );
		int branch = ( ( mark == 3 ) ? (3) : ( ( ( mark == 4 ) ) ? (4) : ( - 1 ) ) );
		if (( branch == 3 ))
		{
			// Event sent to root with HxFireFightingExplain as the source and param in the event
			// object.
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFireFightingExplain", "FireFighting", "click", ((object) (param) ), "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
		}
		else
		{
			if (( branch == 4 ))
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFireFightingExplain", "FireFighting", "click", ((object) (param) ), "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
			}
			
		}
		
	}
	
	
	public virtual void fireFightOut(global::haxe.lang.Null<int> __temp_mark104, object param)
	{
		// mark defaults to 1. Marks 3 to 8 map to Show, Hide, PlayerInit, FightInit, ReportInit
		// and RefreshTime; every other value, including the default, sends nothing.
		int mark = ( ( __temp_mark104.hasValue ) ? (__temp_mark104.value) : (1) );
		int branch = ( ( mark == 3 ) ? (3) : ( ( ( mark == 4 ) ) ? (4) : ( ( ( mark == 5 ) ) ? (5) : ( ( ( mark == 6 ) ) ? (6) : ( ( ( mark == 7 ) ) ? (7) : ( ( ( mark == 8 ) ) ? (8) : ( - 1 ) ) ) ) ) ) );
		if (( branch == 3 ))
		{
			// Each branch sends the same event shape to root's event_out, differing only in the
			// name string, with param carried in the object.
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFireFighting", "FireFighting", "click", ((object) (param) ), "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
		}
		else
		{
			if (( branch == 4 ))
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFireFighting", "FireFighting", "click", ((object) (param) ), "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
			}
			else
			{
				if (( branch == 5 ))
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFireFighting", "FireFighting", "click", ((object) (param) ), "PlayerInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
				}
				else
				{
					if (( branch == 6 ))
					{
						global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFireFighting", "FireFighting", "click", ((object) (param) ), "FightInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
					}
					else
					{
						if (( branch == 7 ))
						{
							global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFireFighting", "FireFighting", "click", ((object) (param) ), "ReportInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
						}
						else
						{
							if (( branch == 8 ))
							{
								global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxFireFighting", "FireFighting", "click", ((object) (param) ), "RefreshTime"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) )}));
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Empty; it can be called by name through __hx_invokeField.
	/// </summary>
	public virtual void init()
	{
	}
	
	
	/// <summary>
	/// Numeric writes by name hash. CoolingTime is cut to an int by a cast, so 1500.9 stores 1500;
	/// unknown hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			
			case 1109382726:
			{
				return ((double) (this.CoolingTime = ((int) (value) )) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(@field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Writes fields by name hash; MesModel is cast element-wise to an object array, and unknown
	/// hashes go to the base class.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = value;
			}
			
			
			case 917782446:
			{
				return this.MesModel = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) );
			}
			
			
			case 1109382726:
			{
				return this.CoolingTime = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 758940234:
			{
				return this.Data = ((global::Array) (value) );
			}
			
			
			case 4198970:
			{
				return this.Tag = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 925630749:
			{
				return this.Show = ((bool) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		// Fields return their current value; methods return a Closure bound to this instance, so a
		// later call reaches the same object.
		switch (hash)
		{
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 2002254452:
			{
				return new global::haxe.lang.Closure(this, "fireFightOut", 2002254452);
			}
			
			
			case 603783676:
			{
				return new global::haxe.lang.Closure(this, "DesOut", 603783676);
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
			
			
			case 1591803252:
			{
				return new global::haxe.lang.Closure(this, "GetFightInitSample", 1591803252);
			}
			
			
			case 917782446:
			{
				return this.MesModel;
			}
			
			
			case 1104102852:
			{
				return new global::haxe.lang.Closure(this, "GetReportInitSample", 1104102852);
			}
			
			
			case 1109382726:
			{
				return this.CoolingTime;
			}
			
			
			case 1289732229:
			{
				return new global::haxe.lang.Closure(this, "GetPlayerInfo", 1289732229);
			}
			
			
			case 1048723737:
			{
				return new global::haxe.lang.Closure(this, "ViewReport", 1048723737);
			}
			
			
			case 1051290816:
			{
				return new global::haxe.lang.Closure(this, "OpenFire", 1051290816);
			}
			
			
			case 2007599555:
			{
				return new global::haxe.lang.Closure(this, "Receive", 2007599555);
			}
			
			
			case 1242800890:
			{
				return new global::haxe.lang.Closure(this, "Dekaron", 1242800890);
			}
			
			
			case 405008795:
			{
				return new global::haxe.lang.Closure(this, "U_AskBattleReport", 405008795);
			}
			
			
			case 1812231048:
			{
				return new global::haxe.lang.Closure(this, "D_RECEIVE", 1812231048);
			}
			
			
			case 1536439367:
			{
				return new global::haxe.lang.Closure(this, "D_BattleReport", 1536439367);
			}
			
			
			case 1999784602:
			{
				return new global::haxe.lang.Closure(this, "D_AddReport", 1999784602);
			}
			
			
			case 200007871:
			{
				return new global::haxe.lang.Closure(this, "D_Dekaron", 200007871);
			}
			
			
			case 758940234:
			{
				return this.Data;
			}
			
			
			case 4198970:
			{
				return this.Tag;
			}
			
			
			case 925630749:
			{
				return this.Show;
			}
			
			
			case 334105675:
			{
				return new global::haxe.lang.Closure(this, "D_Init", 334105675);
			}
			
			
			case 1106357586:
			{
				return new global::haxe.lang.Closure(this, "TimeRunning", 1106357586);
			}
			
			
			case 258532363:
			{
				return new global::haxe.lang.Closure(this, "FightEnd", 258532363);
			}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		// Numeric reads of root and CoolingTime; other hashes go to the base class.
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 1109382726:
			{
				return ((double) (this.CoolingTime) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by name hash with arguments taken from dynargs by position. Methods with a
	/// result return it directly, and the others break to return null.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 2002254452:
			{
				// Optional int and bool arguments are wrapped with ofDynamic, so a missing value
				// reaches the method as no value and its default applies.
				this.fireFightOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 603783676:
			{
				this.DesOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				break;
			}
			
			
			case 701820201:
			{
				this.MenuOpen();
				break;
			}
			
			
			case 1591803252:
			{
				return this.GetFightInitSample(((global::Array) (dynargs[0]) ));
			}
			
			
			case 1104102852:
			{
				return this.GetReportInitSample(((global::Array) (dynargs[0]) ));
			}
			
			
			case 1289732229:
			{
				return this.GetPlayerInfo(dynargs[0]);
			}
			
			
			case 1048723737:
			{
				this.ViewReport(global::haxe.lang.Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			case 1051290816:
			{
				this.OpenFire(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
				break;
			}
			
			
			case 2007599555:
			{
				this.Receive();
				break;
			}
			
			
			case 1242800890:
			{
				this.Dekaron(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 405008795:
			{
				this.U_AskBattleReport(global::haxe.lang.Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			case 1812231048:
			{
				this.D_RECEIVE(dynargs[0]);
				break;
			}
			
			
			case 1536439367:
			{
				this.D_BattleReport(dynargs[0]);
				break;
			}
			
			
			case 1999784602:
			{
				this.D_AddReport(dynargs[0]);
				break;
			}
			
			
			case 200007871:
			{
				this.D_Dekaron(dynargs[0]);
				break;
			}
			
			
			case 334105675:
			{
				this.D_Init(dynargs[0]);
				break;
			}
			
			
			case 1106357586:
			{
				this.TimeRunning();
				break;
			}
			
			
			case 258532363:
			{
				this.FightEnd(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(@field, hash, dynargs);
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Lists the six instance fields by name before the base class adds its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("MesModel");
		baseArr.push("CoolingTime");
		baseArr.push("Data");
		baseArr.push("Tag");
		baseArr.push("Show");
		base.__hx_getFields(baseArr);
	}
}
