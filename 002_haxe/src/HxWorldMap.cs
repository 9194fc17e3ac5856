/*
 * Links the world-map UI to HxWorldMapControl. It keeps one lazily created instance, routes
 * incoming UI events through event_in to the control object, and sends Init, Show and Hide
 * commands for the levels panel and the gate-select panel. Those commands go through the untyped
 * root object's event_out member. init must run before UICreated or any event reaches event_in,
 * because it fetches the control singleton and links it back to this map. root is assigned only
 * through the reflective setters, so it has to be set that way before initMap or SelectGateOut can
 * deliver anything.
 */
using System;

using haxe.lang;

public class HxWorldMap : HxObject
{
	/// <summary>
	/// Shared instance, created by instance() on its first call; the public constructors do not
	/// store themselves here, so a plain `new` gives a separate object.
	/// </summary>
	public static HxWorldMap m_instance;

	/// <summary>
	/// Gate id from the most recent ShowSelectWin event, converted to a string with
	/// Runtime.toString.
	/// </summary>
	public string currentGateId;

	/// <summary>
	/// Assigned only by init; it stays null until then, and every event path below dereferences it.
	/// </summary>
	public HxWorldMapControl worldControl;

	/// <summary>
	/// Target of all event_out calls, reached by name through Runtime.callField rather than through
	/// a typed member.
	/// </summary>
	public object root;

	public HxWorldMap()
	{
		HxWorldMap.__hx_ctor(this);
	}

	/// <summary>
	/// Builds an instance without calling __hx_ctor; __hx_createEmpty uses this path.
	/// </summary>
	public HxWorldMap(EmptyObject empty)
	{
	}

	public static void __hx_ctor(HxWorldMap __temp_me311)
	{
	}

	/// <summary>
	/// Returns the shared instance, creating it on first use; later calls return the same object.
	/// </summary>
	public static HxWorldMap instance()
	{
		if (HxWorldMap.m_instance == null)
		{
			HxWorldMap.m_instance = new HxWorldMap();
		}
		return HxWorldMap.m_instance;
	}

	public static object __hx_createEmpty()
	{
		return new HxWorldMap(EmptyObject.EMPTY);
	}

	public static object __hx_create(Array arr)
	{
		return new HxWorldMap();
	}

	/// <summary>
	/// Registers the WorldMap loading key, then passes HxCreate a dynamic object holding this map
	/// and the GameLevels window id (stored as a double). The Mark argument later passed to
	/// UICreated is ignored.
	/// </summary>
	public virtual void MenuOpen()
	{
		HxLoading.Register(HxLoading.WorldMap, default(Null<bool>));
		DynamicObject _v = new DynamicObject(new Array<int>(new int[]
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
			(double)HxWinIds.WIN_GameLevels
		}));
		HxCreate.Create(_v, default(Null<bool>));
	}

	/// <summary>
	/// Passes no page and no gang flag, so getCurrentMap falls back to mark -1, sets isInit and
	/// picks the chapter from the player's progress.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		this.worldControl.getCurrentMap(default(Null<int>), default(Null<bool>));
	}

	/// <summary>
	/// Dispatches on EventNode first, then on EventFrom, then on EventThingsName. Any combination
	/// not listed falls through and is ignored. EventParam carries a gate id, a page number, a
	/// difficulty string or an item index, depending on the branch.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "Menu"))
		{
			if (Runtime.eq(Runtime.getField(_v, "EventFrom", 346197636, true), "UIGameLevels") && Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
			{
				// A Hide from the levels UI on the Menu node closes the levels panel, the same as
				// the GameLevels-node Hide below.
				this.initMap(3, null);
			}
		}
		else if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "GameLevels"))
		{
			if (Runtime.eq(Runtime.getField(_v, "EventFrom", 346197636, true), "UIGameLevels"))
			{
				object thingsName = Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (Runtime.eq(thingsName, "Hide"))
				{
					this.initMap(3, null);
				}
				else if (Runtime.eq(thingsName, "ShowSelectWin"))
				{
					// The gate id is stored before the request, so later code can read the chosen
					// gate.
					this.currentGateId = Runtime.toString(Runtime.getField(_v, "EventParam", 811699763, true));
					this.worldControl.getGateInfo(this.currentGateId);
				}
				else if (Runtime.eq(thingsName, "BeforePages"))
				{
					// EventParam is the page currently shown, so the previous page is one less.
					// For example, a param of 3 loads page 2. The double is truncated by the int
					// cast.
					int page = (int)(Runtime.toDouble(Runtime.getField(_v, "EventParam", 811699763, true)) - 1);
					this.worldControl.getCurrentMap(new Null<int>(page, true), default(Null<bool>));
				}
				else if (Runtime.eq(thingsName, "NextPages"))
				{
					// The next page is EventParam plus one. For example, a param of 4 requests
					// page 5, but only if 5 is no greater than GetMaxStageIndex; otherwise the
					// player sees notice text 0.
					int page = Runtime.toInt(Runtime.plus(Runtime.getField(_v, "EventParam", 811699763, true), 1));
					if (page <= HxTollgateManager.instance().GetMaxStageIndex())
					{
						this.worldControl.getCurrentMap(new Null<int>(page, true), default(Null<bool>));
					}
					else
					{
						HxMessageManager.Notice(HxTEXT.OneString(0), null);
					}
				}
			}
			else if (Runtime.eq(Runtime.getField(_v, "EventFrom", 346197636, true), "UIGameLevelsSelect"))
			{
				if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
				{
					this.SelectGateOut(3, null);
				}
				else if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "EnterScene"))
				{
					// The difficulty string from EventParam goes to gotoEnterScene, which checks
					// it against the selected gate's pass status.
					this.worldControl.gotoEnterScene(Runtime.toString(Runtime.getField(_v, "EventParam", 811699763, true)));
				}
			}
		}
		else if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "GameLevelsSelect") && Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Equip"))
		{
			// EventParam is converted to an index into the control's itemArr.
			this.worldControl.equipTips(Runtime.toInt(Runtime.getField(_v, "EventParam", 811699763, true)));
		}
	}

	/// <summary>
	/// Maps mark 1, 2 and 3 to the commands Init, Show and Hide for the gate-select panel, and
	/// sends each to root.event_out as an event from "HxGameLevelsSelect" on the "GameLevels" node.
	/// param travels as EventParam, and the fifth hashed key holds "click". Any other mark sends
	/// nothing.
	/// </summary>
	public virtual void SelectGateOut(int mark, object param)
	{
		int action = mark;
		switch (action)
		{
		case 1:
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
					"HxGameLevelsSelect",
					"GameLevels",
					"click",
					param,
					"Init"
				}), new Array<int>(new int[0]), new Array<double>(new double[0]))
			}));
			break;
		case 2:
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
					"HxGameLevelsSelect",
					"GameLevels",
					"click",
					param,
					"Show"
				}), new Array<int>(new int[0]), new Array<double>(new double[0]))
			}));
			break;
		case 3:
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
					"HxGameLevelsSelect",
					"GameLevels",
					"click",
					param,
					"Hide"
				}), new Array<int>(new int[0]), new Array<double>(new double[0]))
			}));
			// Only the Hide path tells the new-player guide that the world-map panel closed.
			HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_PANEL_WORLD_MAP, HxGuideCondition.PARAMS_CLOSE_PANEL);
			break;
		}
	}

	/// <summary>
	/// Same event layout as SelectGateOut, but from "HxGameLevels". For mark 1, param is the map
	/// data built by getMapData. This Hide does not notify the guide.
	/// </summary>
	public virtual void initMap(int mark, object param)
	{
		int action = mark;
		switch (action)
		{
		case 1:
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
					"HxGameLevels",
					"GameLevels",
					"click",
					param,
					"Init"
				}), new Array<int>(new int[0]), new Array<double>(new double[0]))
			}));
			break;
		case 2:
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
					"HxGameLevels",
					"GameLevels",
					"click",
					param,
					"Show"
				}), new Array<int>(new int[0]), new Array<double>(new double[0]))
			}));
			break;
		case 3:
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
					"HxGameLevels",
					"GameLevels",
					"click",
					param,
					"Hide"
				}), new Array<int>(new int[0]), new Array<double>(new double[0]))
			}));
			break;
		}
	}

	/// <summary>
	/// Links map and control both ways; calling it again simply re-links the same singleton.
	/// </summary>
	public virtual void init()
	{
		this.worldControl = HxWorldMapControl.instance();
		this.worldControl.worldMap = this;
	}

	public virtual void destory()
	{
	}

	/// <summary>
	/// Only root's hash is handled here; a numeric value is stored in root as a boxed double and
	/// returned converted back to a double. Every other hash goes to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		int fieldHash = hash;
		if (fieldHash != 1269755426)
		{
		}
		else
		{
			return Runtime.toDouble(this.root = value);
		}
		return base.__hx_setField_f(field, hash, value, handleProperties);
	}

	/// <summary>
	/// worldControl is cast directly, so a value of another type throws; currentGateId is converted
	/// with Runtime.toString.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		int fieldHash = hash;
		switch (fieldHash)
		{
		case 1269755426:
		{
			return this.root = value;
		}
		case 1307921195:
		{
			return this.worldControl = ((HxWorldMapControl) (value));
		}
		case 955683807:
		{
			return this.currentGateId = Runtime.toString(value);
		}
		default:
		{
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		}
	}

	/// <summary>
	/// Fields are returned as they are, while each method lookup builds a new Closure, so two
	/// lookups never return the same object.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		int fieldHash = hash;
		switch (fieldHash)
		{
		case 612624596:
		{
			return new Closure(this, "destory", 612624596);
		}
		case 1269755426:
		{
			return this.root;
		}
		case 1169898256:
		{
			return new Closure(this, "init", 1169898256);
		}
		case 1307921195:
		{
			return this.worldControl;
		}
		case 955683807:
		{
			return this.currentGateId;
		}
		case 1267323244:
		{
			return new Closure(this, "initMap", 1267323244);
		}
		case 636021639:
		{
			return new Closure(this, "SelectGateOut", 636021639);
		}
		case 1088435754:
		{
			return new Closure(this, "event_in", 1088435754);
		}
		case 944129524:
		{
			return new Closure(this, "UICreated", 944129524);
		}
		case 701820201:
		{
			return new Closure(this, "MenuOpen", 701820201);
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
		if (fieldHash != 1269755426)
		{
		}
		else
		{
			return Runtime.toDouble(this.root);
		}
		return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
	}

	/// <summary>
	/// Unpacks dynargs by position: initMap and SelectGateOut read two entries, while event_in and
	/// UICreated read one. Every method here is void, so the result is null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		int fieldHash = hash;
		switch (fieldHash)
		{
		case 612624596:
		{
			this.destory();
			return null;
		}
		case 1169898256:
		{
			this.init();
			return null;
		}
		case 1267323244:
		{
			this.initMap(Runtime.toInt(dynargs[0]), dynargs[1]);
			return null;
		}
		case 636021639:
		{
			this.SelectGateOut(Runtime.toInt(dynargs[0]), dynargs[1]);
			return null;
		}
		case 1088435754:
		{
			this.event_in(dynargs[0]);
			return null;
		}
		case 944129524:
		{
			this.UICreated(dynargs[0]);
			return null;
		}
		case 701820201:
		{
			this.MenuOpen();
			return null;
		}
		default:
		{
			return base.__hx_invokeField(field, hash, dynargs);
		}
		}
	}

	/// <summary>
	/// Adds this class's three field names before those of the base class.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("worldControl");
		baseArr.push("currentGateId");
		base.__hx_getFields(baseArr);
	}
}
