/*
 * Runs a hero-gathering screen. It keeps a per-area cache of hero lists in heroArrs and turns each
 * hero into plain dynamic objects for the gatherHero view. It also sends buy, legend and
 * strengthen requests, whose replies are handled by the D_Code methods. A list request goes from
 * GetCharter either to a stage load or to sendGatherbyCharter, which calls GetCharterSample to
 * refresh the cache, build the page data and push it through gatherHero.GatherHeroOut. Legend and
 * strengthen replies register a result object with HxFighter; FightEnd later reads its Win, type
 * and Param back, and on a win MenuOpen stores Param so UICreated can pass it to the success
 * panel. Call init before anything indexes heroArrs, and assign gatherHero from outside, because
 * neither constructor sets them.
 */
using System;
using haxe.lang;

/// <summary>
/// Besides its own logic, the class answers the Haxe runtime's dynamic field access in the override
/// methods at its end; those switch tables map only the members listed in them, and any other hash
/// falls through to HxObject's handling.
/// </summary>
public class HxGatherHeroControl : HxObject
{
	/// <summary>
	/// Field defaults are set through __hx_ctor, so the same values apply however the object is
	/// created with this constructor; heroArrs and gatherHero stay null here.
	/// </summary>
	public    HxGatherHeroControl()
	{
		HxGatherHeroControl.__hx_ctor(this);
	}
	
	/// <summary>
	/// Skips __hx_ctor entirely, so every field keeps its CLR default (null, 0 or false), including
	/// a null SkillArr and a null CurrentPage; __hx_createEmpty uses this path.
	/// </summary>
	public    HxGatherHeroControl(EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Holds the field defaults. Skilldes null makes GetSkillDes build its list on first use.
	/// SkillsArr null makes GetCharter request skill data. CurrentPage starts as the string "1"
	/// because pages are kept as strings everywhere in this class.
	/// </summary>
	public static void __hx_ctor(HxGatherHeroControl __temp_me140)
	{
		__temp_me140.Skilldes = null;
		__temp_me140.CharterCurLength = 0;
		__temp_me140.CallShow = false;
		__temp_me140.CurrentPage = "1";
		__temp_me140.HeroIndex = 0;
		__temp_me140.SkillsArr = null;
		// Fixed skill id list handed to HxDataManager.loadSkillByIds by GetCharter while SkillsArr
		// is still null; the loaded records come back through DataReady.
		__temp_me140.SkillArr = new Array<object>(new object[]{"A:linwei", "A:chenxu", "A:jieshi", "A:qiguan", "A:dayun", "A:zhongdu", "A:erlian"});
	}
	
	
	/// <summary>
	/// Shared instance. It is public and writable, and instance() replaces it only while it equals
	/// null.
	/// </summary>
	public static HxGatherHeroControl Control;
	
	/// <summary>
	/// Creates the shared controller on the first call and returns the same object afterwards; it
	/// does not call init, so heroArrs is still null until someone does.
	/// </summary>
	public static  HxGatherHeroControl instance()
	{
		if (HxGatherHeroControl.Control == default(HxGatherHeroControl))
		{
			HxGatherHeroControl.Control = new HxGatherHeroControl();
		}
		
		return HxGatherHeroControl.Control;
	}
	
	
	public static  object __hx_createEmpty()
	{
		return new HxGatherHeroControl(EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// The argument array is ignored; the object is built with the normal defaults.
	/// </summary>
	public static  object __hx_create(Array arr)
	{
		return new HxGatherHeroControl();
	}
	
	
	/// <summary>
	/// Written by MenuOpen and read by UICreated, so it carries the Param of the last won fight
	/// (the object from StrengthSucess or GatherSuccess) to the success panel opened in between.
	/// </summary>
	public    object GatherSuccessParam;
	
	/// <summary>
	/// Cache filled once by GetSkillDes from SkillsArr; while it is non-null, GetSkillDes returns
	/// it unchanged.
	/// </summary>
	public    Array Skilldes;
	
	/// <summary>
	/// One hero list per area index, created by init as fourteen empty slots (0 to 13). An empty
	/// slot counts as not loaded: GetCharter then goes through a stage load, and GetCharterSample
	/// re-reads the heroes.
	/// </summary>
	public    Array heroArrs;
	
	/// <summary>
	/// Number of heroes in the list last built by GetCharterSample, and the loop bound for filling
	/// its HeroInfo array.
	/// </summary>
	public    int CharterCurLength;
	
	/// <summary>
	/// One-shot flag taken from GetCharter's show argument; sendGatherbyCharter consumes it, sends
	/// GatherHeroOut code 3 once and clears it.
	/// </summary>
	public    bool CallShow;
	
	/// <summary>
	/// Page number as a string. It is written by OnCharter, GatherHeroOpen and GetCharterSample,
	/// and is echoed back to the view in the page data.
	/// </summary>
	public    string CurrentPage;
	
	/// <summary>
	/// Area index of the list currently shown. BuyWindow and getHerosAttr search heroArrs at this
	/// index, and sendGatherbyCharter falls back to it when given -1.
	/// </summary>
	public    int HeroIndex;
	
	/// <summary>
	/// Skill records delivered to DataReady and sorted there by fxSkillName; null until that reply
	/// arrives.
	/// </summary>
	public    Array SkillsArr;
	
	public    Array<object> SkillArr;
	
	/// <summary>
	/// View that receives the numbered output codes; this class never assigns it except through
	/// __hx_setField.
	/// </summary>
	public    HxGatherHero gatherHero;
	
	public    HxAgainstInfo againInfo;
	
	/// <summary>
	/// Reads Win, Param and type from the object that D_CodeHeroStrength or D_CodeHeroLegend
	/// registered with HxFighter, using the same field hashes, so a renamed key must change in both
	/// places. A missing type defaults to 1.
	/// </summary>
	public virtual   void FightEnd(object _v, Null<int> __temp_type132)
	{
		int type = ( __temp_type132.hasValue ) ? __temp_type132.value : ( 1 );
		// Runs before any branch, so it happens for wins, losses and type values other than 1
		// alike.
		HxFighter.Release(this);
		if (type == 1)
		{
			// On a win the current area is rebuilt with Force 1 so the new legend or strength
			// state is re-read from the hero manager, then code 3 goes to the view, then MenuOpen
			// receives Param and the type string ("gather" or "strength" as the handlers set it).
			if (((bool) (global::haxe.lang.Runtime.getField(_v, "Win", 4349948, true)) ))
			{
				this.sendGatherbyCharter(new Null<int>(this.HeroIndex, true), new Null<int>(1, true));
				this.gatherHero.GatherHeroOut(new Null<int>(3, true), default(object));
				this.MenuOpen(global::haxe.lang.Runtime.getField(_v, "Param", 1350758509, true), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_v, "type", 1292432058, true)));
			}
			 else 
			{
				// A lost fight sends only code 3; the list is not rebuilt.
				this.gatherHero.GatherHeroOut(new Null<int>(3, true), default(object));
			}
			
		}
		 else 
		{
			// Any type other than 1 sends code 4 and ignores Win.
			this.gatherHero.GatherHeroOut(new Null<int>(4, true), default(object));
		}
		
	}
	
	
	/// <summary>
	/// Stores _v for UICreated, then builds a window descriptor holding this controller, _type
	/// under the same hash FightEnd reads as type, and the WIN_GatherBuyHero id as a number, and
	/// hands it to HxCreate.Create.
	/// </summary>
	public virtual   void MenuOpen(object _v, string _type)
	{
		this.GatherSuccessParam = _v;
		object Mark = new DynamicObject(new Array<int>(new int[]{3955238, 1292432058}), new Array<object>(new object[]{this, _type}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{((double) (HxWinIds.WIN_GatherBuyHero) )}));
		HxCreate.Create(Mark, default(Null<bool>));
	}
	
	
	/// <summary>
	/// Matches the type carried in the descriptor MenuOpen builds. For "gather" or "strength" it
	/// sends codes 1 (with the stored GatherSuccessParam), 3, and 2 (with 0) in that order to the
	/// matching success output; any other type does nothing.
	/// </summary>
	public virtual   void UICreated(object Mark)
	{
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "type", 1292432058, true), "gather"))
		{
			this.gatherHero.GatherSuccessOut(new Null<int>(1, true), this.GatherSuccessParam);
			this.gatherHero.GatherSuccessOut(new Null<int>(3, true), default(object));
			this.gatherHero.GatherSuccessOut(new Null<int>(2, true), ((object) (0) ));
		}
		 else 
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "type", 1292432058, true), "strength"))
			{
				this.gatherHero.StrengthenSuccessOut(1, this.GatherSuccessParam);
				this.gatherHero.StrengthenSuccessOut(3, default(object));
				this.gatherHero.StrengthenSuccessOut(2, ((object) (0) ));
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Acts only when the event's nested Mark equals "GatherSkillDes", the tag GetCharter passes to
	/// loadSkillByIds, and ignores every other event.
	/// </summary>
	public virtual   void DataReady(object _v)
	{
		object Mark = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true);
		if (global::haxe.lang.Runtime.eq(Mark, "GatherSkillDes"))
		{
			this.SkillsArr = ((Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
			// Sorting replaces SkillsArr with the sorted result. Skilldes is not reset here, so a
			// list GetSkillDes built earlier stays cached.
			this.SkillsArr = global::HxArraySort.sortByKey(this.SkillsArr, "fxSkillName", default(Null<int>), default(Null<int>));
		}
		
	}
	
	
	/// <summary>
	/// Handles the strengthen reply. Code 0 means a fight report follows; negative codes each map
	/// to a notice text.
	/// </summary>
	public virtual   void D_CodeHeroStrength(object _v)
	{
		// Released first, matching the Register in sendCodeHeroStrength, so the indicator clears
		// for success and every error code alike.
		global::HxLoading.Release(global::HxLoading.Common, new Null<bool>(false, true));
		if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			// The fight is registered and the report set before getFightResult is asked, because
			// the win check reads the result that SetReport just stored.
			global::HxLoading.RegisterFight(default(object));
			global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "battleReport", 2064199692, true)), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "result", 142895325, true), new Null<int>(0, true));
			if (global::HxFighter.getFightResult())
			{
				global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "hero", 1158363130, true), "sampleId", 1287814821, true)));
				int strengthLevel = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "hero", 1158363130, true), "strengthLevel", 2047999811, true));
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
				// StrengthSucess runs before strengthenPro is overwritten below, so anything it
				// reads from hero.hmodel sees the model without the new level, which arrives
				// separately as strengthLevel.
				object heroinf = this.StrengthSucess(hero, strengthLevel);
				object FightList = ( default(object));
				// Result keys mirror what FightEnd reads: Win true, type "strength", and Param as
				// the info object later shown by the success panel.
				FightList = new DynamicObject(new Array<int>(new int[]{4349948, 1292432058, 1350758509}), new Array<object>(new object[]{true, "strength", heroinf}), new Array<int>(new int[0]), new Array<double>(new double[0]));
				global::HxFighter.Register(this, FightList);
				hero.hmodel.strengthenPro = strengthLevel;
				hero.SetPowerChange(new Null<int>(0, true));
			}
			 else 
			{
				// A lost fight registers only Win false, so FightEnd takes its loss branch and
				// never reads type or Param.
				global::HxFighter.Register(this, new DynamicObject(new Array<int>(new int[]{4349948}), new Array<object>(new object[]{false}), new Array<int>(new int[0]), new Array<double>(new double[0])));
			}
			
			// Started only after the result object is registered, on both outcomes.
			global::HxFighter.Start();
			global::HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
			// Remaining hp and user info are refreshed for every code-0 reply, won or lost.
			global::HxRoleUser.instance().sethpPack(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "player", 934865761, true), "remainHp", 351167380, true)));
			global::HxSystemConfigure.instance().refreshUserInfo(default(Null<int>));
		}
		 else 
		{
			// Error codes -6, -1, -2, -4, -5 and -3 each show their own text; any other non-zero
			// code shows nothing.
			object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(code, -6))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(513), null);
			}
			 else 
			{
				if (global::haxe.lang.Runtime.eq(code, -1))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(518), null);
				}
				 else 
				{
					if (global::haxe.lang.Runtime.eq(code, -2))
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(829), null);
					}
					 else 
					{
						if (global::haxe.lang.Runtime.eq(code, -4))
						{
							global::HxMessageManager.Notice(global::HxTEXT.OneString(830), null);
						}
						 else 
						{
							if (global::haxe.lang.Runtime.eq(code, -5))
							{
								global::HxMessageManager.Notice(global::HxTEXT.OneString(831), null);
							}
							 else 
							{
								if (global::haxe.lang.Runtime.eq(code, -3))
								{
									global::HxMessageManager.Notice(global::HxTEXT.OneString(832), null);
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Handles the legend reply. sendCodeHeroLegend registered the fight indicator before the
	/// reply; it is released here only when the code is not 0, so on code 0 it is left to the fight
	/// flow.
	/// </summary>
	public virtual   void D_CodeHeroLegend(object _v)
	{
		if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0))
		{
			global::HxLoading.ReleaseFight(default(object));
		}
		
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(code, 0))
		{
			global::HxFighter.SetReport(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "battleReport", 2064199692, true)), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "result", 142895325, true), new Null<int>(0, true));
			if (global::HxFighter.getFightResult())
			{
				global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "hero", 1158363130, true), "sampleId", 1287814821, true)));
				// isLegend is set before GatherSuccess runs, so the legend values it reads already
				// reflect the new state; SetLegendChanged flags the change on the manager.
				hero.hmodel.isLegend = true;
				global::Hx_Hero_HeroManager.instance().SetLegendChanged(new Null<bool>(true, true));
				object heroin = this.GatherSuccess(hero);
				object Params = ( default(object));
				Params = new DynamicObject(new Array<int>(new int[]{4349948, 1292432058, 1350758509}), new Array<object>(new object[]{true, "gather", heroin}), new Array<int>(new int[0]), new Array<double>(new double[0]));
				global::HxFighter.Register(this, Params);
				// Counter rises once per won legend fight, and user info is refreshed only on a
				// win, unlike the strengthen reply.
				global::Hx_Hero_HeroManager.gatherHeroNum++;
				global::HxSystemConfigure.instance().refreshUserInfo(default(Null<int>));
			}
			 else 
			{
				global::HxFighter.Register(this, new DynamicObject(new Array<int>(new int[]{4349948}), new Array<object>(new object[]{false}), new Array<int>(new int[0]), new Array<double>(new double[0])));
			}
			
			global::HxFighter.Start();
			global::HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
			global::HxRoleUser.instance().sethpPack(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "player", 934865761, true), "remainHp", 351167380, true)));
		}
		 else 
		{
			// Error codes -1, -2, -3 and -100 each show a notice; other codes show nothing.
			if (global::haxe.lang.Runtime.eq(code, -1))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(515), null);
			}
			 else 
			{
				if (global::haxe.lang.Runtime.eq(code, -2))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(516), null);
				}
				 else 
				{
					if (global::haxe.lang.Runtime.eq(code, -3))
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(517), null);
					}
					 else 
					{
						if (global::haxe.lang.Runtime.eq(code, -100))
						{
							global::HxMessageManager.Notice(global::HxTEXT.OneString(518), null);
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Handles the buy reply; BuyWindowOut code 4 is sent before the code is even checked, so it
	/// goes out for success and every failure.
	/// </summary>
	public virtual   void D_CodeHeroBuy(object _v)
	{
		this.gatherHero.BuyWindowOut(new Null<int>(4, true), default(object));
		object code = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
		if (global::haxe.lang.Runtime.eq(code, 0))
		{
			// The returned hero record is stored first, wrapped in a one-element array, so the
			// sampleId lookup on the next line finds the updated data.
			global::Hx_Hero_HeroManager.instance().updateHeroData(new Array<object>(new object[]{global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "hero", 1158363130, true)}));
			global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "hero", 1158363130, true), "sampleId", 1287814821, true)));
			// Buying marks the hero bought and clears its legend flag, whatever that flag was
			// before.
			hero.hmodel.isBuy = true;
			hero.hmodel.isLegend = false;
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
			// Rebuilds the current area with Force 1 so the list shows the hero as bought (its
			// HeroStatus becomes its star value).
			this.sendGatherbyCharter(new Null<int>(this.HeroIndex, true), new Null<int>(1, true));
			this.gatherHero.BuyWindowOut(new Null<int>(2, true), ((object) (0) ));
			// The guide hook fires only when there is an active task whose Id is neither null nor
			// an empty string.
			object task = global::HxTaskList.instance().getOnTask();
			if ((task != default(object)) && (global::haxe.lang.Runtime.getField(task, "Id", 16379, true) != default(object)) && (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(task, "Id", 16379, true), "")))
			{
				global::HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_QUEST_TO_FINISH_STATUS, global::haxe.lang.Runtime.getField(task, "Id", 16379, true));
			}
			
		}
		 else 
		{
			// Error codes -1, -3, -5 and -12 each show a notice; other codes show nothing.
			if (global::haxe.lang.Runtime.eq(code, -1))
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(516), null);
			}
			 else 
			{
				if (global::haxe.lang.Runtime.eq(code, -3))
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(513), null);
				}
				 else 
				{
					if (global::haxe.lang.Runtime.eq(code, -5))
					{
						global::HxMessageManager.Notice(global::HxTEXT.OneString(514), null);
					}
					 else 
					{
						if (global::haxe.lang.Runtime.eq(code, -12))
						{
							global::HxMessageManager.Notice(global::HxTEXT.OneString(464), null);
						}
						
					}
					
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Registers the Common loading indicator that D_CodeHeroStrength releases when the reply comes
	/// back.
	/// </summary>
	public virtual   void sendCodeHeroStrength(string HeroId)
	{
		global::HxLoading.Register(global::HxLoading.Common, new Null<bool>(false, true));
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_GET_HERO_STRENGTH;
		// The payload is built by plain concatenation. For HeroId "h7" and lineup text L it reads
		// { "sampleId":"h7","loc":L}, so the lineup string is inserted as-is and must already be
		// JSON text itself.
		msg.serverData = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat("{ \"sampleId\":\"", HeroId)), "\",\"loc\":")), global::HxLineupControl.instance().getLineupStr())), "}"));
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// Same payload shape as the strengthen request. The fight indicator is registered after
	/// sending, and D_CodeHeroLegend releases it only on an error code.
	/// </summary>
	public virtual   void sendCodeHeroLegend(string HeroId)
	{
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_GET_HERO_LEGEND;
		msg.serverData = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat("{ \"sampleId\":\"", HeroId)), "\",\"loc\":")), global::HxLineupControl.instance().getLineupStr())), "}"));
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
		global::HxLoading.RegisterFight(default(object));
	}
	
	
	/// <summary>
	/// UseGold defaults to 0. For example, sendCodeHeroBuy("h7", 1) sends {
	/// "sampleId":"h7","useGold":1}. No loading indicator is registered for this request.
	/// </summary>
	public virtual   void sendCodeHeroBuy(string HeroId, Null<int> __temp_UseGold133)
	{
		int UseGold = ( __temp_UseGold133.hasValue ) ? __temp_UseGold133.value : ( 0 );
		global::HxMessage msg = new global::HxMessage();
		msg.code = global::HxMessageCode.U_BUY_HERO;
		msg.serverData = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat("{ \"sampleId\":\"", HeroId)), "\",\"useGold\":")), global::haxe.lang.Runtime.toString(((object) (UseGold) )))), "}"));
		global::HxMessageManager.instance().sendMessage(msg.gcontent());
	}
	
	
	/// <summary>
	/// Builds the skill description list once from SkillsArr and caches it in Skilldes. SkillsArr
	/// must already be filled by DataReady, since its length is read without a null check.
	/// </summary>
	public virtual   Array GetSkillDes()
	{
		if (this.Skilldes == default(Array))
		{
			object Deslist = new Array<object>(new object[]{});
			Array<object> temparr = new Array<object>(new object[]{});
			object obj = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(this.SkillsArr, "length", 520590566, true)) );
				while (_g1 < _g)
				{
					int i = _g1++;
					object p = this.SkillsArr[i];
					// A fresh object for each skill, so every pushed entry is distinct rather than
					// one object overwritten repeatedly.
					obj = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					// Splits desc on the full-width comma; the first piece becomes Target and the
					// rest is rejoined as Effect.
					temparr = ((Array<object>) (((Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(p, "desc", 1114005073, true), "split", 24046298, new Array<object>(new object[]{"，"}))) ).cast<object>()) );
					global::haxe.lang.Runtime.setField(obj, "Name", 869834347, global::haxe.lang.Runtime.getField(p, "name", 1224700491, true));
					// skillPoint holds JSON text, parsed here into a structure stored as Map.
					global::haxe.lang.Runtime.setField(obj, "Map", 3850876, global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(p, "skillPoint", 358727935, true))));
					// Example: desc "A，B，C" gives Target "A" and Effect "B，C"; a desc with no such
					// comma gives Target equal to the whole desc and an empty Effect.
					global::haxe.lang.Runtime.setField(obj, "Target", 998336369, ((object) (global::haxe.lang.Runtime.toString(temparr.shift().value)) ));
					global::haxe.lang.Runtime.setField(obj, "Effect", 355978929, ((object) (temparr.join("，")) ));
					global::haxe.lang.Runtime.callField(Deslist, "push", 1247875546, new Array<object>(new object[]{obj}));
				}
				
			}
			
			// Cached from now on. Later changes to SkillsArr have no effect until Skilldes is set
			// back to null, for example through __hx_setField.
			this.Skilldes = ((Array) (Deslist) );
		}
		
		return this.Skilldes;
	}
	
	
	/// <summary>
	/// Packs the data the strengthen success panel shows: name, quality colour name, head point, a
	/// text made of the strengthen level, the text entry 834 and the strengthen attributes, plus
	/// _level as a numeric field.
	/// </summary>
	public virtual   object StrengthSucess(global::Hx_Hero_Hero hero, int _level)
	{
		object StrInfo;
		string HeroName = hero.getName();
		string qualities = global::HxConstant.getEColorbyIndex(hero.getQuality());
		object HeroPoint = hero.getHeroPoint();
		string heroStInfoH = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::HxEnemyManager.instance().getStrengthenHeroLevel(hero.hmodel)), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(834), global::HxEnemyManager.instance().getStrengthenHeroAttr(hero.hmodel)))));
		StrInfo = new DynamicObject(new Array<int>(new int[]{177031067, 295513247, 809973052, 869834347}), new Array<object>(new object[]{heroStInfoH, qualities, HeroPoint, HeroName}), new Array<int>(new int[]{2089879514}), new Array<double>(new double[]{((double) (_level) )}));
		return ((object) (StrInfo) );
	}
	
	
	/// <summary>
	/// Packs the data the legend success panel shows. lignold comes from getLegendAttr with no
	/// argument and lignnow from getLegendAttr(1); both go into numeric fields beside the names and
	/// head point.
	/// </summary>
	public virtual   object GatherSuccess(global::Hx_Hero_Hero hero)
	{
		object heroInfo;
		string HeroName = hero.getName();
		string qualities = global::HxConstant.getEColorbyIndex(hero.getQuality());
		string heroLign = hero.hmodel.getallName();
		int lignold = hero.hmodel.getLegendAttr(default(Null<int>));
		string typenameNow = hero.hmodel.getLegendAttrName(new Null<int>(1, true));
		object HeroPoint = hero.getHeroPoint();
		int lignnow = hero.hmodel.getLegendAttr(new Null<int>(1, true));
		heroInfo = new DynamicObject(new Array<int>(new int[]{295513247, 809973052, 869834347, 1452760411, 1622795182}), new Array<object>(new object[]{qualities, HeroPoint, HeroName, typenameNow, heroLign}), new Array<int>(new int[]{391342578, 1241810898}), new Array<double>(new double[]{((double) (lignnow) ), ((double) (lignold) )}));
		return ((object) (heroInfo) );
	}
	
	
	/// <summary>
	/// Only sends the legend request and returns null; the result arrives later in
	/// D_CodeHeroLegend.
	/// </summary>
	public virtual   object GatherFight(string Id)
	{
		this.sendCodeHeroLegend(Id);
		return default(object);
	}
	
	
	/// <summary>
	/// Opens the view on a hero's position. An unknown proto id shows notice 511 and changes
	/// nothing.
	/// </summary>
	public virtual   void GatherHeroOpen(string id)
	{
		global::Hx_Hero_Hero Hero = global::Hx_Hero_HeroManager.instance().getHeroByProtoId(id);
		if (Hero == default(global::Hx_Hero_Hero))
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(511), null);
			return ;
		}
		
		// Six entries per page: page = floor((p - 1) / 6) + 1 for position p =
		// getGatherPoint()[0], so p 6 gives "1", p 7 gives "2" and p 13 gives "3".
		this.CurrentPage = global::Std.@string(((object) (((int) (global::System.Math.Floor(((((((global::haxe.lang.Runtime.toDouble(Hero.hmodel.getGatherPoint()[0])) - 1)) / 6)) + 1))) )) ));
		// The second gather point entry is passed to the view's MenuOpen as an int.
		this.gatherHero.MenuOpen(new Null<int>(global::haxe.lang.Runtime.toInt(Hero.hmodel.getGatherPoint()[1]), true));
	}
	
	
	/// <summary>
	/// Finds the hero with the given prototype id in the currently shown area list, taking the
	/// first match. On a miss it returns an empty object and fires no guide.
	/// </summary>
	public virtual   object BuyWindow(string SampleId)
	{
		global::Hx_Hero_Hero HeroB;
		global::Hx_Hero_Hero Hero = default(global::Hx_Hero_Hero);
		Array arr = ((Array) (this.heroArrs[this.HeroIndex]) );
		{
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
			while (_g1 < _g)
			{
				int i = _g1++;
				HeroB = ((global::Hx_Hero_Hero) (arr[i]) );
				if (global::haxe.lang.Runtime.eq(HeroB.hmodel.prototypeId, SampleId))
				{
					Hero = HeroB;
					break;
				}
				
			}
			
		}
		
		if (Hero == default(global::Hx_Hero_Hero))
		{
			return new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		}
		
		object RepackInfo;
		// geste is the hero's own count from its model, while maxgeste is the player's value from
		// HxRoleUser; both go to the buy panel as numbers.
		int geste = Hero.hmodel.GetGesteCount();
		string HeroName = Hero.getName();
		object HeroPoint = Hero.getHeroPoint();
		int maxgeste = global::HxRoleUser.instance().getGeste();
		RepackInfo = new DynamicObject(new Array<int>(new int[]{645151429, 809973052, 1622795182}), new Array<object>(new object[]{SampleId, HeroPoint, HeroName}), new Array<int>(new int[]{450527552, 1175240768}), new Array<double>(new double[]{((double) (maxgeste) ), ((double) (geste) )}));
		// Fires only when a hero was found, after the panel data is ready.
		global::HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_PANEL_BUY_HERO_OPEN, Hero.hmodel.prototypeId);
		return ((object) (RepackInfo) );
	}
	
	
	/// <summary>
	/// Same search as BuyWindow, but compared with string.Equals, so ids must match exactly as
	/// strings. The found hero is then described by getHeroProtoAttr.
	/// </summary>
	public virtual   object getHerosAttr(string HeroId)
	{
		global::Hx_Hero_Hero Hero = default(global::Hx_Hero_Hero);
		global::Hx_Hero_Hero tmp = default(global::Hx_Hero_Hero);
		Array arr = ((Array) (this.heroArrs[this.HeroIndex]) );
		{
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
			while (_g1 < _g)
			{
				int i = _g1++;
				tmp = ((global::Hx_Hero_Hero) (arr[i]) );
				if (string.Equals(tmp.hmodel.prototypeId, HeroId))
				{
					Hero = tmp;
					break;
				}
				
			}
			
		}
		
		if (Hero == default(global::Hx_Hero_Hero))
		{
			return new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		}
		
		object heroInfo = this.getHeroProtoAttr(Hero);
		return ((object) (heroInfo) );
	}
	
	
	/// <summary>
	/// Takes the hero as a plain object and reaches hmodel, getQuality and getHeroPoint through
	/// dynamic access, so any object exposing those members works. It returns Info markup text plus
	/// name, quality, head point, strengthen level and status fields.
	/// </summary>
	public virtual   object getHeroProtoAttr(object hero)
	{
		object he = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		global::Hx_Hero_HeroModel proto = ((global::Hx_Hero_HeroModel) (global::haxe.lang.Runtime.getField(hero, "hmodel", 561359425, true)) );
		// The text opens with this markup prefix and separates entries with the <n> marker; colour
		// markers come from HxChat and HxConstant.
		string info = "<s:0.042>";
		string color = global::HxConstant.getLabelColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(hero, "getQuality", 330140361, default(Array))));
		info = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(color, proto.getallName()), "<n>")));
		info = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(838)), global::HxChat.WHITE), proto.getCareer()), "<n>")));
		info = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(859)), color), global::HxConstant.getColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(hero, "getQuality", 330140361, default(Array))))), "<n>")));
		info = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(860)), global::HxChat.RED), proto.getSkillName()), "<n><n>")));
		info = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(861)), global::HxChat.GREEN), global::haxe.lang.Runtime.toString(proto.GetGesteCount())), "<n><n>")));
		info = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(839)), global::HxChat.WHITE), global::haxe.lang.Runtime.toString(proto.getHealthMulti())), "<n>")));
		info = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(840)), global::HxChat.WHITE), global::haxe.lang.Runtime.toString(proto.getAttackMulti())), "<n>")));
		info = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(841)), global::HxChat.WHITE), global::haxe.lang.Runtime.toString(proto.getArmorMulti())), "<n>")));
		info = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(842)), global::HxChat.WHITE), global::haxe.lang.Runtime.toString(proto.getSpeedMulti())), "<n><n>")));
		info = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(info, global::HxLineupControl.instance().getTotalStrengthAttr(proto, false)));
		// Legend heroes show their current bonus and then text 510 when at star 3, or else a line
		// with twice the getLegendAttr value: a value of 15 prints "+30". Non-legend heroes show
		// the getLegendAttr(2) value in gray.
		if (proto.isLegend)
		{
			info = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(info, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(862)), global::HxChat.GREEN), proto.getLegendAttrName(new Null<int>(1, true))), "+"), global::haxe.lang.Runtime.toString(proto.getLegendAttr(default(Null<int>)))), "<n>"), global::HxChat.GRAY), global::HxTEXT.OneString(863))));
			if (proto.getStar() == 3)
			{
				info = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(info, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::HxTEXT.OneString(510), "<n><n>"))));
			}
			 else 
			{
				info = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(info, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(proto.getLegendAttrName(new Null<int>(1, true)), "+")), global::haxe.lang.Runtime.toString(((int) (((proto.getLegendAttr(default(Null<int>))) * 2) ) )))), "<n><n>"))));
			}
			
		}
		 else 
		{
			info = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(info, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::HxChat.GRAY, global::HxTEXT.OneString(864))), proto.getLegendAttrName(new Null<int>(1, true)))), "+")), global::haxe.lang.Runtime.toString(proto.getLegendAttr(new Null<int>(2, true))))), "<n><n>"))));
		}
		
		info = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(info, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::HxChat.YELLOW, global::HxTEXT.OneString(865)), global::HxChat.WHITE)), proto.GetIntro()))));
		global::haxe.lang.Runtime.setField(he, "Info", 815031438, ((object) (info) ));
		global::haxe.lang.Runtime.setField(he, "StrengthenLevel", 2089879514, proto.strengthenPro);
		global::haxe.lang.Runtime.setField(he, "HeadPoint", 2078000880, global::haxe.lang.Runtime.callField(hero, "getHeroPoint", 305749632, default(Array)));
		global::haxe.lang.Runtime.setField(he, "NickName", 1622795182, ((object) (proto.getallName()) ));
		global::haxe.lang.Runtime.setField(he, "Quality", 295513247, ((object) (global::HxConstant.getEColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(hero, "getQuality", 330140361, default(Array))))) ));
		// HeroStatus rule: the star count when bought, -2 when locked, -1 otherwise;
		// singleHeroSample applies the same rule.
		if (proto.isBuy)
		{
			global::haxe.lang.Runtime.setField(he, "HeroStatus", 151375596, proto.getStar());
		}
		 else 
		{
			if (proto.isLock())
			{
				global::haxe.lang.Runtime.setField(he, "HeroStatus", 151375596, -2);
			}
			 else 
			{
				global::haxe.lang.Runtime.setField(he, "HeroStatus", 151375596, -1);
			}
			
		}
		
		return he;
	}
	
	
	/// <summary>
	/// Sums two legend values over a hero list. The default getLegendAttr goes to the field
	/// GetCharterSample reads as MaxAttr, and getLegendAttr(1) to the one it reads as CurAttr.
	/// Example: heroes with 10 and 20, and 4 and 0, give MaxAttr 30 and CurAttr 4; an empty list
	/// gives 0 and 0.
	/// </summary>
	public virtual   object getGatherAttr(Array heroArr)
	{
		int LigPower = ((int) (0) );
		int NowLigPower = ((int) (0) );
		{
			int _g1 = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(heroArr, "length", 520590566, true)) );
			while (_g1 < _g)
			{
				int i = _g1++;
				global::Hx_Hero_HeroModel proto = ((global::Hx_Hero_HeroModel) (global::haxe.lang.Runtime.getField(heroArr[i], "hmodel", 561359425, true)) );
				LigPower += proto.getLegendAttr(default(Null<int>));
				NowLigPower += proto.getLegendAttr(new Null<int>(1, true));
			}
			
		}
		
		return new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{234331605, 2027730609}), new Array<double>(new double[]{((double) (LigPower) ), ((double) (NowLigPower) )}));
	}
	
	
	/// <summary>
	/// Index defaults to -1, which means the current HeroIndex, and Force defaults to 0. The view
	/// receives code 9 (sent inside GetCharterSample), then code 1 with the page data, then code 3
	/// if CallShow was set.
	/// </summary>
	public virtual   void sendGatherbyCharter(Null<int> __temp_index134, Null<int> __temp_Force135)
	{
		int Force = ( __temp_Force135.hasValue ) ? __temp_Force135.value : ( 0 );
		int index = ( __temp_index134.hasValue ) ? __temp_index134.value : ( -1 );
		if (index == -1)
		{
			index = this.HeroIndex;
		}
		
		object charter = this.GetCharterSample(new Null<int>(index, true), this.CurrentPage, new Null<int>(Force, true));
		this.gatherHero.GatherHeroOut(new Null<int>(1, true), charter);
		if (this.CallShow)
		{
			this.CallShow = false;
			this.gatherHero.GatherHeroOut(new Null<int>(3, true), default(object));
		}
		
		// Releases the GatherCharter indicator that GetCharter registered, so the indicator is
		// cleared on this path.
		global::HxLoading.Release(global::HxLoading.GatherCharter, default(Null<bool>));
	}
	
	
	/// <summary>
	/// Flattens one hero into the row object the list view uses: id, name, quality, sample id, head
	/// point, career, legend flag, strengthen level, the four multipliers and the length of the
	/// strength map as skillCount.
	/// </summary>
	public virtual   object singleHeroSample(global::Hx_Hero_Hero Hero)
	{
		object heroObj = default(object);
		global::Hx_Hero_HeroModel hmodel = Hero.hmodel;
		string id = Hero.id;
		object HeroPoint = Hero.getHeroPoint();
		string HeroName = Hero.getName();
		string Qualitys = global::HxConstant.getEColorbyIndex(Hero.getQuality());
		string SampleId = hmodel.prototypeId;
		int Strengthen = hmodel.strengthenPro;
		bool IsLegend = hmodel.isLegend;
		int AttackMulti = hmodel.getAttackMulti();
		int HealthMulti = hmodel.getHealthMulti();
		int SpeedMulti = hmodel.getSpeedMulti();
		int ArmorMulti = hmodel.getArmorMulti();
		string career = hmodel.getCareer();
		int skillCount = ((int) (global::haxe.lang.Runtime.getField_f(hmodel.getStengthMap(), "length", 520590566, true)) );
		// HeroStatus is seeded as -1 among the numeric fields and then overwritten below by the
		// bought/locked rule.
		heroObj = new DynamicObject(new Array<int>(new int[]{16379, 129485221, 295513247, 645151429, 808064901, 1432009368, 2029747627}), new Array<object>(new object[]{id, IsLegend, Qualitys, SampleId, HeroName, HeroPoint, career}), new Array<int>(new int[]{112299964, 151375596, 844165144, 1240958783, 1319897527, 1330055939, 1417581496}), new Array<double>(new double[]{((double) (Strengthen) ), ((double) (-1)), ((double) (SpeedMulti) ), ((double) (ArmorMulti) ), ((double) (AttackMulti) ), ((double) (HealthMulti) ), ((double) (skillCount) )}));
		if (Hero.hmodel.isBuy)
		{
			global::haxe.lang.Runtime.setField(heroObj, "HeroStatus", 151375596, Hero.hmodel.getStar());
		}
		 else 
		{
			if (Hero.hmodel.isLock())
			{
				global::haxe.lang.Runtime.setField(heroObj, "HeroStatus", 151375596, -2);
			}
			 else 
			{
				global::haxe.lang.Runtime.setField(heroObj, "HeroStatus", 151375596, -1);
			}
			
		}
		
		return ((object) (heroObj) );
	}
	
	
	/// <summary>
	/// Passes entries 1 to 4 of the manager's combined legend attributes to calFightPower, with
	/// zeros for the next four arguments and 3 after them.
	/// </summary>
	public virtual   int getGatherGoals()
	{
		Array attr = global::Hx_Hero_HeroManager.instance().getAllHeroLegendAttrs();
		return global::HxConstant.calFightPower(((int) (global::haxe.lang.Runtime.toInt(attr[1])) ), ((int) (global::haxe.lang.Runtime.toInt(attr[2])) ), ((int) (global::haxe.lang.Runtime.toInt(attr[3])) ), ((int) (global::haxe.lang.Runtime.toInt(attr[4])) ), 0, 0, 0, 0, 3, default(Null<int>));
	}
	
	
	/// <summary>
	/// Builds the page data for one area. A null page becomes "1", and a missing index becomes 1.
	/// HeroIndex and CurrentPage are updated before any loading, so they follow the request even if
	/// the list turns out empty.
	/// </summary>
	public virtual   object GetCharterSample(Null<int> __temp_index136, string page, Null<int> __temp_Force137)
	{
		int Force = ( __temp_Force137.hasValue ) ? __temp_Force137.value : ( 0 );
		if (global::haxe.lang.Runtime.eq(page, default(object)))
		{
			page = "1";
		}
		
		int index = ( __temp_index136.hasValue ) ? __temp_index136.value : ( 1 );
		this.HeroIndex = index;
		this.CurrentPage = page;
		Array arr = ((Array) (this.heroArrs[index]) );
		// Re-reads the area's heroes from the manager, sorted by the hmodel.proto.quality key
		// path, when the slot is empty or Force is non-zero, and stores the result back in the
		// slot.
		if ((((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) ) == 0) || (Force != 0))
		{
			Array temparr = ((Array) (global::HxArraySort.sortByKey(global::Hx_Hero_HeroManager.instance().getHerosByAreaId(index), "hmodel.proto.quality", default(Null<int>), default(Null<int>))) );
			this.heroArrs[index] = ((object) (temparr) );
			arr = ((Array) (temparr) );
			this.HeroIndex = index;
		}
		
		object gatherok = this.getGatherAttr(arr);
		this.CharterCurLength = ((int) (global::haxe.lang.Runtime.getField_f(arr, "length", 520590566, true)) );
		object RepackObj = default(object);
		// Both numbers sent to the view are one below their sources: with a max stage index of 5
		// and area index 3, the view gets 4 and 2.
		int MaxStageIndex = ( global::HxTollgateManager.instance().GetMaxStageIndex() - 1);
		object CurAttr = global::haxe.lang.Runtime.getField(gatherok, "CurAttr", 2027730609, true);
		object MaxAttr = global::haxe.lang.Runtime.getField(gatherok, "MaxAttr", 234331605, true);
		// HeroInfo starts empty and is filled below, one row per hero in list order.
		RepackObj = new DynamicObject(new Array<int>(new int[]{753261992, 990427366, 1612946001, 1729514248}), new Array<object>(new object[]{new Array<object>(new object[]{}), CurAttr, MaxAttr, this.CurrentPage}), new Array<int>(new int[]{70657117, 931501273}), new Array<double>(new double[]{((double) (MaxStageIndex) ), ((double) (index - 1) )}));
		{
			int _g1 = 0;
			int _g = this.CharterCurLength;
			while (_g1 < _g)
			{
				int i = _g1++;
				global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(RepackObj, "HeroInfo", 753261992, true), "push", 1247875546, new Array<object>(new object[]{this.singleHeroSample(((global::Hx_Hero_Hero) (arr[i]) ))}));
			}
			
		}
		
		// Code 9 carries the gather goal from getGatherGoals and the player's getGeste value. It
		// is sent before returning, so the view gets it before the caller's code 1.
		Null<int> codes = new Null<int>(9, true);
		object returnMsg = default(object);
		int VIP = global::HxRoleUser.instance().getGeste();
		int MaxLegend = this.getGatherGoals();
		returnMsg = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{327938021, 613246246}), new Array<double>(new double[]{((double) (MaxLegend) ), ((double) (VIP) )}));
		this.gatherHero.GatherHeroOut(codes, returnMsg);
		return ((object) (RepackObj) );
	}
	
	
	/// <summary>
	/// Empties one area slot so the next GetCharter for it goes through the stage load and
	/// GetCharterSample re-reads the heroes.
	/// </summary>
	public virtual   void clearAreaHeros(int areaId)
	{
		this.heroArrs[areaId] = new Array<object>(new object[]{});
	}
	
	
	/// <summary>
	/// show defaults to false and Force to 0. The skill request is made each time this runs while
	/// SkillsArr is still null, so calls made before DataReady arrives each send one.
	/// </summary>
	public virtual   void GetCharter(int index, Null<bool> __temp_show138, Null<int> __temp_Force139)
	{
		int Force = ( __temp_Force139.hasValue ) ? __temp_Force139.value : ( 0 );
		bool show = ( __temp_show138.hasValue ) ? __temp_show138.value : ( false );
		if (this.SkillsArr == default(Array))
		{
			global::HxDataManager.instance().loadSkillByIds(((object) (new DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"GatherSkillDes"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))) ), this.SkillArr);
		}
		
		this.CallShow = show;
		// Registered here and released in sendGatherbyCharter.
		global::HxLoading.Register(global::HxLoading.GatherCharter, default(Null<bool>));
		// Only Force 1 forces the stage load here, while GetCharterSample reloads for any non-zero
		// Force; Force 2, for example, skips the stage load but still re-reads the heroes.
		if ((global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.heroArrs[index], "length", 520590566, true), 0) || (Force == 1)))
		{
			global::HxTollgateManager.instance().loadStageByareaId(index, new Null<int>(Force, true), default(string));
		}
		 else 
		{
			this.sendGatherbyCharter(new Null<int>(index, true), new Null<int>(Force, true));
		}
		
	}
	
	
	/// <summary>
	/// A null page becomes "1", and the page is stored before the range check, so it changes even
	/// when the area is refused. Index equal to GetMaxStageIndex is allowed: with a maximum of 5,
	/// index 5 loads and 6 shows notice 509.
	/// </summary>
	public virtual   void OnCharter(int index, string page)
	{
		if (global::haxe.lang.Runtime.eq(page, default(object)))
		{
			page = "1";
		}
		
		this.CurrentPage = page;
		if (index > global::HxTollgateManager.instance().GetMaxStageIndex())
		{
			global::HxMessageManager.Notice(global::HxTEXT.OneString(509), null);
		}
		 else 
		{
			// Called with the defaults, so no forced reload and no CallShow.
			this.GetCharter(index, default(Null<bool>), default(Null<int>));
		}
		
	}
	
	
	/// <summary>
	/// Replaces heroArrs with fourteen empty slots, which drops every cached area list; each later
	/// request reloads its area.
	/// </summary>
	public virtual   void init()
	{
		this.heroArrs = new Array<object>(new object[]{new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{}), new Array<object>(new object[]{})});
	}
	
	
	public virtual   void destory()
	{
	}
	
	
	/// <summary>
	/// Numeric setter for dynamic access. HeroIndex and CharterCurLength are truncated by the int
	/// cast (2.9 becomes 2), and GatherSuccessParam stores the boxed double; other hashes go to the
	/// base class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 473598104:
			{
				return ((double) (this.HeroIndex = ((int) (value) )) );
			}
			
			
			case 1883705435:
			{
				return ((double) (this.CharterCurLength = ((int) (value) )) );
			}
			
			
			case 263681669:
			{
				return global::haxe.lang.Runtime.toDouble(this.GatherSuccessParam = value);
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Object setter for dynamic access. Each case casts the value to the field's type and returns
	/// the value it was given; unlisted hashes go to the base class.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 881314286:
			{
				this.againInfo = ((global::HxAgainstInfo) (value) );
				return ((object) (value) );
			}
			
			
			case 1352724373:
			{
				this.gatherHero = ((global::HxGatherHero) (value) );
				return ((object) (value) );
			}
			
			
			case 1596452208:
			{
				// An untyped Array is converted with cast<object>() before being stored in the
				// typed field.
				this.SkillArr = ((Array<object>) (((Array) (value) ).cast<object>()) );
				return ((object) (value) );
			}
			
			
			case 78598559:
			{
				this.SkillsArr = ((Array) (value) );
				return ((object) (value) );
			}
			
			
			case 473598104:
			{
				this.HeroIndex = global::haxe.lang.Runtime.toInt(value);
				return ((object) (value) );
			}
			
			
			case 1729514248:
			{
				this.CurrentPage = global::haxe.lang.Runtime.toString(value);
				return ((object) (value) );
			}
			
			
			case 1322482907:
			{
				this.CallShow = ((bool) (value) );
				return ((object) (value) );
			}
			
			
			case 1883705435:
			{
				this.CharterCurLength = global::haxe.lang.Runtime.toInt(value);
				return ((object) (value) );
			}
			
			
			case 1307410444:
			{
				this.heroArrs = ((Array) (value) );
				return ((object) (value) );
			}
			
			
			case 1598189825:
			{
				this.Skilldes = ((Array) (value) );
				return ((object) (value) );
			}
			
			
			case 263681669:
			{
				this.GatherSuccessParam = ((object) (value) );
				return ((object) (value) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Returns fields directly and methods as Closure objects bound to this instance, so a dynamic
	/// caller can invoke them later; unlisted hashes go to the base class.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 612624596:
			{
				return new Closure(this, "destory", 612624596);
			}
			
			
			case 881314286:
			{
				return this.againInfo;
			}
			
			
			case 1352724373:
			{
				return this.gatherHero;
			}
			
			
			case 1169898256:
			{
				return new Closure(this, "init", 1169898256);
			}
			
			
			case 1596452208:
			{
				return this.SkillArr;
			}
			
			
			case 78598559:
			{
				return this.SkillsArr;
			}
			
			
			case 1224278348:
			{
				return new Closure(this, "OnCharter", 1224278348);
			}
			
			
			case 361624309:
			{
				return new Closure(this, "GetCharter", 361624309);
			}
			
			
			case 209583391:
			{
				return new Closure(this, "clearAreaHeros", 209583391);
			}
			
			
			case 473598104:
			{
				return this.HeroIndex;
			}
			
			
			case 1729514248:
			{
				return this.CurrentPage;
			}
			
			
			case 1322482907:
			{
				return this.CallShow;
			}
			
			
			case 1883705435:
			{
				return this.CharterCurLength;
			}
			
			
			case 1307410444:
			{
				return this.heroArrs;
			}
			
			
			case 628681983:
			{
				return new Closure(this, "GetCharterSample", 628681983);
			}
			
			
			case 922200847:
			{
				return new Closure(this, "getGatherGoals", 922200847);
			}
			
			
			case 26880108:
			{
				return new Closure(this, "singleHeroSample", 26880108);
			}
			
			
			case 1598903793:
			{
				return new Closure(this, "sendGatherbyCharter", 1598903793);
			}
			
			
			case 679358722:
			{
				return new Closure(this, "getGatherAttr", 679358722);
			}
			
			
			case 1444235881:
			{
				return new Closure(this, "getHeroProtoAttr", 1444235881);
			}
			
			
			case 450902420:
			{
				return new Closure(this, "getHerosAttr", 450902420);
			}
			
			
			case 890332086:
			{
				return new Closure(this, "BuyWindow", 890332086);
			}
			
			
			case 249274911:
			{
				return new Closure(this, "GatherHeroOpen", 249274911);
			}
			
			
			case 2083691957:
			{
				return new Closure(this, "GatherFight", 2083691957);
			}
			
			
			case 2085171432:
			{
				return new Closure(this, "GatherSuccess", 2085171432);
			}
			
			
			case 1985787621:
			{
				return new Closure(this, "StrengthSucess", 1985787621);
			}
			
			
			case 1598189825:
			{
				return this.Skilldes;
			}
			
			
			case 262063959:
			{
				return new Closure(this, "GetSkillDes", 262063959);
			}
			
			
			case 1978638679:
			{
				return new Closure(this, "sendCodeHeroBuy", 1978638679);
			}
			
			
			case 198971228:
			{
				return new Closure(this, "sendCodeHeroLegend", 198971228);
			}
			
			
			case 748050128:
			{
				return new Closure(this, "sendCodeHeroStrength", 748050128);
			}
			
			
			case 3358180:
			{
				return new Closure(this, "D_CodeHeroBuy", 3358180);
			}
			
			
			case 133499119:
			{
				return new Closure(this, "D_CodeHeroLegend", 133499119);
			}
			
			
			case 470752035:
			{
				return new Closure(this, "D_CodeHeroStrength", 470752035);
			}
			
			
			case 1316815289:
			{
				return new Closure(this, "DataReady", 1316815289);
			}
			
			
			case 944129524:
			{
				return new Closure(this, "UICreated", 944129524);
			}
			
			
			case 263681669:
			{
				return ((object) (this.GatherSuccessParam) );
			}
			
			
			case 701820201:
			{
				return new Closure(this, "MenuOpen", 701820201);
			}
			
			
			case 258532363:
			{
				return new Closure(this, "FightEnd", 258532363);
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
			case 473598104:
			{
				return ((double) (this.HeroIndex) );
			}
			
			
			case 1883705435:
			{
				return ((double) (this.CharterCurLength) );
			}
			
			
			case 263681669:
			{
				return global::haxe.lang.Runtime.toDouble(this.GatherSuccessParam);
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Dispatches dynamic calls by hash and converts each argument from the dynargs array. Optional
	/// parameters go through Null.ofDynamic, so a null argument leaves the method's own default in
	/// force.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, Array dynargs)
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
			
			
			case 1224278348:
			{
				this.OnCharter(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				break;
			}
			
			
			case 361624309:
			{
				this.GetCharter(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[2]));
				break;
			}
			
			
			case 209583391:
			{
				this.clearAreaHeros(global::haxe.lang.Runtime.toInt(dynargs[0]));
				break;
			}
			
			
			case 628681983:
			{
				return this.GetCharterSample(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[2]));
			}
			
			
			case 922200847:
			{
				return this.getGatherGoals();
			}
			
			
			case 26880108:
			{
				return this.singleHeroSample(((global::Hx_Hero_Hero) (dynargs[0]) ));
			}
			
			
			case 1598903793:
			{
				this.sendGatherbyCharter(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				break;
			}
			
			
			case 679358722:
			{
				return this.getGatherAttr(((Array) (dynargs[0]) ));
			}
			
			
			case 1444235881:
			{
				return this.getHeroProtoAttr(dynargs[0]);
			}
			
			
			case 450902420:
			{
				return this.getHerosAttr(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 890332086:
			{
				return this.BuyWindow(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 249274911:
			{
				this.GatherHeroOpen(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 2083691957:
			{
				return this.GatherFight(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 2085171432:
			{
				return this.GatherSuccess(((global::Hx_Hero_Hero) (dynargs[0]) ));
			}
			
			
			case 1985787621:
			{
				return this.StrengthSucess(((global::Hx_Hero_Hero) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]));
			}
			
			
			case 262063959:
			{
				return this.GetSkillDes();
			}
			
			
			case 1978638679:
			{
				this.sendCodeHeroBuy(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				break;
			}
			
			
			case 198971228:
			{
				this.sendCodeHeroLegend(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 748050128:
			{
				this.sendCodeHeroStrength(global::haxe.lang.Runtime.toString(dynargs[0]));
				break;
			}
			
			
			case 3358180:
			{
				this.D_CodeHeroBuy(dynargs[0]);
				break;
			}
			
			
			case 133499119:
			{
				this.D_CodeHeroLegend(dynargs[0]);
				break;
			}
			
			
			case 470752035:
			{
				this.D_CodeHeroStrength(dynargs[0]);
				break;
			}
			
			
			case 1316815289:
			{
				this.DataReady(dynargs[0]);
				break;
			}
			
			
			case 944129524:
			{
				this.UICreated(dynargs[0]);
				break;
			}
			
			
			case 701820201:
			{
				this.MenuOpen(dynargs[0], global::haxe.lang.Runtime.toString(dynargs[1]));
				break;
			}
			
			
			case 258532363:
			{
				this.FightEnd(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		// Methods with no return value break out of the switch and end here with null.
		return null;
	}
	
	
	/// <summary>
	/// Lists this class's instance field names first, then lets the base class append its own.
	/// </summary>
	public override   void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("againInfo");
		baseArr.push("gatherHero");
		baseArr.push("SkillArr");
		baseArr.push("SkillsArr");
		baseArr.push("HeroIndex");
		baseArr.push("CurrentPage");
		baseArr.push("CallShow");
		baseArr.push("CharterCurLength");
		baseArr.push("heroArrs");
		baseArr.push("Skilldes");
		baseArr.push("GatherSuccessParam");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
