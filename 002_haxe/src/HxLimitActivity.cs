/*
 * Manages the limited-activity window and its data through one lazily created shared instance.
 * getLimitAct, or MenuOpen with a loading indicator, sends the fetch request. DgetLimitActivity
 * stores the reply in activityInfo, a list of groups that each hold an activity list, and then
 * either opens the window or, when the fetch was made in game, updates the main menu. A claim goes
 * out through receiveLimitAct; DreceiveLimitActivity applies the rewards and removes the claimed
 * entry through deleteLiAct, while DrefreshLimit copies new states into existing entries. After
 * each change checkMenuState sets the menu button flash, and limitOut reports init, hide, show or
 * refresh to root.
 */
using System;
using haxe.lang;

public class HxLimitActivity : HxObject
{
	/// <summary>
	/// Builds an instance without running __hx_ctor; __hx_createEmpty uses it.
	/// </summary>
	public HxLimitActivity(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// The __hx_ctor body is empty, so activityInfo stays null until init runs.
	/// </summary>
	public HxLimitActivity()
	{
		global::HxLimitActivity.__hx_ctor(this);
	}
	
	
	public static void __hx_ctor(global::HxLimitActivity __temp_me165)
	{
	}
	
	
	/// <summary>
	/// Backing field for instance(); it stays null until the first call.
	/// </summary>
	public static global::HxLimitActivity m_instance = null;
	
	/// <summary>
	/// Lazy accessor: the first call creates the instance and every later call returns that same
	/// object.
	/// </summary>
	public static global::HxLimitActivity instance()
	{
		if (( global::HxLimitActivity.m_instance == null )) 
		{
			global::HxLimitActivity.m_instance = new global::HxLimitActivity();
		}
		
		return global::HxLimitActivity.m_instance;
	}
	
	
	/// <summary>
	/// Reflection factory that skips __hx_ctor by passing the EMPTY marker.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		return new global::HxLimitActivity(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Reflection factory; the argument array is ignored.
	/// </summary>
	public static new object __hx_create(global::Array arr)
	{
		return new global::HxLimitActivity();
	}
	
	
	/// <summary>
	/// Tracks whether the menu button flash is on, so checkMenuState calls MenuButtonFlash only
	/// when the result changes.
	/// </summary>
	public bool isSetMenuState;
	
	/// <summary>
	/// Set by getLimitAct. When true, fetch replies update the main menu instead of opening the
	/// window.
	/// </summary>
	public bool isInGame;
	
	/// <summary>
	/// True from UICreated until the Hide event; DrefreshLimit sends a refresh only while it is
	/// true.
	/// </summary>
	public bool isOpen;
	
	/// <summary>
	/// Groups from the fetch reply. Each element has an activity list whose entries carry configId
	/// and state.
	/// </summary>
	public global::Array activityInfo;
	
	/// <summary>
	/// Object that receives every event_out call from limitOut.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Removes the activity whose configId equals id. Within a group the scan stops at the first
	/// match. The outer loop stops only when that removal empties the group, which is then spliced
	/// out as well, so a matching entry in a later group is also removed while earlier groups still
	/// hold entries. Afterwards the flash is rechecked, and the window is told to hide if no group
	/// is left or is sent init with the remaining list.
	/// </summary>
	public virtual void deleteLiAct(string id)
	{
		global::Array _actInfo = default(global::Array);
		bool isDel = default(bool);
		{
			int _g = 0;
			// The group count is read once before the loop; the only group removal is followed by
			// break, so i never passes the current end.
			int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.activityInfo, "length", ((int) (520590566) ), true)) );
			while (( _g < _g1 )) 
			{
				int i = _g++;
				_actInfo = ((global::Array) (global::haxe.lang.Runtime.getField(this.activityInfo[i], "activity", ((int) (1706175951) ), true)) );
				isDel = false;
				{
					int _g2 = 0;
					int _g3 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.activityInfo[i], "activity", ((int) (1706175951) ), true), "length", ((int) (520590566) ), true));
					while (( _g2 < _g3 )) 
					{
						int j = _g2++;
						if (string.Equals(id, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.activityInfo[i], "activity", ((int) (1706175951) ), true), "__get", ((int) (1915412854) ), ((global::Array) (new global::Array<object>(new object[]{j})) )), "configId", ((int) (573000509) ), true)))) 
						{
							isDel = true;
							// Removing the entry at j shifts later entries down, so the inner loop
							// breaks rather than keep using the old length.
							global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.activityInfo[i], "activity", ((int) (1706175951) ), true), "splice", ((int) (1067353468) ), ((global::Array) (new global::Array<object>(new object[]{j, 1})) ));
							break;
						}
						
					}
					
				}
				
				// Example: a group whose single activity matches becomes empty and is removed; a
				// group of two keeps one entry and stays in the list.
				if (( isDel && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.activityInfo[i], "activity", ((int) (1706175951) ), true), "length", ((int) (520590566) ), true), ((object) (0) )) )) 
				{
					global::haxe.lang.Runtime.callField(this.activityInfo, "splice", ((int) (1067353468) ), ((global::Array) (new global::Array<object>(new object[]{i, 1})) ));
					break;
				}
				
			}
			
		}
		
		this.checkMenuState();
		if (( ((int) (global::haxe.lang.Runtime.getField_f(this.activityInfo, "length", ((int) (520590566) ), true)) ) == 0 )) 
		{
			this.limitOut(2, default(object));
		}
		else
		{
			this.limitOut(1, this.activityInfo);
		}
		
	}
	
	
	/// <summary>
	/// Treats msg as a list of objects carrying configId and state. For each one, every entry in
	/// every group with an equal configId has its state overwritten. Nothing is added or removed,
	/// and unmatched ids are ignored. The direct cast throws InvalidCastException when msg is not
	/// an Array.
	/// </summary>
	public virtual void DrefreshLimit(object msg)
	{
		global::Array rfLimitacts = ((global::Array) (msg) );
		{
			int _g = 0;
			int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(rfLimitacts, "length", ((int) (520590566) ), true)) );
			while (( _g < _g1 )) 
			{
				int k = _g++;
				{
					int _g2 = 0;
					int _g3 = ((int) (global::haxe.lang.Runtime.getField_f(this.activityInfo, "length", ((int) (520590566) ), true)) );
					while (( _g2 < _g3 )) 
					{
						int i = _g2++;
						{
							int _g4 = 0;
							int _g5 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.activityInfo[i], "activity", ((int) (1706175951) ), true), "length", ((int) (520590566) ), true));
							while (( _g4 < _g5 )) 
							{
								int j = _g4++;
								// configIds are compared with Runtime.eq here, while deleteLiAct
								// compares their string forms.
								if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(rfLimitacts[k], "configId", ((int) (573000509) ), true), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.activityInfo[i], "activity", ((int) (1706175951) ), true), "__get", ((int) (1915412854) ), ((global::Array) (new global::Array<object>(new object[]{j})) )), "configId", ((int) (573000509) ), true))) 
								{
									global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.activityInfo[i], "activity", ((int) (1706175951) ), true), "__get", ((int) (1915412854) ), ((global::Array) (new global::Array<object>(new object[]{j})) )), "state", ((int) (67859985) ), global::haxe.lang.Runtime.getField(rfLimitacts[k], "state", ((int) (67859985) ), true));
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
		// The flash is rechecked on every refresh, but the window is told to refresh only while it
		// is open.
		this.checkMenuState();
		if (this.isOpen) 
		{
			this.limitOut(4, this.activityInfo);
		}
		
	}
	
	
	/// <summary>
	/// Handles the claim reply. With code 0, rewards from content.rewardsResult are applied after a
	/// notice, and then the entry named by content.id is removed. Codes -1 and -2 each show their
	/// own notice; any other non-zero code has no effect.
	/// </summary>
	public virtual void DreceiveLimitActivity(object msg)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", ((int) (1103409453) ), true), ((object) (0) ))) 
		{
			HxRewardsResult rwds = new global::HxRewardsResult();
			rwds.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "rewardsResult", ((int) (1984689697) ), true));
			global::HxMessageManager.Notice(global::HxTEXT.OneString(628), null);
			rwds.Deal(default(global::haxe.lang.Null<int>));
			this.deleteLiAct(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true), "id", ((int) (23515) ), true)));
		}
		else
		{
			object codeReceive = global::haxe.lang.Runtime.getField(msg, "code", ((int) (1103409453) ), true);
			if (global::haxe.lang.Runtime.eq(codeReceive, ((object) (( - 1 )) ))) 
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(605), null);
			}
			else if (global::haxe.lang.Runtime.eq(codeReceive, ((object) (( - 2 )) ))) 
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(681), null);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Handles the fetch reply. On code 0 activityInfo is replaced by content, and outside the game
	/// the window is created with this instance and WIN_LimitActivity. On failure outside the game,
	/// the loading indicator from MenuOpen is released and a notice is shown. In game, either
	/// outcome reports to checkMenuInit and rechecks the flash; param is still empty after a
	/// failure, and activityInfo keeps its earlier value.
	/// </summary>
	public virtual void DgetLimitActivity(object msg)
	{
		string param = "";
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", ((int) (1103409453) ), true), ((object) (0) ))) 
		{
			param = "LimitActivity,52";
			this.activityInfo = ((global::Array) (global::haxe.lang.Runtime.getField(msg, "content", ((int) (427265337) ), true)) );
			if (( ! (this.isInGame) )) 
			{
				object create = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{HxWinIds.WIN_LimitActivity}));
				global::HxCreate.Create(create, default(global::haxe.lang.Null<bool>));
			}
			
		}
		else if (( ! (this.isInGame) )) 
		{
			global::HxLoading.Release(HxLoading.Store, default(global::haxe.lang.Null<bool>));
			global::HxMessageManager.Notice(global::HxTEXT.OneString(732), null);
		}
		
		if (this.isInGame) 
		{
			global::HxMainMenu.instance().checkMenuInit(1, param);
			this.checkMenuState();
		}
		
	}
	
	
	/// <summary>
	/// Sets isActFul when any entry in any group has a state exactly equal to COMPLETED. The break
	/// leaves only the current group, so later groups are still scanned, but the flag stays true.
	/// MenuButtonFlash is called only when isActFul differs from isSetMenuState, so repeated calls
	/// with the same result make no menu call.
	/// </summary>
	public virtual void checkMenuState()
	{
		global::Array info = default(global::Array);
		bool isActFul = false;
		{
			int _g = 0;
			int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(this.activityInfo, "length", ((int) (520590566) ), true)) );
			while (( _g < _g1 )) 
			{
				int i = _g++;
				info = ((global::Array) (global::haxe.lang.Runtime.getField(this.activityInfo[i], "activity", ((int) (1706175951) ), true)) );
				{
					int _g2 = 0;
					int _g3 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.activityInfo[i], "activity", ((int) (1706175951) ), true), "length", ((int) (520590566) ), true));
					while (( _g2 < _g3 )) 
					{
						int j = _g2++;
						if (string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.activityInfo[i], "activity", ((int) (1706175951) ), true), "__get", ((int) (1915412854) ), ((global::Array) (new global::Array<object>(new object[]{j})) )), "state", ((int) (67859985) ), true)), "COMPLETED")) 
						{
							isActFul = true;
							break;
						}
						
					}
					
				}
				
			}
			
		}
		
		if (( isActFul && ( ! (this.isSetMenuState) ) )) 
		{
			this.isSetMenuState = true;
			global::HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_LimitActivity, true);
		}
		else if (( ! (isActFul) && this.isSetMenuState )) 
		{
			this.isSetMenuState = false;
			global::HxMainMenu.instance().MenuButtonFlash(HxWinIds.WIN_LimitActivity, false);
		}
		
	}
	
	
	/// <summary>
	/// Sends the claim request with JSON built by concatenation; for example, id a1 gives
	/// {"configId":"a1"}.
	/// </summary>
	public virtual void receiveLimitAct(string activityId)
	{
		global::HxMessage message = new global::HxMessage();
		message.code = HxMessageCode.U_RECEIVE_LIMITACTIVITY;
		message.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{\"configId\":\"", activityId), "\"}");
		global::HxMessageManager.instance().sendMessage(message.gcontent());
	}
	
	
	/// <summary>
	/// A missing argument counts as false, the window path. isInGame is stored before the request
	/// is sent, so a second call made before the reply changes how that reply is handled.
	/// </summary>
	public virtual void getLimitAct(global::haxe.lang.Null<bool> __temp__v164)
	{
		bool isInGame = __temp__v164.hasValue ? __temp__v164.value : false;
		this.isInGame = isInGame;
		global::HxMessage message = new global::HxMessage();
		message.code = HxMessageCode.U_GET_LIMITACTIVITY;
		global::HxMessageManager.instance().sendMessage(message.gcontent());
	}
	
	
	/// <summary>
	/// Registers the Store loading indicator, which DgetLimitActivity releases on failure and
	/// UICreated releases on success, then fetches for the window path.
	/// </summary>
	public virtual void MenuOpen()
	{
		global::HxLoading.Register(HxLoading.Store, default(global::haxe.lang.Null<bool>));
		getLimitAct(default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Mark is not read. Releases the loading indicator and notifies the guide, then sends init
	/// with the current list followed by show. It sets isOpen last, so later refreshes are
	/// forwarded.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		global::HxLoading.Release(HxLoading.Store, default(global::haxe.lang.Null<bool>));
		global::HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
		this.limitOut(1, this.activityInfo);
		this.limitOut(3, default(object));
		this.isOpen = true;
	}
	
	
	/// <summary>
	/// Acts only on events whose EventNode is LimitActivity and whose EventFrom is UILimitActivity.
	/// Receive sends a claim for EventParam as a string; Hide clears isOpen and sends hide. Any
	/// other event name is ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", ((int) (434762524) ), true), "LimitActivity") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", ((int) (346197636) ), true), "UILimitActivity") )) 
		{
			object thing = global::haxe.lang.Runtime.getField(_v, "EventThingsName", ((int) (1171064394) ), true);
			if (global::haxe.lang.Runtime.eq(thing, "Receive")) 
			{
				this.receiveLimitAct(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", ((int) (811699763) ), true)));
			}
			else if (global::haxe.lang.Runtime.eq(thing, "Hide")) 
			{
				this.isOpen = false;
				this.limitOut(2, default(object));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends one event to root: mark 1 sends init, 2 hide, 3 show and 4 refresh, each with
	/// HxLimitActivity, LimitActivity, click and param. Any other mark sends nothing.
	/// </summary>
	public virtual void limitOut(int mark, object param)
	{
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxLimitActivity", "LimitActivity", "click", param, "init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxLimitActivity", "LimitActivity", "click", param, "hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxLimitActivity", "LimitActivity", "click", param, "show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", ((int) (55820969) ), ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxLimitActivity", "LimitActivity", "click", param, "refresh"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sets an empty list and turns every flag off; root is left as it is. The loops in the other
	/// methods read the length of activityInfo, which is null before this runs.
	/// </summary>
	public virtual void init()
	{
		this.activityInfo = ((global::Array) (new global::Array<object>(new object[]{})) );
		this.isSetMenuState = false;
		this.isOpen = false;
		this.isInGame = false;
	}
	
	
	/// <summary>
	/// Empty body; nothing is released.
	/// </summary>
	public virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Only root is handled numerically; it stores the double itself as the object value.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = @value);
			}
			
			
			default:
			{
				return base.__hx_setField_f(@field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Object setter. activityInfo and the three flags use direct casts, so a value of another type
	/// throws InvalidCastException.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = @value;
			}
			
			
			case 257107421:
			{
				return this.activityInfo = ((global::Array) (@value) );
			}
			
			
			case 1729808596:
			{
				return this.isOpen = ((bool) (@value) );
			}
			
			
			case 1496215041:
			{
				return this.isInGame = ((bool) (@value) );
			}
			
			
			case 970292986:
			{
				return this.isSetMenuState = ((bool) (@value) );
			}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, @value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dynamic getter: fields are returned as values and methods as Closure objects bound to this
	/// instance. Any other hash goes to the base class.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 612624596:
			{
				return new global::haxe.lang.Closure(this, "destory", ((int) (612624596) ));
			}
			
			
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", ((int) (1169898256) ));
			}
			
			
			case 257107421:
			{
				return this.activityInfo;
			}
			
			
			case 1729808596:
			{
				return this.isOpen;
			}
			
			
			case 1496215041:
			{
				return this.isInGame;
			}
			
			
			case 108539923:
			{
				return new global::haxe.lang.Closure(this, "limitOut", ((int) (108539923) ));
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", ((int) (1088435754) ));
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", ((int) (944129524) ));
			}
			
			
			case 701820201:
			{
				return new global::haxe.lang.Closure(this, "MenuOpen", ((int) (701820201) ));
			}
			
			
			case 744571789:
			{
				return new global::haxe.lang.Closure(this, "getLimitAct", ((int) (744571789) ));
			}
			
			
			case 659601882:
			{
				return new global::haxe.lang.Closure(this, "receiveLimitAct", ((int) (659601882) ));
			}
			
			
			case 970292986:
			{
				return this.isSetMenuState;
			}
			
			
			case 94031370:
			{
				return new global::haxe.lang.Closure(this, "checkMenuState", ((int) (94031370) ));
			}
			
			
			case 698592760:
			{
				return new global::haxe.lang.Closure(this, "DgetLimitActivity", ((int) (698592760) ));
			}
			
			
			case 2066133643:
			{
				return new global::haxe.lang.Closure(this, "DreceiveLimitActivity", ((int) (2066133643) ));
			}
			
			
			case 262435236:
			{
				return new global::haxe.lang.Closure(this, "DrefreshLimit", ((int) (262435236) ));
			}
			
			
			case 81062570:
			{
				return new global::haxe.lang.Closure(this, "deleteLiAct", ((int) (81062570) ));
			}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Numeric getter covering only root; every other hash goes to the base class.
	/// </summary>
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			default:
			{
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dispatches dynamic calls by hash, and every case here returns null. limitOut reads two
	/// arguments; getLimitAct converts dynargs[0] to a nullable bool, so a null argument means
	/// false.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs)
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
			
			
			case 108539923:
			{
				this.limitOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 701820201:
			{
				this.MenuOpen();
				break;
			}
			
			
			case 744571789:
			{
				this.getLimitAct(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
				break;
			}
			
			
			case 659601882:
			{
				this.receiveLimitAct(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 94031370:
			{
				this.checkMenuState();
				break;
			}
			
			
			case 698592760:
			{
				this.DgetLimitActivity(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 2066133643:
			{
				this.DreceiveLimitActivity(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 262435236:
			{
				this.DrefreshLimit(((object) (dynargs[0]) ));
				break;
			}
			
			
			case 81062570:
			{
				this.deleteLiAct(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(@field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Adds this class's field names to the array, then lets the base class add its own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("activityInfo");
		baseArr.push("isOpen");
		baseArr.push("isInGame");
		baseArr.push("isSetMenuState");
		base.__hx_getFields(baseArr);
	}
	
}
