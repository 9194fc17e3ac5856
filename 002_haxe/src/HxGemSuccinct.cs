/*
 * Runs a gem refining screen: it keeps the gem pack, the chosen gem, the chosen lock rune and the
 * rune gold costs, turns them into display objects, and hands those to a UI root as events through
 * OperateOut. Control goes from init or MenuOpen to UICreated, which builds the rune rows and
 * pushes the first display data. After that, event_in reacts to UI events, SendCodeSuccint posts a
 * refine request, and DSuccint applies the server reply and redraws. SelectFuIndex links every
 * step: 0 means no rune, and n picks KeepFu[n - 1] and GoldCost[n - 1]. Every field can also be
 * read and written by name through the dynamic accessors at the end.
 */
using System;
using System.Linq;
using haxe.lang;

/// <summary>
/// Used as one shared object reached through instance(); the UI talks to it through event_in, and
/// it talks back through root.
/// </summary>
public class HxGemSuccinct : HxObject 
{
	/// <summary>
	/// Created on the first instance() call; nothing in this class clears it afterwards.
	/// </summary>
	static public HxGemSuccinct m_instance;
	
	/// <summary>
	/// Gem list indexed by the UI's Index in SelectGem and TipsGem events, and searched for the
	/// selected gem's Index. getPackSample refills it from HxGemPanel, so that must run before
	/// those events arrive.
	/// </summary>
	public Array pack;		// 宝石装备槽
	public int curPage;		// 当前页面
	/// <summary>
	/// One display row per KeepFu entry, each with Map and Amount fields, built in UICreated.
	/// getValueSample writes into it by position, so it must hold at least as many rows as KeepFu.
	/// </summary>
	public Array FuArray;	// 符石显示数组
	public HxGem SelectGem; // 选中的宝石
	/// <summary>
	/// The UI sends Index = SelectFuIndex + 1, and the server receives bindCount = SelectFuIndex +
	/// 1, so both sides are one higher than this field.
	/// </summary>
	public int SelectFuIndex; // 选中的符石（从0开始是不选）
	/// <summary>
	/// Holds strings split from a config value, not numbers; a config value of "5,10" gives
	/// ["5","10"], and entry n - 1 is the cost for rune n.
	/// </summary>
	public Array GoldCost; // 消耗的钻石
	
	
	/// <summary>
	/// Five rune entries, each starting with a single id string that UICreated reads. A Good field
	/// is attached to an entry later and cached there.
	/// </summary>
	public Array KeepFu; // 锁定符

	/// <summary>
	/// The four int fields hold OperateOut marks: SELECTGEM 1 sends SelectGem, SELECTFU 7 sends
	/// SelectFu, PACKINIT 6 sends PackInit and VALUEINIT 5 sends ValueInit.
	/// </summary>
	public int SELECTGEM;
	public int SELECTFU;
	public int PACKINIT;
	public int VALUEINIT;

	/// <summary>
	/// Receiver of every event_out call made by OperateOut. It is only assigned through the dynamic
	/// setter, so it has to be set before any OperateOut runs.
	/// </summary>
	public object root;
	
	public HxGemSuccinct()
	{
		__hx_ctor(this);
	}
	/// <summary>
	/// Skips __hx_ctor, so every field keeps its type default; __hx_createEmpty uses this path.
	/// </summary>
	public HxGemSuccinct( EmptyObject empty ) {}
	public static void __hx_ctor( global::HxGemSuccinct __temp_me151 )
	{
		unchecked
		{
			// The page starts at 1 and is copied into the pack sample as CurPage; only the dynamic
			// setter changes it.
			__temp_me151.curPage = 1;
			__temp_me151.SELECTGEM = 1;
			__temp_me151.SELECTFU = 7;
			__temp_me151.PACKINIT = 6;
			__temp_me151.VALUEINIT = 5;
			// Reset builds the same five-entry list again.
			__temp_me151.KeepFu = new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (23515) )}), new Array<object>(new object[]{((string) ("it:lvsesuodingfu") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (23515) )}), new Array<object>(new object[]{((string) ("it:lansesuodingfu") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (23515) )}), new Array<object>(new object[]{((string) ("it:zisesuodingfu") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (23515) )}), new Array<object>(new object[]{((string) ("it:chengsesuodingfu") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (23515) )}), new Array<object>(new object[]{((string) ("it:hongsesuodingfu") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))});
		}
	}
	
	public static HxGemSuccinct instance()
	{
		// Creates the object on the first call and returns that same object on every later call.
		if (m_instance == null)
		{
			m_instance = new HxGemSuccinct();
		}
		return m_instance;
	}
	
	public static object __hx_createEmpty()
	{
		return new HxGemSuccinct(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	/// <summary>
	/// The argument array is ignored, and the full constructor runs.
	/// </summary>
	public static object __hx_create(Array arr)
	{
		return new HxGemSuccinct();
	}
	
	// 返回结果码的处理
	public virtual void  DSuccint(object _v)
	{
		// Maps the server code to a small result: 0 gives 0, -1 to -6 give 1 to 6, and -100 gives
		// 7. Any other code leaves result null, so no branch below fires and only the loading
		// entry is released. For example, code -2 gives result 2, which shows text 386 and opens
		// the charge screen.
		unchecked
		{
			
			object result = null;
			object code = Runtime.getField(_v, "code", 1103409453, true);
			if (Runtime.eq(code, 0))
			{
				result = ((object) (0) );
			}
			else if (Runtime.eq(code, - 1))
			{
				result = ((object) (1) );
			}
			else if (Runtime.eq(code, - 2))
			{
				result = ((object) (2) );
			}
			else if (Runtime.eq(code, - 3))
			{
				result = ((object) (3) );
			}
			else if (Runtime.eq(code, - 4))
			{
				result = ((object) (4) );
			}
			else if (Runtime.eq(code, - 5))
			{
				result = ((object) (5) );
			}
			else if (Runtime.eq(code, - 6))
			{
				result = ((object) (6) );
			}
			else if (Runtime.eq(code, - 100))
			{
				result = ((object) (7) );
			}

			if (Runtime.eq(result, 0))
			{
				// 洗练成功，刷新宝石信息
				HxMessageManager.Notice(HxTEXT.OneString(483), null);
				// The purse comes from content.purse, and the role's purse is refreshed before any
				// redraw.
				HxRoleUser.instance().refreshPurse(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
				// content.items is optional; the bag list is only updated when it is present.
				if (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true) != null)
				{
					HxBagControl.instance().updateBagList(((Array) (Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
				}
				// New attributes are taken from content.gem.attr. This has to happen before the
				// samples below, because they all read SelectGem.
				SelectGem.setValue(Runtime.getField(Runtime.getField(Runtime.getField(_v, "content", 427265337, true), "gem", 5144719, true), "attr", 1081482545, true));
				SelectGem.getGemValue();
				// 对背包里的宝石重新排序
				pack = HxArraySort.sortArrayByKeys(pack, new Array<object>(new object[]{"typeIndex", "finalValue"}), new Array<int>(new int[]{HxArraySort.ASC | HxArraySort.NUMERIC, HxArraySort.DESC | HxArraySort.NUMERIC}) );
				// ValueInit is sent here with animation true, while UICreated and event_in pass
				// nothing and get false. PackInit goes before SelectGem because getPackSample
				// refreshes pack, and getSelectGemSample searches pack to fill in Index.
				OperateOut(new global::haxe.lang.Null<int>(VALUEINIT, true), getValueSample(new global::haxe.lang.Null<bool>(true, true)));
				OperateOut(new global::haxe.lang.Null<int>(PACKINIT, true), getPackSample());
				OperateOut(new global::haxe.lang.Null<int>(SELECTGEM, true), getSelectGemSample());
			}
			else if (Runtime.eq(result, 1))
			{
				HxMessageManager.Notice(HxTEXT.OneString(734), null);
			}
			else if (Runtime.eq(result, 2))
			{
				HxMessageManager.Notice(HxTEXT.OneString(386), null);
				HxCharge.CallCharge();
			}
			else if (Runtime.eq(result, 3))
			{
				HxMessageManager.Notice(HxTEXT.OneString(735), null);
			}
			else if (Runtime.eq(result, 4))
			{
				HxMessageManager.Notice(HxTEXT.OneString(736), null);
			}
			else if (Runtime.eq(result, 5))
			{
				HxMessageManager.Notice(HxTEXT.OneString(737), null);
			}
			else if (Runtime.eq(result, 6))
			{
				HxMessageManager.Notice(HxTEXT.OneString(484), null);
			}
			else if (Runtime.eq(result, 7))
			{
				HxMessageManager.Notice(HxTEXT.OneString(485), null);
			}
			// Runs for every result, including an unknown code, so it always closes the loading
			// entry that SendCodeSuccint opened.
			HxLoading.Release(HxLoading.Gem, default(global::haxe.lang.Null<bool>));
		}
	}
	
	// 发送洗练请求到服务器
	public virtual void  SendCodeSuccint(bool gold)
	{
		unchecked
		{
			
			// Both early returns happen before the loading entry is registered, so they leave
			// nothing open.
			if (SelectGem == null)
			{
				HxMessageManager.Notice(HxTEXT.OneString(481), null);
				
				// 请选择宝石
				return ;

			}
			
			// The rune check only applies when a rune is chosen. A rune count below 1 blocks the
			// request unless gold is true, in which case the request still goes out.
			if (SelectFuIndex > 0)
			{
				// Reads KeepFu[SelectFuIndex - 1].Good, which UICreated attaches; e.g.
				// SelectFuIndex 1 checks the first rune.
				if (Runtime.compare(Runtime.callField(Runtime.getField(KeepFu[SelectFuIndex - 1], "Good", 792904029, true), "getAmount", 1364826894, (Array)null), 1) < 0)
				{
					if (!gold)
					{
						HxMessageManager.Notice(HxTEXT.OneString(482), null);
						
						// 材料不足
						return ;

					}
				}
			}
			
			
			// DSuccint releases this entry once the reply has been handled.
			HxLoading.Register(HxLoading.Gem, new global::haxe.lang.Null<bool>(false, true));
			
			HxMessage msg = new HxMessage();
			
			msg.code = HxMessageCode.U_SUCCINCT_GEM;
			
			// Built by string concatenation, so the gem id goes in exactly as it is. With gold
			// false, gem id X and SelectFuIndex 2, the result is {"useGold":false, "gemId":"X",
			// "bindCount":3} once the closing brace is added below.
			msg.serverData = (("{ \"useGold\":" + Std.@string(((object) gold) )) + ", \"gemId\":\"") + SelectGem.id + "\", \"bindCount\":" + Runtime.toString(((int) (SelectFuIndex + 1) ));
			
			msg.serverData = msg.serverData + "}";
			
			HxMessageManager.instance().sendMessage(msg.gcontent());
		}
	}
	#region 构建发送/显示数据结构
	
	// 背包槽数据构造
	public virtual object getPackSample()
	{
		// Starts from HxGemPanel's sample and adds CurPage. Refreshing pack is a side effect of
		// this call, and that is what keeps pack current for later index lookups.
		object s = HxGemPanel.instance().getPackSample();
		Runtime.setField(s, "CurPage", 45642703, curPage);
		pack = ((Array)HxGemPanel.instance().GetGemPack());
		return s;
	}
	
	// 确定槽数据构造，末尾数据预留
	public virtual object getSelectGemSample()
	{
		// Returns null when no gem is chosen; callers pass that null on to the UI unchanged.
		object s = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		if (SelectGem == null)
		{
			return null;
		}
		Runtime.setField(s, "Name", 869834347, SelectGem.name);
		// ValueMap is the type string, a colon and the value; Value is the type abbreviation
		// followed directly by the value, with no separator.
		Runtime.setField(s, "ValueMap", 1207860171, SelectGem.getTypeString() + ":" + Runtime.toString(SelectGem.getGemValue()));
		Runtime.setField(s, "Map", 3850876, SelectGem.getPoint());
		Runtime.setField(s, "Value", 1155919697, SelectGem.getTypeAbbreviation() + Runtime.toString(SelectGem.getGemValue()));
		// valueFluctuation is indexed by SelectFuIndex directly, so its entry 0 is the range with
		// no rune and entry n is the range for rune n.
		Runtime.setField(s, "Scope", 201777524, SelectGem.valueFluctuation[SelectFuIndex]);
		Runtime.setField(s, "Copper", 2109786937, SelectGem.costPrestige);
		Runtime.setField(s, "IsPerfect", 547856931, SelectGem.IsPerfect());
		// Index is the selected gem's position in pack, found by HxArraySort.GetArrayIndex; pack
		// must already have been refreshed.
		Runtime.setField(s, "Index", 1363282674, HxArraySort.GetArrayIndex(pack, SelectGem, "."));
		return s;
	}
	
	// 属性槽数据构造
	public virtual object getValueSample(global::haxe.lang.Null<bool> __temp_ani149)
	{
		// When the argument is missing or has no value, there is no animation.
		bool animation = __temp_ani149.hasValue?__temp_ani149.value:false;
		object s = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		if (SelectGem == null)
		{
			// With no gem selected, the UI gets six zeros.
			Runtime.setField(s, "Values", 72054786, new global::Array<object>(new object[]{0, 0, 0, 0, 0, 0}));
		}
		else
		{
			Runtime.setField(s, "Values", 72054786, SelectGem.getValue());
		}
		int i = 0;
		// Each rune's count is read again from its Good, so the rows show the bag counts as they
		// are after a refine or a bag update.
		int len = ((int) (Runtime.getField_f(KeepFu, "length", 520590566, true)) );
		while (i < len)
		{
			int id = ((int) (i++) );

			Runtime.setField(FuArray[id], "Amount", 160925176, Runtime.callField(Runtime.getField(KeepFu[id], "Good", 792904029, true), "getAmount", 1364826894, (Array)null));
		}
		Runtime.setField(s, "Fu", 15727, FuArray);
		Runtime.setField(s, "Animation", 1829228260, animation);
		Runtime.setField(s, "SelectFuIndex", 1061062535, SelectFuIndex + 1);
		// Gold is 0 with no rune; otherwise it is a GoldCost string, e.g. SelectFuIndex 2 reads
		// GoldCost[1].
		if (SelectFuIndex == 0)
		{
			Runtime.setField(s, "Gold", 792903360, 0);
		}
		else
		{
			Runtime.setField(s, "Gold", 792903360, GoldCost[SelectFuIndex - 1]);
		}
		return s;
	}
	#endregion
	
	// 变量复位
	public virtual void  Reset()
	{
		// Clears the selection and the rune rows, and rebuilds KeepFu without any cached Good;
		// pack, GoldCost, curPage and root are left as they were.
		SelectGem = null;
		SelectFuIndex = 0;
		
		FuArray = new Array<object>(new object[]{});
		KeepFu = new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (23515) )}), new Array<object>(new object[]{((string) ("it:lvsesuodingfu") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (23515) )}), new Array<object>(new object[]{((string) ("it:lansesuodingfu") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (23515) )}), new Array<object>(new object[]{((string) ("it:zisesuodingfu") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (23515) )}), new Array<object>(new object[]{((string) ("it:chengsesuodingfu") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (23515) )}), new Array<object>(new object[]{((string) ("it:hongsesuodingfu") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))});
	}
	
	// 菜单开启系统
	public virtual void  MenuOpen()
	{
		
		// This loading entry is released at the end of UICreated.
		HxLoading.Register(HxLoading.Gem, default(global::haxe.lang.Null<bool>));
		
		// The parameter object carries this instance and the WIN_GemSuccinct window id, stored as
		// a number, for HxCreate.
		object param = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (3955238) )}), new Array<object>(new object[]{this}), new Array<int>(new int[]{((int) (1570215671) )}), new Array<double>(new double[]{((double) (HxWinIds.WIN_GemSuccinct) )}));
		
		HxCreate.Create(param, new global::haxe.lang.Null<bool>(true, true));
	}
	
	/// <summary>
	/// Runs once the UI exists. It calls Reset to drop the old selection, builds one row per rune,
	/// loads the gold costs, releases the loading entry, and then pushes ValueInit, PackInit and
	/// Show (mark 3) in that order.
	/// </summary>
	public virtual void  UICreated(object Mark)
	{
		unchecked
		{
			
			Reset();
			FuArray = new Array<object>(new object[]{});
			{
				int index = 0;
				int count = ((int) (Runtime.getField_f(KeepFu, "length", 520590566, true)) );
				while (index < count)
				{
					int i = index++;
					object v = Runtime.getField(KeepFu[i], "Good", 792904029, true);
					// A rune's Good is looked up in the bag by its id only when it is missing,
					// then cached in the entry; because Reset drops the cache, a reopened screen
					// fetches it again.
					if (v == null)
					{
						v = HxBagControl.instance().getGoodByProtoId(Runtime.toString(Runtime.getField(KeepFu[i], "id", 23515, true)));
						Runtime.setField(KeepFu[i], "Good", 792904029, v);
					}
					object c = null;
					object point = Runtime.callField(v, "getPoint", 644269018, (Array)null);
					object v1 = Runtime.callField(v, "getAmount", 1364826894, (Array)null);
					// Each row gets the fields Map and Amount, the same names that getValueSample
					// updates and the UI reads.
					c = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (3850876) ), ((int) (160925176) )}), new Array<object>(new object[]{point, v1}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					Runtime.callField((object) (FuArray), "push", 1247875546, (Array) (new Array<object>(new object[]{c})));
				}
			}
			
			// GoldCost is taken from the config key GEM:BIND_ITEM_COST and split on commas.
			GoldCost = ((Array) (Runtime.callField(HxDataManager.instance().getConfigValue("GEM:BIND_ITEM_COST"), "split", 24046298, (Array) (new Array<object>(new object[]{",", })))) );
			HxLoading.Release(HxLoading.Gem, default(global::haxe.lang.Null<bool>));
			//界面创建完执行函数
			OperateOut(new global::haxe.lang.Null<int>(VALUEINIT, true), getValueSample(default(global::haxe.lang.Null<bool>)));
			OperateOut(new global::haxe.lang.Null<int>(PACKINIT, true), getPackSample());
			OperateOut(new global::haxe.lang.Null<int>(3, true), null);
		}
	}
	
	/// <summary>
	/// Only events whose EventNode is GemSuccinct and whose EventFrom is UIGemSuccinct are handled;
	/// everything else is ignored. Handled events are dispatched on EventThingsName.
	/// </summary>
	public virtual void  event_in(object _v)
	{
		if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "GemSuccinct"))
		{
			// 源
			object from = Runtime.getField(_v, "EventFrom", 346197636, true);
			if (Runtime.eq(from, "UIGemSuccinct"))
			{
				if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
				{
					OperateOut(new global::haxe.lang.Null<int>(4, true), null);
				}
				else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "SelectFu"))
				{
					// The UI's Index counts from 1, with 1 meaning none: Index 1 gives 0, and
					// Index 3 gives 2, which selects KeepFu[1].
					SelectFuIndex = Runtime.toInt(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true)) - 1;
					if (SelectGem != null)
					{
						// The gem sample is only resent when a gem is chosen, because its Scope
						// depends on the rune. The value sample then goes out under mark 7
						// (SelectFu), not ValueInit.
						OperateOut(new global::haxe.lang.Null<int>(1, true), getSelectGemSample());
					}
					OperateOut(new global::haxe.lang.Null<int>(7, true), getValueSample(default(global::haxe.lang.Null<bool>)));
				}
				else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "SelectGem"))
				{
					// Index is a 0-based position in pack, so it depends on pack being refreshed
					// by an earlier getPackSample.
					int index = Runtime.toInt(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true));
					SelectGem = ((HxGem) (pack[index]) );
					OperateOut(new global::haxe.lang.Null<int>(1, true), getSelectGemSample());
					OperateOut(new global::haxe.lang.Null<int>(VALUEINIT, true), getValueSample(default(global::haxe.lang.Null<bool>)));
				}
				else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Succinct"))
				{
					// useGold is cast straight to bool, so the UI must send a real boolean.
					SendCodeSuccint(((bool) (Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "useGold", 1393891975, true)) ));
				}
				else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "GemPack"))
				{
					// 选中操作，请求显示背包
					OperateOut(new global::haxe.lang.Null<int>(4, true), null);
					// Hides this screen first, then opens the gem pack panel.
					HxGemPanel.instance().MenuOpen();
				}
				else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "TipsFu"))
				{
					// TipsFu's Index is a 0-based position in KeepFu, unlike SelectFu's 1-based
					// index.
					int index = Runtime.toInt(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true));
					HxDes.CreateTips(Runtime.getField(KeepFu[index], "Good", 792904029, true), default(global::haxe.lang.Null<int>), null);
				}
				else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "TipsGem"))
				{
					int index = Runtime.toInt(Runtime.getField(Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true));
					HxDes.CreateTips(pack[index], default(global::haxe.lang.Null<int>), null);
				}
			}
		}
	}
	
	/// <summary>
	/// A missing mark defaults to 1. Each handled mark sends one object to root.event_out, with
	/// EventFrom set to HxGemSuccinct, EventNode set to GemSuccinct, a further field set to click,
	/// EventParam set to param, and EventThingsName chosen by the mark. A mark with no case, such
	/// as 2, sends nothing.
	/// </summary>
	public virtual void  OperateOut(global::haxe.lang.Null<int> __temp_mark150, object param)
	{
		int mark = __temp_mark150.hasValue?__temp_mark150.value:1;
		{
			switch (mark)
			{
				// Mark 1 sends SelectGem, 3 Show, 4 Hide, 5 ValueInit, 6 PackInit and 7 SelectFu.
				case 1:
					{
						Runtime.callField(this.root, "event_out", 55820969, (Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}), new Array<object>(new object[]{((string) ("HxGemSuccinct") ), ((string) ("GemSuccinct") ), ((string) ("click") ), ((object) (param) ), ((string) ("SelectGem") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})));
						break;
					}
				
				
				case 3:
					{
						Runtime.callField(this.root, "event_out", 55820969, (Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}), new Array<object>(new object[]{((string) ("HxGemSuccinct") ), ((string) ("GemSuccinct") ), ((string) ("click") ), ((object) (param) ), ((string) ("Show") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})));
						break;
					}
				
				
				case 4:
					{
						Runtime.callField(this.root, "event_out", 55820969, (Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}), new Array<object>(new object[]{((string) ("HxGemSuccinct") ), ((string) ("GemSuccinct") ), ((string) ("click") ), ((object) (param) ), ((string) ("Hide") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})));
						break;
					}
				
				
				case 5:
					{
						Runtime.callField(this.root, "event_out", 55820969, (Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}), new Array<object>(new object[]{((string) ("HxGemSuccinct") ), ((string) ("GemSuccinct") ), ((string) ("click") ), ((object) (param) ), ((string) ("ValueInit") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})));
						break;
					}
				
				
				case 6:
					{
						Runtime.callField(this.root, "event_out", 55820969, (Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}), new Array<object>(new object[]{((string) ("HxGemSuccinct") ), ((string) ("GemSuccinct") ), ((string) ("click") ), ((object) (param) ), ((string) ("PackInit") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})));
						break;
					}
				
				
				case 7:
					{
						Runtime.callField(this.root, "event_out", 55820969, (Array) (new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{((int) (346197636) ), ((int) (434762524) ), ((int) (501799892) ), ((int) (811699763) ), ((int) (1171064394) )}), new Array<object>(new object[]{((string) ("HxGemSuccinct") ), ((string) ("GemSuccinct") ), ((string) ("click") ), ((object) (param) ), ((string) ("SelectFu") )}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))})));
						break;
					}
				
				
			}
		}
	}
	
	/// <summary>
	/// Calls Reset first so KeepFu is fresh, then passes an empty object and the KeepFu list to
	/// HxDataManager.loadGoodByIds.
	/// </summary>
	public virtual void  init()
	{
		Reset();
		HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), ((Array) (KeepFu) ));
	}
	
	/// <summary>
	/// Dynamic setter keyed by field-name hash that covers all twelve instance fields. Int fields
	/// go through Runtime.toInt, arrays and the gem are cast, and unknown hashes go to the base
	/// class.
	/// </summary>
	public override  object __hx_setField(string @field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 582956769:
				{
					return this.VALUEINIT = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 405373545:
				{
					return this.PACKINIT = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 183679819:
				{
					return this.SELECTFU = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 158456563:
				{
					return this.SELECTGEM = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1733586260:
				{
					return this.KeepFu = ((global::Array) (value) );
				}
				
				
				case 1409747245:
				{
					return this.GoldCost = ((global::Array) (value) );
				}
				
				
				case 1061062535:
				{
					return this.SelectFuIndex = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 802423507:
				{
					return this.SelectGem = ((global::HxGem) (value) );
				}
				
				
				case 1599901098:
				{
					return this.FuArray = ((global::Array) (value) );
				}
				
				
				case 895962095:
				{
					return this.curPage = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1246877401:
				{
					return this.pack = ((global::Array) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	/// <summary>
	/// Numeric setter for root and the int fields only. Values are converted by an int cast, so 2.9
	/// becomes 2.
	/// </summary>
	public override  double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				case 582956769:
				{
					return ((double) (this.VALUEINIT = ((int) (value) )) );
				}
				
				
				case 405373545:
				{
					return ((double) (this.PACKINIT = ((int) (value) )) );
				}
				
				
				case 183679819:
				{
					return ((double) (this.SELECTFU = ((int) (value) )) );
				}
				
				
				case 158456563:
				{
					return ((double) (this.SELECTGEM = ((int) (value) )) );
				}
				
				
				case 1061062535:
				{
					return ((double) (this.SelectFuIndex = ((int) (value) )) );
				}
				
				
				case 895962095:
				{
					return ((double) (this.curPage = ((int) (value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	/// <summary>
	/// Dynamic getter keyed by hash: fields are returned as values, and methods are returned as
	/// Closure objects bound to this instance. Unknown hashes go to the base class.
	/// </summary>
	public override  object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 923312777:
				{
					return new global::haxe.lang.Closure(this, "DSuccint", 923312777);
				}
				
				
				case 1523177528:
				{
					return new global::haxe.lang.Closure(this, "SendCodeSuccint", 1523177528);
				}
				
				
				case 1012477977:
				{
					return new global::haxe.lang.Closure(this, "getPackSample", 1012477977);
				}
				
				
				case 895962095:
				{
					return ((int) (this.curPage) );
				}
				
				
				case 1246877401:
				{
					return this.pack;
				}
				
				
				case 1544212359:
				{
					return new global::haxe.lang.Closure(this, "getSelectGemSample", 1544212359);
				}
				
				
				case 639127941:
				{
					return new global::haxe.lang.Closure(this, "getValueSample", 639127941);
				}
				
				
				case 1599901098:
				{
					return this.FuArray;
				}
				
				
				case 802423507:
				{
					return this.SelectGem;
				}
				
				
				case 1061062535:
				{
					return ((int) (this.SelectFuIndex) );
				}
				
				
				case 2046146991:
				{
					return new global::haxe.lang.Closure(this, "Reset", 2046146991);
				}
				
				
				case 701820201:
				{
					return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
				}
				
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				
				case 1409747245:
				{
					return ((global::Array) (this.GoldCost) );
				}
				
				
				case 1733586260:
				{
					return ((global::Array) (this.KeepFu) );
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 203884042:
				{
					return new global::haxe.lang.Closure(this, "OperateOut", 203884042);
				}
				
				
				case 158456563:
				{
					return ((int) (this.SELECTGEM) );
				}
				
				
				case 183679819:
				{
					return ((int) (this.SELECTFU) );
				}
				
				
				case 405373545:
				{
					return ((int) (this.PACKINIT) );
				}
				
				
				case 582956769:
				{
					return ((int) (this.VALUEINIT) );
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	/// <summary>
	/// Numeric getter for root and the int fields, with the same hashes as the numeric setter.
	/// </summary>
	public override  double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 582956769:
				{
					return ((double) (this.VALUEINIT) );
				}
				
				
				case 405373545:
				{
					return ((double) (this.PACKINIT) );
				}
				
				
				case 183679819:
				{
					return ((double) (this.SELECTFU) );
				}
				
				
				case 158456563:
				{
					return ((double) (this.SELECTGEM) );
				}
				
				
				case 1061062535:
				{
					return ((double) (this.SelectFuIndex) );
				}
				
				
				case 895962095:
				{
					return ((double) (this.curPage) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
	}
	
	/// <summary>
	/// Calls a method by hash, taking its arguments from dynargs by position. Void methods break
	/// out and return null. getValueSample and OperateOut receive nullable wrappers, so a missing
	/// value falls back to their defaults of false and 1.
	/// </summary>
	public override  object __hx_invokeField(string @field, int hash, global::Array dynargs)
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
				
				
				case 1012477977:
				{
					return this.getPackSample();
				}
				
				
				case 1544212359:
				{
					return this.getSelectGemSample();
				}
				
				
				case 639127941:
				{
					return this.getValueSample(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
				}
				
				
				case 2046146991:
				{
					this.Reset();
					break;
				}
				
				
				case 701820201:
				{
					this.MenuOpen();
					break;
				}
				
				
				case 944129524:
				{
					this.UICreated(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 203884042:
				{
					this.OperateOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 923312777:
				{
					this.DSuccint(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 1523177528:
				{
					this.SendCodeSuccint(((bool) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		return null;
	}
	
	/// <summary>
	/// Adds the twelve instance field names, then the base class's names.
	/// </summary>
	public override  void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("VALUEINIT");
		baseArr.push("PACKINIT");
		baseArr.push("SELECTFU");
		baseArr.push("SELECTGEM");
		baseArr.push("KeepFu");
		baseArr.push("GoldCost");
		baseArr.push("SelectFuIndex");
		baseArr.push("SelectGem");
		baseArr.push("FuArray");
		baseArr.push("curPage");
		baseArr.push("pack");
		base.__hx_getFields(baseArr);
	}
}
