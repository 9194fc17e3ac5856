/*
 * Runs the stage-reward panel: it loads the current stage's rewards, turns them into display rows
 * and claims one difficulty's reward from the server. Control starts at UICreated, which calls
 * getTollgateRewardData to store the stage and ask the data manager for its rewards. DataReady
 * then stores those rewards, builds the rows in initTollgateReward and sends Init and then Show
 * events to root. UI clicks come in through event_in; a Receive click records index and sends the
 * claim, and DgetTollgateReward handles the reply using that same index. The __hx_ methods let the
 * haxe.lang runtime reach fields and methods by name hash.
 */
using System;
using haxe.lang;

public class HxTollgateReward : HxObject
{
	public HxTollgateReward() : base()
	{
		global::HxTollgateReward.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Skips __hx_ctor entirely; __hx_createEmpty uses it to make an instance with no construction
	/// work.
	/// </summary>
	public HxTollgateReward(global::haxe.lang.EmptyObject empty) : base()
	{
	}
	
	
	/// <summary>
	/// Construction hook run by the parameterless constructor; it assigns nothing, so every field
	/// keeps its C# default until set.
	/// </summary>
	public static void __hx_ctor(global::HxTollgateReward __temp_me306){
	}
	
	
	public static HxTollgateReward m_instance;
	
	/// <summary>
	/// Creates the shared instance on the first call and returns that same object afterwards;
	/// unlike HxWatchHero.instance it does not call init.
	/// </summary>
	public static global::HxTollgateReward instance()
	{
		if (object.ReferenceEquals(global::HxTollgateReward.m_instance, default(global::HxTollgateReward)))
		{
			global::HxTollgateReward.m_instance = new global::HxTollgateReward();
		}
		return global::HxTollgateReward.m_instance;
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::HxTollgateReward(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	public static object __hx_create(global::Array arr)
	{
		return new global::HxTollgateReward();
	}
	
	
	/// <summary>
	/// Difficulty row picked by the last Receive click (0, 1 or 2). DgetTollgateReward passes it to
	/// setPassRewardStatus, so it must not change between the claim request and its reply.
	/// </summary>
	public   int index;
	
	/// <summary>
	/// Goods built from the stage's item rewards and sorted; row i of initTollgateReward and the
	/// Equip tip for EventParam i both read itemArr[i].
	/// </summary>
	public   global::Array itemArr;
	
	/// <summary>
	/// Heroes from getHerosByTollgate; row i takes its Head from heroArr[i], and the Hero tip
	/// indexes it by EventParam.
	/// </summary>
	public   global::Array heroArr;
	
	public   string currentTollgateId;
	
	/// <summary>
	/// Set by getTollgateRewardData and dereferenced by initTollgateReward, DgetTollgateReward and
	/// UICreated, so getTollgateRewardData has to run first.
	/// </summary>
	public  global::HxTollgate currentTollgate;
	
	/// <summary>
	/// Target of every event_out call in rewardOut; it is assigned only through the dynamic
	/// __hx_setField path.
	/// </summary>
	public   object root;
	
	/// <summary>
	/// Reacts only when EventThingsName carries Id LOAD_RewardByIds and Mark "TollgateReward", the
	/// same tag getTollgateRewardData passes to loadRewardsByIds; any other data event is ignored.
	/// </summary>
	public   virtual void DataReady(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), ((object) (global::HxDataManager.LOAD_RewardByIds) )) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "TollgateReward"))
		{
			// The reward array goes to the reward manager first, because initTollgateReward reads
			// it back through getGateItemReward.
			global::HxRewardManager.instance().setGateReward(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
			// Init hands the panel its rows, then Show (mark 2, no payload) displays it; the two
			// events go out in that order.
			this.rewardOut(1, this.initTollgateReward());
			this.rewardOut(2, default(object));
		}
	}
	
	
	/// <summary>
	/// Builds one row object per sorted item with TotalGate, Head, Equip and, for rows 0 to 2,
	/// Receive and CurrentGate, and returns them as the payload for the Init event.
	/// </summary>
	public   virtual global::Array initTollgateReward()
	{
		this.heroArr = global::Hx_Hero_HeroManager.instance().getHerosByTollgate();
		// Each raw entry is turned into a string and parsed into a goods object, so itemArr has
		// the same length and order as raw before sorting.
		global::Array<object> raw = global::HxRewardManager.instance().getGateItemReward();
		this.itemArr = new global::Array<object>(new object[]{});
		{
			int _g = 0;
			int _g1 = raw.length;
			while (_g < _g1)
			{
				int i1 = _g++;
				global::haxe.lang.Runtime.callField(this.itemArr, "push", 1247875546, new global::Array<object>(new object[]{global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.toString(raw[i1]))}));
			}
		}
		// Sorts numerically and ascending on proto.level, with proto.quality breaking ties; for
		// example levels 5, 3, 3 with qualities 1, 2, 1 end up as (3,1), (3,2), (5,1).
		this.itemArr = global::HxArraySort.sortArrayByKeys(this.itemArr, new global::Array<object>(new object[]{"proto.level", "proto.quality"}), new global::Array<int>(new int[]{((int) (global::HxArraySort.NUMERIC) ) | ((int) (global::HxArraySort.ASC) ), ((int) (global::HxArraySort.NUMERIC) ) | ((int) (global::HxArraySort.ASC) )}));
		// Holds the pass-reward status with easy, normal and hard fields, read once and shared by
		// every row.
		object red = this.currentTollgate.getPassRewardStatus();
		global::Array<object> r = new global::Array<object>(new object[]{});
		{
			int _g = 0;
			int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.itemArr, "length", 520590566, true)) );
			while (_g < _g1)
			{
				int i1 = _g++;
				object obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(obj, "TotalGate", 49056719, this.currentTollgate.getPointCount());
				// Head is filled from heroArr[i] whenever any hero exists; with no heroes every
				// row gets a null Head.
				if (global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(this.heroArr, "length", 520590566, true)) )) ), ((object) (0) )) > 0)
				{
					global::haxe.lang.Runtime.setField(obj, "Head", 803493184, global::haxe.lang.Runtime.callField(this.heroArr[i1], "getHeroPoint", 305749632, default(global::Array)));
				}
				else
				{
					global::haxe.lang.Runtime.setField(obj, "Head", 803493184, default(object));
				}
				global::haxe.lang.Runtime.setField(obj, "Equip", 95438480, global::haxe.lang.Runtime.callField(this.itemArr[i1], "getPoint", 644269018, default(global::Array)));
				int _g2 = i1;
				// Row index picks the difficulty: 0 is easy, 1 normal, 2 hard. Receive is that
				// difficulty's status and CurrentGate is the count of its passed points. Rows at
				// index 3 or above match no case and get neither field.
				switch (_g2)
				{
					case 0:
					{
						global::haxe.lang.Runtime.setField(obj, "Receive", 2007599555, global::haxe.lang.Runtime.getField(red, "easy", 1124895746, true));
						global::haxe.lang.Runtime.setField(obj, "CurrentGate", 1629711044, this.currentTollgate.easyPointPass.length);
						break;
					}
					
					
					case 1:
					{
						global::haxe.lang.Runtime.setField(obj, "Receive", 2007599555, global::haxe.lang.Runtime.getField(red, "normal", 812216871, true));
						global::haxe.lang.Runtime.setField(obj, "CurrentGate", 1629711044, this.currentTollgate.normalPointPass.length);
						break;
					}
					
					
					case 2:
					{
						global::haxe.lang.Runtime.setField(obj, "Receive", 2007599555, global::haxe.lang.Runtime.getField(red, "hard", 1158164203, true));
						global::haxe.lang.Runtime.setField(obj, "CurrentGate", 1629711044, this.currentTollgate.hardPointPass.length);
						break;
					}
					
					
				}
				
				global::haxe.lang.Runtime.callField(r, "push", 1247875546, new global::Array<object>(new object[]{obj}));
			}
		}
		return r;
	}
	
	
	/// <summary>
	/// Records the current stage id and object, then requests its reward ids; the result comes back
	/// later through DataReady.
	/// </summary>
	public   virtual void getTollgateRewardData()
	{
		this.currentTollgateId = global::HxTollgateManager.instance().getCurrentTollgate();
		this.currentTollgate = global::HxTollgateManager.instance().getTollgateByGateId(this.currentTollgateId);
		// The DynamicObject is the tag (Mark "TollgateReward", Id LOAD_RewardByIds) that DataReady
		// checks to recognise this load.
		global::HxDataManager.instance().loadRewardsByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"TollgateReward"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_RewardByIds})), this.currentTollgate.getRewardArr());
	}
	
	
	/// <summary>
	/// Handles the server reply to the claim sent by getTollgateReward.
	/// </summary>
	public   virtual void DgetTollgateReward(object msg)
	{
		// Clears the BlackShop loading state that getTollgateReward registered, on both the
		// failure and the success path.
		global::HxLoading.Release(global::HxLoading.BlackShop, new global::haxe.lang.Null<bool>(false, true));
		// A negative code counts as failure: the panel gets ReciveReward false, notice text 84 is
		// shown, and no reward or status changes.
		if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) )) < 0)
		{
			this.rewardOut(4, false);
			global::HxMessageManager.Notice(global::HxTEXT.OneString(84), default(global::Array));
			return;
		}
		global::HxRewardsResult result = new global::HxRewardsResult();
		// Applies the reply's content to a fresh result, then shows notice 85 and tells the panel
		// ReciveReward true before Deal processes the rewards.
		result.setRewards(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true));
		global::HxMessageManager.Notice(global::HxTEXT.OneString(85), default(global::Array));
		this.rewardOut(4, true);
		result.Deal(default(global::haxe.lang.Null<int>));
		// Marks the claimed difficulty using index from the Receive click that started this claim.
		this.currentTollgate.setPassRewardStatus(((int) (this.index) ));
		global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CLOSE_PANEL, global::HxGuideCondition.ACT_GET_PRIZE_HERO);
		global::HxDuplicate.instance().checkTollgateReward(default(global::haxe.lang.Null<int>));
	}
	
	
	/// <summary>
	/// Sends the claim for one difficulty string, and registers a loading state that
	/// DgetTollgateReward releases.
	/// </summary>
	public   virtual void getTollgateReward(string diff)
	{
		global::HxLoading.Register(global::HxLoading.BlackShop, new global::haxe.lang.Null<bool>(false, true));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_GET_TOLLGATE_REWARD;
		// The JSON body is built by concatenation; for stage "s1" and diff "EASY" it reads
		// {"stage":"s1","difficulty":"EASY"}.
		msg.serverData = ( "{\"stage\":\"" + this.currentTollgateId ) + "\",\"difficulty\":\"";
		msg.serverData = ( msg.serverData + diff ) + "\"}";
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// Asks HxCreate to open the WIN_GameLevelsReward window and passes this object along in the
	/// same dynamic object.
	/// </summary>
	public   virtual void MenuOpen()
	{
		object _v = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((global::HxTollgateReward) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_GameLevelsReward}));
		global::HxCreate.Create(_v, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Runs once the panel exists: it starts the reward load and then notifies the guide system.
	/// </summary>
	public   virtual void UICreated(object Mark)
	{
		this.getTollgateRewardData();
		// While the active task Id is "tasktrunk:50", the guide gets stageId + "_" + the easy
		// status; stage "s1" with status 1 gives "s1_1". Otherwise it gets PARAMS_NEXT.
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::HxTaskList.instance().getOnTask(), "Id", 16379, true), ((string) ("tasktrunk:50") )))
		{
			global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_OPEN_PANEL, ( ( this.currentTollgate.stageId + "_" ) + global::Std.@string(global::haxe.lang.Runtime.getField(this.currentTollgate.getPassRewardStatus(), "easy", 1124895746, true)) ));
		}
		else
		{
			global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_OPEN_PANEL, global::HxGuideCondition.PARAMS_NEXT);
		}
	}
	
	
	/// <summary>
	/// Events from UIGameLevelsReward are sorted by EventNode: under Menu only Hide is handled, and
	/// under GameLevels Hide, Equip, Hero and Receive are. Events from any other source are
	/// ignored.
	/// </summary>
	public   virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Menu"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIGameLevelsReward"))
			{
				object menuThingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(menuThingsName, "Hide"))
				{
					this.rewardOut(3, default(object));
				}
			}
		}
		else
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "GameLevels") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIGameLevelsReward"))
			{
				object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(thingsName, "Hide"))
				{
					// The GameLevels Hide also tells the guide that the panel closed, which the
					// Menu Hide does not.
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_CLOSE);
					this.rewardOut(3, default(object));
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(thingsName, "Equip"))
					{
						// EventParam is converted to an int and used directly as an index into
						// itemArr.
						int itemIndex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
						global::HxDes.CreateTips(this.itemArr[itemIndex], default(global::haxe.lang.Null<int>), default(global::Array));
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(thingsName, "Hero"))
						{
							int heroIndex = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
							global::HxDes.CreateHeroTips(this.heroArr[heroIndex]);
						}
						else
						{
							if (global::haxe.lang.Runtime.eq(thingsName, "Receive"))
							{
								// index is stored before the request goes out, because
								// DgetTollgateReward reads it when the reply arrives. Values
								// outside 0 to 2 are stored but send nothing.
								this.index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
								int _g12 = this.index;
								switch (_g12)
								{
									case 0:
									{
										this.getTollgateReward("EASY");
										break;
									}
									
									
									case 1:
									{
										this.getTollgateReward("NORMAL");
										break;
									}
									
									
									case 2:
									{
										this.getTollgateReward("HARD");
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
	
	
	/// <summary>
	/// Maps mark to an event name for root: 1 Init, 2 Show, 3 Hide, 4 ReciveReward, each sent with
	/// source HxGameLevelsReward, node GameLevels and param as EventParam. Any other mark does
	/// nothing.
	/// </summary>
	public   virtual void rewardOut(int mark, object param)
	{
		int _g = mark;
		switch (_g)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameLevelsReward", "GameLevels", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameLevelsReward", "GameLevels", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameLevelsReward", "GameLevels", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxGameLevelsReward", "GameLevels", "click", param, "ReciveReward"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
		}
		
	}
	
	
	public   virtual void init()
	{
	}
	
	
	public   virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Numeric dynamic set: root takes the boxed double, and index is truncated toward zero, so 2.7
	/// stores 2 and the method returns 2.
	/// </summary>
	public override  double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				this.root = value;
				return value;
			}
			
			
			case 1041537810:
			{
				this.index = ((int) (value) );
				return ((double) (this.index) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Handles dynamic writes to the six instance fields by name hash; any other hash falls back to
	/// the base class.
	/// </summary>
	public override  object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				this.root = value;
				return value;
			}
			
			
			case 1764525471:
			{
				this.currentTollgate = ((global::HxTollgate) (value) );
				return value;
			}
			
			
			case 1905306458:
			{
				this.currentTollgateId = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			
			
			case 872560263:
			{
				this.heroArr = ((global::Array) (value) );
				return value;
			}
			
			
			case 1600790286:
			{
				this.itemArr = ((global::Array) (value) );
				return value;
			}
			
			
			case 1041537810:
			{
				this.index = global::haxe.lang.Runtime.toInt(value);
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Fields come back as their values and methods as closures bound to this instance, so a
	/// dynamic caller can invoke them later.
	/// </summary>
	public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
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
			
			
			case 1764525471:
			{
				return this.currentTollgate;
			}
			
			
			case 1905306458:
			{
				return this.currentTollgateId;
			}
			
			
			case 872560263:
			{
				return this.heroArr;
			}
			
			
			case 1600790286:
			{
				return this.itemArr;
			}
			
			
			case 1041537810:
			{
				return this.index;
			}
			
			
			case 58969183:
			{
				return new global::haxe.lang.Closure(this, "rewardOut", 58969183);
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
			
			
			case 1610384267:
			{
				return new global::haxe.lang.Closure(this, "getTollgateReward", 1610384267);
			}
			
			
			case 1116206791:
			{
				return new global::haxe.lang.Closure(this, "DgetTollgateReward", 1116206791);
			}
			
			
			case 1105798997:
			{
				return new global::haxe.lang.Closure(this, "getTollgateRewardData", 1105798997);
			}
			
			
			case 476372869:
			{
				return new global::haxe.lang.Closure(this, "initTollgateReward", 476372869);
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
	
	
	public override  double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 1041537810:
			{
				return ((double) (this.index) );
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by hash with arguments unpacked from dynargs. Only initTollgateReward returns
	/// a value; the rest return null.
	/// </summary>
	public override  object __hx_invokeField(string field, int hash, global::Array dynargs)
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
			
			
			case 58969183:
			{
				this.rewardOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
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
			
			
			case 1610384267:
			{
				this.getTollgateReward(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 1116206791:
			{
				this.DgetTollgateReward(dynargs[0]);
				break;
			}
			
			
			case 1105798997:
			{
				this.getTollgateRewardData();
				break;
			}
			
			
			case 476372869:
			{
				return this.initTollgateReward();
			}
			
			
			case 1316815289:
			{
				this.DataReady(dynargs[0]);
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
	/// Adds the six instance field names before the base class adds its own.
	/// </summary>
	public override  void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("currentTollgate");
		baseArr.push("currentTollgateId");
		baseArr.push("heroArr");
		baseArr.push("itemArr");
		baseArr.push("index");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
