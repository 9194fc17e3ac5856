/*
 * Runs the online reward window and its countdown. checkTime takes a time in milliseconds, keeps
 * whole seconds in refreshTime and registers with HxTimer. Each TimeRunning call then pushes the
 * formatted remaining time to the window while it is open and counts down by one, and once the
 * count is below zero it notifies HxOpenActivityManager and releases the timer. MenuOpen registers
 * a loading entry and asks HxCreate for the window, UICreated marks it open, and event_in handles
 * Hide and GainReward from the window. init must run before UICreated, TimeRunning or event_in
 * because it sets activityManager, and instance() does not call it.
 */
using System;
using haxe.lang;
using Std = global::Std;

public class HxOnlineGift : haxe.lang.HxObject
{
	public HxOnlineGift(haxe.lang.EmptyObject empty)
	{
	}
	
	
	public HxOnlineGift()
	{
		unchecked
		{
			global::HxOnlineGift.__hx_ctor(this);
		}
	}
	
	
	public static   void __hx_ctor(global::HxOnlineGift __temp_me209)
	{
	}
	
	
	/// <summary>
	/// Lazily creates the shared instance without calling init.
	/// </summary>
	public static   global::HxOnlineGift instance()
	{
		unchecked
		{
			if (global::HxOnlineGift.m_instance == null)
			{
				global::HxOnlineGift.m_instance = new global::HxOnlineGift();
			}
			
			return global::HxOnlineGift.m_instance;
		}
	}
	
	
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxOnlineGift(haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	public static new object __hx_create(Array arr)
	{
		unchecked
		{
			return new global::HxOnlineGift();
		}
	}
	
	
	public static global::HxOnlineGift m_instance;
	
	/// <summary>
	/// Remaining whole seconds, not milliseconds; it is multiplied back by 1000 only for
	/// formatting.
	/// </summary>
	public  double refreshTime;
	
	/// <summary>
	/// Set by UICreated and cleared on Hide; while it is false the countdown keeps running but
	/// sends no text.
	/// </summary>
	public  bool isOpen;
	
	public  global::HxOpenActivityManager activityManager;
	
	public  object root;
	
	/// <summary>
	/// Registers the OnlineGift loading entry before the window is created. The dynamic object
	/// holds this instance for the window to report back to, and the WIN_OnLinePackage id as a
	/// double.
	/// </summary>
	public  virtual   void MenuOpen()
	{
		global::HxLoading.Register(global::HxLoading.OnlineGift, default(global::haxe.lang.Null<bool>));
		object tempObj7 = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((global::HxOnlineGift) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (( global::HxWinIds.WIN_OnLinePackage )) )})) ) );
		global::HxCreate.Create(tempObj7, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Tells the activity manager, through onlineGiftTime(true), that the window now exists.
	/// </summary>
	public  virtual   void UICreated(object Mark)
	{
		this.isOpen = true;
		this.activityManager.onlineGiftTime(true);
	}
	
	
	/// <summary>
	/// One countdown step. With refreshTime 2, three calls show 2, 1 and 0 seconds and leave -1;
	/// the fourth call finds it below zero, calls onlineGiftTime(false) and releases the timer.
	/// Each value shown is the one before the decrement.
	/// </summary>
	public  virtual   void TimeRunning()
	{
		if (( this.refreshTime < ((double) (0) ) ))
		{
			this.activityManager.onlineGiftTime(false);
			global::HxTimer.Release(this);
		}
		else
		{
			if (this.isOpen)
			{
				// The remaining time is turned back into milliseconds for getFormatTime, and text
				// 259 is appended.
				this.toRewardNextTime(global::haxe.lang.Runtime.concat(global::HxMainPromptBean.getFormatTime(this.refreshTime * 1000d), global::HxTEXT.OneString(259)));
			}
			
			this.refreshTime--;
		}
		
	}
	
	
	/// <summary>
	/// Floors milliseconds to whole seconds: 125400 gives 125. Values under 1000 give 0, so no
	/// timer is registered and the countdown never starts. A repeat call overwrites refreshTime and
	/// calls Register again.
	/// </summary>
	public  virtual   void checkTime(double time)
	{
		this.refreshTime = ((int) (global::System.Math.Floor(time / 1000d)) );
		if (( this.refreshTime > ((double) (0) ) ))
		{
			global::HxTimer.Register(this);
		}
		
	}
	
	
	/// <summary>
	/// Only OnlineReward events coming from UIOnlineReward are handled; other EventThingsName
	/// values are ignored.
	/// </summary>
	public  virtual   void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "OnlineReward"))
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIOnlineReward"))
			{
				object mark = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(mark, "Hide"))
				{
					this.isOpen = false;
					// Marks the window closed first, so that ticks already queued stop sending
					// text, then sends Hide with mark 3.
					this.onlineGiftOut(3, null);
				}
				else if (global::haxe.lang.Runtime.eq(mark, "GainReward"))
				{
					// EventParam is converted to a string and handed to activityFinish.
					this.activityManager.activityFinish(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends the countdown text to root as EventParam with the refreshTime command, calling
	/// event_out dynamically.
	/// </summary>
	public  virtual   void toRewardNextTime(object param)
	{
		global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxOnlineReward") ), ((object) ("OnlineReward") ), ((object) ("click") ), ((object) (param) ), ((object) ("refreshTime") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ))}) )));
	}
	
	
	/// <summary>
	/// Sends one OnlineReward command: 1 means Init, 2 means Show and 3 means Hide, while other
	/// values send nothing. Unlike the other Out methods, mark is a plain int with no default.
	/// </summary>
	public  virtual   void onlineGiftOut(int mark, object param)
	{
		switch (mark)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxOnlineReward") ), ((object) ("OnlineReward") ), ((object) ("click") ), ((object) (param) ), ((object) ("Init") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ))}) )));
				break;
			}
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxOnlineReward") ), ((object) ("OnlineReward") ), ((object) ("click") ), ((object) (param) ), ((object) ("Show") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ))}) )));
				// Showing the window also feeds a PARAMS_CUSTOM event to the guide listener, which
				// may advance or hide the tutorial finger.
				global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
				break;
			}
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{((object) ("HxOnlineReward") ), ((object) ("OnlineReward") ), ((object) ("click") ), ((object) (param) ), ((object) ("Hide") )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})) ))}) )));
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Resets state and binds the activity manager; nothing else here sets activityManager.
	/// </summary>
	public  virtual   void init()
	{
		this.activityManager = global::HxOpenActivityManager.instance();
		this.isOpen = false;
		this.refreshTime = ((double) (0) );
	}
	
	
	/// <summary>
	/// Numeric write path: root stores the value boxed, and refreshTime stores it directly.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			
			case 1100503944:
			{
				return this.refreshTime = ((double) (value) );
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
			
			
			case 326792286:
			{
				return this.activityManager = ((global::HxOpenActivityManager) (value) );
			}
			
			
			case 1729808596:
			{
				return this.isOpen = ((bool) (value) );
			}
			
			
			case 1100503944:
			{
				return this.refreshTime = global::haxe.lang.Runtime.toDouble(value);
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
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
			
			
			case 326792286:
			{
				return this.activityManager;
			}
			
			
			case 1729808596:
			{
				return this.isOpen;
			}
			
			
			case 1100503944:
			{
				return this.refreshTime;
			}
			
			
			case 2070882859:
			{
				return new global::haxe.lang.Closure(this, "onlineGiftOut", 2070882859);
			}
			
			
			case 2039958538:
			{
				return new global::haxe.lang.Closure(this, "toRewardNextTime", 2039958538);
			}
			
			
			case 1088435754:
			{
				return new global::haxe.lang.Closure(this, "event_in", 1088435754);
			}
			
			
			case 551326965:
			{
				return new global::haxe.lang.Closure(this, "checkTime", 551326965);
			}
			
			
			case 1106357586:
			{
				return new global::haxe.lang.Closure(this, "TimeRunning", 1106357586);
			}
			
			
			case 944129524:
			{
				return new global::haxe.lang.Closure(this, "UICreated", 944129524);
			}
			
			
			case 701820201:
			{
				return new global::haxe.lang.Closure(this, "MenuOpen", 701820201);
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
			
			
			case 1100503944:
			{
				return this.refreshTime;
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		switch (hash)
		{
			case 1169898256:
			{
				this.init();
				break;
			}
			
			
			case 2070882859:
			{
				this.onlineGiftOut(global::haxe.lang.Runtime.toInt(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 2039958538:
			{
				this.toRewardNextTime(dynargs[0]);
				break;
			}
			
			
			case 1088435754:
			{
				this.event_in(dynargs[0]);
				break;
			}
			
			
			case 551326965:
			{
				this.checkTime(global::haxe.lang.Runtime.toDouble(dynargs[0]));
				break;
			}
			
			
			case 1106357586:
			{
				this.TimeRunning();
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
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Lists this class's fields ahead of the base class fields.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("activityManager");
		baseArr.push("isOpen");
		baseArr.push("refreshTime");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
