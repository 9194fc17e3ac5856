/*
 * Drives the sweep panel: it turns incoming UI events into calls on a shared HxSweepControl and
 * sends outgoing events through the dynamic root object. HxSweep is a lazily created singleton;
 * instance() builds it and runs init(), which links it both ways with the controller's own
 * singleton. MenuOpen stores the requested type and asks HxCreate for the window, UICreated then
 * starts the cooldown, and event_in routes each event by EventNode, EventFrom and EventThingsName.
 * Outgoing messages choose their sender and action from integer marks through sweepOut and
 * sweepCoolOut, and each of the two handles its own set of marks. The __hx_ members expose root,
 * sweepControl and the methods by name hash to the haxe runtime's reflection.
 */
using System;
using UnityEngine;

public class HxSweep : haxe.lang.HxObject
{
	/// <summary>
	/// Builds an instance without running __hx_ctor; __hx_createEmpty uses this path to create an
	/// empty object.
	/// </summary>
	public HxSweep(haxe.lang.EmptyObject empty)
	{
	}
	public HxSweep()
	{
		HxSweep.__hx_ctor(this);
	}
	/// <summary>
	/// Assigns the integer marks that sweepOut and sweepCoolOut compare against; every value is
	/// distinct, so each if/else chain matches at most one branch. notTipAgain starts false, so the
	/// first cooldown request shows the confirmation tip.
	/// </summary>
	static HxSweep()
	{
		HxSweep.Sweep_Init = 8;
		HxSweep.Sweep_Show = 9;
		HxSweep.Sweep_Hide = 10;
		HxSweep.Sweep_Weapons = 1;
		HxSweep.Sweep_Cloak = 6;
		HxSweep.Sweep_Clothes = 2;
		HxSweep.Sweep_Belt = 4;
		HxSweep.Sweep_Ornaments = 3;
		HxSweep.Sweep_Boots = 5;
		HxSweep.Sweep_StoneStars = 903;
		HxSweep.Sweep_Sweep = 11;
		HxSweep.Sweep_Result = 12;
		HxSweep.Sweep_SweepCool = 13;
		HxSweep.CoolTip_Init = 14;
		HxSweep.CoolTip_Show = 15;
		HxSweep.CoolTip_Hide = 16;
		HxSweep.SweepResult_Hide = 17;
		HxSweep.notTipAgain = false;
	}
	/// <summary>
	/// Lazily creates the shared instance and runs init() once, right after construction; later
	/// calls return the same object.
	/// </summary>
	public static HxSweep instance()
	{
		if ((HxSweep.m_instance == null))
		{
			HxSweep.m_instance = new HxSweep();
			HxSweep.m_instance.init();
		}
		return HxSweep.m_instance;
	}
	
	public static void __hx_ctor(HxSweep __temp_me266)
	{
	}
	public static object __hx_createEmpty()
	{
		return new HxSweep(haxe.lang.EmptyObject.EMPTY);
	}
	
	/// <summary>
	/// Ignores the argument array and builds a normal instance.
	/// </summary>
	public static object __hx_create(Array arr)
	{
		return new HxSweep();
	}
	
	/// <summary>
	/// Shared controller obtained in init(); event_in hands it sweep requests, cooldown clearing
	/// and list lookups.
	/// </summary>
	public  HxSweepControl sweepControl;
	
	public static HxSweep m_instance;
	public static int Sweep_Init;
	public static int Sweep_Show;
	public static int Sweep_Hide;
	public static int Sweep_Weapons;
	public static int Sweep_Cloak;
	public static int Sweep_Clothes;
	public static int Sweep_Belt;
	public static int Sweep_Ornaments;
	public static int Sweep_Boots;
	public static int Sweep_StoneStars;
	public static int Sweep_Sweep;
	public static int Sweep_Result;
	public static int Sweep_SweepCool;
	public static int CoolTip_Init;
	public static int CoolTip_Show;
	public static int CoolTip_Hide;
	public static int SweepResult_Hide;
	/// <summary>
	/// Static, so it applies to every HxSweep for the life of the process; once the tip's Sure
	/// event sets it true, SweepCool clears the cooldown without asking again.
	/// </summary>
	public static bool notTipAgain;
	
	/// <summary>
	/// Target of every outgoing event; in this class it is assigned only through the __hx_setField
	/// methods under hash 1269755426.
	/// </summary>
	public  object root;
	
	public  virtual void MenuOpen(haxe.lang.Null<int> __temp_type263)
	{
		// A null argument falls back to type 1; the type is stored on the controller before the
		// window is requested.
		int type = ( (__temp_type263).hasValue ? ((int) (__temp_type263).value ) : ((int) (1) ));
		this.sweepControl.initType = type;
		// Packs this instance as the one object field and the HxWinIds.WIN_Sweep id as the one
		// double field, each under its own hash key, for HxCreate.Create.
		haxe.lang.DynamicObject temp_object = new haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{((HxSweep) (this) )}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{((double) (HxWinIds.WIN_Sweep) )}));
		HxCreate.Create(((haxe.lang.DynamicObject) (temp_object) ), default(haxe.lang.Null<bool>));
	}
	
	public  virtual void UICreated(object Mark)
	{
		// Called once the window exists: registers the sweep loading entry, then starts the
		// controller's cooldown state.
		HxLoading.Register(HxLoading.Sweep, default(haxe.lang.Null<bool>));
		this.sweepControl.initSweepCD();
	}
	
	public  virtual void event_in(object _v)
	{
		// Only events addressed to the Sweep node are handled; EventFrom then picks the source
		// panel and EventThingsName the action, and any combination not matched below is ignored.
		if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), ((object) ("Sweep") )))
		{
			if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), ((object) ("UISweep") )))
			{
				object eventThingsName = haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (haxe.lang.Runtime.eq(eventThingsName, ((object) ("Hide") )))
				{
					// Closing the panel goes through sweepCoolOut, the method that handles the
					// Sweep_Hide mark, and the close is then reported to the guide listener.
					this.sweepCoolOut(((haxe.lang.Null<int>) (new haxe.lang.Null<int>(HxSweep.Sweep_Hide, true)) ), default(object));
					HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_SHAO_DANG, ((object) (HxGuideCondition.PARAMS_CLOSE_PANEL) ));
				}
				else if (haxe.lang.Runtime.eq(eventThingsName, ((object) ("Weapons") )))
				{
					// Each equipment category passes the controller's list for its mark to
					// sweepOut, which sends that list as the event parameter under the category's
					// name.
					this.sweepOut(((haxe.lang.Null<int>) (new haxe.lang.Null<int>(HxSweep.Sweep_Weapons, true)) ), this.sweepControl.getSweepList(((int) (HxSweep.Sweep_Weapons) ), default(haxe.lang.Null<int>)));
				}
				else if (haxe.lang.Runtime.eq(eventThingsName, ((object) ("Cloak") )))
				{
					this.sweepOut(((haxe.lang.Null<int>) (new haxe.lang.Null<int>(HxSweep.Sweep_Cloak, true)) ), this.sweepControl.getSweepList(((int) (HxSweep.Sweep_Cloak) ), default(haxe.lang.Null<int>)));
				}
				else if (haxe.lang.Runtime.eq(eventThingsName, ((object) ("Clothes") )))
				{
					this.sweepOut(((haxe.lang.Null<int>) (new haxe.lang.Null<int>(HxSweep.Sweep_Clothes, true)) ), this.sweepControl.getSweepList(((int) (HxSweep.Sweep_Clothes) ), default(haxe.lang.Null<int>)));
				}
				else if (haxe.lang.Runtime.eq(eventThingsName, ((object) ("Belt") )))
				{
					this.sweepOut(((haxe.lang.Null<int>) (new haxe.lang.Null<int>(HxSweep.Sweep_Belt, true)) ), this.sweepControl.getSweepList(((int) (HxSweep.Sweep_Belt) ), default(haxe.lang.Null<int>)));
				}
				else if (haxe.lang.Runtime.eq(eventThingsName, ((object) ("Ornaments") )))
				{
					this.sweepOut(((haxe.lang.Null<int>) (new haxe.lang.Null<int>(HxSweep.Sweep_Ornaments, true)) ), this.sweepControl.getSweepList(((int) (HxSweep.Sweep_Ornaments) ), default(haxe.lang.Null<int>)));
				}
				else if (haxe.lang.Runtime.eq(eventThingsName, ((object) ("Boots") )))
				{
					this.sweepOut(((haxe.lang.Null<int>) (new haxe.lang.Null<int>(HxSweep.Sweep_Boots, true)) ), this.sweepControl.getSweepList(((int) (HxSweep.Sweep_Boots) ), default(haxe.lang.Null<int>)));
				}
				else if (haxe.lang.Runtime.eq(eventThingsName, ((object) ("StoneStars") )))
				{
					this.sweepOut(((haxe.lang.Null<int>) (new haxe.lang.Null<int>(HxSweep.Sweep_StoneStars, true)) ), this.sweepControl.getSweepList(((int) (HxSweep.Sweep_StoneStars) ), default(haxe.lang.Null<int>)));
				}
				else if (haxe.lang.Runtime.eq(eventThingsName, ((object) ("Sweep") )))
				{
					// Starts a single sweep, passing the event's parameter through unchanged.
					this.sweepControl.beginMoupup(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), 1);
				}
				else if (haxe.lang.Runtime.eq(eventThingsName, ((object) ("SweepTen") )))
				{
					// The ten-times sweep needs a role level of at least 40; at level 39 only the
					// notice text is shown and no sweep starts.
					if (HxRoleUser.instance().getLevel() >= 40)
					{
						this.sweepControl.beginMoupup(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), 10);
					}
					else
					{
						HxMessageManager.Notice(HxTEXT.OneString(162), default(haxe.lang.Null<bool>));
					}
				}
				else if (haxe.lang.Runtime.eq(eventThingsName, ((object) ("SweepCool") )))
				{
					// After the player has confirmed with notTipAgain set, the cooldown is cleared
					// at once without the tip.
					if (HxSweep.notTipAgain)
					{
						this.sweepControl.clearCD();
					}
					else
					{
						// Converts CDTime to whole minutes, rounding up after truncating to whole
						// seconds: 125500 becomes 125 seconds, 125 / 60 = 2.08, shown as 3. The
						// tip is initialised with that number before it is shown.
						this.sweepCoolOut(((haxe.lang.Null<int>) (new haxe.lang.Null<int>(HxSweep.CoolTip_Init, true)) ), ((object) ((int) System.Math.Ceiling(((int) System.Math.Floor(this.sweepControl.CDTime / 1000d)) / 60d)) ));
						this.sweepCoolOut(((haxe.lang.Null<int>) (new haxe.lang.Null<int>(HxSweep.CoolTip_Show, true)) ), default(object));
					}
				}
				else if (haxe.lang.Runtime.eq(eventThingsName, ((object) ("CheckInfo") )))
				{
					// Resolves the goods from the event parameter and opens a tip for them.
					object goods = ((object) (Hx_Goods_GoodsParser.GetGoods(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
					HxDes.CreateTips(((object) (goods) ), default(haxe.lang.Null<int>), default(object));
				}
			}
			else if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), ((object) ("UISystemTip") )))
			{
				object eventThingsName1 = haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (haxe.lang.Runtime.eq(eventThingsName1, ((object) ("Hide") )))
				{
					// Dismissing the tip only hides it; the cooldown is left as it is.
					this.sweepOut(((haxe.lang.Null<int>) (new haxe.lang.Null<int>(HxSweep.CoolTip_Hide, true)) ), default(object));
				}
				else if (haxe.lang.Runtime.eq(eventThingsName1, ((object) ("Sure") )))
				{
					this.sweepControl.clearCD();
					this.sweepOut(((haxe.lang.Null<int>) (new haxe.lang.Null<int>(HxSweep.CoolTip_Hide, true)) ), default(object));
					// EventParam must be a boxed bool here; the unboxing cast throws on null or
					// any other type. It is stored after the cooldown is cleared, so the flag only
					// affects later SweepCool events.
					HxSweep.notTipAgain = ((bool) (haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
				}
			}
			else if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), ((object) ("UISweepResult") )))
			{
				if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("Hide") )))
				{
					// The result panel's hide is routed through sweepCoolOut, which owns the
					// SweepResult_Hide mark.
					this.sweepCoolOut(((haxe.lang.Null<int>) (new haxe.lang.Null<int>(HxSweep.SweepResult_Hide, true)) ), default(object));
				}
			}
		}
	}
	
	public  virtual void sweepCoolOut(haxe.lang.Null<int> __temp_mark264, object param)
	{
		// A null mark becomes 1, which equals Sweep_Weapons; no branch here handles it, so such a
		// call sends nothing.
		int mark = ( (__temp_mark264).hasValue ? ((int) (__temp_mark264).value ) : ((int) (1) ));
		int ___idx267 = mark;
		if (___idx267 == HxSweep.CoolTip_Init)
		{
			// Each branch sends one event through root's event_out_asyn. The five hash keys are
			// the ones event_in reads as EventFrom, EventNode, EventParam and EventThingsName,
			// plus a third key set to "click", matched by position with the values: sender name,
			// "Sweep", "click", param, action. Here param carries the minute count computed in
			// event_in.
			haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "SystemTipInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		else if (___idx267 == HxSweep.CoolTip_Show)
		{
			// Sent from HxSystemTip with action Show; event_in calls this right after the
			// CoolTip_Init branch, with a null param.
			haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSystemTip", "Sweep", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		else if (___idx267 == HxSweep.Sweep_Hide)
		{
			// Closes the sweep panel itself, with HxSweep as sender and the action Hide.
			haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		else if (___idx267 == HxSweep.SweepResult_Hide)
		{
			// Same shape as the panel hide, but with HxSweepResult as the sender so the result
			// view is the one hidden.
			haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweepResult", "Sweep", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
	}
	
	public  virtual void sweepOut(haxe.lang.Null<int> __temp_mark265, object param)
	{
		// A null mark becomes 1, so a call without a mark sends the Weapons event.
		int mark = ( (__temp_mark265).hasValue ? ((int) (__temp_mark265).value ) : ((int) (1) ));
		int ___idx268 = mark;
		// Init and Show are the only marks sent through event_out rather than event_out_asyn.
		if (___idx268 == HxSweep.Sweep_Init)
		{
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		else if (___idx268 == HxSweep.Sweep_Show)
		{
			haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		else if (___idx268 == HxSweep.Sweep_Weapons)
		{
			// The category branches differ only in the action name; param is the list that
			// event_in took from getSweepList.
			haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Weapons"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		else if (___idx268 == HxSweep.Sweep_Cloak)
		{
			haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Cloak"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		else if (___idx268 == HxSweep.Sweep_Clothes)
		{
			haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Clothes"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		else if (___idx268 == HxSweep.Sweep_Belt)
		{
			haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Belt"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		else if (___idx268 == HxSweep.Sweep_Ornaments)
		{
			haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Ornaments"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		else if (___idx268 == HxSweep.Sweep_Boots)
		{
			haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "Boots"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		else if (___idx268 == HxSweep.Sweep_StoneStars)
		{
			haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "StoneStars"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		else if (___idx268 == HxSweep.Sweep_Sweep)
		{
			// The Sweep_Sweep mark sends the action ResultInit, not Sweep.
			haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweep", "Sweep", "click", param, "ResultInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		else if (___idx268 == HxSweep.Sweep_Result)
		{
			// Sweep_Result changes the sender name to HxSweepResult and asks it to Show.
			haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSweepResult", "Sweep", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		else if (___idx268 == HxSweep.Sweep_SweepCool)
		{
			haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSystemTip", "Sweep", "click", param, "SweepCool"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
		else if (___idx268 == HxSweep.CoolTip_Hide)
		{
			// CoolTip_Hide is handled here, while CoolTip_Init and CoolTip_Show are handled in
			// sweepCoolOut.
			haxe.lang.Runtime.callField(this.root, "event_out_asyn", 1369666525, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSystemTip", "Sweep", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
		}
	}
	
	/// <summary>
	/// Links this object and the controller singleton both ways; the back-reference sweep is set
	/// before sweepControl.init() runs.
	/// </summary>
	public  virtual void init()
	{
		this.sweepControl = HxSweepControl.instance();
		this.sweepControl.sweep = this;
		this.sweepControl.init();
	}
	
	public  virtual void destory()
	{
	}

	/// <summary>
	/// Sets numeric fields by name hash; only root (1269755426) is handled here, stored as a boxed
	/// double, and other hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				this.root = ((object) (value) );
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Object version of the setter: root takes any value, while sweepControl is cast and throws
	/// for anything that is not an HxSweepControl or null.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				this.root = ((object) (value) );
				return value;
			}
			
			
			case 1944474321:
			{
				this.sweepControl = ((HxSweepControl) (value) );
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Method hashes return a Closure bound to this instance, field hashes return the current
	/// value, and unknown hashes fall through to the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 612624596:
			{
				return new haxe.lang.Closure(this, "destory", 612624596);
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 1944474321:
			{
				return ((object) (this.sweepControl) );
			}
			
			
			case 1508621826:
			{
				return new haxe.lang.Closure(this, "sweepOut", 1508621826);
			}
			
			
			case 32024761:
			{
				return new haxe.lang.Closure(this, "sweepCoolOut", 32024761);
			}
			
			
			case 1088435754:
			{
				return new haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 944129524:
			{
				return new haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 701820201:
			{
				return new haxe.lang.Closure(this, "MenuOpen", 701820201);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls a method by name hash with arguments taken from dynargs by position. Mark arguments
	/// pass through ofDynamic, so a null argument reaches the method as a missing mark and takes
	/// the default 1. Each method handled here returns void, so the call returns null; unknown
	/// hashes are passed to the base class.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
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
			
			
			case 1508621826:
			{
				this.sweepOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 32024761:
			{
				this.sweepCoolOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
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
				this.MenuOpen(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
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
	/// Lists this class's own field names first, then lets the base class add its own.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("sweepControl");
		base.__hx_getFields(baseArr);
	}
	
}
