/*
 * Keeps the state of an idle experience feature as one shared instance and talks to a UI object
 * held in root through event_out calls. Server replies come in through DspeedExp, DreceiveExp and
 * DrefreshHungUp. These read the status codes and the content record, copy experience and speed
 * values into fields, and push them to the UI through hungUpOut. Requests go out through speedExp,
 * receiveExp and refreshHungUp as bare coded messages. UI actions come in through event_in, which
 * checks the stored fields before asking for a speed-up. The show flag gates the panel refresh and
 * timer output. UICreated sets it and registers a loading marker, which DrefreshHungUp releases
 * once the panel has data.
 */
using System;

/// <summary>
/// Other parts of the program reach this through instance(), so all the fields below are shared
/// state. The constructors do not set root; it has to be assigned through the dynamic field setters
/// before any hungUpOut or refreshExpTimer call.
/// </summary>
public class HxHangUp : global::haxe.lang.HxObject
{
	public HxHangUp()
	{
		global::HxHangUp.__hx_ctor(this);
	}
	
	
	public HxHangUp(global::haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// nowSpeedNum and NotTipAgain are not set here and start at the C# defaults, 0 and false.
	/// </summary>
	public static void __hx_ctor(global::HxHangUp __temp_me158)
	{
		__temp_me158.show = false;
		__temp_me158.efficiency = 0;
		__temp_me158.speedNum = 0;
		__temp_me158.maxExp = 0;
		__temp_me158.nowExp = 0;
	}
	
	
	public static global::HxHangUp m_instance;
	
	/// <summary>
	/// Lazily creates the single instance on first call. There is no locking, so the first call is
	/// expected on one thread.
	/// </summary>
	public static global::HxHangUp instance()
	{
		if (( global::HxHangUp.m_instance == default(global::HxHangUp) )) 
		{
			global::HxHangUp.m_instance = new global::HxHangUp();
		}
		
		return global::HxHangUp.m_instance;
	}
	
	
	public static object __hx_createEmpty()
	{
		return new global::HxHangUp(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	public static object __hx_create(global::Array arr)
	{
		return new global::HxHangUp();
	}
	
	
	public object root;
	
	public int nowExp;
	
	public int maxExp;
	
	/// <summary>
	/// Computed as maxspeed minus speed from the server, truncated to int. event_in refuses a
	/// speed-up when this is 0.
	/// </summary>
	public int speedNum;
	
	public int efficiency;
	
	public int nowSpeedNum;
	
	/// <summary>
	/// True while the panel is considered open. UICreated sets it, and the UI Hide event and init
	/// clear it. DrefreshHungUp and refreshExpTimer only talk to the UI while it is true.
	/// </summary>
	public bool show;
	
	/// <summary>
	/// Once the tip is confirmed with this set, later UpSpeed clicks skip the confirmation tip and
	/// send the request directly.
	/// </summary>
	public bool NotTipAgain;

    /// <summary>
    /// Builds a fresh dynamic record with four keys from the current fields, so the UI gets a
    /// snapshot, not a live view. Example: nowExp 120, maxExp 500, speedNum 3, efficiency 7 gives
    /// CurrentExp 120, MaxExp 500, SpeedNum 3 and Efficiency 7.
    /// </summary>
    public virtual object getUIData()
    {
        global::haxe.lang.DynamicObject ret = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
        global::haxe.lang.Runtime.setField(ret, "CurrentExp", 1037620740, this.nowExp);
        global::haxe.lang.Runtime.setField(ret, "MaxExp", 1927244921, this.maxExp);
        global::haxe.lang.Runtime.setField(ret, "SpeedNum", 144173343, this.speedNum);
        global::haxe.lang.Runtime.setField(ret, "Efficiency", 103239689, this.efficiency);
        return ret;
    }
    
    
    /// <summary>
    /// Each known negative code shows its notice and returns before content is touched. Only -6
    /// also opens the charge flow. Any other code, including 0, is treated as success and content
    /// is read. The -4 and -3 notices reuse the same texts that event_in shows for speedNum 0 and
    /// for full experience.
    /// </summary>
    public virtual void DspeedExp(object msg)
	{
		object code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(code, - 6)) 
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(568), null);
			global::HxCharge.CallCharge();
			return;
		}
		
		if (global::haxe.lang.Runtime.eq(code, - 2)) 
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(569), null);
			return;
		}
		
		if (global::haxe.lang.Runtime.eq(code, - 4)) 
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(564), null);
			return;
		}
		
		if (global::haxe.lang.Runtime.eq(code, - 3)) 
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(565), null);
			return;
		}
		
		if (global::haxe.lang.Runtime.eq(code, - 1)) 
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(570), null);
			return;
		}
		
		if (global::haxe.lang.Runtime.eq(code, - 255)) 
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(571), null);
			return;
		}
		
		object content_7 = global::haxe.lang.Runtime.getField(msg, "content", 427265337, true);
		// The timer value is reset on every success path here, in DreceiveExp and in
		// DrefreshHungUp.
		global::HxMainPromptBean.instance().hungupTime = 60;
		this.maxExp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content_7, "maxexp", 1046691961, true));
		this.nowExp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content_7, "currentexp", 1195383300, true));
		this.nowSpeedNum = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content_7, "speed", 23697287, true));
		this.speedNum = ((int) (( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content_7, "maxspeed", 408517219, true)) - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content_7, "speed", 23697287, true)) )) );
		this.efficiency = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content_7, "exp", 5049501, true));
		// Mark 4 sends UpSpeed to the UI without checking show, unlike DrefreshHungUp.
		this.hungUpOut(new global::haxe.lang.Null<int>(4, true), this.getUIData());
		global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(content_7, "purse", 1250808991, true));
		global::HxMessageManager.Notice(global::HxTEXT.OneString(572), null);
	}
	
	
	/// <summary>
	/// Acts only when the reply has a content record; otherwise nothing changes. nowExp is cleared
	/// before getUIData, so the GainExp event already carries CurrentExp 0.
	/// </summary>
	public virtual void DreceiveExp(object msg)
	{
		if (( global::haxe.lang.Runtime.getField(msg, "content", 427265337, true) != default(object) )) 
		{
			this.nowExp = 0;
			global::HxMainPromptBean.instance().hungupTime = 60;
			this.hungUpOut(new global::haxe.lang.Null<int>(3, true), this.getUIData());
			// Text 567 is joined with the string form of content.addExp. The same text goes to
			// both the notice and the chat's system message.
			global::HxMessageManager.Notice(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(567), global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "addExp", 519970044, true))), null);
			global::HxChat.instance().appendNewSystemMsg(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(567), global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "addExp", 519970044, true))), null);
			// The whole content record is passed on for level and experience changes, and then
			// levelUp and a user info refresh with a null argument follow.
			global::HxRoleUser.instance().changeLevelExp(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true));
			global::HxRoleUser.instance().levelUp();
			global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
		}
		
	}
	
	
	/// <summary>
	/// Fields are always updated from content, but the UI only gets Init with the data, then Show,
	/// when show is true. Only then is the loading marker from UICreated released. Init must come
	/// before Show so the panel has values when it opens.
	/// </summary>
	public virtual void DrefreshHungUp(object msg)
	{
		object content_8 = global::haxe.lang.Runtime.getField(msg, "content", 427265337, true);
		if (content_8 != default(object)) 
		{
			this.maxExp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content_8, "maxexp", 1046691961, true));
			this.nowExp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content_8, "currentexp", 1195383300, true));
			this.nowSpeedNum = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content_8, "speed", 23697287, true));
			this.speedNum = ((int) (( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content_8, "maxspeed", 408517219, true)) - global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content_8, "speed", 23697287, true)) )) );
			this.efficiency = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content_8, "exp", 5049501, true));
			if (this.show) 
			{
				this.hungUpOut(new global::haxe.lang.Null<int>(5, true), this.getUIData());
				this.hungUpOut(new global::haxe.lang.Null<int>(1, true), default(object));
				global::HxLoading.Release(global::HxLoading.Hungup, default(global::haxe.lang.Null<bool>));
			}
			
			// Increments the shared sign counter and resets the timer before initLeftInfo, whether
			// or not the panel is shown.
			global::HxMainPromptBean.sign++;
			global::HxMainPromptBean.instance().hungupTime = 60;
			global::HxMainPromptBean.instance().initLeftInfo();
		}
		
	}
	
	
	/// <summary>
	/// speedExp, receiveExp and refreshHungUp each send a message with only its code set:
	/// U_BEGIN_QUICKEN, U_STOP_ONHOOK and U_BEGIN_ONHOOK.
	/// </summary>
	public virtual void speedExp()
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_BEGIN_QUICKEN;
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	public virtual void receiveExp()
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_STOP_ONHOOK;
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	public virtual void refreshHungUp()
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_BEGIN_ONHOOK;
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// The record passed to HxCreate.Create holds this instance as its one object field and
	/// WIN_HangUp as its one numeric field.
	/// </summary>
	public virtual void MenuOpen()
	{
		object tmp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_HangUp}));
		global::HxCreate.Create(((object) (tmp) ), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Order matters. The loading marker is registered before the refresh request, so
	/// DrefreshHungUp can release it. show is set before the reply arrives, so that reply reaches
	/// the UI.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		global::HxLoading.Register(global::HxLoading.Hungup, default(global::haxe.lang.Null<bool>));
		this.show = true;
		this.refreshHungUp();
		global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_HANGUP, ((object) (global::HxGuideCondition.PARAMS_OPEN_PANEL) ));
	}
	
	
	/// <summary>
	/// Only events whose EventNode is "HangUp" are handled. EventFrom chooses between the main
	/// panel ("UIHangUp") and the confirmation tip ("UIHangUpTip"). Unknown names are ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "HangUp")) 
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIHangUp")) 
			{
				object evt = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(evt, "Hide")) 
				{
					this.show = false;
					this.hungUpOut(new global::haxe.lang.Null<int>(2, true), default(object));
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_HANGUP, ((object) (global::HxGuideCondition.PARAMS_CLOSE_PANEL) ));
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(evt, "GainExp")) 
					{
						this.receiveExp();
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(evt, "UpSpeed")) 
						{
							// Checks run in this order: no remaining speed (speedNum 0), then full
							// experience (nowExp >= maxExp), then whether the tip may be skipped.
							if (( this.speedNum == 0 )) 
							{
								global::HxMessageManager.Notice(global::HxTEXT.OneString(564), null);
							}
							else
							{
								if (( this.nowExp >= this.maxExp )) 
								{
									global::HxMessageManager.Notice(global::HxTEXT.OneString(565), null);
								}
								else
								{
									if (this.NotTipAgain) 
									{
										this.speedExp();
									}
									else
									{
										// The number in place of "GGGG" is floor((nowSpeedNum +
										// 1)^0.3 × 10). Example: nowSpeedNum 0 gives 1 × 10 = 10;
										// nowSpeedNum 7 gives 8^0.3 ≈ 1.866, then 18.66, then 18.
										string str = global::HxTEXT.OneString(566).Replace("GGGG", global::Std.@string(((int) (global::System.Math.Floor(((double) (global::System.Math.Pow(((double) (( this.nowSpeedNum + 1 ))), ((double) (0.3) )))) * 10)) )));
										this.hungUpOut(new global::haxe.lang.Null<int>(6, true), str);
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			else
			{
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIHangUpTip")) 
				{
					object evt1 = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
					if (global::haxe.lang.Runtime.eq(evt1, "Hide")) 
					{
						this.hungUpOut(new global::haxe.lang.Null<int>(7, true), default(object));
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(evt1, "Sure")) 
						{
							// EventParam is unboxed straight to bool, so it must hold a bool or
							// the cast throws. The flag is saved before the tip is hidden and the
							// request is sent.
							this.NotTipAgain = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
							this.hungUpOut(new global::haxe.lang.Null<int>(7, true), default(object));
							this.speedExp();
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Forwards param to the UI as a RefreshExp event only while show is true; otherwise the call
	/// is dropped.
	/// </summary>
	public virtual void refreshExpTimer(object param)
	{
		if (this.show) 
		{
			// The record keys are the same hashes event_in reads as EventFrom, EventNode,
			// EventParam and EventThingsName, plus one more key set to "click".
			global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "RefreshExp"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
		
	}
	
	
	/// <summary>
	/// A mark with no value counts as 1. Each mark picks the EventThingsName sent to root: 1 Show,
	/// 2 Hide, 3 GainExp, 4 UpSpeed, 5 Init, 6 and 7 Show and Hide. Marks 6 and 7 use EventFrom
	/// "HxSystemTip" to address the tip, not the panel. Any other mark sends nothing.
	/// </summary>
	public virtual void hungUpOut(global::haxe.lang.Null<int> __temp_mark157, object param)
	{
		int type = ( (  ( __temp_mark157.hasValue ) ) ? (__temp_mark157.@value) : (1) );
		int __temp_type9987 = type;
		switch (__temp_type9987)
		{
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				// Only mark 1 also notifies the guide system, with PARAMS_CUSTOM and PARAMS_NEXT.
				global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, ((object) (global::HxGuideCondition.PARAMS_NEXT) ));
				break;
			}
			
			
			case 6:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSystemTip", "HangUp", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 7:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxSystemTip", "HangUp", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "GainExp"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "UpSpeed"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxHangUp", "HangUp", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			default:
			{
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Resets only the two flags. The experience and speed numbers and root keep their values.
	/// </summary>
	public virtual void init()
	{
		this.show = false;
		this.NotTipAgain = false;
	}
	
	
	public virtual void destory()
	{
	}
	
	
	/// <summary>
	/// Numeric writes to the int fields cast the double directly, which truncates; 2.9 becomes 2. A
	/// numeric write to root boxes the double.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return global::haxe.lang.Runtime.toDouble(this.root = value);
			}
			
			
			case 865680679:
			{
				return this.nowExp = ((int) (value) );
			}
			
			
			case 1045100633:
			{
				return this.maxExp = ((int) (value) );
			}
			
			
			case 786836735:
			{
				return this.speedNum = ((int) (value) );
			}
			
			
			case 259410921:
			{
				return this.efficiency = ((int) (value) );
			}
			
			
			case 1454098485:
			{
				return this.nowSpeedNum = ((int) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Object writes to int fields go through Runtime.toInt. The bool fields unbox directly, so a
	/// non-bool value throws.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 1269755426:
			{
				return this.root = value;
			}
			
			
			case 865680679:
			{
				return this.nowExp = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 1045100633:
			{
				return this.maxExp = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 786836735:
			{
				return this.speedNum = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 259410921:
			{
				return this.efficiency = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 1454098485:
			{
				return this.nowSpeedNum = ((int) (global::haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 1280496893:
			{
				return this.show = ((bool) (value) );
			}
			
			
			case 95449624:
			{
				return this.NotTipAgain = ((bool) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Fields return their values and method names return bound Closures. A Closure later runs
	/// through __hx_invokeField with the same hash.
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
			
			
			case 865680679:
			{
				return this.nowExp;
			}
			
			
			case 1045100633:
			{
				return this.maxExp;
			}
			
			
			case 786836735:
			{
				return this.speedNum;
			}
			
			
			case 259410921:
			{
				return this.efficiency;
			}
			
			
			case 1454098485:
			{
				return this.nowSpeedNum;
			}
			
			
			case 1280496893:
			{
				return this.show;
			}
			
			
			case 95449624:
			{
				return this.NotTipAgain;
			}
			
			
			case 510627469:
			{
				return new global::haxe.lang.Closure(this, "hungUpOut", 510627469);
			}
			
			
			case 2007675619:
			{
				return new global::haxe.lang.Closure(this, "refreshExpTimer", 2007675619);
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
			
			
			case 977138876:
			{
				return new global::haxe.lang.Closure(this, "refreshHungUp", 977138876);
			}
			
			
			case 278557306:
			{
				return new global::haxe.lang.Closure(this, "receiveExp", 278557306);
			}
			
			
			case 786389846:
			{
				return new global::haxe.lang.Closure(this, "speedExp", 786389846);
			}
			
			
			case 1883773432:
			{
				return new global::haxe.lang.Closure(this, "DrefreshHungUp", 1883773432);
			}
			
			
			case 1269755838:
			{
				return new global::haxe.lang.Closure(this, "DreceiveExp", 1269755838);
			}
			
			
			case 922697626:
			{
				return new global::haxe.lang.Closure(this, "DspeedExp", 922697626);
			}
			
			
			case 2039782324:
			{
				return new global::haxe.lang.Closure(this, "getUIData", 2039782324);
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
				return global::haxe.lang.Runtime.toDouble(this.root);
			}
			
			
			case 865680679:
			{
				return this.nowExp;
			}
			
			
			case 1045100633:
			{
				return this.maxExp;
			}
			
			
			case 786836735:
			{
				return this.speedNum;
			}
			
			
			case 259410921:
			{
				return this.efficiency;
			}
			
			
			case 1454098485:
			{
				return this.nowSpeedNum;
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
	}
	
	
	/// <summary>
	/// Methods without a result break out of the switch and return null at the end. getUIData
	/// returns its record directly. For hungUpOut, the first dynamic argument becomes a nullable
	/// int, so a missing mark falls back to 1.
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
			
			
			case 510627469:
			{
				this.hungUpOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
				break;
			}
			
			
			case 2007675619:
			{
				this.refreshExpTimer(dynargs[0]);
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
			
			
			case 977138876:
			{
				this.refreshHungUp();
				break;
			}
			
			
			case 278557306:
			{
				this.receiveExp();
				break;
			}
			
			
			case 786389846:
			{
				this.speedExp();
				break;
			}
			
			
			case 1883773432:
			{
				this.DrefreshHungUp(dynargs[0]);
				break;
			}
			
			
			case 1269755838:
			{
				this.DreceiveExp(dynargs[0]);
				break;
			}
			
			
			case 922697626:
			{
				this.DspeedExp(dynargs[0]);
				break;
			}
			
			
			case 2039782324:
			{
				return this.getUIData();
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Lists the eight data fields before the base class fields; methods are left out.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("nowExp");
		baseArr.push("maxExp");
		baseArr.push("speedNum");
		baseArr.push("efficiency");
		baseArr.push("nowSpeedNum");
		baseArr.push("show");
		baseArr.push("NotTipAgain");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
