/*
 * Runs the gem panel: it asks the server for equipped and bagged gems, turns the replies into
 * HxGem lists and sends display snapshots to the UI through root.event_out. Each D_ reply handler
 * passes msgRebackCode first. Bag and equipment replies then go through HxDataManager.loadGemByIds
 * with a Mark/Param object that DataReady routes to D_GET_GEM_BAG or refreshEquipGems. event_in
 * dispatches UI input to handlers that share SelectHero, SelectEquip, SelectIndex and the sell
 * state. Follow-up steps after wearing or removing a gem run later through HxTimer marks that
 * TimeOnePiece dispatches.
 */
using System;
using haxe.lang;

/// <summary>
/// Used as one shared instance through instance(). Every field can also be read, written or invoked
/// by name through the __hx_ accessors at the end of the class.
/// </summary>
public class HxGemPanel : HxObject
{
	/// <summary>
	/// Created by instance() on its first call and returned by every later call.
	/// </summary>
	public static HxGemPanel m_instance;

	/// <summary>
	/// The TYPE_ constants and IS_SELL get their values in the static constructor.
	/// </summary>
	public static int TYPE_GET_CHAT_GEM;

	public static int TYPE_GET_EQUIP_GEM;

	public static int TYPE_STATUS_CHANGE;

	public static int TYPE_REFRESH_BACK;

	public static int TYPE_REFRESH_BAG;

	public static int TYPE_REFRESH_EQUIP;

	public static int TYPE_SELL_GEM;

	public static int TYPE_CLEAN_SELL_BOARD;

	public static int TYPE_REFRESH_LOCK;

	public static int TYPE_REFRESH_PRESTIGE;

	public static bool IS_SELL;

	/// <summary>
	/// RfrPower through HeroInit are timer marks whose values are set in __hx_ctor. They are
	/// distinct from each other, but HeroInit shares 0 with Init. TimeOnePiece and TimePiece
	/// compare the mark they receive against these to choose a step.
	/// </summary>
	public int RfrPower;

	public int Tips;

	public int UpdateBagList;

	public int Empty;

	public int Rank;

	public int Release;

	public int GemInit;

	public int BagInit;

	public int EquipInit;

	public int HeroInit;

	/// <summary>
	/// Cursor into RegisteArr. TimePiece reads the entry at mk and advances it, and the Release
	/// step resets it to 0.
	/// </summary>
	public int mk;

	/// <summary>
	/// Sequence of marks that TimePiece steps through one per call; in this class only the dynamic
	/// setter assigns it.
	/// </summary>
	public Array RegisteArr;

	/// <summary>
	/// Passed together with this and Init to HxTimer.ReleaseByMilis when the Release step ends the
	/// TimePiece sequence.
	/// </summary>
	public double TimeInit;

	public int Init;

	/// <summary>
	/// Ids of the gems picked for sale. SellGem rebuilds it from SellArray and sends it in the sell
	/// request.
	/// </summary>
	public Array Sellarr;

	/// <summary>
	/// One-shot redraw flag: when true, the next D_GET_GEM_BAG redraws the pack view and clears it.
	/// Load_BAG and D_SellGem set it.
	/// </summary>
	public bool BagShow;

	/// <summary>
	/// Same one-shot role for refreshEquipGems; it comes from the Show argument of LoadEquipGems.
	/// </summary>
	public bool EquipGemsShow;

	/// <summary>
	/// 1-based page of the pack view at 18 gems per page. GetCurPage clamps it to the last page
	/// that holds gems.
	/// </summary>
	public int curPage;

	/// <summary>
	/// Eight type codes. getGemSample reports a gem's position in this list as Loc.
	/// </summary>
	public Array<object> ValueTypeS;

	public int gemI;

	public int curI;

	/// <summary>
	/// Hero chosen by ClickHero. D_WearGem and D_TakeOffGem call SetPowerChange on it, and
	/// ClickEquip reads its equipment, so it must be set before those run.
	/// </summary>
	public Hx_Hero_Hero SelectHero;

	/// <summary>
	/// Equipment whose gems the GemEquip view shows. It is null until ClickEquip picks a slot, and
	/// it is cleared when the hero changes or the panel closes.
	/// </summary>
	public Hx_Equip SelectEquip;

	/// <summary>
	/// Last index taken from a UI event. ClickHero uses it as a 1-based hero number; the gem
	/// handlers use it as a position in _gemPack or in the selected equipment's gem list.
	/// </summary>
	public int curVar;

	public string CurWindow;

	public string _gemId;

	/// <summary>
	/// One boolean per _gemPack position that says whether that gem is picked for sale, so index i
	/// stands for _gemPack[i]. getPackSample rebuilds it as all false whenever SellStatus is off.
	/// </summary>
	public Array SellArray;

	/// <summary>
	/// True while sell mode is on; the SellBtn event toggles it.
	/// </summary>
	public bool SellStatus;

	/// <summary>
	/// Count of true entries in SellArray. RightClick keeps it in step, and it is reset after a
	/// sale or when the panel closes.
	/// </summary>
	public int SellArrLength;

	/// <summary>
	/// Taken from content.prestige of bag replies.
	/// </summary>
	public int prestige;

	/// <summary>
	/// Equipped gems as objects with an id and a gemArray of HxGem, where each gem's index is its
	/// slot. refreshEquipGems rebuilds the list and refreshEquip patches one gem in it.
	/// </summary>
	public Array equipGemArray;

	/// <summary>
	/// Bagged gems as HxGem. After each rebuild they are sorted by typeIndex ascending, then
	/// finalValue descending. Pack indices that come from the UI are positions in this list.
	/// </summary>
	public Array _gemPack;

	/// <summary>
	/// Equipment slot picked by ClickEquip; getEquipSample echoes it to the UI.
	/// </summary>
	public int EquipIndex;

	/// <summary>
	/// 1-based position of the selected hero in the line-up; 0 means no hero is selected.
	/// </summary>
	public int SelectIndex;

	public int m_status;

	/// <summary>
	/// GemOut and OperateOut send every outgoing event to this object's event_out method.
	/// </summary>
	public object root;

	/// <summary>
	/// Runs __hx_ctor, which gives the mark fields their values; the gem lists stay null until init
	/// runs.
	/// </summary>
	public HxGemPanel()
	{
		HxGemPanel.__hx_ctor(this);
	}

	/// <summary>
	/// Skips __hx_ctor, so every mark field keeps the default 0 and ValueTypeS stays null.
	/// </summary>
	public HxGemPanel(EmptyObject empty)
	{
	}

	/// <summary>
	/// The TYPE_ values are all distinct, and IS_SELL starts false.
	/// </summary>
	static HxGemPanel()
	{
		HxGemPanel.TYPE_GET_CHAT_GEM = 111;
		HxGemPanel.TYPE_GET_EQUIP_GEM = 222;
		HxGemPanel.TYPE_STATUS_CHANGE = 1;
		HxGemPanel.TYPE_REFRESH_BACK = 2;
		HxGemPanel.TYPE_REFRESH_BAG = 3;
		HxGemPanel.TYPE_REFRESH_EQUIP = 4;
		HxGemPanel.TYPE_SELL_GEM = 5;
		HxGemPanel.TYPE_CLEAN_SELL_BOARD = 6;
		HxGemPanel.TYPE_REFRESH_LOCK = 7;
		HxGemPanel.TYPE_REFRESH_PRESTIGE = 8;
		HxGemPanel.IS_SELL = false;
	}

	/// <summary>
	/// Sets the timer marks, TimeInit, the counters and m_status, and fills ValueTypeS. The
	/// collections are left for init.
	/// </summary>
	public static void __hx_ctor(HxGemPanel __temp_me148)
	{
		__temp_me148.RfrPower = 16;
		__temp_me148.Tips = 15;
		__temp_me148.UpdateBagList = 14;
		__temp_me148.Empty = 9;
		__temp_me148.Rank = 8;
		__temp_me148.Release = 5;
		__temp_me148.GemInit = 3;
		__temp_me148.BagInit = 2;
		__temp_me148.EquipInit = 1;
		__temp_me148.HeroInit = 0;
		__temp_me148.mk = 0;
		__temp_me148.TimeInit = 64.0;
		__temp_me148.Init = 0;
		__temp_me148.SellArrLength = 0;
		__temp_me148.prestige = 0;
		__temp_me148.m_status = 2;
		__temp_me148.ValueTypeS = new Array<object>(new object[]
		{
			"BAIYU",
			"ZIJING",
			"HUANGYU",
			"CUISHI",
			"BIYU",
			"FENGJING",
			"QINGYU",
			"JINSHI"
		});
	}

	/// <summary>
	/// Creates the panel with the full constructor on the first call. It does not call init.
	/// </summary>
	public static HxGemPanel instance()
	{
		if (HxGemPanel.m_instance == null)
		{
			HxGemPanel.m_instance = new HxGemPanel();
		}
		return HxGemPanel.m_instance;
	}

	/// <summary>
	/// Builds an instance through the EmptyObject constructor, which skips __hx_ctor.
	/// </summary>
	public static object __hx_createEmpty()
	{
		return new HxGemPanel(EmptyObject.EMPTY);
	}

	/// <summary>
	/// Ignores arr and returns a fully constructed panel.
	/// </summary>
	public static object __hx_create(Array arr)
	{
		return new HxGemPanel();
	}

	/// <summary>
	/// Steps through RegisteArr one entry per call, but only when tp equals Init. An Empty entry
	/// does nothing for that call. Rank sorts the pack, GemInit and BagInit redraw the equipped or
	/// bag view, and Release resets mk, calls HxTimer.ReleaseByMilis and lifts the Gem loading
	/// lock. Example: with RegisteArr [BagInit, Release], the first call redraws the pack and the
	/// second ends the sequence.
	/// </summary>
	public virtual void TimePiece(object tp)
	{
		object obj = tp;
		if (Runtime.eq(obj, this.Init))
		{
			// Once mk reaches the end of RegisteArr, later calls return without doing anything.
			if (Runtime.compare(this.mk, Runtime.toInt(Runtime.getField(this.RegisteArr, "length", 520590566, true))) >= 0)
			{
				return;
			}
			Array registeArr = this.RegisteArr;
			object obj2;
			int num;
			// Post-increment: the entry at the old mk is read, so mk always points at the next
			// entry.
			this.mk = (num = this.mk) + 1;
			obj2 = registeArr[num];
			if (Runtime.eq(obj2, this.Empty))
			{
				return;
			}
			if (Runtime.eq(obj2, this.Rank))
			{
				HxArraySort.sortArrayByKeys(this._gemPack, new Array<object>(new object[]
				{
					"typeIndex",
					"finalValue"
				}), new Array<int>(new int[]
				{
					HxArraySort.ASC | HxArraySort.NUMERIC,
					HxArraySort.DESC | HxArraySort.NUMERIC
				}));
			}
			else if (Runtime.eq(obj2, this.GemInit))
			{
				this.GemOut(new Null<int>(7, true), this.getGemSample(this.SelectEquip));
			}
			else if (Runtime.eq(obj2, this.BagInit))
			{
				this.GemOut(new Null<int>(8, true), this.getPackSample());
			}
			else if (Runtime.eq(obj2, this.Release))
			{
				// Resetting mk lets the sequence start again from its first entry.
				this.mk = 0;
				HxTimer.ReleaseByMilis(new Array<object>(new object[]
				{
					this,
					this.TimeInit,
					this.Init
				}));
				HxLoading.Release(HxLoading.Gem, default(Null<bool>));
			}
		}
	}

	/// <summary>
	/// Handles one mark from the one-shot timers this class registers through HxTimer.RegisterOne.
	/// GemInit and BagInit redraw the equipped or bag view from the current state, Rank sorts the
	/// pack, Release lifts the Gem loading lock, and RfrPower refreshes user info. Tips shows the
	/// HxTEXT string whose id is in param. UpdateBagList and unknown marks do nothing.
	/// </summary>
	public virtual void TimeOnePiece(object mark, object param)
	{
		object obj = mark;
		if (Runtime.eq(obj, this.GemInit))
		{
			this.GemOut(new Null<int>(7, true), this.getGemSample(this.SelectEquip));
		}
		else if (Runtime.eq(obj, this.BagInit))
		{
			this.GemOut(new Null<int>(8, true), this.getPackSample());
		}
		else if (Runtime.eq(obj, this.Rank))
		{
			HxArraySort.sortArrayByKeys(this._gemPack, new Array<object>(new object[]
			{
				"typeIndex",
				"finalValue"
			}), new Array<int>(new int[]
			{
				HxArraySort.ASC | HxArraySort.NUMERIC,
				HxArraySort.DESC | HxArraySort.NUMERIC
			}));
		}
		else if (!Runtime.eq(obj, this.UpdateBagList))
		{
			if (Runtime.eq(obj, this.Release))
			{
				HxLoading.Release(HxLoading.Gem, default(Null<bool>));
			}
			else if (Runtime.eq(obj, this.RfrPower))
			{
				HxSystemConfigure.instance().refreshUserInfo(default(Null<int>));
			}
			else if (Runtime.eq(obj, this.Tips))
			{
				HxMessageManager.Notice(HxTEXT.OneString(Runtime.toInt(param)), null);
			}
		}
	}

	/// <summary>
	/// Builds a rich-text line for one attribute of one equipment. It sums getGemValue over that
	/// equipment's gems whose valueType equals the upper-cased first name in
	/// legendChineseName[param2], then adds a bonus of floor(sum * percent / 100). Example: a sum
	/// of 50 at 10 percent gives a bonus of 5, and both numbers are shown. At 1 percent, floor(0.5)
	/// = 0, so only 50 is shown. When no gem matches, the result is an empty string.
	/// </summary>
	public virtual string getAllGemValueByType(string param1, int param2, Null<int> __temp_param3140)
	{
		int num = (!__temp_param3140.hasValue) ? 1 : __temp_param3140.value;
		int num2 = 0;
		int num3 = 0;
		Array<object> array = new Array<object>(new object[0]);
		double num4 = (double)HxTianMing.instance().getCurGemPro();
		string text = Runtime.toString(Runtime.callField(((Array)HxHeroAttributeKey.legendChineseName[param2])[0], "toUpperCase", 956117047, null));
		Array array2 = this.equipGemArray;
		// Enemy mode, with param3 equal to Hx_Equip.TYPE_ENEMY_EQUIP, takes both the gem list and
		// the percent from HxCheckHero; param3 defaults to 1.
		if (num == Hx_Equip.TYPE_ENEMY_EQUIP)
		{
			array2 = (Array)HxCheckHero.instance().GetGemsEnemy();
			num4 = HxCheckHero.instance().getGemBuff();
		}
		for (int i = 0; i < Runtime.toInt(Runtime.getField(array2, "length", 520590566, true)); i++)
		{
			// Only the first equipment entry with this id is used. If none matches, the list stays
			// empty and the method returns an empty string.
			if (Runtime.eq(Runtime.getField(array2[i], "id", 23515, true), param1))
			{
				array = (Array<object>)((Array)Runtime.getField(array2[i], "gemArray", 954660490, true)).cast<object>();
				break;
			}
		}
		for (int i = 0; i < array.length; i++)
		{
			object obj = array[i];
			if (string.Equals(Runtime.toString(Runtime.getField(obj, "valueType", 428714699, true)), text))
			{
				num2 += Runtime.toInt(Runtime.callField(obj, "getGemValue", 1795410712, null));
			}
		}
		if (num2 == 0)
		{
			return string.Empty;
		}
		num3 = (int)Math.Floor((double)num2 * num4 / 100.0);
		if (num3 == 0)
		{
			return Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("<s:0.042><c:ffffff>", HxHeroAttributeKey.getLegendName_cn(text.ToLower())), " + <c:00bff3>"), Runtime.toString(num2)), "<n>");
		}
		return Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("<s:0.042><c:ffffff>", HxHeroAttributeKey.getLegendName_cn(text.ToLower())), " + <c:00bff3>"), Runtime.toString(num2)), "<c:ffffff> + <c:00bff3>"), Runtime.toString(num3)), HxTEXT.OneString(803)), "<n>");
	}

	/// <summary>
	/// Returns the own-equipment total for one attribute with the HxTianMing bonus folded in, as
	/// floor(sum * (1 + percent / 100)). Example: gem values 30 and 20 at 10 percent give floor(50
	/// * 1.1) = 55. It compares ids through Std.string, never reads enemy gems, and returns 0 when
	/// nothing matches.
	/// </summary>
	public virtual int getEquipGemValueByType(string param1, int param2)
	{
		Array array = new Array<object>(new object[0]);
		int num = 0;
		int num2 = 0;
		string text = Runtime.toString(Runtime.callField(((Array)HxHeroAttributeKey.legendChineseName[param2])[0], "toUpperCase", 956117047, null));
		for (int i = 0; i < Runtime.toInt(Runtime.getField(this.equipGemArray, "length", 520590566, true)); i++)
		{
			if (string.Equals(Std.@string(Runtime.getField(this.equipGemArray[i], "id", 23515, true)), param1))
			{
				array = (Array)Runtime.getField(this.equipGemArray[i], "gemArray", 954660490, true);
				break;
			}
		}
		for (int i = 0; i < Runtime.toInt(Runtime.getField(array, "length", 520590566, true)); i++)
		{
			HxGem hxGem = (HxGem)array[i];
			if (string.Equals(hxGem.valueType, text))
			{
				num += hxGem.getGemValue();
			}
		}
		num = (int)Math.Floor((double)num * (1.0 + (double)HxTianMing.instance().getCurGemPro() / 100.0));
		return num;
	}

	/// <summary>
	/// Returns null.
	/// </summary>
	public virtual object getPaperMap()
	{
		Array array = new Array<object>(new object[0]);
		return null;
	}

	/// <summary>
	/// Expects under EventThingsName the Mark/Param shape that Load_BAG and LoadEquipGems build for
	/// loadGemByIds. Mark "refreshEquipGems" unpacks Param as [equipment list, id, type]. Mark
	/// "D_GET_GEM_BAG" passes Param, which is the original bag reply, on to D_GET_GEM_BAG. A
	/// missing Mark, or any other Mark, is ignored.
	/// </summary>
	public virtual void DataReady(object _v)
	{
		if (Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true) == null)
		{
			return;
		}
		object obj = Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true);
		if (Runtime.eq(obj, "refreshEquipGems"))
		{
			this.refreshEquipGems((Array)Runtime.callField(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Param", 1350758509, true), "__get", 1915412854, new Array<object>(new object[]
			{
				0
			})), Runtime.toString(Runtime.callField(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Param", 1350758509, true), "__get", 1915412854, new Array<object>(new object[]
			{
				1
			}))), new Null<int>(Runtime.toInt(Runtime.callField(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Param", 1350758509, true), "__get", 1915412854, new Array<object>(new object[]
			{
				2
			}))), true));
			return;
		}
		if (!Runtime.eq(obj, "D_GET_GEM_BAG"))
		{
			return;
		}
		this.D_GET_GEM_BAG(Runtime.getField(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Param", 1350758509, true));
	}

	/// <summary>
	/// On success it hands content.gemEquips to LoadEquipGems with an empty id, which means a full
	/// rebuild. Show is false, so there is no redraw, and the type is left at its default 1, own
	/// equipment.
	/// </summary>
	public virtual void D_GemEquiped(object _v)
	{
		if (!this.msgRebackCode(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))))
		{
			return;
		}
		this.LoadEquipGems((Array)Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gemEquips", 423185842, true), string.Empty, new Null<bool>(false, true), default(Null<int>));
	}

	/// <summary>
	/// Clears _gemPack and stores prestige, then calls Load_BAG with Show false. The bag is rebuilt
	/// later through D_GET_GEM_BAG, but the pack view is not redrawn.
	/// </summary>
	public virtual void D_GemPack(object _v)
	{
		if (!this.msgRebackCode(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))))
		{
			return;
		}
		if (Runtime.getField(_v, "content", 427265337, true) == null)
		{
			return;
		}
		this._gemPack = new Array<object>(new object[0]);
		Array arr = (Array)Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gemBackpack", 64107567, true), "gems", 1147272452, true);
		this.prestige = Runtime.toInt(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "prestige", 1891483075, true));
		this.Load_BAG(_v, new Null<bool>(false, true));
	}

	/// <summary>
	/// Tips close before the code check, so they also close when the take-off fails. On success,
	/// the first gemEquips entry replaces its stored entry and the bag is rebuilt and sorted from
	/// gemBackpack. The hero's power and the equipped view update at once. Timers then redraw the
	/// bag at 30, release the loading lock at 100 and refresh user info at 1000.
	/// </summary>
	public virtual void D_TakeOffGem(object _v)
	{
		HxDes.CloseTips();
		if (!this.msgRebackCode(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))))
		{
			return;
		}
		HxGem hxGem = null;
		// The id of gemEquips[0] tells refreshEquipGems which stored entry to replace in place.
		this.refreshEquipGems((Array)Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gemEquips", 423185842, true), Runtime.toString(Runtime.getField(Runtime.callField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gemEquips", 423185842, true), "__get", 1915412854, new Array<object>(new object[]
		{
			0
		})), "id", 23515, true)), default(Null<int>));
		Array array = (Array)Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gemBackpack", 64107567, true), "gems", 1147272452, true);
		this._gemPack = new Array<object>(new object[0]);
		for (int i = 0; i < Runtime.toInt(Runtime.getField(array, "length", 520590566, true)); i++)
		{
			object obj = array[i];
			hxGem = HxDataManager.instance().getGemById(Runtime.toString(Runtime.getField(obj, "sampleId", 1287814821, true)));
			hxGem.id = Runtime.toString(Runtime.getField(obj, "id", 23515, true));
			hxGem.setValue(Runtime.getField(obj, "attr", 1081482545, true));
			Runtime.callField(this._gemPack, "push", 1247875546, new Array<object>(new object[]
			{
				hxGem
			}));
			hxGem.getGemValue();
		}
		this._gemPack = HxArraySort.sortArrayByKeys(this._gemPack, new Array<object>(new object[]
		{
			"typeIndex",
			"finalValue"
		}), new Array<int>(new int[]
		{
			HxArraySort.ASC | HxArraySort.NUMERIC,
			HxArraySort.DESC | HxArraySort.NUMERIC
		}));
		HxMessageManager.Notice(HxTEXT.OneString(470), null);
		this.SelectHero.SetPowerChange(new Null<int>(0, true));
		this.GemOut(new Null<int>(7, true), this.getGemSample(this.SelectEquip));
		// The three timers use rising delays, so the bag redraw comes first, then the loading
		// release, then the power refresh.
		HxTimer.RegisterOne(new Array<object>(new object[]
		{
			this,
			30,
			this.BagInit,
			null
		}));
		HxTimer.RegisterOne(new Array<object>(new object[]
		{
			this,
			100,
			this.Release,
			null
		}));
		HxTimer.RegisterOne(new Array<object>(new object[]
		{
			this,
			1000,
			this.RfrPower,
			null
		}));
	}

	/// <summary>
	/// Rebuilds and sorts the bag the same way D_GET_GEM_BAG does. It then merges the first
	/// gemEquips entry into equipGemArray slot by slot through refreshEquip, so other equipment
	/// entries are kept. Afterwards it redraws the equipped view, updates the hero's power and
	/// queues the same bag, release and power-refresh timers as D_TakeOffGem.
	/// </summary>
	public virtual void D_WearGem(object _v)
	{
		HxDes.CloseTips();
		if (!this.msgRebackCode(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))))
		{
			return;
		}
		if (Runtime.getField(_v, "content", 427265337, true) == null)
		{
			return;
		}
		HxGem hxGem = null;
		int i = 0;
		Array array = (Array)Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gemBackpack", 64107567, true), "gems", 1147272452, true);
		this._gemPack = new Array<object>(new object[0]);
		for (i = 0; i < Runtime.toInt(Runtime.getField(array, "length", 520590566, true)); i++)
		{
			object obj2 = array[i];
			hxGem = HxDataManager.instance().getGemById(Runtime.toString(Runtime.getField(obj2, "sampleId", 1287814821, true)));
			hxGem.id = Runtime.toString(Runtime.getField(obj2, "id", 23515, true));
			hxGem.setValue(Runtime.getField(obj2, "attr", 1081482545, true));
			Runtime.callField(this._gemPack, "push", 1247875546, new Array<object>(new object[]
			{
				hxGem
			}));
			hxGem.getGemValue();
		}
		this._gemPack = HxArraySort.sortArrayByKeys(this._gemPack, new Array<object>(new object[]
		{
			"typeIndex",
			"finalValue"
		}), new Array<int>(new int[]
		{
			HxArraySort.ASC | HxArraySort.NUMERIC,
			HxArraySort.DESC | HxArraySort.NUMERIC
		}));
		array = (Array)Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gemEquips", 423185842, true);
		object obj3 = Runtime.getField(array[0], "gems", 1147272452, true);
		// At most eight slots are read. For an equipment with 3 gems, only i = 0, 1 and 2 pass the
		// length check. Each gem's index is set to its slot i, so refreshEquip replaces the gem
		// already in that slot.
		for (i = 0; i < 8; i++)
		{
			if (Runtime.compare(Runtime.getField(obj3, "length", 520590566, true), i) > 0)
			{
				object obj4 = Runtime.callField(obj3, "__get", 1915412854, new Array<object>(new object[]
				{
					i
				}));
				hxGem = HxDataManager.instance().getGemById(Runtime.toString(Runtime.getField(obj4, "sampleId", 1287814821, true)));
				hxGem.id = Runtime.toString(Runtime.getField(obj4, "id", 23515, true));
				hxGem.setValue(Runtime.getField(obj4, "attr", 1081482545, true));
				hxGem.index = i;
				this.refreshEquip(hxGem, Runtime.toString(Runtime.getField(array[0], "id", 23515, true)));
			}
		}
		this.GemOut(new Null<int>(7, true), this.getGemSample(this.SelectEquip));
		this.SelectHero.SetPowerChange(new Null<int>(0, true));
		HxTimer.RegisterOne(new Array<object>(new object[]
		{
			this,
			30,
			this.BagInit,
			null
		}));
		HxMessageManager.Notice(HxTEXT.OneString(469), null);
		HxTimer.RegisterOne(new Array<object>(new object[]
		{
			this,
			100,
			this.Release,
			null
		}));
		HxTimer.RegisterOne(new Array<object>(new object[]
		{
			this,
			1000,
			this.RfrPower,
			null
		}));
	}

	/// <summary>
	/// Clears the sale selection and updates the purse. Setting BagShow first makes the
	/// D_GET_GEM_BAG call on the same reply rebuild and redraw the bag. The notice and the loading
	/// release follow.
	/// </summary>
	public virtual void D_SellGem(object _v)
	{
		if (!this.msgRebackCode(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))))
		{
			return;
		}
		this.SellArray = new Array<object>(new object[0]);
		this.SellArrLength = 0;
		HxRoleUser.instance().refreshPurse(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		this.BagShow = true;
		this.D_GET_GEM_BAG(_v);
		HxMessageManager.Notice(HxTEXT.OneString(468), null);
		HxLoading.Release(HxLoading.Gem, default(Null<bool>));
	}

	/// <summary>
	/// Collects the ids of the _gemPack entries whose SellArray flag is true and leaves sell mode
	/// either way. Example: SellArray [false, true, true] sells _gemPack[1] and _gemPack[2]. With
	/// nothing picked it hides the sell board and shows a notice instead of sending anything.
	/// </summary>
	public virtual void SellGem()
	{
		this.Sellarr = new Array<object>(new object[0]);
		for (int i = 0; i < Runtime.toInt(Runtime.getField(this.SellArray, "length", 520590566, true)); i++)
		{
			if (Runtime.toBool(this.SellArray[i]))
			{
				Runtime.callField(this.Sellarr, "push", 1247875546, new Array<object>(new object[]
				{
					Runtime.getField(this._gemPack[i], "id", 23515, true)
				}));
			}
		}
		this.SellStatus = false;
		if (Runtime.toInt(Runtime.getField(this.Sellarr, "length", 520590566, true)) == 0)
		{
			this.OperateOut(new Null<int>(4, true), null);
			HxMessageManager.Notice(HxTEXT.OneString(467), null);
			return;
		}
		HxLoading.Register(HxLoading.Gem, new Null<bool>(false, true));
		HxMessage hxMessage = new HxMessage();
		hxMessage.code = HxMessageCode.U_SELL_GEM;
		hxMessage.serverData = Runtime.concat(Runtime.concat("{ \"ids\":", HxMessage.getArrayStr(this.Sellarr)), "}");
		HxMessageManager.instance().sendMessage(hxMessage.gcontent());
	}

	/// <summary>
	/// Locks Gem loading and sends U_PICK_GEM naming SelectEquip.id and the gem id, so SelectEquip
	/// must be set. D_TakeOffGem queues the Release timer that lifts the lock.
	/// </summary>
	public virtual void TakeOffGem(string id)
	{
		HxLoading.Register(HxLoading.Gem, new Null<bool>(false, true));
		HxMessage hxMessage = new HxMessage();
		hxMessage.code = HxMessageCode.U_PICK_GEM;
		hxMessage.serverData = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("{ \"equipId\":\"", this.SelectEquip.id), "\", \"gemId\":\""), id), "\"}");
		HxMessageManager.instance().sendMessage(hxMessage.gcontent());
	}

	/// <summary>
	/// Without selected equipment it only shows a notice and closes the tips, and no lock is taken.
	/// Otherwise it sends the same payload shape as TakeOffGem under U_WEAR_GEM.
	/// </summary>
	public virtual void WearGem(string id)
	{
		if (this.SelectEquip == null)
		{
			HxMessageManager.Notice(HxTEXT.OneString(466), null);
			HxDes.CloseTips();
			return;
		}
		HxLoading.Register(HxLoading.Gem, new Null<bool>(false, true));
		HxMessage hxMessage = new HxMessage();
		hxMessage.code = HxMessageCode.U_WEAR_GEM;
		hxMessage.serverData = Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("{ \"equipId\":\"", this.SelectEquip.id), "\", \"gemId\":\""), id), "\"}");
		HxMessageManager.instance().sendMessage(hxMessage.gcontent());
	}

	public virtual void refreshGemEquiped()
	{
		HxMessage hxMessage = new HxMessage();
		hxMessage.code = HxMessageCode.U_GET_ALL_GEM;
		HxMessageManager.instance().sendMessage(hxMessage.gcontent());
	}

	public virtual void refreshGemPack()
	{
		HxMessage hxMessage = new HxMessage();
		hxMessage.code = HxMessageCode.D_GET_GEM_BAG;
		HxMessageManager.instance().sendMessage(hxMessage.gcontent());
	}

	/// <summary>
	/// Returns true only for code 0. Codes -1 to -6 and -100 each show their own notice before
	/// returning false, and -2 also calls HxCharge.CallCharge. Any other nonzero code returns false
	/// without a notice. Every D_ reply handler in this class stops when this returns false.
	/// </summary>
	public virtual bool msgRebackCode(int param1)
	{
		if (param1 != 0)
		{
			int num = param1;
			switch (num)
			{
			case -1:
				HxMessageManager.Notice(HxTEXT.OneString(459), null);
				break;
			case -2:
				HxMessageManager.Notice(HxTEXT.OneString(460), null);
				HxCharge.CallCharge();
				break;
			case -3:
				HxMessageManager.Notice(HxTEXT.OneString(461), null);
				break;
			case -4:
				HxMessageManager.Notice(HxTEXT.OneString(462), null);
				break;
			case -5:
				HxMessageManager.Notice(HxTEXT.OneString(463), null);
				break;
			case -6:
				HxMessageManager.Notice(HxTEXT.OneString(464), null);
				break;
			case -100:
				HxMessageManager.Notice(HxTEXT.OneString(465), null);
				break;
			}
			return false;
		}
		return true;
	}

	/// <summary>
	/// Requests the equipped gems, then the bag. Each request fills its own list, equipGemArray or
	/// _gemPack.
	/// </summary>
	public virtual void MainLoad()
	{
		this.refreshGemEquiped();
		this.refreshGemPack();
	}

	/// <summary>
	/// Returns the gemArray of the first entry whose id equals param1, or a new empty array for an
	/// unknown id.
	/// </summary>
	public virtual Array getEquipGemById(string param1, Null<int> __temp_param2141)
	{
		Array array = this.equipGemArray;
		for (int i = 0; i < Runtime.toInt(Runtime.getField(array, "length", 520590566, true)); i++)
		{
			if (Runtime.eq(Runtime.getField(array[i], "id", 23515, true), param1))
			{
				return (Array)Runtime.getField(array[i], "gemArray", 954660490, true);
			}
		}
		return new Array<object>(new object[0]);
	}

	/// <summary>
	/// Appends every bag gem whose valueType equals param1 to param2 in bag order and returns
	/// param2 itself. Each matching gem also gets sortValue set to its getGemValue result.
	/// </summary>
	public virtual Array getGemByType(string param1, Array param2)
	{
		Array array = new Array<object>(new object[0]);
		int num = 0;
		object obj = null;
		for (int i = 0; i < Runtime.toInt(Runtime.getField(this._gemPack, "length", 520590566, true)); i++)
		{
			obj = this._gemPack[i];
			if (Runtime.eq(Runtime.getField(obj, "valueType", 428714699, true), param1))
			{
				Runtime.setField(obj, "sortValue", 975983411, Runtime.callField(obj, "getGemValue", 1795410712, null));
				Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]
				{
					obj
				}));
			}
		}
		num = 0;
		while (Runtime.compare(num, Runtime.toInt(Runtime.getField(array, "length", 520590566, true))) < 0)
		{
			Runtime.callField(param2, "push", 1247875546, new Array<object>(new object[]
			{
				array[num]
			}));
			num++;
		}
		return param2;
	}

	/// <summary>
	/// Rebuilds _gemPack from content.gemBackpack.gems: each entry's sampleId picks an HxGem from
	/// HxDataManager, which then takes the entry's id and attr. After sorting, entries with the
	/// same typeIndex sit together, highest finalValue first. prestige is refreshed as well. The
	/// pack view is redrawn only when BagShow was set, and the redraw clears it.
	/// </summary>
	public virtual void D_GET_GEM_BAG(object _v)
	{
		if (!this.msgRebackCode(Runtime.toInt(Runtime.getField(_v, "code", 1103409453, true))))
		{
			return;
		}
		if (Runtime.getField(_v, "content", 427265337, true) == null)
		{
			return;
		}
		Array array = (Array)Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gemBackpack", 64107567, true), "gems", 1147272452, true);
		this.prestige = Runtime.toInt(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "prestige", 1891483075, true));
		this._gemPack = new Array<object>(new object[0]);
		for (int i = 0; i < Runtime.toInt(Runtime.getField(array, "length", 520590566, true)); i++)
		{
			object obj = array[i];
			HxGem hxGem = HxDataManager.instance().getGemById(Runtime.toString(Runtime.getField(obj, "sampleId", 1287814821, true)));
			hxGem.id = Runtime.toString(Runtime.getField(obj, "id", 23515, true));
			hxGem.setValue(Runtime.getField(obj, "attr", 1081482545, true));
			Runtime.callField(this._gemPack, "push", 1247875546, new Array<object>(new object[]
			{
				hxGem
			}));
			hxGem.getGemValue();
		}
		this._gemPack = HxArraySort.sortArrayByKeys(this._gemPack, new Array<object>(new object[]
		{
			"typeIndex",
			"finalValue"
		}), new Array<int>(new int[]
		{
			HxArraySort.ASC | HxArraySort.NUMERIC,
			HxArraySort.DESC | HxArraySort.NUMERIC
		}));
		if (this.BagShow)
		{
			this.BagShow = false;
			this.GemOut(new Null<int>(8, true), this.getPackSample());
		}
	}

	/// <summary>
	/// Stores Show, default true, in BagShow, then asks loadGemByIds for every sampleId in the bag
	/// reply. It passes Mark "D_GET_GEM_BAG" with the reply as Param, the pair DataReady reads. A
	/// reply without content leaves BagShow set and loads nothing.
	/// </summary>
	public virtual void Load_BAG(object _v, Null<bool> __temp_Show142)
	{
		bool flag = (!__temp_Show142.hasValue) ? true : __temp_Show142.value;
		this.BagShow = flag;
		if (Runtime.getField(_v, "content", 427265337, true) == null)
		{
			return;
		}
		Array array = (Array)Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gemBackpack", 64107567, true), "gems", 1147272452, true);
		Array array2 = new Array<object>(new object[0]);
		object obj = null;
		for (int i = 0; i < Runtime.toInt(Runtime.getField(array, "length", 520590566, true)); i++)
		{
			obj = array[i];
			object obj2 = null;
			object obj3 = Runtime.getField(obj, "sampleId", 1287814821, true);
			// Each request item is an object that carries only the sample id, under the id field.
			obj2 = new DynamicObject(new Array<int>(new int[]
			{
				23515
			}), new Array<object>(new object[]
			{
				obj3
			}), new Array<int>(new int[0]), new Array<double>(new double[0]));
			Runtime.callField(array2, "push", 1247875546, new Array<object>(new object[]
			{
				obj2
			}));
		}
		HxDataManager.instance().loadGemByIds(new DynamicObject(new Array<int>(new int[]
		{
			858745901,
			1350758509
		}), new Array<object>(new object[]
		{
			"D_GET_GEM_BAG",
			_v
		}), new Array<int>(new int[0]), new Array<double>(new double[0])), array2);
	}

	/// <summary>
	/// Puts one gem into the equipGemArray entry whose id is HeroId. A gem already at the same
	/// index is replaced and the method returns; otherwise the gem is appended. If no entry has
	/// that id, a new entry with that id and a one-gem gemArray is added. Example: with gems at
	/// index 0 and 2, a new gem at index 2 replaces the old one, while one at index 5 is appended.
	/// </summary>
	public virtual void refreshEquip(HxGem param1, string HeroId)
	{
		bool flag = false;
		Array array = null;
		int i = 0;
		int j = 0;
		object obj = null;
		while (i < Runtime.toInt(Runtime.getField(this.equipGemArray, "length", 520590566, true)))
		{
			array = (Array)Runtime.getField(this.equipGemArray[i], "gemArray", 954660490, true);
			if (Runtime.eq(Runtime.getField(this.equipGemArray[i], "id", 23515, true), HeroId))
			{
				flag = true;
				j = 0;
				while (Runtime.compare(j, Runtime.toInt(Runtime.getField(array, "length", 520590566, true))) < 0)
				{
					if (Runtime.eq(Runtime.getField(array[j], "index", 1041537810, true), param1.index))
					{
						array[j] = param1;
						return;
					}
					j++;
				}
				Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]
				{
					param1
				}));
			}
			i++;
		}
		if (!flag)
		{
			obj = new DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[0]), new Array<double>(new double[0]));
			array = new Array<object>(new object[0]);
			Runtime.setField(obj, "id", 23515, HeroId);
			Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]
			{
				param1
			}));
			Runtime.setField(obj, "gemArray", 954660490, array);
			Runtime.callField(this.equipGemArray, "push", 1247875546, new Array<object>(new object[]
			{
				obj
			}));
		}
	}

	/// <summary>
	/// Turns raw equipment entries, each an id plus gems carrying sampleId, id and attr, into {id,
	/// gemArray} entries of HxGem. Type 1, the default, writes into equipGemArray; any other type
	/// builds a new list for HxCheckHero.SetGemsEnemy. A null or empty param2 replaces the whole
	/// list. A null equipment entry returns at once, before anything is stored or redrawn.
	/// </summary>
	public virtual void refreshEquipGems(Array param1, string param2, Null<int> __temp_type143)
	{
		int num = (!__temp_type143.hasValue) ? 1 : __temp_type143.value;
		if (string.Equals(param2, null))
		{
			param2 = string.Empty;
		}
		int num2 = 0;
		Array array = new Array<object>(new object[0]);
		Array array3 = this.equipGemArray;
		object obj = null;
		object obj2 = null;
		object obj3 = null;
		HxGem value = null;
		if (num == 1)
		{
			array3 = this.equipGemArray;
		}
		else
		{
			array3 = new Array<object>(new object[0]);
		}
		// With an id, every matching position is nulled and the last one is kept in num2 for the
		// new entry. If none matches, num2 stays 0 and position 0 takes the new entry.
		if (string.Equals(param2, string.Empty))
		{
			array3 = new Array<object>(new object[0]);
		}
		else
		{
			for (int i = 0; i < Runtime.toInt(Runtime.getField(array3, "length", 520590566, true)); i++)
			{
				if (Runtime.eq(Runtime.getField(array3[i], "id", 23515, true), param2))
				{
					array3[i] = null;
					num2 = i;
				}
			}
		}
		array = new Array<object>(new object[0]);
		for (int i = 0; i < Runtime.toInt(Runtime.getField(param1, "length", 520590566, true)); i++)
		{
			obj = new DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[0]), new Array<double>(new double[0]));
			array = new Array<object>(new object[0]);
			if (param1[i] == null)
			{
				return;
			}
			Runtime.setField(obj, "id", 23515, Runtime.getField(param1[i], "id", 23515, true));
			obj3 = Runtime.getField(param1[i], "gems", 1147272452, true);
			int j = 0;
			int num3 = Runtime.toInt(Runtime.getField(obj3, "length", 520590566, true));
			while (j < num3)
			{
				obj2 = Runtime.callField(obj3, "__get", 1915412854, new Array<object>(new object[]
				{
					j
				}));
				// Null gems are skipped but still use up a position, so index keeps matching the
				// slot: gems [A, null, B] give A index 0 and B index 2.
				if (obj2 != null)
				{
					value = HxDataManager.instance().getGemById(Runtime.toString(Runtime.getField(obj2, "sampleId", 1287814821, true)));
					value.id = Runtime.toString(Runtime.getField(obj2, "id", 23515, true));
					value.setValue(Runtime.getField(obj2, "attr", 1081482545, true));
					value.index = j;
					Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]
					{
						value
					}));
				}
				j++;
			}
			Runtime.setField(obj, "gemArray", 954660490, array);
			if (string.Equals(param2, string.Empty))
			{
				Runtime.callField(array3, "push", 1247875546, new Array<object>(new object[]
				{
					obj
				}));
			}
			else
			{
				array3[num2] = obj;
			}
		}
		if (num == 1)
		{
			this.equipGemArray = array3;
		}
		else
		{
			HxCheckHero.instance().SetGemsEnemy(array3);
		}
		// One-shot redraw requested through the Show argument of LoadEquipGems.
		if (this.EquipGemsShow)
		{
			this.EquipGemsShow = false;
			this.GemOut(new Null<int>(7, true), this.getGemSample(this.SelectEquip));
		}
	}

	/// <summary>
	/// Collects the sampleId of every gem in param1 and asks loadGemByIds for them. It passes Mark
	/// "refreshEquipGems" with [param1, param2, type], which DataReady unpacks for
	/// refreshEquipGems. Show, default true, goes to EquipGemsShow, and type defaults to 1. A null
	/// equipment entry returns before the request, but EquipGemsShow has already been set.
	/// </summary>
	public virtual void LoadEquipGems(Array param1, string param2, Null<bool> __temp_Show144, Null<int> __temp_type145)
	{
		int num = (!__temp_type145.hasValue) ? 1 : __temp_type145.value;
		bool flag = (!__temp_Show144.hasValue) ? true : __temp_Show144.value;
		if (string.Equals(param2, null))
		{
			param2 = string.Empty;
		}
		this.EquipGemsShow = flag;
		Array array = new Array<object>(new object[0]);
		object obj = null;
		object obj2 = null;
		int i = 0;
		while (i < Runtime.toInt(Runtime.getField(param1, "length", 520590566, true)))
		{
			if (param1[i] == null)
			{
				return;
			}
			obj2 = Runtime.getField(param1[i], "gems", 1147272452, true);
			int j = 0;
			int num2 = Runtime.toInt(Runtime.getField(obj2, "length", 520590566, true));
			while (j < num2)
			{
				obj = Runtime.callField(obj2, "__get", 1915412854, new Array<object>(new object[]
				{
					j
				}));
				object obj3 = null;
				object obj4 = Runtime.getField(obj, "sampleId", 1287814821, true);
				obj3 = new DynamicObject(new Array<int>(new int[]
				{
					23515
				}), new Array<object>(new object[]
				{
					obj4
				}), new Array<int>(new int[0]), new Array<double>(new double[0]));
				Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]
				{
					obj3
				}));
				j++;
			}
			i++;
		}
		HxDataManager.instance().loadGemByIds(new DynamicObject(new Array<int>(new int[]
		{
			858745901,
			1350758509
		}), new Array<object>(new object[]
		{
			"refreshEquipGems",
			new Array<object>(new object[]
			{
				param1,
				param2,
				num
			})
		}), new Array<int>(new int[0]), new Array<double>(new double[0])), array);
	}

	/// <summary>
	/// Acts on the first equipGemArray entry with id param1. An empty param2 moves that entry's
	/// gems to the end of _gemPack, where concat builds a new list, and removes the entry. Any
	/// other param2 renames the entry to that id. Unknown ids change nothing.
	/// </summary>
	public virtual void refreshEquipGem(string param1, string param2)
	{
		object obj = null;
		int i = 0;
		while (i < Runtime.toInt(Runtime.getField(this.equipGemArray, "length", 520590566, true)))
		{
			obj = this.equipGemArray[i];
			if (Runtime.eq(Runtime.getField(obj, "id", 23515, true), param1))
			{
				if (string.Equals(param2, string.Empty))
				{
					this._gemPack = (Array)Runtime.callField(this._gemPack, "concat", 1204816148, new Array<object>(new object[]
					{
						Runtime.getField(obj, "gemArray", 954660490, true)
					}));
					Runtime.callField(this.equipGemArray, "splice", 1067353468, new Array<object>(new object[]
					{
						i,
						1
					}));
				}
				else
				{
					Runtime.setField(obj, "id", 23515, param2);
				}
				return;
			}
			i++;
		}
	}

	/// <summary>
	/// Pulls curPage back to the last page when its first item lies beyond the bag, at 18 gems per
	/// page. Example: with 20 gems and curPage 3, item 37 lies past 20, so curPage becomes ceil(20
	/// / 18) = 2. An empty bag gives ceil(0) = 0, which is raised to 1. curPage is stored as well
	/// as returned.
	/// </summary>
	public virtual int GetCurPage()
	{
		if (Runtime.compare((this.curPage - 1) * 18 + 1, Runtime.toInt(Runtime.getField(this._gemPack, "length", 520590566, true))) > 0)
		{
			this.curPage = (int)Math.Ceiling((double)Runtime.toInt(Runtime.getField(this._gemPack, "length", 520590566, true)) / 18.0);
			if (this.curPage == 0)
			{
				this.curPage = 1;
			}
		}
		return this.curPage;
	}

	/// <summary>
	/// Builds the bag snapshot for GemOut mark 8, one entry per _gemPack gem. Each entry carries
	/// HeadPoint, its absolute Index, Property, its sell flag and IsPerfect. Property is the
	/// abbreviation, "*" and the value, so abbreviation A with value 35 reads "A*35". The result
	/// packs the empty placeholder, this list, the clamped page and the number 72.
	/// </summary>
	public virtual object getPackSample()
	{
		object obj = null;
		Array array = new Array<object>(new object[0]);
		if (!this.SellStatus)
		{
			this.SellArray = new Array<object>(new object[0]);
			for (int i = 0; i < Runtime.toInt(Runtime.getField(this._gemPack, "length", 520590566, true)); i++)
			{
				Runtime.callField(this.SellArray, "push", 1247875546, new Array<object>(new object[]
				{
					false
				}));
			}
		}
		for (int i = 0; i < Runtime.toInt(Runtime.getField(this._gemPack, "length", 520590566, true)); i++)
		{
			object obj2 = new DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[0]), new Array<double>(new double[0]));
			obj = this._gemPack[i];
			Runtime.setField(obj2, "HeadPoint", 2078000880, Runtime.callField(obj, "getPoint", 644269018, null));
			Runtime.setField(obj2, "Index", 1363282674, i);
			Runtime.setField(obj2, "Property", 99222645, Runtime.concat(Runtime.concat(Std.@string(Runtime.callField(obj, "getTypeAbbreviation", 143641950, null)), "*"), Std.@string(Runtime.callField(obj, "getGemValue", 1795410712, null))));
			// An entry shows as picked only in sell mode and only when its SellArray flag is set.
			// Outside sell mode the reset above makes every flag false.
			Runtime.setField(obj2, "SellStatus", 2018108548, this.SellStatus && Runtime.toBool(this.SellArray[i]));
			Runtime.setField(obj2, "IsPerfect", 547856931, Runtime.callField(obj, "IsPerfect", 547856931, null));
			Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]
			{
				obj2
			}));
		}
		object value = HxGem.getEmpty();
		int num = this.GetCurPage();
		return new DynamicObject(new Array<int>(new int[]
		{
			337193486,
			792406308
		}), new Array<object>(new object[]
		{
			value,
			array
		}), new Array<int>(new int[]
		{
			45642703,
			493665626
		}), new Array<double>(new double[]
		{
			(double)num,
			72.0
		}));
	}

	/// <summary>
	/// Builds the equipped-gem snapshot for GemOut mark 7. With no equipment it returns the empty
	/// placeholder and an empty list. Otherwise each stored gem gets HeadPoint and Index, its
	/// position in gemArray rather than its slot, plus Property in the same "abbreviation*value"
	/// form as the bag. Loc is the position of the gem's type in ValueTypeS, and IsPerfect is also
	/// set.
	/// </summary>
	public virtual object getGemSample(object equip)
	{
		if (equip == null)
		{
			object obj = null;
			object value = HxGem.getEmpty();
			obj = new DynamicObject(new Array<int>(new int[]
			{
				337193486,
				792406308
			}), new Array<object>(new object[]
			{
				value,
				new Array<object>(new object[0])
			}), new Array<int>(new int[0]), new Array<double>(new double[0]));
			return obj;
		}
		Array equipGemById = this.getEquipGemById(Runtime.toString(Runtime.getField(equip, "id", 23515, true)), default(Null<int>));
		Array array = new Array<object>(new object[0]);
		for (int i = 0; i < Runtime.toInt(Runtime.getField(equipGemById, "length", 520590566, true)); i++)
		{
			object obj2 = new DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[0]), new Array<double>(new double[0]));
			HxGem hxGem = (HxGem)equipGemById[i];
			Runtime.setField(obj2, "HeadPoint", 2078000880, hxGem.getPoint());
			Runtime.setField(obj2, "Index", 1363282674, i);
			Runtime.setField(obj2, "Property", 99222645, Runtime.concat(Runtime.concat(hxGem.getTypeAbbreviation(), "*"), Runtime.toString(hxGem.getGemValue())));
			Runtime.setField(obj2, "Loc", 3804256, HxArraySort.GetArrayIndex(this.ValueTypeS, hxGem.type, null));
			Runtime.setField(obj2, "IsPerfect", 547856931, hxGem.IsPerfect());
			Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]
			{
				obj2
			}));
		}
		object emptyValue = HxGem.getEmpty();
		return new DynamicObject(new Array<int>(new int[]
		{
			337193486,
			792406308
		}), new Array<object>(new object[]
		{
			emptyValue,
			array
		}), new Array<int>(new int[0]), new Array<double>(new double[0]));
	}

	/// <summary>
	/// Builds the equipment snapshot for the hero at 1-based position selec in the line-up. A selec
	/// of 0, or one past the end, gives an empty list and the empty goods placeholder. Only slots 1
	/// to 6 of equipList are read, and a slot counts when its id is non-null. Each entry carries
	/// Id, strenthLevel as Level, the slot as Index, and HeadPoint. curI ends at the last filled
	/// slot.
	/// </summary>
	public virtual object getEquipSample(int selec)
	{
		object obj = new DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[0]), new Array<double>(new double[0]));
		Array lineUpHerosAll = Hx_Hero_HeroManager.instance().getLineUpHerosAll();
		if (selec < 1 || Runtime.compare(selec, Runtime.toInt(Runtime.getField(lineUpHerosAll, "length", 520590566, true))) > 0)
		{
			object value = Hx_Goods_Goods.getEmpty();
			return new DynamicObject(new Array<int>(new int[]
			{
				95438480,
				337193486
			}), new Array<object>(new object[]
			{
				new Array<object>(new object[0]),
				value
			}), new Array<int>(new int[0]), new Array<double>(new double[0]));
		}
		Array array = new Array<object>(new object[0]);
		Array array2 = (Array)Runtime.callField(Runtime.getField(lineUpHerosAll[selec - 1], "hmodel", 561359425, true), "equipList", 616052526, null);
		for (int i = 1; i < 7; i++)
		{
			if (Runtime.getField(array2[i], "id", 23515, false) != null)
			{
				object obj3 = new DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[0]), new Array<double>(new double[0]));
				Hx_Equip hx_Equip = (Hx_Equip)array2[i];
				Runtime.setField(obj3, "Id", 16379, hx_Equip.id);
				Runtime.setField(obj3, "Level", 93357412, hx_Equip.strenthLevel);
				Runtime.setField(obj3, "Index", 1363282674, i);
				this.curI = i;
				Runtime.setField(obj3, "HeadPoint", 2078000880, hx_Equip.getPoint());
				Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]
				{
					obj3
				}));
			}
		}
		Runtime.setField(obj, "EquipIndex", 1010301538, this.EquipIndex);
		Runtime.setField(obj, "Equip", 95438480, array);
		Runtime.setField(obj, "EmptyUV", 337193486, Hx_Goods_Goods.getEmpty());
		return obj;
	}

	/// <summary>
	/// Builds the line-up snapshot. ImagePoint starts as five empty placeholders, and position i is
	/// overwritten with hero i's getHeroPoint, so a line-up of 3 leaves positions 3 and 4 empty.
	/// With no heroes this object is returned as is, with SelectedIndex 0. Otherwise Info gets each
	/// hero's quality colour, career, star and strengthenPro. SelectedIndex, EmptyUV and the
	/// HxMainMenu.CheckOpen answer as DestinyOpen are then added.
	/// </summary>
	public virtual object getHerosSample(int selec)
	{
		object empty = Hx_Hero_HeroModel.EmptyUV;
		Array lineUpHerosAll = Hx_Hero_HeroManager.instance().getLineUpHerosAll();
		object obj = new DynamicObject(new Array<int>(new int[]
		{
			982430492,
			1225686805
		}), new Array<object>(new object[]
		{
			new Array<object>(new object[0]),
			new Array<object>(new object[]
			{
				empty,
				empty,
				empty,
				empty,
				empty
			})
		}), new Array<int>(new int[]
		{
			2085013143
		}), new Array<double>(new double[1]));
		if (Runtime.compare(Runtime.getField(lineUpHerosAll, "length", 520590566, true), 1) < 0)
		{
			return obj;
		}
		for (int i = 0; i < Runtime.toInt(Runtime.getField(lineUpHerosAll, "length", 520590566, true)); i++)
		{
			Runtime.callField(Runtime.getField(obj, "ImagePoint", 1225686805, true), "__set", 1916009602, new Array<object>(new object[]
			{
				i,
				Runtime.callField(lineUpHerosAll[i], "getHeroPoint", 305749632, null)
			}));
		}
		Array array = new Array<object>(new object[0]);
		for (int i = 0; i < Runtime.toInt(Runtime.getField(lineUpHerosAll, "length", 520590566, true)); i++)
		{
			Hx_Hero_HeroModel hx_Hero_HeroModel = (Hx_Hero_HeroModel)Runtime.getField(lineUpHerosAll[i], "hmodel", 561359425, true);
			object obj2 = null;
			int star = hx_Hero_HeroModel.getStar();
			string career = hx_Hero_HeroModel.getCareer();
			string eColorbyIndex = HxConstant.getEColorbyIndex(hx_Hero_HeroModel.getQuality());
			obj2 = new DynamicObject(new Array<int>(new int[]
			{
				295513247,
				1869529246
			}), new Array<object>(new object[]
			{
				eColorbyIndex,
				career
			}), new Array<int>(new int[]
			{
				982430492,
				2089879514
			}), new Array<double>(new double[]
			{
				(double)star,
				(double)hx_Hero_HeroModel.strengthenPro
			}));
			Runtime.callField(array, "push", 1247875546, new Array<object>(new object[]
			{
				obj2
			}));
		}
		Runtime.setField(obj, "Info", 815031438, array);
		Runtime.setField(obj, "SelectedIndex", 2085013143, selec);
		Runtime.setField(obj, "EmptyUV", 337193486, empty);
		Runtime.setField(obj, "DestinyOpen", 794587292, HxMainMenu.CheckOpen(string.Empty, new Null<int>(2, true)));
		return obj;
	}

	/// <summary>
	/// Selects hero number _v, 1-based, and clears SelectEquip. It then redraws the hero, equipment
	/// and gem views in that order, and the gem view stays empty until an equipment is picked. A
	/// number past the end of the line-up is ignored, though curVar is still updated.
	/// </summary>
	public virtual void ClickHero(object _v)
	{
		Array lineUpHerosAll = Hx_Hero_HeroManager.instance().getLineUpHerosAll();
		this.curVar = Runtime.toInt(_v);
		if (Runtime.compare(this.curVar, Runtime.toInt(Runtime.getField(lineUpHerosAll, "length", 520590566, true))) > 0)
		{
			return;
		}
		this.SelectIndex = this.curVar;
		this.SelectEquip = null;
		this.SelectHero = (Hx_Hero_Hero)lineUpHerosAll[this.curVar - 1];
		this.GemOut(new Null<int>(5, true), this.getHerosSample(this.SelectIndex));
		this.GemOut(new Null<int>(6, true), this.getEquipSample(this.SelectIndex));
		this.GemOut(new Null<int>(7, true), this.getGemSample(this.SelectEquip));
	}

	/// <summary>
	/// index is an equipList slot; getEquipSample reports slots 1 to 6. A slot with a null id
	/// leaves the selection unchanged. SelectHero must be set.
	/// </summary>
	public virtual void ClickEquip(int index)
	{
		Array array = this.SelectHero.hmodel.equipList();
		if (Runtime.getField(array[index], "id", 23515, true) != null)
		{
			this.EquipIndex = index;
			this.SelectEquip = (Hx_Equip)array[index];
			this.GemOut(new Null<int>(7, true), this.getGemSample(this.SelectEquip));
		}
	}

	/// <summary>
	/// Index is a _gemPack position. In sell mode it flips that gem's sale flag and moves
	/// SellArrLength by +1 or -1, then sends SellSelect with the flag, the index and the count.
	/// Otherwise it opens the gem's tips and offers the Wear action only when equipment is
	/// selected.
	/// </summary>
	public virtual void RightClick(object _v)
	{
		this.curVar = Runtime.toInt(Runtime.getField(_v, "Index", 1363282674, true));
		if (this.SellStatus)
		{
			this.SellArray[this.curVar] = !Runtime.toBool(this.SellArray[this.curVar]);
			if (Runtime.toBool(this.SellArray[this.curVar]))
			{
				this.SellArrLength++;
			}
			else
			{
				this.SellArrLength--;
			}
			this.OperateOut(new Null<int>(1, true), new DynamicObject(new Array<int>(new int[]
			{
				2018108548
			}), new Array<object>(new object[]
			{
				this.SellArray[this.curVar]
			}), new Array<int>(new int[]
			{
				1363282674,
				1415985588
			}), new Array<double>(new double[]
			{
				(double)this.curVar,
				(double)this.SellArrLength
			})));
			return;
		}
		HxDes.CreateTips(this._gemPack[this.curVar], new Null<int>(this.curVar, true), (this.SelectEquip != null) ? new Array<object>(new object[]
		{
			"Wear"
		}) : null);
	}

	/// <summary>
	/// Index is a position in the selected equipment's gem list, so SelectEquip must be set. The
	/// tips offer UnWear only outside sell mode.
	/// </summary>
	public virtual void CenterClick(object _v)
	{
		this.curVar = Runtime.toInt(Runtime.getField(_v, "Index", 1363282674, true));
		if (!this.SellStatus)
		{
			HxDes.CreateTips(this.getEquipGemById(this.SelectEquip.id, default(Null<int>))[this.curVar], new Null<int>(this.curVar, true), new Array<object>(new object[]
			{
				"UnWear"
			}));
			return;
		}
		HxDes.CreateTips(this.getEquipGemById(this.SelectEquip.id, default(Null<int>))[this.curVar], new Null<int>(this.curVar, true), null);
	}

	/// <summary>
	/// Wears the bag gem at Index on SelectEquip; WearGem handles the case where no equipment is
	/// selected.
	/// </summary>
	public virtual void RightDrag(object _v)
	{
		this.curVar = Runtime.toInt(Runtime.getField(_v, "Index", 1363282674, true));
		this.WearGem(Runtime.toString(Runtime.getField(this._gemPack[this.curVar], "id", 23515, true)));
	}

	/// <summary>
	/// Refused with a notice in sell mode. Otherwise it removes the gem at Index from SelectEquip's
	/// gem list.
	/// </summary>
	public virtual void CenterDrag(object _v)
	{
		if (this.SellStatus)
		{
			HxMessageManager.Notice(HxTEXT.OneString(458), null);
			return;
		}
		this.curVar = Runtime.toInt(Runtime.getField(_v, "Index", 1363282674, true));
		this.TakeOffGem(Runtime.toString(Runtime.getField(this.getEquipGemById(this.SelectEquip.id, default(Null<int>))[this.curVar], "id", 23515, true)));
	}

	/// <summary>
	/// Returns the current _gemPack object. Each rebuild assigns a new list, so a reference kept
	/// from before a rebuild does not see it.
	/// </summary>
	public virtual object GetGemPack()
	{
		return this._gemPack;
	}

	/// <summary>
	/// Clears the hero, equipment and sell state and sends Hide. SellArray is left as is, and
	/// getPackSample resets it next time because SellStatus is now off.
	/// </summary>
	public virtual void ClosePanel()
	{
		this.SellStatus = false;
		this.SellArrLength = 0;
		this.SelectHero = null;
		this.SelectIndex = 0;
		this.SelectEquip = null;
		this.GemOut(new Null<int>(4, true), null);
	}

	/// <summary>
	/// Clears the hero selection, locks Gem loading and asks HxCreate.Create to build the
	/// WIN_GemPanel window with this panel attached. UICreated queues the Release timer that lifts
	/// such a lock.
	/// </summary>
	public virtual void MenuOpen()
	{
		this.SelectIndex = 0;
		this.SelectHero = null;
		HxLoading.Register(HxLoading.Gem, default(Null<bool>));
		object param_v = new DynamicObject(new Array<int>(new int[]
		{
			3955238
		}), new Array<object>(new object[]
		{
			this
		}), new Array<int>(new int[]
		{
			1570215671
		}), new Array<double>(new double[]
		{
			HxWinIds.WIN_GemPanel
		}));
		HxCreate.Create(param_v, new Null<bool>(true, true));
	}

	/// <summary>
	/// Sets page 1 and equipment slot 0, then sends the hero, equipment and gem views for the
	/// current selection. It queues the bag redraw at 30 and the loading release at 100, then sends
	/// Show last. After MenuOpen, SelectIndex is 0, so the equipment view starts empty.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		this.curPage = 1;
		this.EquipIndex = 0;
		this.GemOut(new Null<int>(5, true), this.getHerosSample(this.SelectIndex));
		this.GemOut(new Null<int>(6, true), this.getEquipSample(this.SelectIndex));
		this.GemOut(new Null<int>(7, true), this.getGemSample(this.SelectEquip));
		HxTimer.RegisterOne(new Array<object>(new object[]
		{
			this,
			30,
			this.BagInit,
			null
		}));
		HxTimer.RegisterOne(new Array<object>(new object[]
		{
			this,
			100,
			this.Release,
			null
		}));
		this.GemOut(new Null<int>(3, true), null);
	}

	/// <summary>
	/// Accepts only events whose EventNode is "GemPanel" and EventFrom is "UIGemPanel", then
	/// dispatches on EventThingsName; "Show" and unknown names do nothing. For Wear, TakeOff,
	/// RightClick and CenterClick, a CurPage field in EventParam updates curPage before the handler
	/// runs.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "GemPanel"))
		{
			object obj = Runtime.getField(_v, "EventFrom", 346197636, true);
			if (Runtime.eq(obj, "UIGemPanel"))
			{
				if (!Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show"))
				{
					if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
					{
						this.ClosePanel();
						this.GemOut(new Null<int>(4, true), null);
					}
					else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Wear"))
					{
						if (global::Reflect.hasField(Runtime.getField(_v, "EventParam", 811699763, true), "CurPage"))
						{
							this.curPage = Runtime.toInt(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "CurPage", 45642703, true));
						}
						this.RightDrag(Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "TakeOff"))
					{
						if (global::Reflect.hasField(Runtime.getField(_v, "EventParam", 811699763, true), "CurPage"))
						{
							this.curPage = Runtime.toInt(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "CurPage", 45642703, true));
						}
						this.CenterDrag(Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "RightClick"))
					{
						if (global::Reflect.hasField(Runtime.getField(_v, "EventParam", 811699763, true), "CurPage"))
						{
							this.curPage = Runtime.toInt(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "CurPage", 45642703, true));
						}
						this.RightClick(Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "CenterClick"))
					{
						if (global::Reflect.hasField(Runtime.getField(_v, "EventParam", 811699763, true), "CurPage"))
						{
							this.curPage = Runtime.toInt(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "CurPage", 45642703, true));
						}
						this.CenterClick(Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "HeroClick"))
					{
						this.ClickHero(Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "EquipClick"))
					{
						this.ClickEquip(Runtime.toInt(Runtime.getField(_v, "EventParam", 811699763, true)));
					}
					else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "CheckEquipInfo"))
					{
						if (this.SelectEquip != null)
						{
							HxBagControl.instance().selectedIndex = this.SelectIndex;
							HxDes.CreateTips(this.SelectEquip, default(Null<int>), null);
						}
					}
					else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "SellBtn"))
					{
						// Turning sell mode off submits the current picks through SellGem; turning
						// it on opens the sell board.
						this.SellStatus = !this.SellStatus;
						if (!this.SellStatus)
						{
							this.SellGem();
						}
						else
						{
							this.OperateOut(new Null<int>(3, true), null);
						}
					}
					else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Succinct"))
					{
						this.ClosePanel();
						HxGemSuccinct.instance().MenuOpen();
					}
				}
			}
		}
	}

	/// <summary>
	/// Sends sell-board events from "HxGemSell": mark 1, the default, sends SellSelect, 3 sends
	/// Show and 4 sends Hide; other marks send nothing. The event uses the EventFrom, EventNode,
	/// EventParam and EventThingsName fields that event_in reads, plus a "click" value.
	/// </summary>
	public virtual void OperateOut(Null<int> __temp_mark146, object param)
	{
		int num = (!__temp_mark146.hasValue) ? 1 : __temp_mark146.value;
		int num2 = num;
		if (num2 != 1)
		{
			if (num2 != 3)
			{
				if (num2 == 4)
				{
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
					{
						new DynamicObject(new Array<int>(new int[]
						{
							346197636,
							434762524,
							501799892,
							811699763,
							1171064394
						}), new Array<object>(new object[]
						{
							"HxGemSell",
							"GemPanel",
							"click",
							param,
							"Hide"
						}), new Array<int>(new int[0]), new Array<double>(new double[0]))
					}));
				}
			}
			else
			{
				Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
				{
					new DynamicObject(new Array<int>(new int[]
					{
						346197636,
						434762524,
						501799892,
						811699763,
						1171064394
					}), new Array<object>(new object[]
					{
						"HxGemSell",
						"GemPanel",
						"click",
						param,
						"Show"
					}), new Array<int>(new int[0]), new Array<double>(new double[0]))
				}));
			}
		}
		else
		{
			Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
			{
				new DynamicObject(new Array<int>(new int[]
				{
					346197636,
					434762524,
					501799892,
					811699763,
					1171064394
				}), new Array<object>(new object[]
				{
					"HxGemSell",
					"GemPanel",
					"click",
					param,
					"SellSelect"
				}), new Array<int>(new int[0]), new Array<double>(new double[0]))
			}));
		}
	}

	/// <summary>
	/// Sends a panel event from "HxGemPanel" carrying param. The marks are 1 Init (the default), 3
	/// Show, 4 Hide, 5 Hero, 6 Equip, 7 GemEquip and 8 GemPack; any other mark, such as 2, returns
	/// without sending.
	/// </summary>
	public virtual void GemOut(Null<int> __temp_mark147, object param)
	{
		int num = (!__temp_mark147.hasValue) ? 1 : __temp_mark147.value;
		string eventName;
		switch (num)
		{
		case 1:
			eventName = "Init";
			break;
		case 3:
			eventName = "Show";
			break;
		case 4:
			eventName = "Hide";
			break;
		case 5:
			eventName = "Hero";
			break;
		case 6:
			eventName = "Equip";
			break;
		case 7:
			eventName = "GemEquip";
			break;
		case 8:
			eventName = "GemPack";
			break;
		default:
			return;
		}
		Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]
		{
			new DynamicObject(new Array<int>(new int[]
			{
				346197636,
				434762524,
				501799892,
				811699763,
				1171064394
			}), new Array<object>(new object[]
			{
				"HxGemPanel",
				"GemPanel",
				"click",
				param,
				eventName
			}), new Array<int>(new int[0]), new Array<double>(new double[0]))
		}));
	}

	/// <summary>
	/// Resets all lists and selections. It must run before any handler that walks _gemPack,
	/// equipGemArray or SellArray, since neither constructor creates them.
	/// </summary>
	public virtual void init()
	{
		this._gemPack = new Array<object>(new object[0]);
		this.equipGemArray = new Array<object>(new object[0]);
		this.SellArray = new Array<object>(new object[0]);
		this.SelectHero = null;
		this.SelectEquip = null;
		this.SelectIndex = 0;
		this.EquipIndex = 0;
		this.SellArrLength = 0;
		this.curPage = 1;
	}

	/// <summary>
	/// Numeric setter keyed by the runtime's hash of the field name. Int fields take the double
	/// cast to int, and unknown hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
		case 1269755426:
			return Runtime.toDouble(this.root = value);
		case 1324191748:
			return this.m_status = (int)value;
		case 2075276886:
			return this.SelectIndex = (int)value;
		case 1010301538:
			return this.EquipIndex = (int)value;
		case 1891483075:
			return this.prestige = (int)value;
		case 1797007381:
			return this.SellArrLength = (int)value;
		case 1053983047:
			return this.curVar = (int)value;
		case 1103710921:
			return this.curI = (int)value;
		case 1147272410:
			return this.gemI = (int)value;
		case 895962095:
			return this.curPage = (int)value;
		case 815032112:
			return this.Init = (int)value;
		case 1070496221:
			return this.TimeInit = value;
		case 24414:
			return this.mk = (int)value;
		case 753262666:
			return this.HeroInit = (int)value;
		case 1150498240:
			return this.EquipInit = (int)value;
		case 50392:
			return this.BagInit = (int)value;
		case 1572930335:
			return this.GemInit = (int)value;
		case 641641895:
			return this.Release = (int)value;
		case 914192844:
			return this.Rank = (int)value;
		case 50834029:
			return this.Empty = (int)value;
		case 1208365853:
			return this.UpdateBagList = (int)value;
		case 936770264:
			return this.Tips = (int)value;
		case 1378663687:
			return this.RfrPower = (int)value;
		default:
			return base.__hx_setField_f(@field, hash, value, handleProperties);
		}
	}

	public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
		case 1269755426:
			return this.root = value;
		case 1324191748:
			return this.m_status = Runtime.toInt(value);
		case 2075276886:
			return this.SelectIndex = Runtime.toInt(value);
		case 1010301538:
			return this.EquipIndex = Runtime.toInt(value);
		case 1321128073:
			return this._gemPack = (Array)value;
		case 718911834:
			return this.equipGemArray = (Array)value;
		case 1891483075:
			return this.prestige = Runtime.toInt(value);
		case 1797007381:
			return this.SellArrLength = Runtime.toInt(value);
		case 2018108548:
			return this.SellStatus = (bool)value;
		case 1736573063:
			return this.SellArray = (Array)value;
		case 222464395:
			return this._gemId = Runtime.toString(value);
		case 1693224304:
			return this.CurWindow = Runtime.toString(value);
		case 1053983047:
			return this.curVar = Runtime.toInt(value);
		case 807432692:
			return this.SelectEquip = (Hx_Equip)value;
		case 710390070:
			return this.SelectHero = (Hx_Hero_Hero)value;
		case 1103710921:
			return this.curI = Runtime.toInt(value);
		case 1147272410:
			return this.gemI = Runtime.toInt(value);
		case 957926216:
			return this.ValueTypeS = (Array<object>)((Array)value).cast<object>();
		case 895962095:
			return this.curPage = Runtime.toInt(value);
		case 676192977:
			return this.EquipGemsShow = (bool)value;
		case 110649029:
			return this.BagShow = (bool)value;
		case 1416929775:
			return this.Sellarr = (Array)value;
		case 815032112:
			return this.Init = Runtime.toInt(value);
		case 1070496221:
			return this.TimeInit = Runtime.toDouble(value);
		case 1798078098:
			return this.RegisteArr = (Array)value;
		case 24414:
			return this.mk = Runtime.toInt(value);
		case 753262666:
			return this.HeroInit = Runtime.toInt(value);
		case 1150498240:
			return this.EquipInit = Runtime.toInt(value);
		case 50392:
			return this.BagInit = Runtime.toInt(value);
		case 1572930335:
			return this.GemInit = Runtime.toInt(value);
		case 641641895:
			return this.Release = Runtime.toInt(value);
		case 914192844:
			return this.Rank = Runtime.toInt(value);
		case 50834029:
			return this.Empty = Runtime.toInt(value);
		case 1208365853:
			return this.UpdateBagList = Runtime.toInt(value);
		case 936770264:
			return this.Tips = Runtime.toInt(value);
		case 1378663687:
			return this.RfrPower = Runtime.toInt(value);
		default:
			return base.__hx_setField(@field, hash, value, handleProperties);
		}
	}

	/// <summary>
	/// Returns a field's value, or for a method name a Closure bound to this, so methods can be
	/// fetched by name and called later. Unknown hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
		case 1269755426:
			return this.root;
		case 1169898256:
			return new Closure(this, "init", 1169898256);
		case 1324191748:
			return this.m_status;
		case 2075276886:
			return this.SelectIndex;
		case 1010301538:
			return this.EquipIndex;
		case 1321128073:
			return this._gemPack;
		case 718911834:
			return this.equipGemArray;
		case 1891483075:
			return this.prestige;
		case 1797007381:
			return this.SellArrLength;
		case 2018108548:
			return this.SellStatus;
		case 1736573063:
			return this.SellArray;
		case 222464395:
			return this._gemId;
		case 1394069343:
			return new Closure(this, "GemOut", 1394069343);
		case 203884042:
			return new Closure(this, "OperateOut", 203884042);
		case 1088435754:
			return new Closure(this, "event_in", 1088435754);
		case 1693224304:
			return this.CurWindow;
		case 944129524:
			return new Closure(this, "UICreated", 944129524);
		case 701820201:
			return new Closure(this, "MenuOpen", 701820201);
		case 2128927820:
			return new Closure(this, "ClosePanel", 2128927820);
		case 1528365362:
			return new Closure(this, "GetGemPack", 1528365362);
		case 1053983047:
			return this.curVar;
		case 723882121:
			return new Closure(this, "CenterDrag", 723882121);
		case 1326014928:
			return new Closure(this, "RightDrag", 1326014928);
		case 2120292883:
			return new Closure(this, "CenterClick", 2120292883);
		case 1104439020:
			return new Closure(this, "RightClick", 1104439020);
		case 807432692:
			return this.SelectEquip;
		case 699615592:
			return new Closure(this, "ClickEquip", 699615592);
		case 710390070:
			return this.SelectHero;
		case 1172145218:
			return new Closure(this, "ClickHero", 1172145218);
		case 2076089165:
			return new Closure(this, "getHerosSample", 2076089165);
		case 1103710921:
			return this.curI;
		case 1147272410:
			return this.gemI;
		case 562438660:
			return new Closure(this, "getEquipSample", 562438660);
		case 957926216:
			return this.ValueTypeS;
		case 98649763:
			return new Closure(this, "getGemSample", 98649763);
		case 895962095:
			return this.curPage;
		case 1012477977:
			return new Closure(this, "getPackSample", 1012477977);
		case 2071582233:
			return new Closure(this, "GetCurPage", 2071582233);
		case 1883969722:
			return new Closure(this, "refreshEquipGem", 1883969722);
		case 676192977:
			return this.EquipGemsShow;
		case 1807562926:
			return new Closure(this, "LoadEquipGems", 1807562926);
		case 1365936761:
			return new Closure(this, "refreshEquipGems", 1365936761);
		case 100979413:
			return new Closure(this, "refreshEquip", 100979413);
		case 110649029:
			return this.BagShow;
		case 511046639:
			return new Closure(this, "Load_BAG", 511046639);
		case 600306388:
			return new Closure(this, "D_GET_GEM_BAG", 600306388);
		case 2062455466:
			return new Closure(this, "getGemByType", 2062455466);
		case 1004893863:
			return new Closure(this, "getEquipGemById", 1004893863);
		case 2045496095:
			return new Closure(this, "MainLoad", 2045496095);
		case 1800273736:
			return new Closure(this, "msgRebackCode", 1800273736);
		case 169576045:
			return new Closure(this, "refreshGemPack", 169576045);
		case 1273724923:
			return new Closure(this, "refreshGemEquiped", 1273724923);
		case 692428080:
			return new Closure(this, "WearGem", 692428080);
		case 1789416487:
			return new Closure(this, "TakeOffGem", 1789416487);
		case 1416929775:
			return this.Sellarr;
		case 1415633917:
			return new Closure(this, "SellGem", 1415633917);
		case 372840898:
			return new Closure(this, "D_SellGem", 372840898);
		case 1797118709:
			return new Closure(this, "D_WearGem", 1797118709);
		case 873152386:
			return new Closure(this, "D_TakeOffGem", 873152386);
		case 607116461:
			return new Closure(this, "D_GemPack", 607116461);
		case 956207547:
			return new Closure(this, "D_GemEquiped", 956207547);
		case 1316815289:
			return new Closure(this, "DataReady", 1316815289);
		case 682476838:
			return new Closure(this, "getPaperMap", 682476838);
		case 669108749:
			return new Closure(this, "getEquipGemValueByType", 669108749);
		case 563067326:
			return new Closure(this, "getAllGemValueByType", 563067326);
		case 815032112:
			return this.Init;
		case 1070496221:
			return this.TimeInit;
		case 1798078098:
			return this.RegisteArr;
		case 24414:
			return this.mk;
		case 753262666:
			return this.HeroInit;
		case 1150498240:
			return this.EquipInit;
		case 50392:
			return this.BagInit;
		case 1572930335:
			return this.GemInit;
		case 641641895:
			return this.Release;
		case 914192844:
			return this.Rank;
		case 50834029:
			return this.Empty;
		case 1208365853:
			return this.UpdateBagList;
		case 936770264:
			return this.Tips;
		case 1378663687:
			return this.RfrPower;
		case 1133897461:
			return new Closure(this, "TimeOnePiece", 1133897461);
		case 425266817:
			return new Closure(this, "TimePiece", 425266817);
		default:
			return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
		}
	}

	/// <summary>
	/// Numeric read, covering only the int and double fields plus root.
	/// </summary>
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
		case 1269755426:
			return Runtime.toDouble(this.root);
		case 1324191748:
			return this.m_status;
		case 2075276886:
			return this.SelectIndex;
		case 1010301538:
			return this.EquipIndex;
		case 1891483075:
			return this.prestige;
		case 1797007381:
			return this.SellArrLength;
		case 1053983047:
			return this.curVar;
		case 1103710921:
			return this.curI;
		case 1147272410:
			return this.gemI;
		case 895962095:
			return this.curPage;
		case 815032112:
			return this.Init;
		case 1070496221:
			return this.TimeInit;
		case 24414:
			return this.mk;
		case 753262666:
			return this.HeroInit;
		case 1150498240:
			return this.EquipInit;
		case 50392:
			return this.BagInit;
		case 1572930335:
			return this.GemInit;
		case 641641895:
			return this.Release;
		case 914192844:
			return this.Rank;
		case 50834029:
			return this.Empty;
		case 1208365853:
			return this.UpdateBagList;
		case 936770264:
			return this.Tips;
		case 1378663687:
			return this.RfrPower;
		default:
			return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
		}
	}

	/// <summary>
	/// Calls a method by name hash with arguments taken from dynargs. Optional parameters pass
	/// through Null.ofDynamic, so a null argument selects the method's default. Void methods return
	/// null.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, Array dynargs)
	{
		switch (hash)
		{
		case 1169898256:
			this.init();
			return null;
		case 1394069343:
			this.GemOut(Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
			return null;
		case 203884042:
			this.OperateOut(Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
			return null;
		case 1088435754:
			this.event_in(dynargs[0]);
			return null;
		case 944129524:
			this.UICreated(dynargs[0]);
			return null;
		case 701820201:
			this.MenuOpen();
			return null;
		case 2128927820:
			this.ClosePanel();
			return null;
		case 1528365362:
			return this.GetGemPack();
		case 723882121:
			this.CenterDrag(dynargs[0]);
			return null;
		case 1326014928:
			this.RightDrag(dynargs[0]);
			return null;
		case 2120292883:
			this.CenterClick(dynargs[0]);
			return null;
		case 1104439020:
			this.RightClick(dynargs[0]);
			return null;
		case 699615592:
			this.ClickEquip(Runtime.toInt(dynargs[0]));
			return null;
		case 1172145218:
			this.ClickHero(dynargs[0]);
			return null;
		case 2076089165:
			return this.getHerosSample(Runtime.toInt(dynargs[0]));
		case 562438660:
			return this.getEquipSample(Runtime.toInt(dynargs[0]));
		case 98649763:
			return this.getGemSample(dynargs[0]);
		case 1012477977:
			return this.getPackSample();
		case 2071582233:
			return this.GetCurPage();
		case 1883969722:
			this.refreshEquipGem(Runtime.toString(dynargs[0]), Runtime.toString(dynargs[1]));
			return null;
		case 1807562926:
			this.LoadEquipGems((Array)dynargs[0], Runtime.toString(dynargs[1]), Null<object>.ofDynamic<bool>(dynargs[2]), Null<object>.ofDynamic<int>(dynargs[3]));
			return null;
		case 1365936761:
			this.refreshEquipGems((Array)dynargs[0], Runtime.toString(dynargs[1]), Null<object>.ofDynamic<int>(dynargs[2]));
			return null;
		case 100979413:
			this.refreshEquip((HxGem)dynargs[0], Runtime.toString(dynargs[1]));
			return null;
		case 511046639:
			this.Load_BAG(dynargs[0], Null<object>.ofDynamic<bool>(dynargs[1]));
			return null;
		case 600306388:
			this.D_GET_GEM_BAG(dynargs[0]);
			return null;
		case 2062455466:
			return this.getGemByType(Runtime.toString(dynargs[0]), (Array)dynargs[1]);
		case 1004893863:
			return this.getEquipGemById(Runtime.toString(dynargs[0]), Null<object>.ofDynamic<int>(dynargs[1]));
		case 2045496095:
			this.MainLoad();
			return null;
		case 1800273736:
			return this.msgRebackCode(Runtime.toInt(dynargs[0]));
		case 169576045:
			this.refreshGemPack();
			return null;
		case 1273724923:
			this.refreshGemEquiped();
			return null;
		case 692428080:
			this.WearGem(Runtime.toString(dynargs[0]));
			return null;
		case 1789416487:
			this.TakeOffGem(Runtime.toString(dynargs[0]));
			return null;
		case 1415633917:
			this.SellGem();
			return null;
		case 372840898:
			this.D_SellGem(dynargs[0]);
			return null;
		case 1797118709:
			this.D_WearGem(dynargs[0]);
			return null;
		case 873152386:
			this.D_TakeOffGem(dynargs[0]);
			return null;
		case 607116461:
			this.D_GemPack(dynargs[0]);
			return null;
		case 956207547:
			this.D_GemEquiped(dynargs[0]);
			return null;
		case 1316815289:
			this.DataReady(dynargs[0]);
			return null;
		case 682476838:
			return this.getPaperMap();
		case 669108749:
			return this.getEquipGemValueByType(Runtime.toString(dynargs[0]), Runtime.toInt(dynargs[1]));
		case 563067326:
			return this.getAllGemValueByType(Runtime.toString(dynargs[0]), Runtime.toInt(dynargs[1]), Null<object>.ofDynamic<int>(dynargs[2]));
		case 1133897461:
			this.TimeOnePiece(dynargs[0], dynargs[1]);
			return null;
		case 425266817:
			this.TimePiece(dynargs[0]);
			return null;
		default:
			return base.__hx_invokeField(@field, hash, dynargs);
		}
	}

	/// <summary>
	/// Adds the names of the instance fields, not methods or statics, then lets the base class add
	/// its own.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("m_status");
		baseArr.push("SelectIndex");
		baseArr.push("EquipIndex");
		baseArr.push("_gemPack");
		baseArr.push("equipGemArray");
		baseArr.push("prestige");
		baseArr.push("SellArrLength");
		baseArr.push("SellStatus");
		baseArr.push("SellArray");
		baseArr.push("_gemId");
		baseArr.push("CurWindow");
		baseArr.push("curVar");
		baseArr.push("SelectEquip");
		baseArr.push("SelectHero");
		baseArr.push("curI");
		baseArr.push("gemI");
		baseArr.push("ValueTypeS");
		baseArr.push("curPage");
		baseArr.push("EquipGemsShow");
		baseArr.push("BagShow");
		baseArr.push("Sellarr");
		baseArr.push("Init");
		baseArr.push("TimeInit");
		baseArr.push("RegisteArr");
		baseArr.push("mk");
		baseArr.push("HeroInit");
		baseArr.push("EquipInit");
		baseArr.push("BagInit");
		baseArr.push("GemInit");
		baseArr.push("Release");
		baseArr.push("Rank");
		baseArr.push("Empty");
		baseArr.push("UpdateBagList");
		baseArr.push("Tips");
		baseArr.push("RfrPower");
		base.__hx_getFields(baseArr);
	}
}
