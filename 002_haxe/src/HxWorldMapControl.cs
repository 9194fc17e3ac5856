/*
 * Prepares the world-map data. It loads a chapter's stage list, turns it into gate and lock
 * entries for the map panel, and builds reward and hero lists for the gate-select panel. Loading
 * is split in two steps: getCurrentMap and getGateInfo ask HxDataManager for data tagged with a
 * Mark and an Id, and DataReady handles the resulting events by those tags, then calls back into
 * the linked HxWorldMap through initMap or SelectGateOut. State is shared across calls on the
 * singleton: areaId and isInit come from getCurrentMap, Charter from the stage load,
 * currentTollgate from getGateInfo, and itemArr from the reward load. worldMap must be linked
 * first, and getGateInfo must come before the reward callbacks and gotoEnterScene, because they
 * read currentTollgate.
 */
using System;

using haxe.lang;

public class HxWorldMapControl : HxObject
{
	/// <summary>
	/// Shared instance created lazily by instance().
	/// </summary>
	public static HxWorldMapControl m_instance;

	/// <summary>
	/// Goods objects from the last reward load that had no hero rewards, sorted by level and
	/// quality; equipTips indexes into this list.
	/// </summary>
	public Array itemArr;

	/// <summary>
	/// Stage entries of the last loaded area. Each entry is read for id, name, posX, posY and item.
	/// </summary>
	public Array Charter;

	/// <summary>
	/// True when the map was opened without a page (mark -1). DataReady then also releases the
	/// loading key and sends Show.
	/// </summary>
	public bool isInit;

	/// <summary>
	/// Chapter or page requested by the last getCurrentMap call; it is also sent to the guide after
	/// the map is built.
	/// </summary>
	public int areaId;

	/// <summary>
	/// Gate picked by getGateInfo. Its pass status decides the hero unlocks in setHeroInfo and
	/// whether gotoEnterScene lets the player in.
	/// </summary>
	public HxTollgate currentTollgate;

	/// <summary>
	/// Back-reference set by HxWorldMap.init; every callback to the panels goes through it.
	/// </summary>
	public HxWorldMap worldMap;

	public HxWorldMapControl()
	{
		HxWorldMapControl.__hx_ctor(this);
	}

	public HxWorldMapControl(EmptyObject empty)
	{
	}

	public static void __hx_ctor(HxWorldMapControl __temp_me314)
	{
	}

	public static HxWorldMapControl instance()
	{
		if (HxWorldMapControl.m_instance == null)
		{
			HxWorldMapControl.m_instance = new HxWorldMapControl();
		}
		return HxWorldMapControl.m_instance;
	}

	/// <summary>
	/// Picks a chapter from the highest tollgate index n. If n is 1, the chapter is 1. Otherwise it
	/// looks at gate n-1: if that gate's pass status is above LEVEL_NORMAL, the chapter is gate n's
	/// area, else gate n-1's area. For example, n = 5 checks "guanqia:4".
	/// </summary>
	public static int getCurrentChapter()
	{
		int _stageIndex = HxTollgateManager.instance().getMaxTollgateIndex();
		int chapter;
		if (_stageIndex == 1)
		{
			chapter = 1;
		}
		else
		{
			string _stageId = "guanqia:" + Runtime.toString((object) ((_stageIndex - 1)));
			HxTollgate _tollgate = HxTollgateManager.instance().getTollgateByGateId(_stageId);
			if (_tollgate.getPassStatus() > HxTollgateType.LEVEL_NORMAL)
			{
				chapter = HxTollgateManager.instance().getTollgateByGateId("guanqia:" + Runtime.toString((object) (_stageIndex))).getAreaId();
			}
			else
			{
				chapter = _tollgate.getAreaId();
			}
		}
		return chapter;
	}

	/// <summary>
	/// Wraps the name in a size and colour prefix and puts "&lt;n&gt;" after every character, then
	/// drops the last three characters to remove the final "&lt;n&gt;". For example, "AB" becomes
	/// the prefix followed by "A&lt;n&gt;B". An empty name cuts three characters from the prefix
	/// itself.
	/// </summary>
	public static string getGateName(string name)
	{
		string newName = "<s:0.06><c:ffffff>";
		{
			int next = 0;
			int count = name.Length;
			while (next < count)
			{
				int i = next++;
				newName = Runtime.concat(newName, name[i] + "<n>");
			}
		}
		newName = newName.Substring(0, (int) ((newName.Length - 3)));
		return newName;
	}

	public static object __hx_createEmpty()
	{
		return new HxWorldMapControl(EmptyObject.EMPTY);
	}

	public static object __hx_create(Array arr)
	{
		return new HxWorldMapControl();
	}

	/// <summary>
	/// Routes on EventThingsName.Id. A reward load tagged "WorldMap" stores the gate rewards. If
	/// any hero rewards exist, it requests hero samples, which come back here under
	/// LOAD_HEROSAMPLE_ID and are shown with mark 1; otherwise it shows the item rewards with mark
	/// 2. A stage load always stores Charter, but only the lowercase "worldMap" mark goes on to
	/// build the map, so "gang" loads stop after storing it.
	/// </summary>
	public virtual void DataReady(object _v)
	{
		if (Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), HxDataManager.LOAD_RewardByIds))
		{
			if (Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "WorldMap"))
			{
				HxRewardManager.instance().setGateReward(((Array) (Runtime.getField(_v, "EventParam", 811699763, true))));
				Array<object> _heroArr = HxRewardManager.instance().getGateHeroReward();
				if (_heroArr.length > 0)
				{
					HxDataManager.instance().loadHeroByIds(new DynamicObject(new Array<int>(new int[]
					{
						858745901
					}), new Array<object>(new object[]
					{
						"WorldMap"
					}), new Array<int>(new int[]
					{
						16379
					}), new Array<double>(new double[]
					{
						(double) (HxDataManager.LOAD_HEROSAMPLE_ID)
					})), _heroArr);
				}
				else
				{
					Array<object> _itemArr = HxRewardManager.instance().getGateItemReward();
					// itemArr is rebuilt from scratch, so items from the previous gate are dropped
					// before the new ones are added.
					this.itemArr = new Array<object>(new object[]{});
					{
						int next = 0;
						int count = _itemArr.length;
						while (next < count)
						{
							int i = next++;
							Runtime.callField(this.itemArr, "push", 1247875546, new Array<object>(new object[]
							{
								Hx_Goods_GoodsParser.GetGoods(Runtime.toString(_itemArr[i]))
							}));
						}
					}
					// Sorts by proto.level, then by proto.quality, both as ascending numbers.
					this.itemArr = HxArraySort.sortArrayByKeys(this.itemArr, new Array<object>(new object[]
					{
						"proto.level",
						"proto.quality"
					}), new Array<int>(new int[]
					{
						HxArraySort.NUMERIC | HxArraySort.ASC,
						HxArraySort.NUMERIC | HxArraySort.ASC
					}));
					this.setHeroInfo(this.itemArr, 2);
				}
			}
		}
		else if (Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), HxDataManager.LOAD_HEROSAMPLE_ID))
		{
			if (Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "WorldMap"))
			{
				Array _heros = Hx_Hero_HeroManager.instance().getHerosByTollgate();
				this.setHeroInfo(_heros, 1);
			}
		}
		else if (Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Id", 16379, true), HxDataManager.LOAD_StageCharter_ID))
		{
			this.Charter = ((Array) (Runtime.getField(_v, "EventParam", 811699763, true)));
			if (Runtime.eq(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "worldMap"))
			{
				// On the first open, the loading key is released and the panel gets Init and then
				// Show. On a page change, only Init with the new data is sent.
				if (this.isInit)
				{
					HxLoading.Release(HxLoading.WorldMap, default(Null<bool>));
					this.worldMap.initMap(1, this.getMapData());
					this.worldMap.initMap(2, null);
				}
				else
				{
					this.worldMap.initMap(1, this.getMapData());
				}
				// The guide receives the world-map panel constant joined to areaId with an
				// underscore; for example, areaId 3 ends in "_3".
				HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_OPEN_PANEL, Runtime.concat(Runtime.concat(Runtime.toString((object) (HxGuideCondition.ACT_PANEL_WORLD_MAP)), "_"), Runtime.toString((object) (this.areaId))));
			}
		}
	}

	public virtual void equipTips(int index)
	{
		// index comes from the Equip event's EventParam and must point into itemArr.
		HxDes.CreateTips(this.itemArr[index], default(Null<int>), null);
	}

	/// <summary>
	/// Builds one entry per element of arr. With mark 1, arr holds heroes, and each entry is
	/// replaced by the object getHeroProtoAttr returns. With mark 2, arr holds goods, and
	/// HeadPoint, NickName, Quality and Id are copied from each item. The list goes out with the
	/// gate name and the mark, as Init followed by Show, to the gate-select panel.
	/// </summary>
	public virtual void setHeroInfo(Array arr, int mark)
	{
		object _selectInfo = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		Array heroInfoArr = new Array<object>(new object[]{});
		{
			int next = 0;
			int count = (int) (Runtime.getField_f(arr, "length", 520590566, true));
			while (next < count)
			{
				int i = next++;
				object _heroInfo = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
				if (mark == 1)
				{
					_heroInfo = HxGatherHeroControl.instance().getHeroProtoAttr(arr[i]);
				}
				else
				{
					Runtime.setField(_heroInfo, "HeadPoint", 2078000880, Runtime.callField(arr[i], "getPoint", 644269018, null));
					Runtime.setField(_heroInfo, "NickName", 1622795182, Runtime.callField(arr[i], "getName", 461513217, null));
					Runtime.setField(_heroInfo, "Quality", 295513247, HxConstant.getEColorbyIndex(Runtime.toInt(Runtime.callField(arr[i], "getQuality", 330140361, null))));
					Runtime.setField(_heroInfo, "Id", 16379, Runtime.getField(arr[i], "protoId", 2089727203, true));
				}
				// Unlocks by position. The first entry is always unlocked; the second needs a pass
				// status above LEVEL_EASY; the third needs one above LEVEL_NORMAL; the fourth and
				// later stay locked. For example, index 1 (the second entry) on a gate passed only
				// at LEVEL_EASY stays locked.
				if ((i + 1) == 1)
				{
					Runtime.setField(_heroInfo, "Unlock", 438376164, true);
				}
				else if (((i + 1) == 2) && (this.currentTollgate.getPassStatus() > HxTollgateType.LEVEL_EASY))
				{
					Runtime.setField(_heroInfo, "Unlock", 438376164, true);
				}
				else if (((i + 1) == 3) && (this.currentTollgate.getPassStatus() > HxTollgateType.LEVEL_NORMAL))
				{
					Runtime.setField(_heroInfo, "Unlock", 438376164, true);
				}
				else
				{
					Runtime.setField(_heroInfo, "Unlock", 438376164, false);
				}
				Runtime.callField(heroInfoArr, "push", 1247875546, new Array<object>(new object[]
				{
					_heroInfo
				}));
			}
		}
		Runtime.setField(_selectInfo, "Title", 594052472, this.currentTollgate.getName());
		Runtime.setField(_selectInfo, "HeroInfo", 753261992, heroInfoArr);
		Runtime.setField(_selectInfo, "Mark", 858745901, mark);
		this.worldMap.SelectGateOut(1, _selectInfo);
		this.worldMap.SelectGateOut(2, null);
	}

	public virtual void gotoEnterScene(string diff)
	{
		// The server difficulty string is turned into a level, and entry is allowed only up to the
		// gate's current pass status. Otherwise the player sees notice text 1.
		if (HxTollgateType.getLevelByServer(diff) <= this.currentTollgate.getPassStatus())
		{
			// Both panels are hidden before the scene switch starts.
			this.worldMap.SelectGateOut(3, null);
			this.worldMap.initMap(3, null);
			object _task = HxTaskList.instance().getOnTask();
			// The guide is notified only when an active task has an Id that is neither null nor
			// empty.
			if (((_task != null) && (Runtime.getField(_task, "Id", 16379, true) != null)) && !Runtime.eq(Runtime.getField(_task, "Id", 16379, true), ""))
			{
				HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_QUEST_TO_FINISH_STATUS, HxNewGuide.instance().CurTaskId());
			}
			// The gate and difficulty are stored before setSceneInfo and data_init, so both can
			// read the current choice.
			HxTollgateManager.instance().setCurrentTollgate(this.currentTollgate.stageId, default(Null<bool>));
			HxTollgateManager.instance().setCurrentDifficulty(diff, default(Null<bool>));
			HxDuplicate.instance().setSceneInfo();
			HxDuplicate.instance().data_init(default(Null<bool>));
		}
		else
		{
			HxMessageManager.Notice(HxTEXT.OneString(1), null);
		}
	}

	public virtual object getGateInfo(string gateId)
	{
		// currentTollgate is set before the reward request, because DataReady and setHeroInfo read
		// it once the rewards arrive. The method always returns null.
		this.currentTollgate = HxTollgateManager.instance().getTollgateByGateId(gateId);
		HxDataManager.instance().loadRewardsByIds(new DynamicObject(new Array<int>(new int[]
		{
			858745901
		}), new Array<object>(new object[]
		{
			"WorldMap"
		}), new Array<int>(new int[]
		{
			16379
		}), new Array<double>(new double[]
		{
			(double) (HxDataManager.LOAD_RewardByIds)
		})), this.currentTollgate.getRewardArr());
		object _task = HxTaskList.instance().getOnTask();
		if (((_task != null) && (Runtime.getField(_task, "Id", 16379, true) != null)) && !Runtime.eq(Runtime.getField(_task, "Id", 16379, true), ""))
		{
			HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_OPEN_PANEL, Runtime.concat(Runtime.concat(Runtime.toString((object) (HxGuideCondition.ACT_PANEL_MAP_LEVEL)), "_"), Runtime.toString((object) (this.currentTollgate.index()))));
		}
		return null;
	}

	/// <summary>
	/// Splits Charter into two lists. Entries whose id resolves to a known tollgate go into
	/// TotalGate, with name, position, item, completion, id and Activation set to 0. Entries whose
	/// id does not resolve go into LockGate with only item and position, stored under the same
	/// Item, PosX and PosY keys.
	/// </summary>
	public virtual object getMapData()
	{
		object _mapData = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		Array gateArr = new Array<object>(new object[]{});
		Array lockArr = new Array<object>(new object[]{});
		Runtime.setField(_mapData, "CurrentChapter", 101909620, this.areaId);
		{
			int next = 0;
			int count = (int) (Runtime.getField_f(this.Charter, "length", 520590566, true));
			while (next < count)
			{
				int i = next++;
				HxTollgate _gate = HxTollgateManager.instance().getTollgateByGateId(Runtime.toString(Runtime.getField(this.Charter[i], "id", 23515, true)));
				if (_gate != null)
				{
					object _info;
					_info = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					Runtime.setField(_info, "Name", 869834347, getGateName(Runtime.toString(Runtime.getField(this.Charter[i], "name", 1224700491, true))));
					Runtime.setField(_info, "PosX", 892711012, Runtime.getField(this.Charter[i], "posX", 1247577156, true));
					Runtime.setField(_info, "PosY", 892711013, Runtime.getField(this.Charter[i], "posY", 1247577157, true));
					Runtime.setField(_info, "Item", 815329587, Runtime.getField(this.Charter[i], "item", 1170195731, true));
					// A gate counts as complete when its pass status is at least LEVEL_PASS.
					Runtime.setField(_info, "IsComplete", 1898452707, (_gate.getPassStatus() < HxTollgateType.LEVEL_PASS ? 0 : 1) != 0);
					Runtime.setField(_info, "GateId", 170821350, Runtime.getField(this.Charter[i], "id", 23515, true));
					Runtime.setField(_info, "Activation", 879041718, 0);
					Runtime.callField(gateArr, "push", 1247875546, new Array<object>(new object[]
					{
						_info
					}));
				}
				else
				{
					object _unlockInfo = null;
					object _posX = Runtime.getField(this.Charter[i], "posX", 1247577156, true);
					object _posY = Runtime.getField(this.Charter[i], "posY", 1247577157, true);
					object _item = Runtime.getField(this.Charter[i], "item", 1170195731, true);
					_unlockInfo = new DynamicObject(new Array<int>(new int[]
					{
						815329587,
						892711012,
						892711013
					}), new Array<object>(new object[]
					{
						_item,
						_posX,
						_posY
					}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					Runtime.callField(lockArr, "push", 1247875546, new Array<object>(new object[]
					{
						_unlockInfo
					}));
				}
			}
		}
		Runtime.setField(_mapData, "TotalGate", 49056719, gateArr);
		Runtime.setField(_mapData, "LockGate", 1664438198, lockArr);
		return _mapData;
	}

	/// <summary>
	/// isGang defaults to false and mark defaults to -1. In the gang path, mark becomes areaId
	/// unchanged and the load is tagged "gang". Otherwise, -1 sets isInit and takes the chapter
	/// from getCurrentChapter, while any other mark clears isInit and is used as is. For example, a
	/// BeforePages event from page 3 arrives as mark 2.
	/// </summary>
	public virtual void getCurrentMap(Null<int> __temp_mark312, Null<bool> __temp_isGang313)
	{
		bool _isGang = __temp_isGang313.hasValue ? __temp_isGang313.value : default(bool);
		int _mark = __temp_mark312.hasValue ? __temp_mark312.value : -1;
		if (_isGang)
		{
			this.areaId = _mark;
			HxDataManager.instance().loadStageByareaId(new DynamicObject(new Array<int>(new int[]
			{
				858745901
			}), new Array<object>(new object[]
			{
				"gang"
			}), new Array<int>(new int[]
			{
				16379
			}), new Array<double>(new double[]
			{
				(double) (HxDataManager.LOAD_StageCharter_ID)
			})), _mark);
		}
		else
		{
			if (_mark == -1)
			{
				this.isInit = true;
				this.areaId = HxWorldMapControl.getCurrentChapter();
			}
			else
			{
				this.isInit = false;
				this.areaId = _mark;
			}
			HxDataManager.instance().loadStageByareaId(new DynamicObject(new Array<int>(new int[]
			{
				858745901
			}), new Array<object>(new object[]
			{
				"worldMap"
			}), new Array<int>(new int[]
			{
				16379
			}), new Array<double>(new double[]
			{
				(double) (HxDataManager.LOAD_StageCharter_ID)
			})), this.areaId);
		}
	}

	/// <summary>
	/// Only areaId is handled here; the double is truncated to an int by the cast.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		int fieldHash = hash;
		if (fieldHash != 794331336)
		{
		}
		else
		{
			return this.areaId = ((int) (value));
		}
		return base.__hx_setField_f(field, hash, value, handleProperties);
	}

	/// <summary>
	/// worldMap, currentTollgate, isInit, Charter and itemArr are cast directly, so a value of the
	/// wrong type throws; areaId goes through Runtime.toInt.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		int fieldHash = hash;
		switch (fieldHash)
		{
		case 613116778:
		{
			return this.worldMap = ((HxWorldMap) (value));
		}
		case 1764525471:
		{
			return this.currentTollgate = ((HxTollgate) (value));
		}
		case 794331336:
		{
			return this.areaId = Runtime.toInt(value);
		}
		case 1663172634:
		{
			return this.isInit = ((bool) (value));
		}
		case 483168427:
		{
			return this.Charter = ((Array) (value));
		}
		case 1600790286:
		{
			return this.itemArr = ((Array) (value));
		}
		default:
		{
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		}
	}

	/// <summary>
	/// Fields are returned as they are, and each method lookup builds a new Closure.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		int fieldHash = hash;
		switch (fieldHash)
		{
		case 613116778:
		{
			return this.worldMap;
		}
		case 1764525471:
		{
			return this.currentTollgate;
		}
		case 794331336:
		{
			return this.areaId;
		}
		case 1663172634:
		{
			return this.isInit;
		}
		case 483168427:
		{
			return this.Charter;
		}
		case 597699609:
		{
			return new Closure(this, "getCurrentMap", 597699609);
		}
		case 1992331504:
		{
			return new Closure(this, "getMapData", 1992331504);
		}
		case 609518287:
		{
			return new Closure(this, "getGateInfo", 609518287);
		}
		case 682658967:
		{
			return new Closure(this, "gotoEnterScene", 682658967);
		}
		case 60091210:
		{
			return new Closure(this, "setHeroInfo", 60091210);
		}
		case 704768392:
		{
			return new Closure(this, "equipTips", 704768392);
		}
		case 1600790286:
		{
			return this.itemArr;
		}
		case 1316815289:
		{
			return new Closure(this, "DataReady", 1316815289);
		}
		default:
		{
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
		}
	}

	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		int fieldHash = hash;
		if (fieldHash != 794331336)
		{
		}
		else
		{
			return ((double) (this.areaId));
		}
		return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
	}

	/// <summary>
	/// getCurrentMap's two arguments are wrapped as optional values through Null.ofDynamic. Only
	/// getMapData and getGateInfo return their result; the other calls return null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		int fieldHash = hash;
		switch (fieldHash)
		{
		case 597699609:
		{
			this.getCurrentMap(Null<object>.ofDynamic<int> (dynargs[0]), Null<object>.ofDynamic<bool> (dynargs[1]));
			return null;
		}
		case 1992331504:
		{
			return this.getMapData();
		}
		case 609518287:
		{
			return this.getGateInfo(Runtime.toString(dynargs[0]));
		}
		case 682658967:
		{
			this.gotoEnterScene(Runtime.toString(dynargs[0]));
			return null;
		}
		case 60091210:
		{
			this.setHeroInfo(((Array) (dynargs[0])), Runtime.toInt(dynargs[1]));
			return null;
		}
		case 704768392:
		{
			this.equipTips(Runtime.toInt(dynargs[0]));
			return null;
		}
		case 1316815289:
		{
			this.DataReady(dynargs[0]);
			return null;
		}
		default:
		{
			return base.__hx_invokeField(field, hash, dynargs);
		}
		}
	}

	/// <summary>
	/// Adds this class's six field names before those of the base class.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("worldMap");
		baseArr.push("currentTollgate");
		baseArr.push("areaId");
		baseArr.push("isInit");
		baseArr.push("Charter");
		baseArr.push("itemArr");
		base.__hx_getFields(baseArr);
	}
}
