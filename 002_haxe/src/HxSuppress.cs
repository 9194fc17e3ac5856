/*
 * Keeps the state of a staged challenge panel and turns server replies into data for its window.
 * Server replies arrive at DSuppressGet, DSuppressRefresh and DSuppressFight, and each passes its
 * content to analyzeData. analyzeData stores the progress fields and asks the data manager for the
 * area's stages and the current stage's points; those replies come back through DataReady. When a
 * fight reply holds isAuto 0, TimeRunning steps through its report list one entry per timer tick,
 * dealing rewards and sending a new challenge when an entry ends with cause 2; otherwise the first
 * report goes to the fighter. initSuppressInfo gathers the stored fields into one dynamic object,
 * suppressOut sends that object and other window events to root, and the shared show and isAuto
 * fields decide which method acts on each reply.
 */
using System;

/// <summary>
/// One object is shared through instance(). The reflection overrides at the end also expose its
/// fields by name hash, and those hashes are the same numbers passed to Runtime.getField elsewhere
/// (for example 1574806649 for isAuto), so a renamed field needs its case labels changed too.
/// </summary>
public class HxSuppress : global::haxe.lang.HxObject
{
	/// <summary>
	/// Set by instance() on its first call and returned unchanged by every later call.
	/// </summary>
	public static global::HxSuppress m_instance;
	
	/// <summary>
	/// Runs the empty __hx_ctor, so a new object starts with default values: null lists, zero ints
	/// and show 0. init fills the lists and sets isAuto and maxPointProgress.
	/// </summary>
	public HxSuppress()
	{
		global::HxSuppress.__hx_ctor(this);
	}
	
	/// <summary>
	/// Skips __hx_ctor; __hx_createEmpty uses it to make a bare object.
	/// </summary>
	public HxSuppress(global::haxe.lang.EmptyObject empty)
	{
	}
	
	public static void __hx_ctor(global::HxSuppress __temp_me262)
	{
	}
	
	/// <summary>
	/// Creates the shared object on the first call. init is not run here, so pointArr, stageArr and
	/// reportList stay null until it is.
	/// </summary>
	public static global::HxSuppress instance()
	{
		if ((global::HxSuppress.m_instance == null))
		{
			global::HxSuppress.m_instance = new global::HxSuppress();
		}
		
		return global::HxSuppress.m_instance;
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new global::HxSuppress(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	/// <summary>
	/// The arr argument is ignored and the normal constructor runs.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxSuppress();
	}
	
	/// <summary>
	/// Index into reportList of the entry the next TimeRunning tick handles. DSuppressFight resets
	/// it to 0, and it is advanced only after an entry has been analysed.
	/// </summary>
	public int timeIndex;
	
	/// <summary>
	/// Read and written only through the reflection methods; report entries' own cause and hasEnd
	/// values are read directly from the entries.
	/// </summary>
	public int cause;
	
	public bool hasEnd;
	
	/// <summary>
	/// 0 marks a stepped run through reportList, which makes DataReady and initSuppressInfo handle
	/// the current entry. init and a run that ends without cause 2 set it to 3, and DSuppressFight
	/// copies the server's value into it.
	/// </summary>
	public int isAuto;
	
	/// <summary>
	/// Server count read by the Reset branch of event_in. Values below 1, values of 1 or 2, and
	/// values of 3 or more each lead to a different result there.
	/// </summary>
	public int refreshTime;
	
	/// <summary>
	/// dropDesc of the point whose progress equals nowPointProgress, with each X replaced by a line
	/// break.
	/// </summary>
	public string rewardsDes;
	
	/// <summary>
	/// Name of the point whose progress equals nowPointProgress. The point loop in initSuppressInfo
	/// sets it before the reward summary reads it for a run that goes on.
	/// </summary>
	public string currentEnemyName;
	
	public string buffDes;
	
	/// <summary>
	/// Text "capacity/maxCapacity", so 3 and 10 give "3/10". It keeps its last value when
	/// analyzeData is called with hasCapacity false.
	/// </summary>
	public string capacity;
	
	/// <summary>
	/// Taken from maxPoint.progress when the content has a maxPoint; otherwise the earlier value
	/// stays, which is 1 right after init.
	/// </summary>
	public int maxPointProgress;
	
	/// <summary>
	/// Passed to the point load and compared with each stage's id to mark the current stage.
	/// </summary>
	public string nowStageId;
	
	public int nowPointProgress;
	
	public int stageAreaId;
	
	/// <summary>
	/// 0 while the window is hidden, 1 from UICreated until the first Show event is sent, and 2
	/// after that.
	/// </summary>
	public int show;
	
	/// <summary>
	/// Entries of a stepped run. Each may carry code, remainHp, rewardsResult, hasEnd, cause and
	/// blockPointName, as well as the fields analyzeData reads.
	/// </summary>
	public global::Array reportList;
	
	/// <summary>
	/// Stage list from the last stage reply in DataReady.
	/// </summary>
	public global::Array stageArr;
	
	/// <summary>
	/// Point list from the last point reply in DataReady.
	/// </summary>
	public global::Array pointArr;
	
	/// <summary>
	/// suppressOut calls event_out on this object for every window event, so it has to be set
	/// before any Init, Show or Hide is sent.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Set only around the initSuppressInfo call in UICreated and cleared in a finally block, so an
	/// exception thrown while building cannot leave it set. No reflection method lists it.
	/// </summary>
	private bool infoOnly;
	
	/// <summary>
	/// Maps a result code to a text id and shows that text as a notice. -1 uses 31, -2 through -8
	/// use 100 through 106 in order, -15 uses 107, and any other code, positive ones included, uses
	/// 108. For example, -4 gives OneString(102).
	/// </summary>
	public virtual void showErro(int errId)
	{
		switch (errId)
		{
			case -1:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(31), default(global::haxe.lang.Null<bool>));
				break;
			}
			
			
			case -2:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(100), default(global::haxe.lang.Null<bool>));
				break;
			}
			
			
			case -3:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(101), default(global::haxe.lang.Null<bool>));
				break;
			}
			
			
			case -4:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(102), default(global::haxe.lang.Null<bool>));
				break;
			}
			
			
			case -5:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(103), default(global::haxe.lang.Null<bool>));
				break;
			}
			
			
			case -6:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(104), default(global::haxe.lang.Null<bool>));
				break;
			}
			
			
			case -7:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(105), default(global::haxe.lang.Null<bool>));
				break;
			}
			
			
			case -8:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(106), default(global::haxe.lang.Null<bool>));
				break;
			}
			
			
			case -15:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(107), default(global::haxe.lang.Null<bool>));
				break;
			}
			
			
			default:
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(108), default(global::haxe.lang.Null<bool>));
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Receives the data manager's replies to the two loads sent by analyzeData and tells them
	/// apart by EventThingsName.Mark. Any mark other than point or stage is ignored.
	/// </summary>
	public virtual void DataReady(object _v)
	{
		object dataMark = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true);
		if (global::haxe.lang.Runtime.eq(dataMark, "point"))
		{
			this.pointArr = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
			// With the window hidden, only a stepped run needs work here. The entry's rewards are
			// dealt and its end is handled without building any window data.
			if ((this.show == 0))
			{
				if ((this.isAuto == 0))
				{
					// The loads answer at once, inside analyzeData, so timeIndex still points at the
					// entry TimeRunning is handling.
					object current = this.reportList[this.timeIndex];
					if ((global::haxe.lang.Runtime.getField(current, "rewardsResult", 1984689697, true) != null))
					{
						global::HxRewardsResult rewards = new global::HxRewardsResult();
						rewards.setRewards(global::haxe.lang.Runtime.getField(current, "rewardsResult", 1984689697, true));
						rewards.Deal(new global::haxe.lang.Null<int>(2, true));
					}
					
					if (((bool) (global::haxe.lang.Runtime.getField(current, "hasEnd", 993267873, true)) ))
					{
						// An ended entry with cause 2 sends a new stepped challenge; any other
						// cause ends playback by setting isAuto to 3.
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(current, "cause", 1092766825, true), (2)))
						{
							this.clickChallenge(0);
						}
						else
						{
							this.isAuto = 3;
						}
						
					}
					
				}
				
			}
			else
			{
				// With the window created (show 1 or 2), the full window data is rebuilt and sent
				// as Init. In a stepped run, initSuppressInfo also deals the entry's rewards and
				// handles its end.
				this.suppressOut(1, this.initSuppressInfo());
			}
			
			// On the first Init after UICreated, show moves from 1 to 2 and Show is sent once;
			// later point replies only resend Init.
			if ((this.show == 1))
			{
				this.show = 2;
				this.suppressOut(2, default(object));
			}
			
		}
		else if (global::haxe.lang.Runtime.eq(dataMark, "stage"))
		{
			// Stage replies only store the list. The point reply reads it when it builds window
			// data, which is why analyzeData sends the stage load before the point load.
			this.stageArr = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
		}
		
	}
	
	
	/// <summary>
	/// Builds the window data object from the stored fields and from pointArr and stageArr as they
	/// were last stored. A fresh dynamic object is made on each call, so fields not set below are
	/// simply absent.
	/// </summary>
	public virtual object initSuppressInfo()
	{
		object te_data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		object tp_temp = default(object);
		global::Array pointInfos = new global::Array<object>(new object[]{});
		global::Array stageInfos = new global::Array<object>(new object[]{});
		{
			int pointIndex = 0;
			// Each point gets a Status from comparing its progress with nowPointProgress: 0 if
			// lower, 1 if equal, 2 if higher. With progresses 1, 2 and 3 and nowPointProgress 2,
			// the statuses are 0, 1 and 2.
			int pointCount = ((int) (global::haxe.lang.Runtime.getField_f(pointArr, "length", 520590566, true)) );
			while ((pointIndex < pointCount))
			{
				int i = pointIndex++;
				tp_temp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(tp_temp, "PointName", 1077123739, global::haxe.lang.Runtime.getField(pointArr[i], "name", 1224700491, true));
				if ((global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(pointArr[i], "progress", 103479213, true), (nowPointProgress)) > 0))
				{
					global::haxe.lang.Runtime.setField(tp_temp, "Status", 982539090, (2));
				}
				else if ((global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(pointArr[i], "progress", 103479213, true), (nowPointProgress)) < 0))
				{
					global::haxe.lang.Runtime.setField(tp_temp, "Status", 982539090, (0));
				}
				else
				{
					// The point with equal progress is the current one, and its name, drop text
					// and point data fill EnemyName, RewardsDes and HeadPoint. If several points
					// match, the last one wins. If none match, currentEnemyName and rewardsDes
					// keep their earlier values and HeadPoint is not set.
					global::haxe.lang.Runtime.setField(tp_temp, "Status", 982539090, (1));
					this.currentEnemyName = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(pointArr[i], "name", 1224700491, true));
					this.rewardsDes = global::Std.@string(global::haxe.lang.Runtime.getField(pointArr[i], "dropDesc", 1744897568, true)).Replace("X", "\n");
					// The point's point field holds JSON text that is parsed into an object here,
					// and Json.parse throws on text that is not valid JSON.
					global::haxe.lang.Runtime.setField(te_data, "HeadPoint", 2078000880, global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(pointArr[i], "point", 1183822928, true))));
				}
				
				global::haxe.lang.Runtime.callField(pointInfos, "push", 1247875546, new global::Array<object>(new object[]{tp_temp}));
			}
			
		}
		
		{
			int stageIndex = 0;
			// Layers puts the stage's idx times five in place of X in text 93, so idx 3 gives 15.
			// Status is 1 for the stage whose id equals nowStageId and 2 for every other stage.
			int stageCount = ((int) (global::haxe.lang.Runtime.getField_f(stageArr, "length", 520590566, true)) );
			while ((stageIndex < stageCount))
			{
				int i = stageIndex++;
				tp_temp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(tp_temp, "PointName", 1077123739, global::haxe.lang.Runtime.getField(stageArr[i], "name", 1224700491, true));
				global::haxe.lang.Runtime.setField(tp_temp, "Layers", 222661026, (global::HxTEXT.OneString(93).Replace("X", global::Std.@string((global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(stageArr[i], "idx", 5243965, true)) * 5)))));
				if (global::haxe.lang.Runtime.eq(nowStageId, global::haxe.lang.Runtime.getField(stageArr[i], "id", 23515, true)))
				{
					global::haxe.lang.Runtime.setField(tp_temp, "Status", 982539090, (1));
				}
				else
				{
					global::haxe.lang.Runtime.setField(tp_temp, "Status", 982539090, (2));
				}
				
				global::haxe.lang.Runtime.callField(stageInfos, "push", 1247875546, new global::Array<object>(new object[]{tp_temp}));
			}
			
		}
		
		// The reward summary is built only during stepped playback, and it reads the same report
		// entry as DataReady. The rewards are handled here as well as in DataReady, but the two
		// paths are split by show, so for a given entry only one of them runs. UICreated only
		// shows the entry last handled (the first one before any is), so it neither deals its
		// rewards nor challenges again.
		if ((this.isAuto == 0))
		{
			object current = this.reportList[(( this.infoOnly && ( this.timeIndex > 0 ) ) ? ((this.timeIndex - 1)) : (this.timeIndex))];
			// The summary starts with size and white colour tags. Each goods or gem piece below
			// sets its own quality colour and switches back to white after its count.
			string rewardString_strbuf = "<s:0.042><c:ffffff>";
			// cause 1 writes text 95, the block point name and text 86; any other cause writes
			// text 94 and the name.
			if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(current, "cause", 1092766825, true), (1)) == false ))
			{
				rewardString_strbuf = global::haxe.lang.Runtime.concat(rewardString_strbuf, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(94), global::Std.@string(global::haxe.lang.Runtime.getField(current, "blockPointName", 1793495982, true))), "<n>"));
			}
			else
			{
				rewardString_strbuf = global::haxe.lang.Runtime.concat(rewardString_strbuf, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(95), global::Std.@string(global::haxe.lang.Runtime.getField(current, "blockPointName", 1793495982, true))), global::HxTEXT.OneString(86)), "<n>"));
			}
			
			if ((global::haxe.lang.Runtime.getField(current, "rewardsResult", 1984689697, true) != null))
			{
				global::HxRewardsResult rewards = new global::HxRewardsResult();
				rewards.setRewards(global::haxe.lang.Runtime.getField(current, "rewardsResult", 1984689697, true));
				if ((!this.infoOnly))
				{
					rewards.Deal(new global::haxe.lang.Null<int>(2, true));
				}
				
				{
					// Exp and copper appear only when greater than zero. Each good adds its
					// quality colour, name and " x " with its count, so a count of 5 shows "x 5";
					// each gem always shows "x 1".
					global::Array goods = rewards.getGoods();
					global::Array gems = rewards.getGems();
					if ((rewards.getExp() > 0))
					{
						rewardString_strbuf = global::haxe.lang.Runtime.concat(rewardString_strbuf, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(96), global::haxe.lang.Runtime.toString(rewards.getExp())), global::HxTEXT.OneString(46)));
					}
					
					if ((rewards.getCopper() > 0))
					{
						rewardString_strbuf = global::haxe.lang.Runtime.concat(rewardString_strbuf, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("  ", global::HxTEXT.OneString(96)), global::haxe.lang.Runtime.toString(rewards.getCopper())), global::HxTEXT.OneString(43)));
					}
					
					{
						int goodsIndex = 0;
						int goodsCount = ((int) (global::haxe.lang.Runtime.getField_f(goods, "length", 520590566, true)) );
						while ((goodsIndex < goodsCount))
						{
							int i1 = goodsIndex++;
							rewardString_strbuf = global::haxe.lang.Runtime.concat(rewardString_strbuf, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("  ", global::HxTEXT.OneString(96)), global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(goods[i1], "quality", 1145832639, true)))), global::Std.@string(global::haxe.lang.Runtime.getField(goods[i1], "name", 1224700491, true))), " x "), global::Std.@string(global::haxe.lang.Runtime.getField(goods[i1], "count", 1248019663, true))), "<c:ffffff>"));
						}
						
					}
					
					{
						int gemIndex = 0;
						int gemCount = ((int) (global::haxe.lang.Runtime.getField_f(gems, "length", 520590566, true)) );
						while ((gemIndex < gemCount))
						{
							int i1 = gemIndex++;
							rewardString_strbuf = global::haxe.lang.Runtime.concat(rewardString_strbuf, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("  ", global::HxTEXT.OneString(96)), global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(gems[i1], "quality", 1145832639, true)))), global::Std.@string(global::haxe.lang.Runtime.getField(gems[i1], "name", 1224700491, true))), " x 1"), "<c:ffffff>"));
						}
						
					}
					
				}
				
			}
			
			// An ended entry with cause 2 sends a new stepped challenge unless the build is only
			// for display. Any other cause ends playback, adds text 97 to the summary and shows it
			// as a notice, even during a display-only build. An entry that has not ended names the
			// next enemy from currentEnemyName, which the point loop above has just set.
			if (((bool) (global::haxe.lang.Runtime.getField(current, "hasEnd", 993267873, true)) ))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(current, "cause", 1092766825, true), (2)))
				{
					if ((!this.infoOnly))
					{
						this.clickChallenge(0);
					}
					
				}
				else
				{
					this.isAuto = 3;
					rewardString_strbuf = global::haxe.lang.Runtime.concat(rewardString_strbuf, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<n>", global::HxTEXT.OneString(97)), "......"));
					global::HxMessageManager.Notice(global::HxTEXT.OneString(97), default(global::haxe.lang.Null<bool>));
				}
				
			}
			else
			{
				rewardString_strbuf = global::haxe.lang.Runtime.concat(rewardString_strbuf, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<n>", global::HxTEXT.OneString(98)), this.currentEnemyName));
			}
			
			// RewardInfo is set only in a stepped run, so in any other run the window data has no
			// such field.
			global::haxe.lang.Runtime.setField(te_data, "RewardInfo", 42166173, rewardString_strbuf);
		}
		
		// These fields are written after the summary, so IsAuto carries the 3 set above when this
		// entry ended the run.
		global::haxe.lang.Runtime.setField(te_data, "CurrentLayer", 2128524024, (this.nowPointProgress));
		global::haxe.lang.Runtime.setField(te_data, "MaxLayer", 1938788525, (this.maxPointProgress));
		global::haxe.lang.Runtime.setField(te_data, "PointInfo", 1022320830, ((global::Array) (pointInfos) ));
		global::haxe.lang.Runtime.setField(te_data, "StageInfo", 395437612, ((global::Array) (stageInfos) ));
		global::haxe.lang.Runtime.setField(te_data, "BuffDes", 2127082911, this.buffDes);
		global::haxe.lang.Runtime.setField(te_data, "RewardsDes", 505839150, this.rewardsDes);
		global::haxe.lang.Runtime.setField(te_data, "EnemyName", 1257329811, this.currentEnemyName);
		global::haxe.lang.Runtime.setField(te_data, "Capacity", 493665626, this.capacity);
		global::haxe.lang.Runtime.setField(te_data, "IsAuto", 309467289, (this.isAuto));
		return te_data;
	}
	
	
	/// <summary>
	/// Stores the progress fields of a server content or report entry, then sends the stage and
	/// point loads whose replies reach DataReady. hasCapacity defaults to true when no value is
	/// given; DSuppressRefresh passes false so capacity keeps its last text.
	/// </summary>
	public virtual void analyzeData(object content, global::haxe.lang.Null<bool> __temp_hasCapacity260)
	{
		bool hasCapacity = ( ( __temp_hasCapacity260.hasValue ) ? (__temp_hasCapacity260.@value) : true);
		if (hasCapacity)
		{
			this.capacity = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::Std.@string(global::haxe.lang.Runtime.getField(content, "capacity", 1136329018, true)), "/"), global::Std.@string(global::haxe.lang.Runtime.getField(content, "maxCapacity", 964758526, true)));
		}
		
		this.buffDes = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:ffffff>", global::HxTEXT.OneString(92)), global::Std.@string(global::haxe.lang.Runtime.getField(content, "passNumber", 1139397242, true)));
		global::HxSuppress armorOwner = this;
		armorOwner.buffDes = global::haxe.lang.Runtime.concat(armorOwner.buffDes, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<n>", global::HxTEXT.OneString(52)), "：+"), global::haxe.lang.Runtime.toString((global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "buff", 1092618707, true), "ARMOR", 595191391, true)) * 100))), "%"));
		global::HxSuppress attackOwner = this;
		attackOwner.buffDes = global::haxe.lang.Runtime.concat(attackOwner.buffDes, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<n>", global::HxTEXT.OneString(51)), "：+"), global::haxe.lang.Runtime.toString((global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "buff", 1092618707, true), "ATTACK", 311601096, true)) * 100))), "%"));
		// stageAreaId, progress and stageId of nowPoint decide what the two loads below fetch and
		// which point and stage initSuppressInfo marks as current.
		this.stageAreaId = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "nowPoint", 162569050, true), "stageAreaId", 1112672806, true));
		this.nowPointProgress = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "nowPoint", 162569050, true), "progress", 103479213, true));
		this.nowStageId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "nowPoint", 162569050, true), "stageId", 768235065, true));
		// maxPoint may be missing; in that case maxPointProgress keeps its earlier value.
		if ((global::haxe.lang.Runtime.getField(content, "maxPoint", 1890387724, true) != null))
		{
			this.maxPointProgress = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "maxPoint", 1890387724, true), "progress", 103479213, true));
		}
		
		this.buffDes = global::System.String.Empty;
		// Both request objects carry the Mark that DataReady reads and the data manager's
		// LOAD_SuppressPoint value. The stage load goes first so that stageArr is already in place
		// when the point reply builds the window data.
		global::HxDataManager.instance().loadSuppressStageByareaId(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"stage"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_SuppressPoint}))) ), this.stageAreaId);
		global::HxDataManager.instance().loadSuppressPointByowner(((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"point"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_SuppressPoint}))) ), this.nowStageId);
	}
	
	
	/// <summary>
	/// type defaults to 1, and only 0 hides the window. In every case this object is then released
	/// from HxFighter.
	/// </summary>
	public virtual void FightEnd(object _v, global::haxe.lang.Null<int> __temp_type261)
	{
		int type = ( ( __temp_type261.hasValue ) ? (__temp_type261.@value) : 1);
		if ((type == 0))
		{
			this.show = 0;
			this.suppressOut(3, default(object));
		}
		
		global::HxFighter.Release(this);
	}
	
	
	/// <summary>
	/// Timer callback for a stepped run that handles one reportList entry per call. The timer is
	/// released once every entry is handled, or when an entry carries an error; that entry is not
	/// analysed and timeIndex stays on it.
	/// </summary>
	public virtual void TimeRunning()
	{
		if ((this.timeIndex >= ((int) (global::haxe.lang.Runtime.getField_f(this.reportList, "length", 520590566, true)) )))
		{
			global::HxTimer.Release(this);
		}
		else
		{
			// A missing code counts the same as 0.
			if (((global::haxe.lang.Runtime.getField(this.reportList[this.timeIndex], "code", 1103409453, true) != null) && ( ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.reportList[this.timeIndex], "code", 1103409453, true), (0)) == false ) )))
			{
				this.showErro(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.reportList[this.timeIndex], "code", 1103409453, true)));
				global::HxTimer.Release(this);
				return;
			}
			
			// The entry's remainHp goes to the role's hp pack before the entry is analysed.
			global::HxRoleUser.instance().sethpPack(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this.reportList[this.timeIndex], "remainHp", 351167380, true)));
			this.analyzeData(this.reportList[this.timeIndex], default(global::haxe.lang.Null<bool>));
			// Advanced only after analyzeData returns, so the DataReady work started inside it
			// still reads this entry.
			this.timeIndex++;
		}
		
	}
	
	
	/// <summary>
	/// On code 0, stores refreshTime, updates the purse, reanalyses the content while keeping
	/// capacity, and shows notice 91. On any other code, only the error is shown.
	/// </summary>
	public virtual void DSuppressRefresh(object msg)
	{
		if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), (0)) == false ))
		{
			this.showErro(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true)));
		}
		else
		{
			this.refreshTime = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "refreshTime", 1100503944, true));
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "purse", 1250808991, true));
			this.analyzeData(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), new global::haxe.lang.Null<bool>(false, true));
			global::HxMessageManager.Notice(global::HxTEXT.OneString(91), default(global::haxe.lang.Null<bool>));
		}
		
	}
	
	
	public virtual void DSuppressFight(object msg)
	{
		// The Suppress loading registered by clickChallenge is released first, whether the reply
		// succeeds or fails.
		global::HxLoading.Release(global::HxLoading.Suppress, new global::haxe.lang.Null<bool>(false, true));
		if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), (0)) == false ))
		{
			this.showErro(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true)));
		}
		else
		{
			this.isAuto = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "isAuto", 1574806649, true));
			// For isAuto 0, the whole res list is kept and stepped through by TimeRunning starting
			// at index 0. An empty list registers no timer, so nothing is played.
			if ((this.isAuto == 0))
			{
				this.timeIndex = 0;
				this.reportList = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "res", 5691744, true)) );
				if ((global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.reportList, "length", 520590566, true)) ), (0)) > 0))
				{
					global::HxTimer.Register(this);
				}
				
			}
			else
			{
				// In any other mode only res[0] is used: it is analysed and handed to HxFighter
				// with its report and rewards. If that entry carries an error code, the fight
				// loading is released again before the error is shown.
				global::HxLoading.RegisterFight(null);
				object firstReport = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "res", 5691744, true), "__get", 1915412854, new global::Array<object>(new object[]{0}));
				object data = default(object);
				if ((( global::haxe.lang.Runtime.getField(firstReport, "code", 1103409453, true) != null ) && ( ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(firstReport, "code", 1103409453, true), (0)) == false ) )))
				{
					global::HxLoading.ReleaseFight(null);
					this.showErro(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(firstReport, "code", 1103409453, true)));
					return;
				}
				
				data = firstReport;
				this.analyzeData(data, default(global::haxe.lang.Null<bool>));
				global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(data, "report", 109329588, true)), global::haxe.lang.Runtime.getField(data, "rewardsResult", 1984689697, true), default(global::haxe.lang.Null<int>));
				global::HxFighter.Register(this, null);
				global::HxFighter.Start();
			}
			
		}
		
	}
	
	
	/// <summary>
	/// On an error, show goes to 0 and Hide is sent before the notice appears. A successful reply
	/// with no content changes nothing beyond releasing the loading.
	/// </summary>
	public virtual void DSuppressGet(object msg)
	{
		global::HxLoading.Release(global::HxLoading.Suppress, default(global::haxe.lang.Null<bool>));
		if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), (0)) == false ))
		{
			this.show = 0;
			this.suppressOut(3, default(object));
			this.showErro(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true)));
		}
		else
		{
			if ((global::haxe.lang.Runtime.getField(msg, "content", 427265337, true) == null))
			{
				return;
			}
			
			this.refreshTime = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "refreshTime", 1100503944, true));
			this.analyzeData(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), default(global::haxe.lang.Null<bool>));
		}
		
	}
	
	
	/// <summary>
	/// Sends the refresh command with no server data. event_in calls it after the reset tip is
	/// confirmed.
	/// </summary>
	public virtual void refreshProgress()
	{
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_SUPPRESS_COMMAND_REFRESH;
		{
			global::HxMessage outgoing = message;
			global::HxMessageManager.instance().sendMessage(outgoing.gcontent());
		}
		
	}
	
	
	/// <summary>
	/// Registers the Suppress loading and sends the fight command with a JSON body giving the mode,
	/// so _isAuto 0 gives {"hasAuto":0}. DSuppressFight releases that loading.
	/// </summary>
	public virtual void clickChallenge(int _isAuto)
	{
		global::HxLoading.Register(global::HxLoading.Suppress, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_SUPPRESS_COMMAND_FIGHT;
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"hasAuto\":", global::haxe.lang.Runtime.toString(_isAuto)), "}");
		{
			global::HxMessage outgoing = message;
			global::HxMessageManager.instance().sendMessage(outgoing.gcontent());
		}
		
	}
	
	
	/// <summary>
	/// Sends the get command with no server data. UICreated uses it whenever no stepped run is in
	/// progress.
	/// </summary>
	public virtual void initSuppress()
	{
		global::HxMessage message = new global::HxMessage();
		message.code = global::HxMessageCode.U_SUPPRESS_COMMAND_GET;
		{
			global::HxMessage outgoing = message;
			global::HxMessageManager.instance().sendMessage(outgoing.gcontent());
		}
		
	}
	
	
	/// <summary>
	/// Registers the Suppress loading and asks HxCreate for the WIN_Putdown window, with this
	/// object in the request. Either UICreated, in a stepped run, or DSuppressGet releases the
	/// loading.
	/// </summary>
	public virtual void MenuOpen()
	{
		global::HxLoading.Register(global::HxLoading.Suppress, default(global::haxe.lang.Null<bool>));
		global::HxCreate.Create(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Putdown})), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// During a stepped run, the window is filled from stored state at once and then shown.
	/// Otherwise state is requested from the server, and DataReady sends Init and Show when the
	/// point list arrives.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		// Setting show to 1 tells DataReady to send Show after its next Init.
		this.show = 1;
		if ((this.isAuto == 0))
		{
			this.show = 2;
			global::HxLoading.Release(global::HxLoading.Suppress, default(global::haxe.lang.Null<bool>));
			this.infoOnly = true;
			try
			{
				this.suppressOut(1, this.initSuppressInfo());
			}
			finally
			{
				this.infoOnly = false;
			}
			
			this.suppressOut(2, default(object));
		}
		else
		{
			this.initSuppress();
		}
		
	}
	
	
	/// <summary>
	/// Handles window events for the Suppress node and splits them by sender: UISuppress for the
	/// main window and UISuppressTip for the reset tip. Events from any other node or sender are
	/// ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Suppress"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UISuppress"))
			{
				object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(thingsName, "Hide"))
				{
					this.show = 0;
					this.suppressOut(3, default(object));
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "Challenge"))
				{
					// EventParam is converted to an int and sent to the server as hasAuto.
					this.clickChallenge(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "Reset"))
				{
					// The tip text depends on refreshTime. Below 1 it holds the fixed figures 1, 2
					// and 0. At 1 or 2 it holds 0, then 3 minus refreshTime, then refreshTime
					// times 100, so refreshTime 2 gives 1 and 200. From 3 up no tip is shown, only
					// notice 90.
					string cost_strbuf = "<s:0.048><c:ffffff>";
					if ((this.refreshTime < 1))
					{
						cost_strbuf = global::haxe.lang.Runtime.concat(cost_strbuf, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(87), "1"), global::HxTEXT.OneString(208)), "<n>"), global::HxTEXT.OneString(88)), "2<n>"), global::HxTEXT.OneString(89)), "0"));
						this.suppressOut(4, cost_strbuf);
					}
					else if ((this.refreshTime < 3))
					{
						cost_strbuf = global::haxe.lang.Runtime.concat(cost_strbuf, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(87), "0"), global::HxTEXT.OneString(208)), "<n>"), global::HxTEXT.OneString(88)), global::haxe.lang.Runtime.toString((3 - this.refreshTime))), "<n>"), global::HxTEXT.OneString(89)), global::haxe.lang.Runtime.toString((this.refreshTime * 100))));
						this.suppressOut(4, cost_strbuf);
					}
					else
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(90), default(global::haxe.lang.Null<bool>));
					}
					
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UISuppressTip"))
			{
				object tipThingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(tipThingsName, "Hide"))
				{
					this.suppressOut(5, default(object));
				}
				else if (global::haxe.lang.Runtime.eq(tipThingsName, "Sure"))
				{
					// Confirming closes the tip before the refresh request is sent.
					this.suppressOut(5, default(object));
					this.refreshProgress();
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends one event to root.event_out with param as its EventParam. Marks 1, 2 and 3 send Init,
	/// Show and Hide from HxSuppress, marks 4 and 5 send Show and Hide from HxSuppressTip, and any
	/// other mark sends nothing.
	/// </summary>
	public virtual void suppressOut(int mark, object param)
	{
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSuppress", "Suppress", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSuppress", "Suppress", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSuppress", "Suppress", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSuppressTip", "Suppress", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSuppressTip", "Suppress", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Empties the three lists, sets maxPointProgress to 1, sets isAuto to 3 so that UICreated asks
	/// the server for state, and sets show to 0. timeIndex, refreshTime and the text fields keep
	/// whatever values they had.
	/// </summary>
	public virtual void init()
	{
		this.pointArr = new global::Array<object>(new object[]{});
		this.stageArr = new global::Array<object>(new object[]{});
		this.reportList = new global::Array<object>(new object[]{});
		this.maxPointProgress = 1;
		this.isAuto = 3;
		this.show = 0;
	}
	
	
	public virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Sets a numeric field by name hash, with the double cast to int for int fields. Any other
	/// hash goes to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			
			case 1280496893:
			{
				return this.show = ((int) (value) );
			}
			
			
			case 1112672806:
			{
				return this.stageAreaId = ((int) (value) );
			}
			
			
			case 1828665639:
			{
				return this.nowPointProgress = ((int) (value) );
			}
			
			
			case 1119463129:
			{
				return this.maxPointProgress = ((int) (value) );
			}
			
			
			case 1100503944:
			{
				return this.refreshTime = ((int) (value) );
			}
			
			
			case 1574806649:
			{
				return this.isAuto = ((int) (value) );
			}
			
			
			case 1092766825:
			{
				return this.cause = ((int) (value) );
			}
			
			
			case 1929736133:
			{
				return this.timeIndex = ((int) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sets a field by name hash: int fields go through Runtime.toInt, string fields through
	/// Runtime.toString, and lists are cast to Array. infoOnly has no case, so it cannot be set
	/// this way.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = value;
			}
			
			
			case 743150577:
			{
				return this.pointArr = ((global::Array) (value) );
			}
			
			
			case 1664816707:
			{
				return this.stageArr = ((global::Array) (value) );
			}
			
			
			case 2046750514:
			{
				return this.reportList = ((global::Array) (value) );
			}
			
			
			case 1280496893:
			{
				return this.show = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 1112672806:
			{
				return this.stageAreaId = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 1828665639:
			{
				return this.nowPointProgress = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 674927555:
			{
				return this.nowStageId = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 1119463129:
			{
				return this.maxPointProgress = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 1136329018:
			{
				return this.capacity = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 829918655:
			{
				return this.buffDes = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 474933562:
			{
				return this.currentEnemyName = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 662010382:
			{
				return this.rewardsDes = global::haxe.lang.Runtime.toString(value);
			}
			
			
			case 1100503944:
			{
				return this.refreshTime = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 1574806649:
			{
				return this.isAuto = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 993267873:
			{
				return this.hasEnd = ((bool) (value) );
			}
			
			
			case 1092766825:
			{
				return this.cause = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			case 1929736133:
			{
				return this.timeIndex = global::haxe.lang.Runtime.toInt(value);
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Returns a field's value, or for a method a Closure bound to this object, by name hash. Any
	/// other hash goes to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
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
			
			
			case 743150577:
			{
				return this.pointArr;
			}
			
			
			case 1664816707:
			{
				return this.stageArr;
			}
			
			
			case 2046750514:
			{
				return this.reportList;
			}
			
			
			case 1280496893:
			{
				return this.show;
			}
			
			
			case 2140258393:
			{
				return new global::haxe.lang.Closure(this, "suppressOut", 2140258393);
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
			
			
			case 1747963493:
			{
				return new global::haxe.lang.Closure(this, "initSuppress", 1747963493);
			}
			
			
			case 924487419:
			{
				return new global::haxe.lang.Closure(this, "clickChallenge", 924487419);
			}
			
			
			case 58941608:
			{
				return new global::haxe.lang.Closure(this, "refreshProgress", 58941608);
			}
			
			
			case 1112672806:
			{
				return this.stageAreaId;
			}
			
			
			case 1828665639:
			{
				return this.nowPointProgress;
			}
			
			
			case 674927555:
			{
				return this.nowStageId;
			}
			
			
			case 1119463129:
			{
				return this.maxPointProgress;
			}
			
			
			case 1136329018:
			{
				return this.capacity;
			}
			
			
			case 829918655:
			{
				return this.buffDes;
			}
			
			
			case 474933562:
			{
				return this.currentEnemyName;
			}
			
			
			case 662010382:
			{
				return this.rewardsDes;
			}
			
			
			case 1100503944:
			{
				return this.refreshTime;
			}
			
			
			case 1574806649:
			{
				return this.isAuto;
			}
			
			
			case 993267873:
			{
				return this.hasEnd;
			}
			
			
			case 1092766825:
			{
				return this.cause;
			}
			
			
			case 1519867517:
			{
				return new global::haxe.lang.Closure(this, "DSuppressGet", 1519867517);
			}
			
			
			case 523006839:
			{
				return new global::haxe.lang.Closure(this, "DSuppressFight", 523006839);
			}
			
			
			case 1720201026:
			{
				return new global::haxe.lang.Closure(this, "DSuppressRefresh", 1720201026);
			}
			
			
			case 1929736133:
			{
				return this.timeIndex;
			}
			
			
			case 1106357586:
			{
				return new global::haxe.lang.Closure(this, "TimeRunning", 1106357586);
			}
			
			
			case 258532363:
			{
				return new global::haxe.lang.Closure(this, "FightEnd", 258532363);
			}
			
			
			case 1189827478:
			{
				return new global::haxe.lang.Closure(this, "analyzeData", 1189827478);
			}
			
			
			case 255576435:
			{
				return new global::haxe.lang.Closure(this, "initSuppressInfo", 255576435);
			}
			
			
			case 1316815289:
			{
				return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
			}
			
			
			case 715142407:
			{
				return new global::haxe.lang.Closure(this, "showErro", 715142407);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Numeric read by name hash, with int fields returned as doubles.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 1280496893:
			{
				return ((double) (this.show) );
			}
			
			
			case 1112672806:
			{
				return ((double) (this.stageAreaId) );
			}
			
			
			case 1828665639:
			{
				return ((double) (this.nowPointProgress) );
			}
			
			
			case 1119463129:
			{
				return ((double) (this.maxPointProgress) );
			}
			
			
			case 1100503944:
			{
				return ((double) (this.refreshTime) );
			}
			
			
			case 1574806649:
			{
				return ((double) (this.isAuto) );
			}
			
			
			case 1092766825:
			{
				return ((double) (this.cause) );
			}
			
			
			case 1929736133:
			{
				return ((double) (this.timeIndex) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by name hash with its arguments taken from dynargs. Only initSuppressInfo
	/// returns a value here; every other handled call returns null. The optional second arguments
	/// of FightEnd and analyzeData go through Null.ofDynamic, so a null argument means their
	/// default is used.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 612624596:
			{
				this.destory();
				break;
			}
			
			
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 2140258393:
			{
				this.suppressOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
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
			
			
			case 1747963493:
			{
				this.initSuppress();
				break;
			}
			
			
			case 924487419:
			{
				this.clickChallenge(global::haxe.lang.Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			case 58941608:
			{
				this.refreshProgress();
				break;
			}
			
			
			case 1519867517:
			{
				this.DSuppressGet(dynargs[0]);
				break;
			}
			
			
			case 523006839:
			{
				this.DSuppressFight(dynargs[0]);
				break;
			}
			
			
			case 1720201026:
			{
				this.DSuppressRefresh(dynargs[0]);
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
			
			
			case 1189827478:
			{
				this.analyzeData(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
				break;
			}
			
			
			case 255576435:
			{
				return this.initSuppressInfo();
			}
			
			
			case 1316815289:
			{
				this.DataReady(dynargs[0]);
				break;
			}
			
			
			case 715142407:
			{
				this.showErro(global::haxe.lang.Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Adds this class's reflected field names before the base class adds its own; infoOnly is not
	/// among them.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("pointArr");
		baseArr.push("stageArr");
		baseArr.push("reportList");
		baseArr.push("show");
		baseArr.push("stageAreaId");
		baseArr.push("nowPointProgress");
		baseArr.push("nowStageId");
		baseArr.push("maxPointProgress");
		baseArr.push("capacity");
		baseArr.push("buffDes");
		baseArr.push("currentEnemyName");
		baseArr.push("rewardsDes");
		baseArr.push("refreshTime");
		baseArr.push("isAuto");
		baseArr.push("hasEnd");
		baseArr.push("cause");
		baseArr.push("timeIndex");
		base.__hx_getFields(baseArr);
	}
	
}
