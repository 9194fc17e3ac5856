/*
 * Runs the faction ("camp") choice screen. MenuOpen asks HxCreate to build the SelectWarCamp
 * window with this object as its owner, UICreated then tells root to show it, and event_in reacts
 * to the window's Hide and Choose events. A choice is sent to the server by SendCodeChoose and the
 * window is hidden at once; the server's reply arrives later at D_ChooseCamp, which stores the
 * camp on HxRoleUser, shows notices and applies rewards. Every outgoing UI command goes through
 * CampOut, which calls event_out on root dynamically, so root must be set before any window event
 * is raised. The __hx_ methods let the Haxe runtime read, write and call these members by field
 * hash.
 */
using System;
using haxe.lang;
using Std = global::Std;

public class HxNewFaction : haxe.lang.HxObject
{
	/// <summary>
	/// Bare constructor the runtime uses through __hx_createEmpty; it skips __hx_ctor.
	/// </summary>
	public HxNewFaction(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public HxNewFaction()
	{
		unchecked
		{
			global::HxNewFaction.__hx_ctor(this);
		}
	}
	
	
	public static   void __hx_ctor(global::HxNewFaction __temp_me205)
	{
	}
	
	
	/// <summary>
	/// Lazily creates the shared instance and calls init on first use only; later calls return the
	/// same object. The null check has no lock, so it relies on being called from one thread.
	/// </summary>
	public static   global::HxNewFaction instance()
	{
		unchecked
		{
			if (global::HxNewFaction.m_instance == null)
			{
				global::HxNewFaction.m_instance = new global::HxNewFaction();
				global::HxNewFaction.m_instance.init();
			}
			
			return global::HxNewFaction.m_instance;
		}
	}
	
	
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxNewFaction(haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	public static new object __hx_create(Array arr)
	{
		unchecked
		{
			return new global::HxNewFaction();
		}
	}
	
	
	public static global::HxNewFaction m_instance;
	
	public  object root;
	
	/// <summary>
	/// Handles the server reply to a camp choice; the reply must carry a code field. Code 0 is
	/// success and also needs content.camp and content.rewardResult. Codes -3 and -4 show their own
	/// notices, and any other code shows a general one.
	/// </summary>
	public  virtual   void D_ChooseCamp(object _v)
	{
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(code, ((object) (0) )))
		{
			// The camp is converted with toInt before it is stored, so a numeric string in the
			// reply still yields an int side.
			global::HxRoleUser.instance().side = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "camp", 1102715265, true));
			global::HxRewardsResult result = new global::HxRewardsResult();
			// Wraps the raw rewardResult so that Deal, called after the two notices, can apply it.
			result.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "rewardResult", 1661449644, true));
			global::Array goods = result.getGoods();
			// Text 627 has every "A" replaced with the camp name from HxConstant.Camp, because
			// string.Replace replaces all occurrences, not only the first.
			global::HxMessageManager.Notice(global::HxTEXT.OneString(627).Replace("A", global::HxConstant.Camp(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "camp", 1102715265, true)))), null);
			global::HxMessageManager.Notice(global::HxTEXT.OneString(628), null);
			// An empty Null<int> passes no value for Deal's optional argument.
			result.Deal(default(global::haxe.lang.Null<int>));
		}
		else if (global::haxe.lang.Runtime.eq(code, ((object) (- 3) )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(629), null);
		}
		else if (global::haxe.lang.Runtime.eq(code, ((object) (- 4) )))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(630), null);
		}
		else
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(631), null);
		}
		
	}
	
	
	/// <summary>
	/// Sends the choice as a U_CHOOSE_FACTION message whose payload is JSON built by string
	/// concatenation; Choose 2 gives { "camp":2}.
	/// </summary>
	public  virtual   void SendCodeChoose(int Choose)
	{
		global::HxMessage Mess = new global::HxMessage();
		Mess.code = global::HxMessageCode.U_CHOOSE_FACTION;
		Mess.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"camp\":", global::haxe.lang.Runtime.toString(((object) (Choose) ))), "}");
		global::HxMessageManager.instance().sendMessage(Mess.gcontent());
	}
	
	
	public  virtual   void MenuOpen()
	{
		// The dynamic object has one object field holding this instance, so the new window can
		// report back here, and one numeric field holding the WIN_SelectWarCamp id, stored as a
		// double because the runtime keeps numeric fields in a separate array.
		object tempObj5 = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((global::HxNewFaction) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (( global::HxWinIds.WIN_SelectWarCamp )) )})) ) );
		global::HxCreate.Create(tempObj5, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Fires once the window exists; mark 3 makes CampOut send Show.
	/// </summary>
	public  virtual   void UICreated(object Mark)
	{
		this.CampOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(3, true)) ), null);
	}
	
	
	/// <summary>
	/// Only events whose EventNode is SelectWarCamp and whose EventFrom is UISelectWarCamp are
	/// handled. Any other event, and any EventThingsName other than Hide or Choose, is ignored.
	/// </summary>
	public  virtual   void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "SelectWarCamp"))
		{
			object from = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);

			if (global::haxe.lang.Runtime.eq(from, "UISelectWarCamp"))
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
				{
					this.CampOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), null);
				}
				else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Choose"))
				{
					// EventParam is sent as the int camp number before the window is hidden. The
					// outcome is not known here; it arrives later in D_ChooseCamp.
					this.SendCodeChoose(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
					this.CampOut(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(4, true)) ), null);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends one command to root.event_out, chosen by mark: a missing mark means 1 (Init), 3 means
	/// Show and 4 means Hide, while any other value sends nothing. Each payload names
	/// HxSelectWarCamp as EventFrom and SelectWarCamp as EventNode, and carries param as
	/// EventParam.
	/// </summary>
	public  virtual   void CampOut(global::haxe.lang.Null<int> __temp_mark204, object param)
	{
		global::haxe.lang.Null<int> __temp_mark204p = __temp_mark204;
		
		// A Null<int> without a value falls back to 1, so CampOut(null, p) sends Init.
		int mark = ( ( ! (__temp_mark204p.hasValue) ) ? (((int) (1) )) : (__temp_mark204p.@value) );

		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxSelectWarCamp") ), ((object) ("SelectWarCamp") ), ((object) ("click") ), ((object) (param) ), ((object) ("Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ))}) )));
				break;
			}
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxSelectWarCamp") ), ((object) ("SelectWarCamp") ), ((object) ("click") ), ((object) (param) ), ((object) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ))}) )));
				break;
			}
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxSelectWarCamp") ), ((object) ("SelectWarCamp") ), ((object) ("click") ), ((object) (param) ), ((object) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ))}) )));
				break;
			}
			
		}
		
	}
	
	
	public  virtual   void init()
	{
	}
	
	
	/// <summary>
	/// Numeric write path for the runtime; hash 1269755426 is root, which stores the value boxed.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Maps a field hash to root, or to a Closure bound to this instance for each method so that
	/// dynamic callers can hold a method as a value. Unknown hashes go to HxObject.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root;
			}
			
			
			case 1169898256:
			{
				return new global::haxe.lang.Closure(this, "init", 1169898256);
			}
			
			
			case 934120813:
			{
				return new global::haxe.lang.Closure(this, "CampOut", 934120813);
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
			
			
			case 962965356:
			{
				return new global::haxe.lang.Closure(this, "SendCodeChoose", 962965356);
			}
			
			
			case 1924614003:
			{
				return new global::haxe.lang.Closure(this, "D_ChooseCamp", 1924614003);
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
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Runtime dispatch by hash, taking arguments from dynargs in declared order. CampOut's mark is
	/// unboxed through ofDynamic so that null stays "no value". Every method here is void, so each
	/// call yields null.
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
				this.CampOut(((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0])) ), dynargs[1]);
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
			
			
			case 962965356:
			{
				this.SendCodeChoose(global::haxe.lang.Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			case 1924614003:
			{
				this.D_ChooseCamp(dynargs[0]);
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
	/// Puts root ahead of the base class fields in the reflection field list.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
