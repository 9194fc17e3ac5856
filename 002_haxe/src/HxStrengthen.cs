/*
 * Runs the equipment strengthening panel and its deify step. It turns the lineup heroes, the bag
 * equipment and a cooldown counter into dynamic "sample" objects and sends them to the UI object
 * in `root` through its event_out method. User actions arrive through event_in and go to the
 * Click*, sendCode* and deify-tip handlers. Server replies arrive in the D_* methods, which update
 * equipment levels and the cooldown and then redraw through InitTag. The usual order is MenuOpen,
 * then UICreated, then openStrengthen, whose cooldown request is answered by D_CoolTime; that
 * reply makes the first full InitTag render. The static flags promptOpen, IsDeify, IsSuccess and
 * resultMsg carry deify state across all of these calls.
 */
using haxe.lang;

/// <summary>
/// A single panel controller, normally reached through instance(). It reads and writes HxObject
/// fields by hash through the overrides at the end, which is how `root` and other fields can be set
/// from outside.
/// </summary>
public class HxStrengthen : HxObject{

	/// <summary>
	/// Runs __hx_ctor so that a normally built panel starts with its defaults, including
	/// selectedIndex 1.
	/// </summary>
	public HxStrengthen(){
		global::HxStrengthen.__hx_ctor(this);
	}
	/// <summary>
	/// Builds an object without running __hx_ctor, so every field keeps its CLR default
	/// (selectedIndex 0, NowTag null); only __hx_createEmpty uses it.
	/// </summary>
	public HxStrengthen(global::haxe.lang.EmptyObject empty){
	}
	/// <summary>
	/// Set true whenever D_Deify, D_Refine or D_CoolTime register the countdown timer; reset false
	/// when D_ClearTime zeroes the cooldown or the frame is hidden.
	/// </summary>
	public static bool isCountdown = false;
	/// <summary>
	/// Comes from the deify tip's "Sure" parameter in isDeify. While it is true, saveMsg sends the
	/// deify request at once and ckeckDeify skips the tip, so the prompt is shown at most until the
	/// user confirms with it set.
	/// </summary>
	public static bool promptOpen = false;
	/// <summary>
	/// Set true by isTrue, isDeify, ckeckDeify and returnInfo. Both sample builders reset it to
	/// false when the equipment is below its max force level. DeiSuc reports it in the refine
	/// result.
	/// </summary>
	public static bool IsDeify = false;
	/// <summary>
	/// Reflects only the latest refine or deify reply: true when its successTimes is above zero.
	/// </summary>
	public static bool IsSuccess = false;
	/// <summary>
	/// The EventParam of the last "DeifyTip" click. sendCodeDeify reads its Id, Num and Gold
	/// fields, so it must hold a request object before a "Sure" confirmation replays it.
	/// </summary>
	public static object resultMsg;
	/// <summary>
	/// Lazily created shared panel; see instance().
	/// </summary>
	public static HxStrengthen m_instance;
	/// <summary>
	/// Stays false until the first successful refine or deify. While false, every getEquipsSample
	/// call also sends a guide event.
	/// </summary>
	public bool NotGuide;
	/// <summary>
	/// Gold-mode flag taken from the last request or from the frame's hide event. It is copied into
	/// the empty-selection sample only when that builder's force flag is true.
	/// </summary>
	public bool Goldselect;
	/// <summary>
	/// The equipment currently shown on the right. It is null after openStrengthen or ClickHero.
	/// The success paths of D_Refine and D_Deify read its id and level, so a success reply needs it
	/// to be set.
	/// </summary>
	public Hx_Equip SelectEquip;
	/// <summary>
	/// One-shot request to show the frame. openStrengthen sets it, and the next InitTag consumes it
	/// and clears it.
	/// </summary>
	public bool Show;
	/// <summary>
	/// Current tab. "Role" lists the selected hero's equipment and any other non-empty value lists
	/// the bag. The empty string marks the panel as closed, which stops TimeRunning and D_CoolTime
	/// from drawing.
	/// </summary>
	public string NowTag;
	public bool GoldBtn;
	/// <summary>
	/// Remaining cooldown as an integer count. It is multiplied by 1000 before every getFormatTime
	/// call and lowered by one per TimeRunning call.
	/// </summary>
	public int coolingTime;
	/// <summary>
	/// Last list from HxBagControl.getEquips, refreshed by each getBagEquipSample. In bag mode
	/// ClickEquip indexes it with the entry's Index, so it must match the list last sent to the UI.
	/// </summary>
	public Array BagEquips;
	/// <summary>
	/// Cache of hero attribute objects keyed by hero prototypeId. getEquipsSample fills it and
	/// successful replies null the selected hero's entry to force a recompute. It is replaced with
	/// an empty object by init and by StrengthenOut(4), and it must be an object before
	/// getEquipsSample runs.
	/// </summary>
	public object AttrArr;
	/// <summary>
	/// Set from the EventParam of a "Coolingtime" click. Once it is true, a "Coolingshow" request
	/// sends the clear-time message directly instead of showing the confirmation tip.
	/// </summary>
	public bool UnTipClearTime;
	public Array equipListArr;
	/// <summary>
	/// Heroes from Hx_Hero_HeroManager, loaded by openStrengthen. Most reads index it as
	/// LineUpHeros[selectedIndex - 1] with no bounds check, so it needs at least selectedIndex
	/// entries.
	/// </summary>
	public Array LineUpHeros;
	/// <summary>
	/// One-based position of the selected hero in LineUpHeros; ClickHero keeps it within 1..length.
	/// </summary>
	public int selectedIndex;
	/// <summary>
	/// UI object that receives every outgoing event_out call. It is assigned only through the
	/// reflective setters, so it must be set before any DesOut, InitOut or StrengthenOut call.
	/// </summary>
	public object root;
	/// <summary>
	/// Field defaults for a normally constructed panel. LineUpHeros and AttrArr are not set here;
	/// init() creates them.
	/// </summary>
	public static void __hx_ctor(global::HxStrengthen self)
	{
		self.NotGuide = false;
		self.Goldselect = false;
		self.SelectEquip = null;
		self.NowTag = "";
		self.UnTipClearTime = false;
		self.selectedIndex = 1;
	}
	
	/// <summary>
	/// Creates the panel on the first call and returns that same object on every later call.
	/// </summary>
	public static global::HxStrengthen instance()
	{
		if (( global::HxStrengthen.m_instance == null )) 
		{
			global::HxStrengthen.m_instance = new global::HxStrengthen();
		}
		
		return global::HxStrengthen.m_instance;
	}
	
	
	/// <summary>
	/// Returns promptOpen, but as a side effect also sets IsDeify. Because getEquipsSample calls it
	/// to fill its promptOpen field, building an equipment list raises IsDeify too.
	/// </summary>
	public static bool isTrue()
	{
		global::HxStrengthen.IsDeify = true;
		return global::HxStrengthen.promptOpen;
	}
	
	
	/// <summary>
	/// Reflection factory that builds an uninitialised panel through the EmptyObject constructor.
	/// </summary>
	public static object __hx_createEmpty()
	{
		return new global::HxStrengthen(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// Reflection factory. It ignores the argument array and runs the normal constructor.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		return new global::HxStrengthen();
	}
	
	
	/// <summary>
	/// Stores the deify request for a later confirmation. When the prompt is already switched off,
	/// it sends the request at once. event_in calls it right after ckeckDeify, so one DeifyTip
	/// click ends either in a tip or in an immediate request.
	/// </summary>
	public  virtual  void saveMsg(object res)
	{
		global::HxStrengthen.resultMsg = res;
		if (global::HxStrengthen.promptOpen) 
		{
			this.sendCodeDeify(global::HxStrengthen.resultMsg);
		}
		
	}
	
	
	/// <summary>
	/// Packs IsDeify and IsSuccess under the same keys that getEquipsSample uses for its IsDeify
	/// and IsSuccess entries. The D_* replies send this object with InitOut(10).
	/// </summary>
	public  virtual  object DeiSuc()
	{
		object result = default(object);
		// Values line up with keys by position: IsDeify first, IsSuccess second.
		result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1090216113, 1579123417}), new global::Array<object>(new object[]{global::HxStrengthen.IsDeify, global::HxStrengthen.IsSuccess}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		return result;
	}
	
	
	/// <summary>
	/// Handles "Sure" on the deify tip. The parameter must be a boxed bool, because the cast below
	/// throws otherwise. event_in then calls sendCodeDeify with resultMsg, so the stored request
	/// goes out after this method stores the new prompt setting.
	/// </summary>
	public  virtual  void isDeify(object dll)
	{
		global::HxStrengthen.IsDeify = true;
		global::HxStrengthen.promptOpen = ((bool) (dll) );
		object sample = default(object);
		sample = this.getDeifySample(default(global::Hx_Equip), default(global::haxe.lang.Null<bool>));
		// Redraws the equipment list and the right-hand sample, then hides the tip through
		// DesOut(6) with the new promptOpen value.
		this.InitTag("Equip");
		this.DesOut(new global::haxe.lang.Null<int>(6, true), ( (object) (global::HxStrengthen.promptOpen) ));
	}
	
	
	/// <summary>
	/// Handles a "DeifyTip" click. When the prompt is on, it shows the tip (DesOut 7) filled with
	/// the empty-selection deify sample. When the prompt is off, it does nothing visible, and the
	/// following saveMsg call sends the request.
	/// </summary>
	public  virtual  void ckeckDeify(object @as)
	{
		global::HxStrengthen.IsDeify = true;
		object sample = default(object);
		// Uses the null-equipment branch of getDeifySample, which still reads
		// LineUpHeros[selectedIndex - 1] for combat power.
		sample = this.getDeifySample(default(global::Hx_Equip), default(global::haxe.lang.Null<bool>));
		if ((! (global::HxStrengthen.promptOpen) )) 
		{
			this.DesOut(new global::haxe.lang.Null<int>(7, true), sample);
		}
		
	}
	
	
	/// <summary>
	/// Handles "Hide" on the deify tip: it hides the tip with the current promptOpen value and
	/// sends no request. The parameter is ignored.
	/// </summary>
	public  virtual  void returnInfo(object _val)
	{
		global::HxStrengthen.IsDeify = true;
		this.DesOut(new global::haxe.lang.Null<int>(6, true), ( (object) (global::HxStrengthen.promptOpen) ));
	}
	
	
	/// <summary>
	/// Timer callback, registered through HxTimer.Register. It shows the value and then decrements,
	/// and it releases itself once the counter is negative. For example, starting at 2 the calls
	/// show 2, 1 and 0, and the fourth call finds -1 and releases.
	/// </summary>
	public  virtual  void TimeRunning()
	{
		if ((this.coolingTime < 0)) 
		{
			global::HxTimer.Release(this);
		}
		else 
		{
			// The countdown is pushed to the UI only while the panel is open. The counter keeps
			// falling while it is closed.
			if ((! (global::haxe.lang.Runtime.eq(this.NowTag, "")) )) 
			{
				this.InitOut(new global::haxe.lang.Null<int>(9, true), global::HxMainPromptBean.getFormatTime(( this.coolingTime * 1000 )), default(global::haxe.lang.Null<bool>));
			}
			
			this.coolingTime--;
		}
		
	}
	
	
	/// <summary>
	/// Server reply to sendCodeDeify; `_v.content` carries purse, successTimes, intensifyVO (time,
	/// level), item and status. It follows the same path as D_Refine and differs in the loading key
	/// it releases and in its failure messages.
	/// </summary>
	public  virtual  void D_Deify(object _v)
	{
		// Releases the Deify loading state that sendCodeDeify registered.
		global::HxLoading.Release(global::HxLoading.Deify, new global::haxe.lang.Null<bool>(false, true));
		object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		// The purse is optional, and the wallet is refreshed only when the reply includes it.
		if ((global::haxe.lang.Runtime.getField(content, "purse", 1250808991, true) != null)) 
		{
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		}
		
		int successTimes = ((int) (global::haxe.lang.Runtime.getField_f(content, "successTimes", 1011238659, true)) );
		if ((successTimes > 0)) 
		{
			global::HxStrengthen.IsSuccess = true;
		}
		else 
		{
			global::HxStrengthen.IsSuccess = false;
		}
		
		// The reply's cooldown replaces the local one. A positive value starts the countdown,
		// while zero or less leaves the timer as it is.
		this.coolingTime = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(content, "intensifyVO", 866281466, true), "time", 1291635725, true)) );
		if ((this.coolingTime > 0)) 
		{
			global::HxStrengthen.isCountdown = true;
			global::HxTimer.Register(this);
		}
		
		// Mirrors the cooldown into HxMainPromptBean so the main prompt shows the same value.
		global::HxMainPromptBean.instance().strengthTime = this.coolingTime;
		if ((successTimes > 0)) 
		{
			// This block runs only when the reply's item is the selected equipment. A level is
			// only ever raised, never lowered.
			if (string.Equals(this.SelectEquip.id, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "item", 1170195731, true), "id", 23515, true)))) 
			{
				// If the selected object's level is below the reply's level, it is raised on that
				// object and the selected hero is told about the power change.
				if ((global::haxe.lang.Runtime.compare(this.SelectEquip.strenthLevel, ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(content, "intensifyVO", 866281466, true), "level", 1919096196, true)) )) < 0)) 
				{
					this.SelectEquip.strenthLevel = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(content, "intensifyVO", 866281466, true), "level", 1919096196, true)) );
					global::haxe.lang.Runtime.callField(this.LineUpHeros[( this.selectedIndex - 1 )], "SetPowerChange", 593588979, new global::Array<object>(new object[]{0}));
				}
				else 
				{
					// Otherwise, for example when the same equipment was already raised, the
					// reply's item is looked up on each lineup hero and then in the bag, and that
					// copy is raised if it is lower.
					string equipId = default(string);
					equipId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "item", 1170195731, true), "id", 23515, true));
					global::Hx_Equip equip = default(global::Hx_Equip);
					equip = null;
					{
						int heroIndex = 0;
						int heroCount = ((int) (global::haxe.lang.Runtime.getField_f(this.LineUpHeros, "length", 520590566, true)) );
						// Each hero visited gets SetPowerChange(0). The loop stops at the first
						// hero whose model holds the equipment id, so later heroes are not
						// touched.
						while (( heroIndex < heroCount )) {
							int current = heroIndex++;
							equip = ((global::Hx_Equip) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.LineUpHeros[current], "hmodel", 561359425, true), "getEquipById", 763277548, new global::Array<object>(new object[]{equipId}))) );
							global::haxe.lang.Runtime.callField(this.LineUpHeros[current], "SetPowerChange", 593588979, new global::Array<object>(new object[]{0}));
							if ((equip != null)) 
							{
								if ((global::haxe.lang.Runtime.compare(equip.strenthLevel, ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(content, "intensifyVO", 866281466, true), "level", 1919096196, true)) )) < 0)) 
								{
									equip.strenthLevel = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(content, "intensifyVO", 866281466, true), "level", 1919096196, true)) );
								}
								
								break;
							}
							
						}
						
					}
					
					// If no lineup hero holds the equipment, the bag is searched. A missing item
					// is skipped quietly.
					if ((equip == null)) 
					{
						equip = ((global::Hx_Equip) (global::HxBagControl.instance().getGoodById(equipId)) );
						if ((( equip != null ) && ( global::haxe.lang.Runtime.compare(equip.strenthLevel, ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(content, "intensifyVO", 866281466, true), "level", 1919096196, true)) )) < 0 ))) 
						{
							equip.strenthLevel = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(content, "intensifyVO", 866281466, true), "level", 1919096196, true)) );
						}
						
					}
					
				}
				
			}
			
			// Outside the bag tab, the selected hero's cached attributes are cleared, so the next
			// getEquipsSample recomputes them with the new level.
			if ((! (string.Equals(this.NowTag, "bag")) )) 
			{
				global::Reflect.setField(this.AttrArr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.LineUpHeros[( this.selectedIndex - 1 )], "hmodel", 561359425, true), "prototypeId", 1124458013, true)), null);
			}
			
			global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
			// Reports the result (DeiSuc) to the UI. The promptOpen argument is not used by
			// InitOut's mark-10 branch.
			this.InitOut(new global::haxe.lang.Null<int>(10, true), this.DeiSuc(), new global::haxe.lang.Null<bool>(global::HxStrengthen.promptOpen, true));
			// After the first success the new-player guide events in getEquipsSample stop.
			this.NotGuide = true;
			object task = global::HxTaskList.instance().getOnTask();
			// The quest guide fires only for a current task with a non-empty Id once the selected
			// equipment reaches level 20 or more.
			if ((( task != null ) && ( global::haxe.lang.Runtime.getField(task, "Id", 16379, true) != null ) && ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(task, "Id", 16379, true), "")) ) && ( this.SelectEquip.strenthLevel >= 20 ))) 
			{
				global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_QUEST_TO_FINISH_STATUS, global::haxe.lang.Runtime.getField(task, "Id", 16379, true));
			}
			
		}
		else 
		{
			// With no successes, the status chooses a notice text id. -9 still sends the result
			// object, and -8 also opens the charge screen. Any status not listed uses text 815.
			switch (((int) (global::haxe.lang.Runtime.getField_f(content, "status", 100394802, true)) ))
			{
				case - 10:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(153), null);
					break;
				}
				
				
				case - 9:
				{
					this.InitOut(new global::haxe.lang.Null<int>(10, true), this.DeiSuc(), new global::haxe.lang.Null<bool>(global::HxStrengthen.promptOpen, true));
					break;
				}
				
				
				case - 8:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(130), null);
					global::HxCharge.CallCharge();
					break;
				}
				
				
				case - 7:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(816), null);
					break;
				}
				
				
				case - 3:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(385), null);
					break;
				}
				
				
				case - 2:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(150), null);
					break;
				}
				
				
				default:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(815), null);
					break;
				}
				
			}
			
		}
		
		// Both success and failure end by redrawing the equipment list and the selected sample.
		this.InitTag("Equip");
	}
	
	
	/// <summary>
	/// Server reply to sendCodeStrengthen. It follows the same steps as D_Deify but releases the
	/// Strengthen loading state, and its failures differ: there is no -10 case, -7 uses text 152
	/// and the default is text 154.
	/// </summary>
	public  virtual  void D_Refine(object _v)
	{
		global::HxLoading.Release(global::HxLoading.Strengthen, new global::haxe.lang.Null<bool>(false, true));
		object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
		if ((global::haxe.lang.Runtime.getField(content, "purse", 1250808991, true) != null)) 
		{
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
		}
		
		int successTimes = ((int) (global::haxe.lang.Runtime.getField_f(content, "successTimes", 1011238659, true)) );
		if ((successTimes > 0)) 
		{
			global::HxStrengthen.IsSuccess = true;
		}
		else 
		{
			global::HxStrengthen.IsSuccess = false;
		}
		
		this.coolingTime = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(content, "intensifyVO", 866281466, true), "time", 1291635725, true)) );
		if ((this.coolingTime > 0)) 
		{
			global::HxStrengthen.isCountdown = true;
			global::HxTimer.Register(this);
		}
		
		global::HxMainPromptBean.instance().strengthTime = this.coolingTime;
		// As in D_Deify, the level-raise search runs only when the reply's item id equals the
		// selected equipment id.
		if ((successTimes > 0)) 
		{
			if (string.Equals(this.SelectEquip.id, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "item", 1170195731, true), "id", 23515, true)))) 
			{
				if ((global::haxe.lang.Runtime.compare(this.SelectEquip.strenthLevel, ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(content, "intensifyVO", 866281466, true), "level", 1919096196, true)) )) < 0)) 
				{
					this.SelectEquip.strenthLevel = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(content, "intensifyVO", 866281466, true), "level", 1919096196, true)) );
					global::haxe.lang.Runtime.callField(this.LineUpHeros[( this.selectedIndex - 1 )], "SetPowerChange", 593588979, new global::Array<object>(new object[]{0}));
				}
				else 
				{
					string equipId = default(string);
					equipId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "item", 1170195731, true), "id", 23515, true));
					global::Hx_Equip equip = default(global::Hx_Equip);
					equip = null;
					{
						int heroIndex = 0;
						int heroCount = ((int) (global::haxe.lang.Runtime.getField_f(this.LineUpHeros, "length", 520590566, true)) );
						while (( heroIndex < heroCount )) {
							int current = heroIndex++;
							equip = ((global::Hx_Equip) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.LineUpHeros[current], "hmodel", 561359425, true), "getEquipById", 763277548, new global::Array<object>(new object[]{equipId}))) );
							global::haxe.lang.Runtime.callField(this.LineUpHeros[current], "SetPowerChange", 593588979, new global::Array<object>(new object[]{0}));
							if ((equip != null)) 
							{
								if ((global::haxe.lang.Runtime.compare(equip.strenthLevel, ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(content, "intensifyVO", 866281466, true), "level", 1919096196, true)) )) < 0)) 
								{
									equip.strenthLevel = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(content, "intensifyVO", 866281466, true), "level", 1919096196, true)) );
								}
								
								break;
							}
							
						}
						
					}
					
					if ((equip == null)) 
					{
						equip = ((global::Hx_Equip) (global::HxBagControl.instance().getGoodById(equipId)) );
						if ((( equip != null ) && ( global::haxe.lang.Runtime.compare(equip.strenthLevel, ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(content, "intensifyVO", 866281466, true), "level", 1919096196, true)) )) < 0 ))) 
						{
							equip.strenthLevel = ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(content, "intensifyVO", 866281466, true), "level", 1919096196, true)) );
						}
						
					}
					
				}
				
			}
			
			// The selected hero's cached attributes are dropped unless the bag tab is open, so the
			// hero panel shows updated stats.
			if ((! (string.Equals(this.NowTag, "bag")) )) 
			{
				global::Reflect.setField(this.AttrArr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.LineUpHeros[( this.selectedIndex - 1 )], "hmodel", 561359425, true), "prototypeId", 1124458013, true)), null);
			}
			
			global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
			this.InitOut(new global::haxe.lang.Null<int>(10, true), this.DeiSuc(), new global::haxe.lang.Null<bool>(global::HxStrengthen.promptOpen, true));
			this.NotGuide = true;
			object task = global::HxTaskList.instance().getOnTask();
			if ((( task != null ) && ( global::haxe.lang.Runtime.getField(task, "Id", 16379, true) != null ) && ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(task, "Id", 16379, true), "")) ) && ( this.SelectEquip.strenthLevel >= 20 ))) 
			{
				global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_QUEST_TO_FINISH_STATUS, global::haxe.lang.Runtime.getField(task, "Id", 16379, true));
			}
			
		}
		else 
		{
			switch (((int) (global::haxe.lang.Runtime.getField_f(content, "status", 100394802, true)) ))
			{
				case - 9:
				{
					this.InitOut(new global::haxe.lang.Null<int>(10, true), this.DeiSuc(), new global::haxe.lang.Null<bool>(global::HxStrengthen.promptOpen, true));
					break;
				}
				
				
				case - 8:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(130), null);
					global::HxCharge.CallCharge();
					break;
				}
				
				
				case - 7:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(152), null);
					break;
				}
				
				
				case - 3:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(385), null);
					break;
				}
				
				
				case - 2:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(150), null);
					break;
				}
				
				
				default:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(154), null);
					break;
				}
				
			}
			
		}
		
		this.InitTag("Equip");
	}
	
	
	/// <summary>
	/// Pushes the formatted remaining cooldown to the UI once, without changing the counter.
	/// </summary>
	public  virtual  void strengthenCountdown()
	{
		this.InitOut(new global::haxe.lang.Null<int>(9, true), global::HxMainPromptBean.getFormatTime(( this.coolingTime * 1000 )), default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Reply to sendCodeAskCoolTime; `content` is the cooldown value itself. Because openStrengthen
	/// only sends the request, this reply is what starts the timer and draws the panel after
	/// opening.
	/// </summary>
	public  virtual  void D_CoolTime(object _v)
	{
		this.coolingTime = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
		global::HxMainPromptBean.instance().strengthTime = this.coolingTime;
		// Bumps HxMainPromptBean.sign and refreshes its left-hand info, so the main prompt picks
		// up the new cooldown.
		global::HxMainPromptBean.sign++;
		global::HxMainPromptBean.instance().initLeftInfo();
		// Timer start and redraw happen only while the panel is open (NowTag non-empty).
		// InitTag(null) redraws everything ("All").
		if ((! (global::haxe.lang.Runtime.eq(this.NowTag, "")) )) 
		{
			if ((this.coolingTime > 0)) 
			{
				global::HxStrengthen.isCountdown = true;
				global::HxTimer.Register(this);
			}
			
			this.InitTag(null);
		}
		
	}
	
	
	/// <summary>
	/// Registers the Deify loading state and sends U_DEIFY_EQUIP. `_v` must carry Id, Num and a
	/// boolean Gold, because Gold is cast to bool before it is sent.
	/// </summary>
	public  virtual  void sendCodeDeify(object _v)
	{
		global::HxLoading.Register(global::HxLoading.Deify, new global::haxe.lang.Null<bool>(false, true));
		this.Goldselect = ((bool) (global::haxe.lang.Runtime.getField(_v, "Gold", 792903360, true)) );
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_DEIFY_EQUIP;
		// The JSON is built by string concatenation, for example Id "e1", Num 1 and Gold true give
		// { "equipid":"e1","times":1,"goldmode":true}. Id is placed inside quotes as given, while
		// Num and Gold are written as bare values.
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"equipid\":\"", global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Id", 16379, true))), "\",\"times\":"), global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Num", 3905062, true))), ",\"goldmode\":"), global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Gold", 792903360, true))), "}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// Same request as sendCodeDeify with the U_REFINE_EQUIP code; the Strengthen loading state it
	/// registers is released in D_Refine.
	/// </summary>
	public  virtual  void sendCodeStrengthen(object _v)
	{
		global::HxLoading.Register(global::HxLoading.Strengthen, new global::haxe.lang.Null<bool>(false, true));
		this.Goldselect = ((bool) (global::haxe.lang.Runtime.getField(_v, "Gold", 792903360, true)) );
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_REFINE_EQUIP;
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"equipid\":\"", global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Id", 16379, true))), "\",\"times\":"), global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Num", 3905062, true))), ",\"goldmode\":"), global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Gold", 792903360, true))), "}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// Asks the server to clear the cooldown. The message has no payload, and the answer arrives in
	/// D_ClearTime.
	/// </summary>
	public  virtual  void sendCodeClearTime()
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_TIME_EQUIP;
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// Asks the server for the current cooldown with a {"playerId":"…"} payload taken from
	/// HxRoleUser; D_CoolTime receives the answer.
	/// </summary>
	public  virtual  void sendCodeAskCoolTime()
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.D_GET_STRENG_TIME;
		msg.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"playerId\":\"", global::HxRoleUser.instance().userId), "\"}");
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// Reply to sendCodeClearTime. It first closes the instruct tip through DesOut(1).
	/// </summary>
	public  virtual  void D_ClearTime(object _v)
	{
		this.DesOut(new global::haxe.lang.Null<int>(1, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{892557844, 937565914}), new global::Array<object>(new object[]{false, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		// A code of 0 means success. The countdown is zeroed and pushed, the wallet is refreshed
		// from content, and notice 148 is shown. Any other code shows notice 149 and leaves the
		// cooldown unchanged.
		if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))) 
		{
			this.coolingTime = 0;
			global::HxStrengthen.isCountdown = false;
			this.InitOut(new global::haxe.lang.Null<int>(9, true), global::HxMainPromptBean.getFormatTime(( this.coolingTime * 1000 )), default(global::haxe.lang.Null<bool>));
			global::HxMainPromptBean.instance().strengthTime = this.coolingTime;
			this.InitTag("Time");
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true));
			global::HxMessageManager.Notice(global::HxTEXT.OneString(148), null);
		}
		else 
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(149), null);
		}
		
		// Redraws the right-hand sample whatever the result, so on success InitTag("Time") runs
		// twice.
		this.InitTag("Time");
		// Only a failed clear with time left restarts the timer, because success has just set the
		// counter to 0.
		if ((this.coolingTime > 0)) 
		{
			global::HxTimer.Register(this);
		}
		
	}
	
	
	/// <summary>
	/// Central redraw. The mark chooses which samples are rebuilt and sent: "Time" sends the
	/// selected sample only, "All" also sends the hero list (Role tab) or the bag list, and "Equip"
	/// sends the equipment or bag list plus the selected sample. A null mark means "All", and an
	/// unrecognised mark sends nothing.
	/// </summary>
	public  virtual  void InitTag(string mark)
	{
		if (( mark == null )) 
		{
			mark = "All";
		}
		
		object sample = default(object);
		switch (mark){
			case "Time":
			{
				// Passes force false, so an empty selection is sent without the Goldselect field.
				sample = this.getStrengthenSample(this.SelectEquip, new global::haxe.lang.Null<bool>(false, true));
				this.InitOut(new global::haxe.lang.Null<int>(7, true), sample, new global::haxe.lang.Null<bool>(global::HxStrengthen.promptOpen, true));
				break;
			}
			
			
			case "All":
			{
				// On the Role tab the sample set is hero list (InitOut 5), that hero's equipment
				// (6) and the selected sample (7). Every other tab gets the bag list (8) and the
				// selected sample (7).
				if ((global::haxe.lang.Runtime.eq(this.NowTag, "Role"))) 
				{
					sample = this.getHerosSample(this.selectedIndex);
					this.InitOut(new global::haxe.lang.Null<int>(5, true), sample, default(global::haxe.lang.Null<bool>));
					sample = this.getEquipsSample(default(string), new global::haxe.lang.Null<int>(this.selectedIndex, true));
					this.InitOut(new global::haxe.lang.Null<int>(6, true), sample, new global::haxe.lang.Null<bool>(global::HxStrengthen.promptOpen, true));
					// "All" always sends the empty-selection sample, even when SelectEquip is set.
					sample = this.getStrengthenSample(default(global::Hx_Equip), default(global::haxe.lang.Null<bool>));
					this.InitOut(new global::haxe.lang.Null<int>(7, true), sample, new global::haxe.lang.Null<bool>(global::HxStrengthen.promptOpen, true));
				}
				else 
				{
					sample = this.getBagEquipSample();
					this.InitOut(new global::haxe.lang.Null<int>(8, true), sample, new global::haxe.lang.Null<bool>(global::HxStrengthen.promptOpen, true));
					sample = this.getStrengthenSample(default(global::Hx_Equip), default(global::haxe.lang.Null<bool>));
					this.InitOut(new global::haxe.lang.Null<int>(7, true), sample, new global::haxe.lang.Null<bool>(global::HxStrengthen.promptOpen, true));
				}
				
				break;
			}
			
			
			case "Equip":
			{
				if ((global::haxe.lang.Runtime.eq(this.NowTag, "Role"))) 
				{
					sample = this.getEquipsSample(default(string), new global::haxe.lang.Null<int>(this.selectedIndex, true));
					this.InitOut(new global::haxe.lang.Null<int>(6, true), sample, new global::haxe.lang.Null<bool>(global::HxStrengthen.promptOpen, true));
					sample = this.getStrengthenSample(this.SelectEquip, default(global::haxe.lang.Null<bool>));
					this.InitOut(new global::haxe.lang.Null<int>(7, true), sample, new global::haxe.lang.Null<bool>(global::HxStrengthen.promptOpen, true));
				}
				else 
				{
					sample = this.getBagEquipSample();
					this.InitOut(new global::haxe.lang.Null<int>(8, true), sample, new global::haxe.lang.Null<bool>(global::HxStrengthen.promptOpen, true));
					sample = this.getStrengthenSample(this.SelectEquip, default(global::haxe.lang.Null<bool>));
					this.InitOut(new global::haxe.lang.Null<int>(7, true), sample, new global::haxe.lang.Null<bool>(global::HxStrengthen.promptOpen, true));
				}
				
				break;
			}
			
		}
		
		// Consumes the one-shot Show request after the first draw. It releases the Strengthen
		// loading registered by MenuOpen and shows the frame through StrengthenOut(3).
		if (this.Show) 
		{
			global::HxLoading.Release(global::HxLoading.Strengthen, default(global::haxe.lang.Null<bool>));
			this.StrengthenOut(new global::haxe.lang.Null<int>(3, true), default(object));
			this.Show = false;
		}
		
	}
	
	
	/// <summary>
	/// The parameter is the clicked entry's mark object, whose Index field is the slot. On the Role
	/// tab, the UI slot is mapped through HxConstant.UILocToEquipCode to a key of the hero's
	/// equipList. On the bag tab, Index is a position in BagEquips.
	/// </summary>
	public  virtual  void ClickEquip(object Id)
	{
		int index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(Id, "Index", 1363282674, true));
		if ((global::haxe.lang.Runtime.eq(this.NowTag, "Role"))) 
		{
			this.SelectEquip = ((global::Hx_Equip) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.LineUpHeros[( this.selectedIndex - 1 )], "hmodel", 561359425, true), "equipList", 616052526, ((global::Array) (null) )), "__get", 1915412854, new global::Array<object>(new object[]{global::HxConstant.UILocToEquipCode(index)}))) );
		}
		else 
		{
			this.SelectEquip = ((global::Hx_Equip) (this.BagEquips[index]) );
		}
		
		// Stores the clicked mark object on the equipment; the sample builders send it back to the
		// UI as the sample's mark field.
		this.SelectEquip.MarkId = Id;
		this.InitTag("Equip");
		// Reports the click with the equipment's prototype id to the new-player guide.
		global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_CLICK_GOODS, this.SelectEquip.protoId);
	}
	
	
	/// <summary>
	/// Switches tab and redraws everything. SelectEquip is kept, but InitTag("All") shows the
	/// empty-selection sample.
	/// </summary>
	public  virtual  void ClickTag(string tag)
	{
		this.NowTag = tag;
		this.InitTag(null);
	}
	
	
	/// <summary>
	/// Selects a hero by one-based position. A value outside 1..LineUpHeros.length is ignored; for
	/// example, with three heroes, 4 or a missing value (0) returns without change.
	/// </summary>
	public  virtual  void ClickHero(global::haxe.lang.Null<int> optSelect)
	{
		int Select = ( (optSelect).hasValue ? (optSelect).@value : 0 );
		if (( ( global::haxe.lang.Runtime.compare(Select, ((int) (global::haxe.lang.Runtime.getField_f(this.LineUpHeros, "length", 520590566, true)) )) > 0 ) || ( Select < 1 ) )) 
		{
			return;
		}
		
		this.selectedIndex = Select;
		// Clears the selected equipment, because the old selection may belong to another hero.
		this.SelectEquip = null;
		this.InitTag(null);
	}
	
	
	/// <summary>
	/// Resets the panel to its first hero with nothing selected and reloads the lineup. A null Tag
	/// means "Role" and a missing optShow means false. Nothing is drawn here; drawing waits for
	/// D_CoolTime's reply to the cooldown request sent at the end.
	/// </summary>
	public  virtual  void openStrengthen(global::haxe.lang.Null<bool> optShow, string Tag)
	{
		if (( Tag == null )) 
		{
			Tag = "Role";
		}
		
		bool show = ( (optShow).hasValue ? (optShow).@value : false );
		this.NowTag = Tag;
		this.Show = show;
		this.selectedIndex = 1;
		this.SelectEquip = null;
		this.LineUpHeros = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll();
		this.sendCodeAskCoolTime();
	}
	
	
	/// <summary>
	/// Builds the right-hand sample for the deify view. A null Equip gives a minimal sample of
	/// combat power, tab, formatted cooldown and empty icon, with Goldselect added when force is
	/// true (the default). Otherwise it adds name, icon, part, colours, levels, current attribute
	/// text, copper cost and a preview of the next value. It also clears IsDeify when the equipment
	/// is below its max force level.
	/// </summary>
	public  virtual  object getDeifySample(global::Hx_Equip Equip, global::haxe.lang.Null<bool> optForce)
	{
		bool force = ( (optForce).hasValue ? (optForce).@value : true );
		object sample = default(object);
		if ((Equip == null)) 
		{
			string cooltime = default(string);
			cooltime = global::HxMainPromptBean.getFormatTime(( this.coolingTime * 1000 ));
			object power = global::haxe.lang.Runtime.callField(this.LineUpHeros[( this.selectedIndex - 1 )], "getSumAttribute", 235401927, new global::Array<object>(new object[]{global::HxHeroAttributeKey.ATTR_COMBAT_POWER}));
			object emptyUV = global::Hx_Goods_Goods.getEmpty();
			sample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{316735838, 331515312, 803493184, 936769581, 937565914, 2078000880}), new global::Array<object>(new object[]{null, power, this.NowTag, cooltime, true, emptyUV}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			if (force) 
			{
				global::haxe.lang.Runtime.setField(sample, "Goldselect", 355559868, ( (object) (this.Goldselect) ));
			}
			
			return sample;
		}
		
		string empty = default(string);
		empty = Equip.getName();
		object point = default(object);
		point = Equip.getPoint();
		string partname = default(string);
		partname = global::HxEquipConstant.getPartName(Equip.Epart());
		string quality = default(string);
		quality = global::HxConstant.getColorbyIndex(Equip.getQuality());
		string equip = default(string);
		equip = global::HxConstant.getEColorbyIndex(Equip.getQuality());
		int max = default(int);
		max = Equip.maxForceLevel();
		int uselevel = default(int);
		uselevel = Equip.getUseLevel();
		bool flag = default(bool);
		// `flag` is true once the strengthen level reaches or passes maxForceLevel; it is stored
		// as "maxflag" and read back by name below.
		flag = ( global::haxe.lang.Runtime.compare(Equip.strenthLevel, Equip.maxForceLevel()) >= 0 );
		bool maxmyth = default(bool);
		// `maxmyth` compares the gold level with its own maximum, unlike getStrengthenSample where
		// that key holds a strengthen-level check.
		maxmyth = ( global::haxe.lang.Runtime.compare(Equip.GoldLevel, Equip.maxGoldMaxLevel()) == 0 );
		string text = default(string);
		text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:ffffff>", Equip.attrName()), " <c:ff0000>+"), global::haxe.lang.Runtime.toString(((object) (( Equip.getBaseAttribute() + Equip.getReinforceValue(Equip.Epart(), default(global::haxe.lang.Null<int>)) )) )));
		double ironcopper = default(double);
		ironcopper = Equip.calStrenthCopper(Equip.strenthLevel);
		double percent = default(double);
		// The use level is multiplied by zero, so this always equals 0.15.
		percent = ( ( Equip.getUseLevel() * 0.0 ) + 0.15 );
		object attrs = default(object);
		attrs = global::haxe.lang.Runtime.callField(this.LineUpHeros[( this.selectedIndex - 1 )], "getSumAttribute", 235401927, new global::Array<object>(new object[]{global::HxHeroAttributeKey.ATTR_COMBAT_POWER}));
		string secondtime = default(string);
		secondtime = global::HxMainPromptBean.getFormatTime(( this.coolingTime * 1000 ));
		double second = default(double);
		// The cooldown divided by 6 and floored, with a minimum of 1. For example, 45 gives
		// floor(7.5) = 7, and 4 gives 0, which becomes 1.
		second = (global::haxe.lang.Runtime.toDouble( (((double) (global::System.Math.Floor(( ((global::haxe.lang.Runtime.toDouble( this.coolingTime )) / 6) ))) )) ));
		second = ( ( second > 1 )?(second):(1) );
		// Keys and values pair by position. The first array holds object fields (attribute text,
		// mark, combat power, name, cooldown text, maxflag, maxmyth, part, icon) and the last
		// holds numeric fields (copper, second, percent, a 0, use level, max level, current
		// level).
		sample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{99222645, 158312565, 295513247, 316735838, 331515312, 715517887, 803493184, 869834347, 936769581, 937565914, 1494562896, 1569317187, 1572840580, 1921525151, 2078000880}), new global::Array<object>(new object[]{text, "", quality, Equip.MarkId, attrs, "", this.NowTag, empty, secondtime, false, flag, equip, maxmyth, partname, point}), new global::Array<int>(new int[]{176021879, 792903360, 1103015427, 1199526495, 1887859924, 1982997600, 2089879514}), new global::Array<double>(new double[]{ironcopper, second, percent, 0, uselevel, max, Equip.strenthLevel}));
		// Until the gold maximum is reached, the preview shows the reinforce value for level + 2.
		// At level 0 it shows twice the base attribute instead. At the maximum it shows text 814.
		if ((! (((bool) (global::haxe.lang.Runtime.getField(sample, "maxmyth", 1572840580, true)) )) )) 
		{
			global::haxe.lang.Runtime.setField(sample, "StrengthenProperty", 715517887, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:ffffff>", Equip.attrName()), " <c:ff0000>+"), global::Std.@string(((object) (Equip.getReinforceValue(Equip.Epart(), new global::haxe.lang.Null<int>(Equip.strenthLevel + 2, true))) )))) ));
			if ((Equip.strenthLevel == 0)) 
			{
				global::haxe.lang.Runtime.setField(sample, "StrengthenProperty", 715517887, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:ffffff>", Equip.attrName()), " <c:ff0000>+"), global::haxe.lang.Runtime.toString(((object) (( Equip.getBaseAttribute() * 2 )) )))) ));
			}
			
		}
		else 
		{
			global::haxe.lang.Runtime.setField(sample, "StrengthenProperty", 715517887, ((object) (global::haxe.lang.Runtime.concat("<s:0.042><c:ffffff>", global::HxTEXT.OneString(814))) ));
		}
		
		if ((! (((bool) (global::haxe.lang.Runtime.getField(sample, "maxflag", 1494562896, true)) )) )) 
		{
			global::HxStrengthen.IsDeify = false;
		}
		
		return sample;
	}
	
	
	/// <summary>
	/// Builds the right-hand sample for normal strengthening. It has the same empty-selection
	/// branch as getDeifySample; for real equipment it adds a success percent, a level count above
	/// the max force level, and a maxmyth flag that is true only at maxForceLevel plus
	/// maxDeifyLevel.
	/// </summary>
	public  virtual  object getStrengthenSample(global::Hx_Equip Equip, global::haxe.lang.Null<bool> optForce)
	{
		bool force = ( (optForce).hasValue ? (optForce).@value : true );
		object sample = default(object);
		if ((Equip == null)) 
		{
			string cooltime = default(string);
			cooltime = global::HxMainPromptBean.getFormatTime(( this.coolingTime * 1000 ));
			object power = global::haxe.lang.Runtime.callField(this.LineUpHeros[( this.selectedIndex - 1 )], "getSumAttribute", 235401927, new global::Array<object>(new object[]{global::HxHeroAttributeKey.ATTR_COMBAT_POWER}));
			object emptyUV = global::Hx_Goods_Goods.getEmpty();
			sample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{316735838, 331515312, 803493184, 936769581, 937565914, 2078000880}), new global::Array<object>(new object[]{null, power, this.NowTag, cooltime, true, emptyUV}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			if (force) 
			{
				global::haxe.lang.Runtime.setField(sample, "Goldselect", 355559868, ( (object) (this.Goldselect) ));
			}
			
			return sample;
		}
		
		string empty = default(string);
		empty = Equip.getName();
		object point = default(object);
		point = Equip.getPoint();
		string partname = default(string);
		partname = global::HxEquipConstant.getPartName(Equip.Epart());
		string quality = default(string);
		quality = global::HxConstant.getColorbyIndex(Equip.getQuality());
		string equip = default(string);
		equip = global::HxConstant.getEColorbyIndex(Equip.getQuality());
		int max = default(int);
		max = Equip.maxForceLevel();
		int uselevel = default(int);
		uselevel = Equip.getUseLevel();
		bool flag = default(bool);
		flag = ( global::haxe.lang.Runtime.compare(Equip.strenthLevel, Equip.maxForceLevel()) >= 0 );
		bool flag2 = default(bool);
		// `flag2` is true only when the level equals maxDeifyLevel plus maxForceLevel exactly, for
		// example 20 + 10 = 30. It is sent as "maxmyth".
		flag2 = ( global::haxe.lang.Runtime.compare(Equip.strenthLevel, global::haxe.lang.Runtime.toInt(Equip.maxDeifyLevel()) + global::haxe.lang.Runtime.toInt(Equip.maxForceLevel())) == 0 );
		int over = default(int);
		// The number of levels above maxForceLevel, or 0 below it. For example, level 25 with max
		// 20 gives 5.
		over = ( ( global::haxe.lang.Runtime.compare(Equip.strenthLevel, Equip.maxForceLevel()) >= 0 ) ?((global::haxe.lang.Runtime.toInt((( global::haxe.lang.Runtime.compare(Equip.strenthLevel, Equip.maxForceLevel()) >= 0 )?Equip.strenthLevel:Equip.maxForceLevel())) - global::haxe.lang.Runtime.toInt(Equip.maxForceLevel()))):(0) );
		string text = default(string);
		text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:ffffff>", Equip.attrName()), " <c:ff0000>+"), global::haxe.lang.Runtime.toString(((object) (( Equip.getBaseAttribute() + Equip.getReinforceValue(Equip.Epart(), default(global::haxe.lang.Null<int>)) )) )));
		double ironcopper = default(double);
		ironcopper = Equip.calStrenthCopper(Equip.strenthLevel);
		int percent = default(int);
		percent = default(int);
		// At or above the max force level the percent is fixed at 15. Below it, the percent falls
		// by one per level above 40, by at most 20. Level 10 gives 100, level 50 gives 90, and
		// level 70 would give 80.
		if (( Equip.strenthLevel >= Equip.maxForceLevel() )) 
		{
			percent = 15;
		}
		else 
		{
			double tosignmax = default(double);
			tosignmax = 0;
			double odd = default(double);
			odd = 0;
			double min = default(double);
			min = Equip.strenthLevel - 40;
			odd = ( (min < 20)?min:20 );
			tosignmax = ( (odd > 0)?odd:0 );
			percent = (global::haxe.lang.Runtime.toInt( (((double) (global::System.Math.Floor(( 100 - tosignmax )))) ) ));
		}
		
		object attrs = default(object);
		attrs = global::haxe.lang.Runtime.callField(this.LineUpHeros[( this.selectedIndex - 1 )], "getSumAttribute", 235401927, new global::Array<object>(new object[]{global::HxHeroAttributeKey.ATTR_COMBAT_POWER}));
		string secondtime = default(string);
		secondtime = global::HxMainPromptBean.getFormatTime(( this.coolingTime * 1000 ));
		double second = default(double);
		second = 0;
		// The cooldown divisor depends on the phase: 6 at or above the max force level and 360
		// below it, with a minimum of 1 either way. For example, 720 gives 120 in the first case
		// and 2 in the second.
		if (( Equip.strenthLevel >= Equip.maxForceLevel() )) 
		{
			second = (global::haxe.lang.Runtime.toDouble( (((double) (global::System.Math.Floor(( ((global::haxe.lang.Runtime.toDouble( this.coolingTime )) / 6) ))) )) ));
			second = ( ( second > 1 )?(second):(1) );
		}
		else 
		{
			second = (global::haxe.lang.Runtime.toDouble( (((double) (global::System.Math.Floor(( ((global::haxe.lang.Runtime.toDouble( this.coolingTime )) / 360) ))) )) ));
			second = ( ( second > 1 )?(second):(1) );
		}
		
		// The numeric field list is the deify one plus `over`. `second` sits under the same key
		// that the request senders read as Gold, and the 0 sits under the key getEquipsSample uses
		// for Combine.
		sample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{99222645, 158312565, 295513247, 316735838, 331515312, 715517887, 803493184, 869834347, 936769581, 937565914, 1494562896, 1569317187, 1572840580, 1921525151, 2078000880}), new global::Array<object>(new object[]{text, "", quality, Equip.MarkId, attrs, "", this.NowTag, empty, secondtime, false, flag, equip, flag2, partname, point}), new global::Array<int>(new int[]{176021879, 792903360, 1103015427, 1146261097, 1199526495, 1887859924, 1982997600, 2089879514}), new global::Array<double>(new double[]{ironcopper, second, percent, over, 0, uselevel, max, Equip.strenthLevel}));
		// Below the max the preview shows level + 2 (or base × 2 at level 0). At the max but short
		// of the deify maximum it shows the same preview. When both hold and the level equals
		// maxForceLevel, which needs maxDeifyLevel 0, it shows text 147. Otherwise
		// StrengthenProperty stays empty.
		if ((! (((bool) (global::haxe.lang.Runtime.getField(sample, "maxflag", 1494562896, true)) )) )) 
		{
			global::haxe.lang.Runtime.setField(sample, "StrengthenProperty", 715517887, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:ffffff>", Equip.attrName()), " <c:ff0000>+"), global::Std.@string(((object) (Equip.getReinforceValue(Equip.Epart(), new global::haxe.lang.Null<int>(Equip.strenthLevel + 2, true))) )))) ));
			if ((Equip.strenthLevel == 0)) 
			{
				global::haxe.lang.Runtime.setField(sample, "StrengthenProperty", 715517887, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:ffffff>", Equip.attrName()), " <c:ff0000>+"), global::haxe.lang.Runtime.toString(((object) (( Equip.getBaseAttribute() * 2 )) )))) ));
			}
			
		}
		else if (( ((bool) (global::haxe.lang.Runtime.getField(sample, "maxflag", 1494562896, true)) ) && (! (((bool) (global::haxe.lang.Runtime.getField(sample, "maxmyth", 1572840580, true)) )) ) )) 
		{
			global::haxe.lang.Runtime.setField(sample, "StrengthenProperty", 715517887, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:ffffff>", Equip.attrName()), " <c:ff0000>+"), global::Std.@string(((object) (Equip.getReinforceValue(Equip.Epart(), new global::haxe.lang.Null<int>(Equip.strenthLevel + 2, true))) )))) ));
			if ((Equip.strenthLevel == 0)) 
			{
				global::haxe.lang.Runtime.setField(sample, "StrengthenProperty", 715517887, ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.042><c:ffffff>", Equip.attrName()), " <c:ff0000>+"), global::haxe.lang.Runtime.toString(((object) (( Equip.getBaseAttribute() * 2 )) )))) ));
			}
			
		}
		else if ((Equip.strenthLevel == Equip.maxForceLevel())) 
		{
			global::haxe.lang.Runtime.setField(sample, "StrengthenProperty", 715517887, ((object) (global::haxe.lang.Runtime.concat("<s:0.042><c:ffffff>", global::HxTEXT.OneString(147))) ));
		}
		
		if ((! (((bool) (global::haxe.lang.Runtime.getField(sample, "maxflag", 1494562896, true)) )) )) 
		{
			global::HxStrengthen.IsDeify = false;
		}
		
		return sample;
	}
	
	
	/// <summary>
	/// Rebuilds BagEquips and sends one entry per bag equipment, in bag order. Each entry's mark
	/// field is an {Id, Index} object, and ClickEquip later reads that Index back as the BagEquips
	/// position.
	/// </summary>
	public  virtual  object getBagEquipSample()
	{
		this.BagEquips = ((global::Array) (global::HxBagControl.getEquips()) );
		object oout = default(object);
		oout = new global::Array<object>(new object[]{});
		{
			int i = 0;
			int count = ((int) (global::haxe.lang.Runtime.getField_f(this.BagEquips, "length", 520590566, true)) );
			while (( i < count )) {
				int temp = i++;
				global::Hx_Equip equip = ((global::Hx_Equip) (this.BagEquips[temp]) );
				object stabar = default(object);
				// Both flags are stored under the same keys getEquipsSample uses: IsSuccess is
				// level ≤ max force level and IsDeify is level > max force level, so exactly one
				// is true.
				bool flag = equip.strenthLevel <= equip.maxForceLevel();
				bool flag2 = equip.strenthLevel > equip.maxForceLevel();
				object point = equip.getPoint();
				int combine = equip.CombineAble();
				stabar = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{316735838, 1090216113, 1579123417, 2078000880}), new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379}), new global::Array<object>(new object[]{equip.id}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{temp})), flag2, flag, point}), new global::Array<int>(new int[]{93357412, 1199526495}), new global::Array<double>(new double[]{equip.strenthLevel, combine}));
				global::haxe.lang.Runtime.callField(oout, "push", 1247875546, new global::Array<object>(new object[]{stabar}));
			}
			
		}
		
		object ret = default(object);
		object empty = global::Hx_Goods_Goods.getEmpty();
		// The list goes out together with the empty-slot icon from Hx_Goods_Goods.
		ret = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{337193486, 1955428323}), new global::Array<object>(new object[]{empty, oout}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		return ret;
	}
	
	
	/// <summary>
	/// Builds the equipment panel for one hero. The hero is LineUpHeros[optSelect - 1] when id is
	/// null and optSelect lies in 1..length, and LineUpHeros[0] otherwise, so the lineup must not
	/// be empty. The result holds six slot entries, the hero's colours, star, career, cached
	/// attributes, name, level and sex.
	/// </summary>
	public  virtual  object getEquipsSample(string id, global::haxe.lang.Null<int> optSelect)
	{
		int select = ( (optSelect).hasValue ? (optSelect).@value : 0 );
		global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
		hero = null;
		if ((( id == null ) && ( select > 0 ) && ( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.LineUpHeros, "length", 520590566, true)) ), select) >= 0 ))) 
		{
			int index = 0;
			index = ( select - 1 );
			hero = ((global::Hx_Hero_Hero) (this.LineUpHeros[index]) );
		}
		else 
		{
			hero = ((global::Hx_Hero_Hero) (this.LineUpHeros[0]) );
		}
		
		object ret = default(object);
		ret = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		// Six empty placeholders, so a slot without equipment is still sent as an empty object.
		global::Array<object> olist = new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))});
		// Reorders equipment codes 1 to 6 into UI positions. Code i goes to olist[newpos[i - 1]],
		// so code 1 lands at 1, 2 at 3, 3 at 2, 4 at 5, 5 at 4 and 6 at 0.
		global::Array<int> newpos = new global::Array<int>(new int[]{1, 3, 2, 5, 4, 0});
		{
			int i = 1;
			while (( i < 7 )) {
				object temp = default(object);
				int temp2 = i++;
				temp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				// A slot counts as filled only when its entry has a non-null id; filled slots
				// carry id, level, the IsSuccess/IsDeify pair, icon and combine value.
				if ((global::haxe.lang.Runtime.getField(hero.hmodel.equipList()[temp2], "id", 23515, false) != null)) 
				{
					global::Hx_Equip orgequip = ((global::Hx_Equip) (hero.hmodel.equipList()[temp2]) );
					global::haxe.lang.Runtime.setField(temp, "Id", 16379, ( (object) (orgequip.id) ));
					global::haxe.lang.Runtime.setField(temp, "Level", 93357412, ( (object) (orgequip.strenthLevel) ));
					global::haxe.lang.Runtime.setField(temp, "IsSuccess", 1579123417, ( (object) (( orgequip.strenthLevel <= orgequip.maxForceLevel() )) ));
					global::haxe.lang.Runtime.setField(temp, "IsDeify", 1090216113, ( (object) (( orgequip.strenthLevel > orgequip.maxForceLevel() )) ));
					global::haxe.lang.Runtime.setField(temp, "HeadPoint", 2078000880, orgequip.getPoint());
					global::haxe.lang.Runtime.setField(temp, "Combine", 1199526495, ( (object) (orgequip.CombineAble()) ));
				}
				
				olist[newpos[( temp2 - 1 )]] = temp;
			}
			
		}
		
		global::haxe.lang.Runtime.setField(ret, "Equip", 95438480, ( (object) (olist) ));
		global::haxe.lang.Runtime.setField(ret, "Quality", 295513247, ( (object) (global::HxConstant.getColorbyIndex(hero.getQuality())) ));
		global::haxe.lang.Runtime.setField(ret, "Color", 1569317187, ( (object) (global::HxConstant.getEColorbyIndex(hero.getQuality())) ));
		global::haxe.lang.Runtime.setField(ret, "Star", 926224370, ( (object) (hero.hmodel.getStar()) ));
		global::haxe.lang.Runtime.setField(ret, "Career", 1869529246, ( (object) (hero.hmodel.getCareer()) ));
		object attrs = default(object);
		// Attributes come from AttrArr when this hero's entry exists and is not null. Otherwise
		// they are computed with getAttributes(false) and cached under the hero's prototypeId.
		if ((global::Reflect.hasField(this.AttrArr, hero.hmodel.prototypeId) && ( global::Reflect.field(this.AttrArr, hero.hmodel.prototypeId) != null ))) 
		{
			attrs = global::Reflect.field(this.AttrArr, hero.hmodel.prototypeId);
		}
		else 
		{
			attrs = hero.hmodel.getAttributes(new global::haxe.lang.Null<bool>(false, true));
			global::Reflect.setField(this.AttrArr, hero.hmodel.prototypeId, attrs);
		}
		
		global::haxe.lang.Runtime.setField(ret, "Ignore", 1197288754, global::haxe.lang.Runtime.getField(attrs, "Ignore", 1197288754, true));
		global::haxe.lang.Runtime.setField(ret, "Crit", 748693626, global::haxe.lang.Runtime.getField(attrs, "Crit", 748693626, true));
		global::haxe.lang.Runtime.setField(ret, "Miss", 859143964, global::haxe.lang.Runtime.getField(attrs, "Miss", 859143964, true));
		// The UI's Health field is copied from the attribute object's Hp field.
		global::haxe.lang.Runtime.setField(ret, "Health", 832216252, global::haxe.lang.Runtime.getField(attrs, "Hp", 16168, true));
		global::haxe.lang.Runtime.setField(ret, "Attack", 346320872, global::haxe.lang.Runtime.getField(attrs, "Attack", 346320872, true));
		global::haxe.lang.Runtime.setField(ret, "Accuracy", 1500955225, global::haxe.lang.Runtime.getField(attrs, "Accuracy", 1500955225, true));
		global::haxe.lang.Runtime.setField(ret, "Armor", 951656031, global::haxe.lang.Runtime.getField(attrs, "Armor", 951656031, true));
		global::haxe.lang.Runtime.setField(ret, "Speed", 345442151, global::haxe.lang.Runtime.getField(attrs, "Speed", 345442151, true));
		// Calling isTrue here also sets IsDeify as a side effect.
		global::haxe.lang.Runtime.setField(ret, "promptOpen", 1486431118, ( (object) (global::HxStrengthen.isTrue()) ));
		global::haxe.lang.Runtime.setField(ret, "Name", 869834347, ( (object) (hero.hmodel.getallName()) ));
		global::haxe.lang.Runtime.setField(ret, "Level", 93357412, ( (object) (hero.hmodel.getLevel()) ));
		global::haxe.lang.Runtime.setField(ret, "EmptyUV", 337193486, global::Hx_Goods_Goods.getEmpty());
		// Only the first lineup hero reports the player's sex from HxRoleUser; every other hero
		// gets -1.
		global::haxe.lang.Runtime.setField(ret, "Sex", 4150150, ( (object) (( ( this.selectedIndex != 1 ) ?(- 1):(global::HxRoleUser.instance().getsex()) )) ));
		// Until the first success, each build notifies the guide. If UI slot 1 (equipment code 1)
		// holds an item it opens the force-panel guide, otherwise it closes and advances.
		if ((! (this.NotGuide) )) 
		{
			if ((global::haxe.lang.Runtime.getField(olist[1], "Id", 16379, true) != null)) 
			{
				global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_FORCE, ( (object) (global::HxGuideCondition.PARAMS_OPEN_PANEL) ));
			}
			else 
			{
				global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CLOSE_PANEL, global::HxGuideCondition.PARAMS_NEXT);
			}
			
		}
		
		return ret;
	}
	
	
	/// <summary>
	/// Builds the hero strip. ImagePoint starts as five empty icons and each lineup hero's point
	/// overwrites its position. Info lists the colour, career, star and strengthenPro of each hero.
	/// With no heroes it returns the placeholders with SelectedIndex left at its default and no
	/// Info field.
	/// </summary>
	public  virtual  object getHerosSample(int selec)
	{
		object empty = global::Hx_Hero_HeroModel.EmptyUV;
		object result = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1225686805}), new global::Array<object>(new object[]{new global::Array<object>(new object[]{empty, empty, empty, empty, empty})}), new global::Array<int>(new int[]{2085013143}), new global::Array<double>(new double[]{default(double)}));
		if ((global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(this.LineUpHeros, "length", 520590566, true)) ), 1) < 0)) 
		{
			return result;
		}
		
		{
			int i = 0;
			int count = ((int) (global::haxe.lang.Runtime.getField_f(this.LineUpHeros, "length", 520590566, true)) );
			while (( i < count )) {
				int i2 = i++;
				global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(result, "ImagePoint", 1225686805, true), "__set", 1916009602, new global::Array<object>(new object[]{i2, global::haxe.lang.Runtime.callField(this.LineUpHeros[i2], "getHeroPoint", 305749632, ((global::Array) (null) ))}));
			}
			
		}
		
		global::Array heroarr = new global::Array<object>(new object[]{});
		{
			int i = 0;
			int count = ((int) (global::haxe.lang.Runtime.getField_f(this.LineUpHeros, "length", 520590566, true)) );
			while (( i < count )) {
				int i2 = i++;
				global::Hx_Hero_HeroModel hmodel2 = ((global::Hx_Hero_HeroModel) (global::haxe.lang.Runtime.getField(this.LineUpHeros[i2], "hmodel", 561359425, true)) );
				object reta = default(object);
				int star = hmodel2.getStar();
				string career = hmodel2.getCareer();
				string color = global::HxConstant.getEColorbyIndex(hmodel2.getQuality());
				reta = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{295513247, 1869529246}), new global::Array<object>(new object[]{color, career}), new global::Array<int>(new int[]{982430492, 2089879514}), new global::Array<double>(new double[]{star, hmodel2.strengthenPro}));
				global::haxe.lang.Runtime.callField(heroarr, "push", 1247875546, new global::Array<object>(new object[]{reta}));
			}
			
		}
		
		global::haxe.lang.Runtime.setField(result, "Info", 815031438, ( (object) (heroarr) ));
		global::haxe.lang.Runtime.setField(result, "SelectedIndex", 2085013143, ( (object) (selec) ));
		global::haxe.lang.Runtime.setField(result, "EmptyUV", 337193486, empty);
		return result;
	}
	
	
	/// <summary>
	/// Registers the Strengthen loading state and asks HxCreate to build the WIN_Strengthen window
	/// with this panel as owner. The loading state is released by InitTag once the frame is shown.
	/// </summary>
	public  virtual  void MenuOpen()
	{
		global::HxLoading.Register(global::HxLoading.Strengthen, default(global::haxe.lang.Null<bool>));
		object window = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Strengthen}));
		global::HxCreate.Create(window, default(global::haxe.lang.Null<bool>));
	}
	
	
	/// <summary>
	/// Window-created callback: opens on the Role tab with Show set, so the first InitTag after
	/// D_CoolTime shows the frame.
	/// </summary>
	public  virtual  void UICreated(object Mark)
	{
		this.openStrengthen(new global::haxe.lang.Null<bool>(true, true), default(string));
	}
	
	
	/// <summary>
	/// Dispatches UI events by EventNode, then EventFrom, then EventThingsName; EventParam carries
	/// the payload. Unmatched combinations are ignored.
	/// </summary>
	public  virtual  void event_in(object _v)
	{
		
		if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Strengthen"))) 
		{
			if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIStrengthenFrameHead"))) 
			{
				// Tab header clicks pass the tab name through as the new NowTag.
				this.ClickTag(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)));
			}
			else if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIDeifyTip"))) 
			{
				object v = default(object);
				v = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				// "Sure" stores the prompt choice and redraws in isDeify, then sends the request
				// stored by saveMsg.
				if ((global::haxe.lang.Runtime.eq(v, "Sure"))) 
				{
					this.isDeify(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					this.sendCodeDeify(global::HxStrengthen.resultMsg);
				}
				else if ((global::haxe.lang.Runtime.eq(v, "Hide"))) 
				{
					this.returnInfo(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				}
				
			}
			else if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIStrengthenFrameCenter"))) 
			{
				object v = default(object);
				v = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if ((global::haxe.lang.Runtime.eq(v, "Center_Click"))) 
				{
					this.ClickEquip(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				}
				
			}
			else if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIStrengthenFrameRight"))) 
			{
				object v = default(object);
				v = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				// "DeifyTip" either shows the confirmation tip or, when the prompt is off, sends
				// at once through saveMsg.
				if ((global::haxe.lang.Runtime.eq(v, "DeifyTip"))) 
				{
					this.ckeckDeify(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					this.saveMsg(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				}
				else if ((global::haxe.lang.Runtime.eq(v, "Strengthen"))) 
				{
					this.sendCodeStrengthen(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				}
				else if ((global::haxe.lang.Runtime.eq(v, "Coolingtime"))) 
				{
					// The parameter must be a boxed bool. A true value makes later "Coolingshow"
					// requests skip the tip.
					this.UnTipClearTime = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					this.sendCodeClearTime();
				}
				else if ((global::haxe.lang.Runtime.eq(v, "Instruct"))) 
				{
					if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "StrengthenShow"))) 
					{
						this.DesOut(new global::haxe.lang.Null<int>(1, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{937565914}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
					}
					else if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "CopperShow"))) 
					{
						this.DesOut(new global::haxe.lang.Null<int>(1, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{937565914}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
					}
					else if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Coolingshow"))) 
					{
						// The tip counts one unit per 360 cooldown with a minimum of 1; for
						// example, 1000 gives floor(2.77) = 2, which is placed between texts 146
						// and 45.
						if (this.UnTipClearTime) 
						{
							this.sendCodeClearTime();
						}
						else 
						{
							double count = default(double);
							double floored = ((double) (((int) (global::System.Math.Floor(( this.coolingTime / 360.0 ))) )) );
							count = ( ( floored > 1 )?(floored):(1) );
							string text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("<s:0.05><c:ffffff>", global::HxTEXT.OneString(146)), "<c:00ff00>"), global::haxe.lang.Runtime.toString(((object) (count) ))), global::HxTEXT.OneString(45));
							this.DesOut(new global::haxe.lang.Null<int>(1, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3404210, 937565914}), new global::Array<object>(new object[]{text, global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
						}
						
					}
					else if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Hide"))) 
					{
						// Hides the instruct tip with true, whereas D_ClearTime hides it with
						// false.
						this.DesOut(new global::haxe.lang.Null<int>(1, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{892557844, 937565914}), new global::Array<object>(new object[]{true, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
					}
					
				}
				
			}
			else if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "StrengthenFrame"))) 
			{
				object v = default(object);
				v = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if ((global::haxe.lang.Runtime.eq(v, "Hide"))) 
				{
					// Closing the frame hides it (which also resets AttrArr), keeps the gold
					// choice and clears NowTag, so countdown ticks and cooldown replies stop
					// drawing.
					this.StrengthenOut(new global::haxe.lang.Null<int>(4, true), default(object));
					this.Goldselect = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					this.NowTag = "";
					global::HxStrengthen.isCountdown = false;
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_FORCE, ( (object) (global::HxGuideCondition.PARAMS_CLOSE_PANEL) ));
				}
				
			}
			
		}
		else if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "StrengthenFrame"))) 
		{
			if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UIStrengthenFramePeople"))) 
			{
				object v = default(object);
				v = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if ((global::haxe.lang.Runtime.eq(v, "Left_click"))) 
				{
					// Hero strip clicks carry the one-based hero position; ClickHero ignores
					// out-of-range values.
					this.ClickHero(global::haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CLOSE_PANEL, global::HxGuideCondition.PARAMS_NEXT);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends tip-level events to root. Each event has the same
	/// EventFrom/EventNode/EventParam/EventThingsName shape that event_in reads, with the mark
	/// choosing the target and action. Marks 1, 2 and 4 go to the right frame (Instruct,
	/// Coolingshow, Hide), and 5, 6 and 7 go to the deify tip (Sure, Hide, Show). A missing mark
	/// means 1, and any other mark sends nothing.
	/// </summary>
	public  virtual  void DesOut(global::haxe.lang.Null<int> optMark, object param)
	{
		int mark = ( (optMark).hasValue ? (optMark).@value : 1 );
		switch (mark){
			case 1:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenFrameRight", "Strengthen", "click", param, "Instruct"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 2:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenFrameRight", "Strengthen", "click", param, "Coolingshow"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenFrameRight", "Strengthen", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDeify", "HxStrengthen", "click", param, "Sure"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 6:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDeify", "Strengthen", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 7:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxDeify", "Strengthen", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Sends panel content to root under a named action: 5 SelectInit, 6 EquipInit, 7 PropInit, 8
	/// BagInit, 9 CoolingTime, 10 RefineResult, 11 Deify. A missing mark defaults to 1, which
	/// matches no case, so nothing is sent.
	/// </summary>
	public  virtual  void InitOut(global::haxe.lang.Null<int> optMark, object param, global::haxe.lang.Null<bool> optPara1)
	{
		bool para1 = ( (optPara1).hasValue ? (optPara1).@value : false );
		int mark = ( (optMark).hasValue ? (optMark).@value : 1 );
		switch (mark){
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenAccept", "Strengthen", "click", param, "SelectInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 6:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenAccept", "Strengthen", "click", param, "EquipInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 7:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenAccept", "Strengthen", "click", param, "PropInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 8:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenAccept", "Strengthen", "click", param, "BagInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 9:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenAccept", "Strengthen", "click", param, "CoolingTime"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 10:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenAccept", "Strengthen", "click", param, "RefineResult"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 11:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenAccept", "Strengthen", "click", param, "Deify"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Frame-level events: 3 shows the frame, 4 hides it and also empties the AttrArr cache, and 5
	/// sends "Tab". A missing mark means 1 and sends nothing.
	/// </summary>
	public  virtual  void StrengthenOut(global::haxe.lang.Null<int> optMark, object param)
	{
		int mark = ( (optMark).hasValue ? (optMark).@value : 1 );
		switch (mark){
			case 3:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenFrame", "Strengthen", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
			
			case 4:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenFrame", "Strengthen", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				this.AttrArr = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				break;
			}
			
			
			case 5:
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxStrengthenFrame", "Strengthen", "click", param, "Tab"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
				break;
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Resets the lineup to empty and clears the guide and gold flags. It also creates the AttrArr
	/// cache, which getEquipsSample needs before its first call.
	/// </summary>
	public  virtual  void init()
	{
		this.LineUpHeros = new global::Array<object>(new object[]{});
		this.NotGuide = false;
		this.GoldBtn = false;
		this.Goldselect = false;
		this.AttrArr = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
	}
	
	
	public  virtual  void destory()
	{
	}
	
	
	/// <summary>
	/// Numeric reflective write for root, selectedIndex, AttrArr and coolingTime. Integer fields
	/// take the double truncated toward zero, so 2.9 becomes 2. Unknown keys go to HxObject.
	/// </summary>
	public override  double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = @value);
				}
				
				
				case 878081719:
				{
					return ((int) (this.selectedIndex = ((int) (@value) )) );
				}
				
				
				case 106976656:
				{
					return global::haxe.lang.Runtime.toDouble(this.AttrArr = @value);
				}
				
				
				case 1575829094:
				{
					return ((int) (this.coolingTime = ((int) (@value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reflective write for each instance field of this panel. Boolean fields use a direct cast, so
	/// a non-bool value throws InvalidCastException. Unknown keys go to HxObject.
	/// </summary>
	public override  object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root = ((object) (@value) );
				}
				
				
				case 878081719:
				{
					return ((int) (this.selectedIndex = global::haxe.lang.Runtime.toInt(@value)) );
				}
				
				
				case 599863594:
				{
					return this.LineUpHeros = ((global::Array) (@value) );
				}
				
				
				case 396210131:
				{
					return this.equipListArr = ((global::Array) (@value) );
				}
				
				
				case 225548152:
				{
					return this.UnTipClearTime = ((bool) (@value) );
				}
				
				
				case 106976656:
				{
					return this.AttrArr = ((object) (@value) );
				}
				
				
				case 1040879499:
				{
					return this.BagEquips = ((global::Array) (@value) );
				}
				
				
				case 1575829094:
				{
					return this.coolingTime = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1537438588:
				{
					return this.GoldBtn = ((bool) (@value) );
				}
				
				
				case 1748565764:
				{
					return this.NowTag = global::haxe.lang.Runtime.toString(@value);
				}
				
				
				case 925630749:
				{
					return this.Show = ((bool) (@value) );
				}
				
				
				case 807432692:
				{
					return this.SelectEquip = ((global::Hx_Equip) (@value) );
				}
				
				
				case 355559868:
				{
					return this.Goldselect = ((bool) (@value) );
				}
				
				
				case 95176905:
				{
					return this.NotGuide = ((bool) (@value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reflective read: field keys return the current value, and method keys return a Closure bound
	/// to this panel. Unknown keys go to HxObject with the same error and check flags.
	/// </summary>
	public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 612624596:
				{
					return new global::haxe.lang.Closure(this, "destory", 612624596);
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 878081719:
				{
					return this.selectedIndex;
				}
				
				
				case 599863594:
				{
					return this.LineUpHeros;
				}
				
				
				case 396210131:
				{
					return this.equipListArr;
				}
				
				
				case 752628068:
				{
					return new global::haxe.lang.Closure(this, "StrengthenOut", 752628068);
				}
				
				
				case 417107774:
				{
					return new global::haxe.lang.Closure(this, "InitOut", 417107774);
				}
				
				
				case 603783676:
				{
					return new global::haxe.lang.Closure(this, "DesOut", 603783676);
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
				
				
				case 225548152:
				{
					return this.UnTipClearTime;
				}
				
				
				case 2076089165:
				{
					return new global::haxe.lang.Closure(this, "getHerosSample", 2076089165);
				}
				
				
				case 106976656:
				{
					return this.AttrArr;
				}
				
				
				case 1656742403:
				{
					return new global::haxe.lang.Closure(this, "getEquipsSample", 1656742403);
				}
				
				
				case 1040879499:
				{
					return this.BagEquips;
				}
				
				
				case 1490856264:
				{
					return new global::haxe.lang.Closure(this, "getBagEquipSample", 1490856264);
				}
				
				
				case 1575829094:
				{
					return this.coolingTime;
				}
				
				
				case 1537438588:
				{
					return this.GoldBtn;
				}
				
				
				case 461112746:
				{
					return new global::haxe.lang.Closure(this, "getStrengthenSample", 461112746);
				}
				
				
				case 75694767:
				{
					return new global::haxe.lang.Closure(this, "getDeifySample", 75694767);
				}
				
				
				case 1748565764:
				{
					return this.NowTag;
				}
				
				
				case 925630749:
				{
					return this.Show;
				}
				
				
				case 569439636:
				{
					return new global::haxe.lang.Closure(this, "openStrengthen", 569439636);
				}
				
				
				case 1172145218:
				{
					return new global::haxe.lang.Closure(this, "ClickHero", 1172145218);
				}
				
				
				case 1180708626:
				{
					return new global::haxe.lang.Closure(this, "ClickTag", 1180708626);
				}
				
				
				case 699615592:
				{
					return new global::haxe.lang.Closure(this, "ClickEquip", 699615592);
				}
				
				
				case 807432692:
				{
					return this.SelectEquip;
				}
				
				
				case 417351946:
				{
					return new global::haxe.lang.Closure(this, "InitTag", 417351946);
				}
				
				
				case 2034732319:
				{
					return new global::haxe.lang.Closure(this, "D_ClearTime", 2034732319);
				}
				
				
				case 1042997050:
				{
					return new global::haxe.lang.Closure(this, "sendCodeAskCoolTime", 1042997050);
				}
				
				
				case 1401940709:
				{
					return new global::haxe.lang.Closure(this, "sendCodeClearTime", 1401940709);
				}
				
				
				case 355559868:
				{
					return this.Goldselect;
				}
				
				
				case 1390881823:
				{
					return new global::haxe.lang.Closure(this, "sendCodeStrengthen", 1390881823);
				}
				
				
				case 1333090886:
				{
					return new global::haxe.lang.Closure(this, "sendCodeDeify", 1333090886);
				}
				
				
				case 605673009:
				{
					return new global::haxe.lang.Closure(this, "D_CoolTime", 605673009);
				}
				
				
				case 752660007:
				{
					return new global::haxe.lang.Closure(this, "strengthenCountdown", 752660007);
				}
				
				
				case 95176905:
				{
					return this.NotGuide;
				}
				
				
				case 1414881128:
				{
					return new global::haxe.lang.Closure(this, "D_Refine", 1414881128);
				}
				
				
				case 1911347072:
				{
					return new global::haxe.lang.Closure(this, "D_Deify", 1911347072);
				}
				
				
				case 1106357586:
				{
					return new global::haxe.lang.Closure(this, "TimeRunning", 1106357586);
				}
				
				
				case 1642733886:
				{
					return new global::haxe.lang.Closure(this, "returnInfo", 1642733886);
				}
				
				
				case 1609093686:
				{
					return new global::haxe.lang.Closure(this, "ckeckDeify", 1609093686);
				}
				
				
				case 1940535505:
				{
					return new global::haxe.lang.Closure(this, "isDeify", 1940535505);
				}
				
				
				case 493086905:
				{
					return new global::haxe.lang.Closure(this, "DeiSuc", 493086905);
				}
				
				
				case 721955588:
				{
					return new global::haxe.lang.Closure(this, "saveMsg", 721955588);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Numeric reflective read for the same four fields that __hx_setField_f writes.
	/// </summary>
	public override  double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked 
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 878081719:
				{
					return ((double) (this.selectedIndex) );
				}
				
				
				case 106976656:
				{
					return global::haxe.lang.Runtime.toDouble(this.AttrArr);
				}
				
				
				case 1575829094:
				{
					return ((double) (this.coolingTime) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reflective call: converts each dynamic argument to the parameter type, wrapping optional
	/// ones with Null.ofDynamic. Value-returning methods return their result, while void methods
	/// break and fall through to return null.
	/// </summary>
	public override  object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		unchecked 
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
				
				
				case 752628068:
				{
					this.StrengthenOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 417107774:
				{
					this.InitOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1], global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
					break;
				}
				
				
				case 603783676:
				{
					this.DesOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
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
				
				
				case 2076089165:
				{
					return this.getHerosSample(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 1656742403:
				{
					return this.getEquipsSample(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				}
				
				
				case 1490856264:
				{
					return this.getBagEquipSample();
				}
				
				
				case 461112746:
				{
					return this.getStrengthenSample(((global::Hx_Equip) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
				}
				
				
				case 75694767:
				{
					return this.getDeifySample(((global::Hx_Equip) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
				}
				
				
				case 569439636:
				{
					this.openStrengthen(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 1172145218:
				{
					this.ClickHero(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
					break;
				}
				
				
				case 1180708626:
				{
					this.ClickTag(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 699615592:
				{
					this.ClickEquip(((object) (dynargs[0]) ));
					break;
				}
				
				
				case 417351946:
				{
					this.InitTag(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 2034732319:
				{
					this.D_ClearTime(dynargs[0]);
					break;
				}
				
				
				case 1042997050:
				{
					this.sendCodeAskCoolTime();
					break;
				}
				
				
				case 1401940709:
				{
					this.sendCodeClearTime();
					break;
				}
				
				
				case 1390881823:
				{
					this.sendCodeStrengthen(dynargs[0]);
					break;
				}
				
				
				case 1333090886:
				{
					this.sendCodeDeify(dynargs[0]);
					break;
				}
				
				
				case 605673009:
				{
					this.D_CoolTime(dynargs[0]);
					break;
				}
				
				
				case 752660007:
				{
					this.strengthenCountdown();
					break;
				}
				
				
				case 1414881128:
				{
					this.D_Refine(dynargs[0]);
					break;
				}
				
				
				case 1911347072:
				{
					this.D_Deify(dynargs[0]);
					break;
				}
				
				
				case 1106357586:
				{
					this.TimeRunning();
					break;
				}
				
				
				case 1642733886:
				{
					this.returnInfo(dynargs[0]);
					break;
				}
				
				
				case 1609093686:
				{
					this.ckeckDeify(dynargs[0]);
					break;
				}
				
				
				case 1940535505:
				{
					this.isDeify(dynargs[0]);
					break;
				}
				
				
				case 493086905:
				{
					return this.DeiSuc();
				}
				
				
				case 721955588:
				{
					this.saveMsg(dynargs[0]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		return default(object);
	}
	
	
	/// <summary>
	/// Lists this panel's instance field names before HxObject adds its own.
	/// </summary>
	public override  void __hx_getFields(global::Array<object> baseArr)
	{
		baseArr.push("root");
		baseArr.push("selectedIndex");
		baseArr.push("LineUpHeros");
		baseArr.push("equipListArr");
		baseArr.push("UnTipClearTime");
		baseArr.push("AttrArr");
		baseArr.push("BagEquips");
		baseArr.push("coolingTime");
		baseArr.push("GoldBtn");
		baseArr.push("NowTag");
		baseArr.push("Show");
		baseArr.push("SelectEquip");
		baseArr.push("Goldselect");
		baseArr.push("NotGuide");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	/// <summary>
	/// Type initialiser: all four static flags start false before any instance exists.
	/// </summary>
	static HxStrengthen(){
		global::HxStrengthen.isCountdown = false;
		global::HxStrengthen.promptOpen = false;
		global::HxStrengthen.IsDeify = false;
		global::HxStrengthen.IsSuccess = false;
	}
	

}
