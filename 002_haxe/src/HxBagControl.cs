/*
 * Keeps the player's inventory list and drives the bag window. It turns server replies into
 * changes of that list and of hero equipment, builds the dynamic sample objects passed to the
 * HxBag view through bagInitOut, bagOperatOut, BagSellOut and BagCombineOut, and sends the wear,
 * unwear, use, combine and sell requests. One shared instance comes from instance(), and init must
 * run before use because it creates m_good_list, AttrArr and indexArr, which the constructor
 * leaves unset. Requests call HxLoading.Register for the Bag loading state, and the D_ reply
 * handlers release it either directly or through a scheduled Release code. Follow-up work comes
 * back as integer step codes: TimePiece walks the code list in RegisteArr one code per call, while
 * TimeOnePiece runs a single code with an extra value.
 */
using System;
using haxe.lang;

public class HxBagControl : haxe.lang.HxObject
{
	/// <summary>
	/// Runs once before the type is first used and sets the static ZiZhiProtectID to a fixed
	/// string; no instance state is touched here.
	/// </summary>
	static HxBagControl()
	{
		global::HxBagControl.ZiZhiProtectID = "it:zizhibaohufu";
	}
	
	/// <summary>
	/// Constructor for the runtime's empty-object path (__hx_createEmpty). It skips __hx_ctor, so
	/// every field keeps its C# default: the step codes are all 0, selectedIndex is 0 and MarkSave
	/// is null.
	/// </summary>
	public HxBagControl(global::haxe.lang.EmptyObject empty)
	{
		unchecked
		{
		}
	}
	
	
	/// <summary>
	/// Normal constructor. Field values come from __hx_ctor, but the lists built in init do not, so
	/// a caller still has to call init before it uses the bag list.
	/// </summary>
	public HxBagControl()
	{
		unchecked
		{
			global::HxBagControl.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Shared body of the normal constructor. It is static and takes the instance so that the
	/// runtime can also run it on an object that already exists.
	/// </summary>
	public static   void __hx_ctor(global::HxBagControl __temp_me28)
	{
		unchecked
		{
			// Gives each step code a distinct value from 0 to 17. TimePiece and TimeOnePiece
			// compare codes by value in if/else chains, so two codes with the same value would
			// both run the branch that comes first. Init shares 0 with HeroInit and Update shares
			// 1 with EquipInit, but Init is only compared against TimePiece's argument and is
			// never stored in RegisteArr.
			__temp_me28.OpenPanelGuild = 17;
			__temp_me28.RfrPower = 16;
			__temp_me28.Tips = 15;
			__temp_me28.UpdateBagList = 14;
			__temp_me28.LoadGood = 13;
			__temp_me28.DrugBuff = 12;
			__temp_me28.UseSucce = 11;
			__temp_me28.CombineSucce = 10;
			__temp_me28.Empty = 9;
			__temp_me28.Rank = 8;
			__temp_me28.TakeOffSucce = 7;
			__temp_me28.WearSucce = 6;
			__temp_me28.Release = 5;
			__temp_me28.StatusInfo = 4;
			__temp_me28.BagSh = 3;
			__temp_me28.BagInit = 2;
			__temp_me28.EquipInit = 1;
			__temp_me28.HeroInit = 0;
			__temp_me28.mk = 0;
			// The number passed with this object and Init to HxTimer.RegisterByMilis when a step
			// sequence starts, and to ReleaseByMilis when it ends. Both calls use the same three
			// values.
			__temp_me28.TimeInit = ((double) (64) );
			__temp_me28.Update = 1;
			__temp_me28.Init = 0;
			__temp_me28.SellArrLength = 0;
			__temp_me28.SellStatus = false;
			// Starts as "-", which is not "All", so the first unforced getBagsSample call is not
			// skipped as a repeat.
			__temp_me28.MarkSave = "-";
			__temp_me28.bagFirst = true;
			__temp_me28.m_isInit = false;
			// Lineup positions are 1-based: the hero shown is LineUpHeros[selectedIndex - 1].
			__temp_me28.selectedIndex = 1;
			__temp_me28.bag = default(global::HxBag);
		}
	}
	
	
	/// <summary>
	/// Fixed string assigned in the static constructor.
	/// </summary>
	public static   string ZiZhiProtectID;
	
	/// <summary>
	/// Lazily created shared instance returned by instance().
	/// </summary>
	public static   global::HxBagControl m_instance;
	
	/// <summary>
	/// Creates the shared instance on the first call and returns the same object afterwards. init
	/// is not called here, so whoever first obtains the instance must call init before any method
	/// that reads m_good_list, AttrArr or indexArr.
	/// </summary>
	public static   global::HxBagControl instance()
	{
		unchecked
		{
			if (( global::HxBagControl.m_instance == default(global::HxBagControl) )) 
			{
				global::HxBagControl.m_instance = new global::HxBagControl();
			}
			
			return global::HxBagControl.m_instance;
		}
	}
	
	
	/// <summary>
	/// The int fields from here down to HeroInit are step codes. RegisteArr holds sequences of them
	/// for TimePiece, and single codes are handed to HxTimer.RegisterOne by reading them back with
	/// Runtime.getField(this, name), which returns the same values these fields hold.
	/// </summary>
	public  int OpenPanelGuild;
	
	public  int RfrPower;
	
	public  int Tips;
	
	public  int UpdateBagList;
	
	public  int LoadGood;
	
	public  int DrugBuff;
	
	public  int UseSucce;
	
	public  int CombineSucce;
	
	public  int Empty;
	
	public  int Rank;
	
	public  int TakeOffSucce;
	
	public  int WearSucce;
	
	public  int Release;
	
	public  int StatusInfo;
	
	public  int BagSh;
	
	public  int BagInit;
	
	public  int EquipInit;
	
	public  int HeroInit;
	
	/// <summary>
	/// Position of the next code in RegisteArr. TimePiece advances it before it runs the step, and
	/// its Release step sets it back to 0.
	/// </summary>
	public  int mk;
	
	/// <summary>
	/// Ordered step codes for TimePiece. ShowBag, D_WEAR_EQUIP and D_UN_WEAR_EQU replace the whole
	/// array before they start the repeating timer, and init empties it.
	/// </summary>
	public  global::Array RegisteArr;
	
	/// <summary>
	/// Number passed with this object and Init to HxTimer.RegisterByMilis and ReleaseByMilis.
	/// </summary>
	public  double TimeInit;
	
	public  int Update;
	
	/// <summary>
	/// Tag that TimePiece must receive before it acts. Any other argument makes TimePiece return
	/// without advancing.
	/// </summary>
	public  int Init;
	
	/// <summary>
	/// Equipment object from the last SendCodeWEAR_EQUIP. D_WEAR_EQUIP compares its id with the
	/// reply to decide whether to attach this object or to rebuild the hero's equipment from the
	/// reply.
	/// </summary>
	public   object wearingEquip;
	
	/// <summary>
	/// Ids that sendCodeSell collects from the flagged positions of SellArray before it sends them.
	/// </summary>
	public   global::Array Sellarr;
	
	/// <summary>
	/// Maps a display position to a hero equipment slot. init sets it to [6,1,3,2,5,4], which is
	/// the inverse of backIndex in getEquipsSample: position 0 holds slot 6, and slot 6 is drawn at
	/// position 0.
	/// </summary>
	public   global::Array<int> indexArr;
	
	/// <summary>
	/// Running count of items flagged for sale. DoRight_click increments or decrements it as flags
	/// are toggled and reports it to the view as SellNum.
	/// </summary>
	public   int SellArrLength;
	
	/// <summary>
	/// One flag per position of m_good_list that marks items picked for sale. getBagsSample
	/// rebuilds it as all false whenever the bag is drawn outside sell mode.
	/// </summary>
	public   global::Array<bool> SellArray;
	
	/// <summary>
	/// True while the bag is in sell mode. It changes how DoRight_click reacts to a click and stops
	/// getBagsSample from clearing SellArray.
	/// </summary>
	public   bool SellStatus;
	
	/// <summary>
	/// Last filter mark used by getBagsSample. An unforced call with the same mark returns null
	/// instead of a sample.
	/// </summary>
	public   string MarkSave;
	
	/// <summary>
	/// Cache of hero attribute objects, keyed by the hero model's prototypeId. Wear, unwear and
	/// RefreshEquip set the entry to null, and getEquipsSample then recomputes it.
	/// </summary>
	public   object AttrArr;
	
	/// <summary>
	/// True until ShowBag runs. DataReady redraws the equipment panel only when this is false.
	/// </summary>
	public   bool bagFirst;
	
	/// <summary>
	/// Last content array from D_GET_HERO_EQU. DataReady's refreshEquip branch later applies it to
	/// the heroes.
	/// </summary>
	public   global::Array equipListArr;
	
	/// <summary>
	/// Set true by D_GET_HERO_EQU and D_get_all_goods, and reset to false by init.
	/// </summary>
	public   bool m_isInit;
	
	/// <summary>
	/// The bag's goods in display order. Positions in this list are the Index values that the view
	/// sends back, so sorting or splicing it changes which item each Index refers to.
	/// </summary>
	public   global::Array m_good_list;
	
	/// <summary>
	/// Returns a new array holding the equipment goods from the shared instance's list, in list
	/// order. Other goods are skipped, and the bag list itself is not changed.
	/// </summary>
	public static   object getEquips()
	{
		unchecked
		{
			global::Array a = global::HxBagControl.instance().m_good_list;
			global::Array b = new global::Array<object>(new object[]{});
			int c = 0;
			// The length is read through the runtime because the list is held as an untyped Array.
			int d = ((int) (global::haxe.lang.Runtime.getField_f(((object) (a) ), "length", 520590566, true)) );
			while (( c < d ))
			{
				int e = c++;
				// Uses Runtime.eq because getGoodType is called dynamically on an untyped element,
				// so its result is boxed.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.callField(a[e], "getGoodType", 1587501389, ((global::Array) (null) )), ((object) (global::Hx_Goods_GoodsType.GTYPE_EQUIP) ))) 
				{
					global::haxe.lang.Runtime.callField(((object) (b) ), "push", 1247875546, new global::Array<object>(new object[]{a[e]}));
				}
				
			}
			
			return ((object) (b) );
		}
	}
	
	
	/// <summary>
	/// 1-based index into LineUpHeros of the hero whose equipment is shown. ClickHero accepts only
	/// values from 1 to the lineup count.
	/// </summary>
	public  int selectedIndex;
	
	/// <summary>
	/// Heroes in the lineup. ShowBag and each call to getEquipsSample refresh it from
	/// Hx_Hero_HeroManager; getHerosSample reads it without refreshing.
	/// </summary>
	public   global::Array LineUpHeros;
	
	/// <summary>
	/// View that receives every sample this class builds. Within this class it is assigned only
	/// through __hx_setField.
	/// </summary>
	public   global::HxBag bag;
	
	public   object root;
	
	/// <summary>
	/// Used by the runtime to build an instance without running __hx_ctor.
	/// </summary>
	public static   object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxBagControl(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// Runtime factory. The argument array is ignored and the normal constructor runs.
	/// </summary>
	public static   object __hx_create(global::Array arr)
	{
		unchecked
		{
			return ((object) (new global::HxBagControl() ) );
		}
	}
	
	
	/// <summary>
	/// Runs one step of the current RegisteArr sequence per call whose argument equals Init. The
	/// code at position mk is taken and its branch runs. For example, ShowBag's sequence [Rank,
	/// HeroInit, EquipInit, StatusInfo, BagSh, OpenPanelGuild, Release] sorts on call 1, draws
	/// heroes on call 2, equipment on call 3, the status line on call 4, calls bagOut on call 5,
	/// notifies the guide on call 6, and on call 7 ends the timer and resets mk. Codes that have no
	/// branch here, such as CombineSucce, are consumed without effect.
	/// </summary>
	public virtual   void TimePiece(object tp)
	{
		unchecked
		{
			object a = tp;
			if (global::haxe.lang.Runtime.eq(a, ((object) (this.Init) ))) 
			{
				// Stops at the end of the sequence, so extra calls after the last code do nothing
				// until RegisteArr is replaced or mk is reset.
				if (( global::haxe.lang.Runtime.compare(((object) (this.mk) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (this.RegisteArr) ), "length", 520590566, true)) )) )) >= 0 )) 
				{
					return;
				}
				
				global::Array e = this.RegisteArr;
				object b;
				int c;
				// The post-increment stores the old mk in c, so b is the code at the old position
				// and mk already points past it. An Empty code therefore still uses up one call,
				// which is how D_WEAR_EQUIP delays its first real step by two calls.
				this.mk = (((int) (c = this.mk) ) + 1);
				b = e[c];
				if (global::haxe.lang.Runtime.eq(b, ((object) (this.Empty) ))) 
				{
					return;
				}
				
				if (global::haxe.lang.Runtime.eq(b, ((object) (this.Rank) ))) 
				{
					// Sorts the bag list by proto.itemIndex and then by strenthLevel, both numeric
					// and descending, so later Index values refer to the sorted order.
					global::HxArraySort.sortArrayByKeys(this.m_good_list, new global::Array<object>(new object[]{"proto.itemIndex", "strenthLevel"}), new global::Array<int>(new int[]{( global::HxArraySort.NUMERIC | global::HxArraySort.DESC ), ( global::HxArraySort.NUMERIC | global::HxArraySort.DESC )}));
				}
				else if (global::haxe.lang.Runtime.eq(b, ((object) (this.HeroInit) ))) 
				{
					// Sends the hero strip for the selected lineup position as bagInitOut(5, ...).
					this.bag.bagInitOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (5) )), this.getHerosSample(this.selectedIndex));
				}
				else if (global::haxe.lang.Runtime.eq(b, ((object) (this.EquipInit) ))) 
				{
					// Reads the selected hero's id and the selected position. getEquipsSample uses
					// the position when it is in range and falls back to the id otherwise.
					this.bag.bagInitOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (6) )), this.getEquipsSample(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.LineUpHeros[( this.selectedIndex - 1 )], "id", 23515, true)), this.selectedIndex));
				}
				else if (global::haxe.lang.Runtime.eq(b, ((object) (this.BagInit) ))) 
				{
					// Forced redraw of the bag grid with the current filter, so it is not skipped
					// when the filter is unchanged.
					this.bag.bagInitOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (7) )), this.getBagsSample(this.MarkSave, global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (true) ))));
				}
				else if (global::haxe.lang.Runtime.eq(b, ((object) (this.BagSh) ))) 
				{
					this.bag.bagOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (3) )), null);
				}
				else if (global::haxe.lang.Runtime.eq(b, ((object) (this.StatusInfo) ))) 
				{
					this.StatusInfoOut();
				}
				else if (global::haxe.lang.Runtime.eq(b, ((object) (this.WearSucce) ))) 
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(697), null);
				}
				else if (global::haxe.lang.Runtime.eq(b, ((object) (this.TakeOffSucce) ))) 
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(695), null);
				}
				else if (global::haxe.lang.Runtime.eq(b, ((object) (this.OpenPanelGuild) ))) 
				{
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_BAG, ((object) (global::HxGuideCondition.PARAMS_OPEN_PANEL) ));
				}
				else if (global::haxe.lang.Runtime.eq(b, ((object) (this.Release) ))) 
				{
					// Resets mk before releasing the timer, so the next sequence that is
					// registered starts from position 0.
					this.mk = 0;
					// Passes the same this/TimeInit/Init triple that RegisterByMilis received when
					// the sequence started.
					global::HxTimer.ReleaseByMilis(new global::Array<object>(new object[]{((object) (this) ), ((object) (this.TimeInit) ), ((object) (this.Init) )}));
					global::HxLoading.Release(global::HxLoading.Bag, default(global::haxe.lang.Null<bool>));
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Runs a single step code given as mark, with param as that step's extra value. The
	/// RegisterOne calls in this class pass this object, a number, a code read from one of the code
	/// fields, and the extra value, which is null except for Tips and DrugBuff. Codes with no
	/// branch here, such as Rank, HeroInit or BagSh, do nothing. Release here only frees the
	/// loading state; it does not touch mk or the repeating timer.
	/// </summary>
	public virtual   void TimeOnePiece(object mark, object param)
	{
		unchecked
		{
			object a = mark;
			if (global::haxe.lang.Runtime.eq(a, ((object) (this.EquipInit) ))) 
			{
				this.bag.bagInitOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (6) )), this.getEquipsSample(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.LineUpHeros[( this.selectedIndex - 1 )], "id", 23515, true)), this.selectedIndex));
			}
			else if (global::haxe.lang.Runtime.eq(a, ((object) (this.BagInit) ))) 
			{
				this.bag.bagInitOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (7) )), this.getBagsSample(this.MarkSave, global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (true) ))));
			}
			else if (global::haxe.lang.Runtime.eq(a, ((object) (this.StatusInfo) ))) 
			{
				this.StatusInfoOut();
			}
			else if (global::haxe.lang.Runtime.eq(a, ((object) (this.CombineSucce) ))) 
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(698), null);
			}
			else if (global::haxe.lang.Runtime.eq(a, ((object) (this.UseSucce) ))) 
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(694), null);
			}
			else if (global::haxe.lang.Runtime.eq(a, ((object) (this.DrugBuff) ))) 
			{
				// param is the content.colls value that D_UseDrug scheduled with this code.
				global::HxMainMenu.instance().addDrugBuff(param);
			}
			else if (global::haxe.lang.Runtime.eq(a, ((object) (this.LoadGood) ))) 
			{
				// param must be an Array of item records; their sampleId values are used as the
				// ids to load.
				this.LoadGoodSample(((global::Array) (param) ), "sampleId");
			}
			else if (global::haxe.lang.Runtime.eq(a, ((object) (this.UpdateBagList) ))) 
			{
				// param must be an Array of changed item records, which are merged into the bag
				// list.
				this.updateBagList(((global::Array) (param) ));
			}
			else if (global::haxe.lang.Runtime.eq(a, ((object) (this.Release) ))) 
			{
				global::HxLoading.Release(global::HxLoading.Bag, default(global::haxe.lang.Null<bool>));
			}
			else if (global::haxe.lang.Runtime.eq(a, ((object) (this.RfrPower) ))) 
			{
				global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
			}
			else if (global::haxe.lang.Runtime.eq(a, ((object) (this.Tips) ))) 
			{
				// param is a text index. For example, D_CodeSell schedules Tips with 705, so this
				// shows HxTEXT.OneString(705).
				global::HxMessageManager.Notice(global::HxTEXT.OneString(global::haxe.lang.Runtime.toInt(param)), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles the reply to sendCodeSell. The loading state is released and the sell view is closed
	/// with BagSellOut(4) before the code is checked, so both happen on failure too. On code 0 the
	/// purse and the bag list are updated from content, and BagInit and Tips(705) are scheduled
	/// with the numbers 64 and 128.
	/// </summary>
	public virtual   void D_CodeSell(object _v)
	{
		unchecked
		{
			global::HxLoading.Release(global::HxLoading.Bag, default(global::haxe.lang.Null<bool>));
			this.bag.BagSellOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), null);
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) 
			{
				// content.purse is passed as is to HxRoleUser.refreshPurse.
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
				// content.items holds the changed records. updateBagList removes entries whose
				// resulting amount is zero or less.
				this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
				// The gem panel reloads only when content has a gem field and that field is
				// truthy.
				if (global::Reflect.hasField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gem")) 
				{
					if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "gem", 5144719, true))) 
					{
						global::HxGemPanel.instance().MainLoad();
					}
					
				}
				
				global::HxTimer.RegisterOne(new global::Array<object>(new object[]{((object) (this) ), 64, global::haxe.lang.Runtime.getField(this, "BagInit", 50392, true), null}));
				global::HxTimer.RegisterOne(new global::Array<object>(new object[]{((object) (this) ), 128, global::haxe.lang.Runtime.getField(this, "Tips", 936770264, true), ((object) (705) )}));
			}
			else if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (- (1) )) )) ) 
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(706), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles the reply to sendCodeCombine. The operate and combine panels are closed first,
	/// whatever the code. On code 0 the new items are loaded and merged, the purse is updated, and
	/// BagInit and CombineSucce are scheduled with 64 and 128. Known error codes each show their
	/// own text.
	/// </summary>
	public virtual   void D_CodeCombine(object _v)
	{
		unchecked
		{
			this.bag.BagCombineOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), null);
			this.bag.bagOperatOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), null);
			object a = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
			if (global::haxe.lang.Runtime.eq(a, ((object) (0) ))) 
			{
				// The same userItemVo array is passed twice: first to request sample and equipment
				// data for its sampleId values, then to merge the records into the bag list.
				this.LoadGoodSample(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "userItemVo", 2005863383, true)) ), "sampleId");
				this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "userItemVo", 2005863383, true)) ));
				global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true));
				global::HxTimer.RegisterOne(new global::Array<object>(new object[]{((object) (this) ), 64, global::haxe.lang.Runtime.getField(this, "BagInit", 50392, true), null}));
				global::HxTimer.RegisterOne(new global::Array<object>(new object[]{((object) (this) ), 128, global::haxe.lang.Runtime.getField(this, "CombineSucce", 58869636, true), null}));
			}
			else if (global::haxe.lang.Runtime.eq(a, ((object) (- (1) )) )) 
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(699), null);
			}
			else if (global::haxe.lang.Runtime.eq(a, ((object) (- (3) )) )) 
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(701), null);
			}
			else if (global::haxe.lang.Runtime.eq(a, ((object) (- (4) )) )) 
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(702), null);
			}
			else if (global::haxe.lang.Runtime.eq(a, ((object) (- (8) )) )) 
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(703), null);
			}
			else if (global::haxe.lang.Runtime.eq(a, ((object) (- (11) )) )) 
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(704), null);
			}
			
			// Registered for every reply, including failures, so TimeOnePiece's Release branch is
			// what frees the loading state that sendCodeCombine registered.
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{((object) (this) ), 150, global::haxe.lang.Runtime.getField(this, "Release", 641641895, true), null}));
			global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CLOSE_PANEL, ((object) (global::HxGuideCondition.PARAMS_NEXT) ));
		}
	}
	
	
	/// <summary>
	/// Handles the reply to SendCodeWEAR_EQUIP. The operate panel is closed and the loading state
	/// released before the code is checked. On code 0 the bag list, the attribute cache and the
	/// hero's equipment are updated, and a six-step TimePiece sequence starts. On failure, an error
	/// is sent to the view, the bag is redrawn and a notice is shown.
	/// </summary>
	public virtual   void D_WEAR_EQUIP(object _v)
	{
		unchecked
		{
			this.bag.bagOperatOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), null);
			global::HxLoading.Release(global::HxLoading.Bag, default(global::haxe.lang.Null<bool>));
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) 
			{
				// Merges content.items into the bag list first, so the item that was worn has
				// already been removed or reduced when the bag is redrawn.
				this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
				global::Hx_Hero_Hero a = ((global::Hx_Hero_Hero) (this.LineUpHeros[( this.selectedIndex - 1 )]) );
				// Clears the cached attributes of the selected hero so that the next
				// getEquipsSample call recomputes them with the new equipment.
				global::Reflect.setField(this.AttrArr, a.hmodel.prototypeId, null);
				// Keeps the selected hero when its id equals content.heroId. Otherwise the hero is
				// looked up by that id through Hx_Hero_HeroManager.
				if (global::haxe.lang.Runtime.eq(a.id, global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "heroId", 138734197, true))) 
				{
				}
				else
				{
					a = global::Hx_Hero_HeroManager.instance().getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "heroId", 138734197, true)));
				}
				
				// When the reply's equip id equals the stored wearingEquip id, that object is
				// given amount 0 and added to the hero. Otherwise content.equip is handed to
				// updateAllEqu.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.wearingEquip, "id", 23515, true), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "equip", 1921177264, true), "id", 23515, true))) 
				{
					global::haxe.lang.Runtime.callField(this.wearingEquip, "setAmount", 883590938, new global::Array<object>(new object[]{((object) (0) )}));
					a.hmodel.AddEquip(((global::Hx_Equip) (this.wearingEquip) ));
				}
				else
				{
					a.hmodel.updateAllEqu(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "equip", 1921177264, true)) ));
				}
				
				// Sequence of six codes: two Empty calls do nothing, then call 3 redraws
				// equipment, call 4 the bag, call 5 shows text 697, and call 6 ends the sequence.
				this.RegisteArr = new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this, "Empty", 50834029, true), global::haxe.lang.Runtime.getField(this, "Empty", 50834029, true), global::haxe.lang.Runtime.getField(this, "EquipInit", 1150498240, true), global::haxe.lang.Runtime.getField(this, "BagInit", 50392, true), global::haxe.lang.Runtime.getField(this, "WearSucce", 791046468, true), global::haxe.lang.Runtime.getField(this, "Release", 641641895, true)});
				// mk is not reset here; it is 0 only if the previous sequence ended with its
				// Release step.
				global::HxTimer.RegisterByMilis(new global::Array<object>(new object[]{((object) (this) ), ((object) (this.TimeInit) ), ((object) (this.Init) )}));
				// Schedules RfrPower with 1000, which calls HxSystemConfigure.refreshUserInfo
				// through TimeOnePiece.
				global::HxTimer.RegisterOne(new global::Array<object>(new object[]{((object) (this) ), 1000, global::haxe.lang.Runtime.getField(this, "RfrPower", 1378663687, true), null}));
				object b = global::HxTaskList.instance().getOnTask();
				// Reports the active task to the guide only when the task exists and its Id is
				// neither null nor "".
				if (( ( ( b != null ) && ( global::haxe.lang.Runtime.getField(b, "Id", 16379, true) != null ) ) && ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(b, "Id", 16379, true), ((object) ("") ))) ) )) 
				{
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_QUEST_TO_FINISH_STATUS, ((object) (global::haxe.lang.Runtime.getField(b, "Id", 16379, true)) ));
				}
				
			}
			else
			{
				// Sends bagInitOut(8, ...) with text 700, then redraws the bag grid if
				// getBagsSample returns a sample.
				this.bag.bagInitOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (8) )), global::HxTEXT.OneString(700));
				object c = this.getBagsSample(this.MarkSave, global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (true) )));
				if (c != null) 
				{
					this.bag.bagInitOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (7) )), c);
				}
				
				global::HxMessageManager.Notice(global::HxTEXT.OneString(700), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Clears the selected hero's cached attributes and redraws the equipment panel. When power is
	/// true, RfrPower is also scheduled with 1000. A missing argument counts as false.
	/// </summary>
	public virtual   void RefreshEquip(global::haxe.lang.Null<bool> __temp_power25)
	{
		unchecked
		{
			bool power = ( (  ( __temp_power25.hasValue ? ((bool) (__temp_power25).value ) : ((bool) (false) ) )  ) );
			if (power) 
			{
				global::HxTimer.RegisterOne(new global::Array<object>(new object[]{((object) (this) ), 1000, global::haxe.lang.Runtime.getField(this, "RfrPower", 1378663687, true), null}));
			}
			
			// The cache key is read dynamically from LineUpHeros[selectedIndex -
			// 1].hmodel.prototypeId and turned into a string.
			global::Reflect.setField(this.AttrArr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(this.LineUpHeros[( this.selectedIndex - 1 )], "hmodel", 561359425, true), "prototypeId", 1124458013, true)), null);
			// Passes null as the id, so getEquipsSample relies on selectedIndex being a valid
			// lineup position.
			object a = this.getEquipsSample(null, this.selectedIndex);
			this.bag.bagInitOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (6) )), a);
		}
	}
	
	
	/// <summary>
	/// Requests data for the records' sampleId values, merges the records into the bag list, and
	/// then redraws the bag grid with the current filter, forced.
	/// </summary>
	public virtual   void RefreshBag(global::Array itemArr)
	{
		unchecked
		{
			this.LoadGoodSample(itemArr, "sampleId");
			this.updateBagList(itemArr);
			this.bag.bagInitOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (7) )), this.getBagsSample(this.MarkSave, global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (true) ))));
		}
	}
	
	
	/// <summary>
	/// Handles the reply to SendCodeUN_WEAR_EQUIP. It mirrors D_WEAR_EQUIP: the operate panel
	/// closes and the loading state is released first. On code 0 the item is removed from the hero
	/// and a seven-step sequence runs. On failure the equipment panel is redrawn and text 696 is
	/// shown.
	/// </summary>
	public virtual   void D_UN_WEAR_EQU(object _v)
	{
		unchecked
		{
			this.bag.bagOperatOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), null);
			global::HxLoading.Release(global::HxLoading.Bag, default(global::haxe.lang.Null<bool>));
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) 
			{
				this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true)) ));
				object a = this.LineUpHeros[( this.selectedIndex - 1 )];
				global::Reflect.setField(this.AttrArr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(a, "hmodel", 561359425, true), "prototypeId", 1124458013, true)), null);
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(a, "id", 23515, true), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "heroId", 138734197, true))) 
				{
					// The equipment id to remove is taken from the first record of content.items,
					// whether the hero is the selected one or the one looked up by content.heroId.
					global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(a, "hmodel", 561359425, true), "removeEquip", 1891021772, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true), "__get", 1915412854, new global::Array<object>(new object[]{((object) (0) )})), "id", 23515, true)}));
				}
				else
				{
					global::Hx_Hero_HeroManager.instance().getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "heroId", 138734197, true))).hmodel.removeEquip(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "items", 1108126720, true), "__get", 1915412854, new global::Array<object>(new object[]{((object) (0) )})), "id", 23515, true)));
				}
				
				// Three Empty calls come first, then EquipInit, BagInit, TakeOffSucce (text 695)
				// and Release. The visible updates therefore start on the fourth call.
				this.RegisteArr = new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this, "Empty", 50834029, true), global::haxe.lang.Runtime.getField(this, "Empty", 50834029, true), global::haxe.lang.Runtime.getField(this, "Empty", 50834029, true), global::haxe.lang.Runtime.getField(this, "EquipInit", 1150498240, true), global::haxe.lang.Runtime.getField(this, "BagInit", 50392, true), global::haxe.lang.Runtime.getField(this, "TakeOffSucce", 400428027, true), global::haxe.lang.Runtime.getField(this, "Release", 641641895, true)});
				global::HxTimer.RegisterByMilis(new global::Array<object>(new object[]{((object) (this) ), ((object) (this.TimeInit) ), ((object) (this.Init) )}));
				global::HxTimer.RegisterOne(new global::Array<object>(new object[]{((object) (this) ), 1000, global::haxe.lang.Runtime.getField(this, "RfrPower", 1378663687, true), null}));
			}
			else
			{
				// Sends bagInitOut(8, ...) with text 696, then redraws the equipment panel so it
				// shows the hero's actual equipment again.
				this.bag.bagInitOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (8) )), global::HxTEXT.OneString(696));
				object b = this.getEquipsSample(null, this.selectedIndex);
				this.bag.bagInitOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (6) )), b);
				global::HxMessageManager.Notice(global::HxTEXT.OneString(696), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles the reply to SendCodeUseDrug. The operate and combine panels close first. On code 0
	/// the single returned item is merged and four one-shot steps are scheduled. Otherwise the
	/// loading state is released here and the code is turned into a notice by showDrugErr.
	/// </summary>
	public virtual   void D_UseDrug(object _v)
	{
		unchecked
		{
			this.bag.bagOperatOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), null);
			this.bag.BagCombineOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), null);
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) 
			{
				// content.item is a single record, so it is wrapped in a one-element array because
				// updateBagList takes an Array.
				this.updateBagList(new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "item", 1170195731, true)}));
				this.bag.BagCombineOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), null);
				// Scheduled with 48, 96, 128 and 150: the bag redraw, then text 694, then the buff
				// shown from content.colls, then the loading release.
				global::HxTimer.RegisterOne(new global::Array<object>(new object[]{((object) (this) ), 48, global::haxe.lang.Runtime.getField(this, "BagInit", 50392, true), null}));
				global::HxTimer.RegisterOne(new global::Array<object>(new object[]{((object) (this) ), 96, global::haxe.lang.Runtime.getField(this, "UseSucce", 634601660, true), null}));
				global::HxTimer.RegisterOne(new global::Array<object>(new object[]{((object) (this) ), 128, global::haxe.lang.Runtime.getField(this, "DrugBuff", 2012569459, true), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "colls", 1247571655, true)}));
				global::HxTimer.RegisterOne(new global::Array<object>(new object[]{((object) (this) ), 150, global::haxe.lang.Runtime.getField(this, "Release", 641641895, true), null}));
			}
			else
			{
				global::HxLoading.Release(global::HxLoading.Bag, default(global::haxe.lang.Null<bool>));
				// The code is converted with Runtime.toInt, so a boxed number of any numeric type
				// reaches the switch.
				this.showDrugErr(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Turns a failed drug-use code into a notice: -1 maps to 690, -2 to 691, -4 to 688, -5 to 692
	/// and -255 to 693. Code -3 and any value not listed show nothing.
	/// </summary>
	public virtual   void showDrugErr(int param)
	{
		unchecked
		{
			int _g = param;
			switch (_g)
			{
				case - (1):
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(690), null);
					break;
				}
				
				
				case - (2):
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(691), null);
					break;
				}
				
				
				// Code -3 is accepted but shows no notice.
				case - (3):
				{
					
					break;
				}
				
				
				case - (4):
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(688), null);
					break;
				}
				
				
				case - (5):
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(692), null);
					break;
				}
				
				
				case - (255):
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(693), null);
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles the reply to SendCodeUseGood. The operate and combine panels close first. On code 0
	/// it shows a notice per returned record, loads data for the records, merges them, applies
	/// content.result as rewards, and schedules BagInit and Release with 64 and 128. On failure the
	/// loading state is released and the code selects a notice.
	/// </summary>
	public virtual   void D_UseGood(object _v)
	{
		unchecked
		{
			this.bag.bagOperatOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), null);
			this.bag.BagCombineOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), null);
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) ))) 
			{
				global::Array a = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "vos", 5892890, true)) );
				// One notice per record in content.vos: text 685 when the record's count is 0, and
				// text 686 otherwise. Three records give three notices.
				if (( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (a) ), "length", 520590566, true)) )) ), ((object) (0) )) > 0 )) 
				{
					int b = 0;
					int c = ((int) (global::haxe.lang.Runtime.getField_f(((object) (a) ), "length", 520590566, true)) );
					while (( b < c ))
					{
						int d = b++;
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(a[d], "count", 1248019663, true), ((object) (0) ))) 
						{
							global::HxMessageManager.Notice(global::HxTEXT.OneString(685), null);
						}
						else
						{
							global::HxMessageManager.Notice(global::HxTEXT.OneString(686), null);
						}
						
					}
					
				}
				
				// Calls HxMainMenu.SendCodePropsInit only when content.trusteeship is truthy.
				if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "trusteeship", 1300292532, true))) 
				{
					global::HxMainMenu.instance().SendCodePropsInit();
				}
				
				// The same records are loaded twice, keyed once by sampleId and once by
				// descSimpleId, so data for both ids is requested before they are merged into the
				// bag.
				this.LoadGoodSample(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "vos", 5892890, true)) ), "sampleId");
				this.LoadGoodSample(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "vos", 5892890, true)) ), "descSimpleId");
				this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "vos", 5892890, true)) ));
				// A new HxRewardsResult receives content.result. Deal is called with no argument.
				global::HxRewardsResult e = new global::HxRewardsResult();
				e.setRewards(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "result", 142895325, true));
				e.Deal(default(global::haxe.lang.Null<int>));
				global::HxTimer.RegisterOne(new global::Array<object>(new object[]{((object) (this) ), 64, global::haxe.lang.Runtime.getField(this, "BagInit", 50392, true), null}));
				global::HxTimer.RegisterOne(new global::Array<object>(new object[]{((object) (this) ), 128, global::haxe.lang.Runtime.getField(this, "Release", 641641895, true), null}));
			}
			else
			{
				global::HxLoading.Release(global::HxLoading.Bag, default(global::haxe.lang.Null<bool>));
				object f = global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true);
				// -1 maps to 687 and -2 to 688. Both -3 and every other code show 689.
				if (global::haxe.lang.Runtime.eq(f, ((object) (- (1) )) )) 
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(687), null);
				}
				else if (global::haxe.lang.Runtime.eq(f, ((object) (- (2) )) )) 
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(688), null);
				}
				else if (global::haxe.lang.Runtime.eq(f, ((object) (- (3) )) )) 
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(689), null);
				}
				else
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(689), null);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends the unwear request for the HeroId and EquipId in _v. The unworn item needs a bag slot,
	/// so nothing is sent and no loading state is registered when the bag is full.
	/// </summary>
	public virtual   void SendCodeUN_WEAR_EQUIP(object _v)
	{
		unchecked
		{
			// Full means the item count is equal to or greater than capacity(). For example, 30
			// items with VIP level 1 fail the check.
			if (( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (this.m_good_list) ), "length", 520590566, true)) )) ), ((object) (this.capacity()) )) >= 0 )) 
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(684), null);
				return;
			}
			
			global::HxLoading.Register(global::HxLoading.Bag, global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (false) )));
			global::HxMessage a = new global::HxMessage();
			a.code = global::HxMessageCode.U_UN_WEAR_EQU;
			// Built by string concatenation of Std.string values. HeroId h1 and EquipId e9 give {
			// "heroid":"h1","equipid":"e9"}.
			a.serverData = ( ( ( ( ( ( ( "{ \"heroid\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "HeroId", 1020878485, true)) )  + "\",\"equipid\":\"" )  + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "EquipId", 121326219, true)) )  + "\"}" ) ) ) );
			global::HxMessageManager.instance().sendMessage(a.gcontent());
		}
	}
	
	
	/// <summary>
	/// Sends a drug-use request. _v must carry Id (the sample id) and Nums (the count); both are
	/// written as quoted strings, for example { "sampleId":"d1","count":"2"}.
	/// </summary>
	public virtual   void SendCodeUseDrug(object _v)
	{
		unchecked
		{
			global::HxLoading.Register(global::HxLoading.Bag, global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (false) )));
			global::HxMessage a = new global::HxMessage();
			a.code = global::HxMessageCode.U_DRUG_USE_COMMAND;
			a.serverData = ( ( ( ( ( ( "{ \"sampleId\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Id", 16379, true)) )  + "\",\"count\":\"" )  + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Nums", 870828941, true)) )  + "\"}" ) ) );
			global::HxMessageManager.instance().sendMessage(a.gcontent());
		}
	}
	
	
	/// <summary>
	/// Sends a use request for a non-drug item and then reports the item's Id to the guide as
	/// ACT_USE_GOODS. The payload has the same shape as SendCodeUseDrug's, but with the key id.
	/// </summary>
	public virtual   void SendCodeUseGood(object _v)
	{
		unchecked
		{
			// Passes a default Null<bool> here, where the other requests pass false.
			global::HxLoading.Register(global::HxLoading.Bag, default(global::haxe.lang.Null<bool>));
			global::HxMessage a = new global::HxMessage();
			a.code = global::HxMessageCode.U_USE_GOODS;
			a.serverData = ( ( ( ( ( ( "{ \"id\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Id", 16379, true)) )  + "\",\"count\":\"" )  + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Nums", 870828941, true)) )  + "\"}" ) ) );
			global::HxMessageManager.instance().sendMessage(a.gcontent());
			global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_USE_GOODS, ((object) (global::haxe.lang.Runtime.getField(_v, "Id", 16379, true)) ));
		}
	}
	
	
	/// <summary>
	/// Routes a use request by the type of the item at _v.Index in m_good_list: drug types go to
	/// SendCodeUseDrug and all others to SendCodeUseGood. The same _v, with Id and Nums, is passed
	/// on.
	/// </summary>
	public virtual   void Use(object _v)
	{
		unchecked
		{
			int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
			object good = this.m_good_list[index];
			if (global::Hx_Goods_GoodsType.IsDrug(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(good, "getGoodType", 1587501389, default(global::Array)))) ))) 
			{
				this.SendCodeUseDrug(_v);
			}
			else
			{
				this.SendCodeUseGood(_v);
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends the wear request for _v.Equip on the hero _v.HeroId. The equipment object is stored in
	/// wearingEquip before the message goes out, because D_WEAR_EQUIP reads it when the reply
	/// arrives.
	/// </summary>
	public virtual   void SendCodeWEAR_EQUIP(object _v)
	{
		unchecked
		{
			global::HxLoading.Register(global::HxLoading.Bag, global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (false) )));
			this.wearingEquip = global::haxe.lang.Runtime.getField(_v, "Equip", 95438480, true);
			global::HxMessage a = new global::HxMessage();
			a.code = global::HxMessageCode.U_WEAR_EQUIP;
			a.serverData = ( ( ( ( ( ( "{ \"heroid\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "HeroId", 1020878485, true)) )  + "\",\"equipid\":\"" )  + global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "Equip", 95438480, true), "id", 23515, true)) )  + "\"}" ) ) );
			global::HxMessageManager.instance().sendMessage(a.gcontent());
		}
	}
	
	
	/// <summary>
	/// Sends the ids of the items flagged in SellArray. Sell mode is left and SellArray is emptied
	/// before anything is sent, so the flags are gone even when nothing is sold. With no flagged
	/// item, the sell view closes, text 467 is shown and no request is made.
	/// </summary>
	public virtual   void sendCodeSell()
	{
		unchecked
		{
			this.Sellarr = new global::Array<object>(new object[]{});
			int a = 0;
			int b = this.SellArray.length;
			int c = default(int);
			// Flag positions line up with m_good_list. SellArray [false,true,true] collects the
			// ids of m_good_list[1] and m_good_list[2], in that order.
			while (( a < b ))
			{
				c = a++;
				if (this.SellArray[c]) 
				{
					global::haxe.lang.Runtime.callField(((object) (this.Sellarr) ), "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.m_good_list[c], "id", 23515, true)}));
				}
				
			}
			
			this.SellArray = new global::Array<bool>(new bool[]{});
			this.SellStatus = false;
			if (( ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.Sellarr) ), "length", 520590566, true)) ) == 0 )) 
			{
				this.bag.BagSellOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), null);
				global::HxMessageManager.Notice(global::HxTEXT.OneString(467), null);
				return;
			}
			
			// The loading state is registered only when a request is actually sent; D_CodeSell
			// releases it.
			global::HxLoading.Register(global::HxLoading.Bag, global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (false) )));
			global::HxMessage d = new global::HxMessage();
			d.code = global::HxMessageCode.U_SELL_GOOD;
			// getArrayStr turns the collected ids into the array text placed after "ids".
			d.serverData = ( ( "{ \"ids\":" + global::HxMessage.getArrayStr(this.Sellarr) )  + "}" );
			global::HxMessageManager.instance().sendMessage(d.gcontent());
		}
	}
	
	
	/// <summary>
	/// Sends a combine request for _v.ItemId with count _v.Nums. A count of 0 or a full bag shows a
	/// notice and closes the operate and combine panels without sending anything.
	/// </summary>
	public virtual   void sendCodeCombine(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "Nums", 870828941, true), ((object) (0) ))) 
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(683), null);
				this.bag.bagOperatOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), null);
				this.bag.BagCombineOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), null);
				return;
			}
			
			// Uses the same full-bag rule as SendCodeUN_WEAR_EQUIP: item count equal to or greater
			// than capacity().
			if (( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (this.m_good_list) ), "length", 520590566, true)) )) ), ((object) (this.capacity()) )) >= 0 )) 
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(684), null);
				this.bag.bagOperatOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), null);
				this.bag.BagCombineOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), null);
				return;
			}
			
			global::HxLoading.Register(global::HxLoading.Bag, global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (false) )));
			global::HxMessage a = new global::HxMessage();
			a.code = global::HxMessageCode.U_COMBINE_GOODS;
			// goldMode is written unquoted as false. ItemId x and Nums 3 give { "id":"x",
			// "num":"3","goldMode":false}.
			a.serverData = ( ( ( ( ( ( ( ( "{ \"id\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "ItemId", 1033774062, true)) )  + "\"," )  + " \"num\":\"" )  + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "Nums", 870828941, true)) )  + "\"," )  + "\"goldMode\":" )  + global::Std.@string(((object) (false) )) )  + "}" );
			global::HxMessageManager.instance().sendMessage(a.gcontent());
		}
	}
	
	
	/// <summary>
	/// Acts on a data-loaded notice according to its Mark. "refreshEquip" and "InitGame" are the
	/// Mark values placed in the maps that D_GET_HERO_EQU and D_get_all_goods hand to
	/// HxDataManager, and Param is the raw item array stored in the InitGame map. Any other Mark is
	/// ignored.
	/// </summary>
	public virtual   void DataReady(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "Mark", 858745901, true), ((object) ("refreshEquip") ))) 
			{
				// Applies the equipment lists saved by D_GET_HERO_EQU to each hero. Entries that
				// are null or have no heroId are skipped.
				int b = 0;
				int c = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.equipListArr) ), "length", 520590566, true)) );
				while (( b < c ))
				{
					int d = b++;
					if (( ( this.equipListArr[d] != null ) && ( global::haxe.lang.Runtime.getField(this.equipListArr[d], "heroId", 138734197, true) != null ) )) 
					{
						global::Hx_Hero_HeroModel a = global::Hx_Hero_HeroManager.instance().getHeroById(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(this.equipListArr[d], "heroId", 138734197, true))).hmodel;
						a.updateAllEqu(((global::Array) (global::haxe.lang.Runtime.getField(this.equipListArr[d], "equList", 649709447, true)) ));
					}
					
				}
				
				// Ends the loading state that updateBagEquip registered.
				global::HxLoading.Release(global::HxLoading.Bag, default(global::haxe.lang.Null<bool>));
				// Before ShowBag has run, bagFirst is still true and only the hero data is
				// updated.
				if ( ! (this.bagFirst) ) 
				{
					object e = this.getEquipsSample(null, this.selectedIndex);
					if (e != null) 
					{
						this.bag.bagInitOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (6) )), e);
					}
					
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "Mark", 858745901, true), ((object) ("InitGame") ))) 
			{
				// Merges the full item list from the initial load into the bag list.
				this.updateBagList(((global::Array) (global::haxe.lang.Runtime.getField(_v, "Param", 1350758509, true)) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Builds the data for the combine/use dialog of the item at Index in m_good_list. Type starts
	/// as "" and becomes "Pill" (combinable and usable), "Prop" (combinable only) or "Use" (usable
	/// only). Every type except "Use", including the empty one, gets the Sp flag, and the combinable
	/// types also get both Content texts.
	/// </summary>
	public virtual   object getCombineUseSample(object _v)
	{
		object sample = default(object);
		unchecked
		{
			int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
			object ItemCom = this.m_good_list[index];
			global::Hx_Goods_Goods descGoods = default(global::Hx_Goods_Goods);
			// Reports the clicked item's protoId to the guide before the sample is built.
			global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_CLICK_GOODS, ((object) (global::haxe.lang.Runtime.getField(ItemCom, "protoId", 2089727203, true)) ));
			object ItemNums = global::haxe.lang.Runtime.callField(ItemCom, "getAmount", 1364826894, default(global::Array));
			// ItemId here is the Index value read from _v, not an item id.
			object ItemId = global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true);
			object ItemName = global::haxe.lang.Runtime.callField(ItemCom, "getName", 461513217, default(global::Array));
			string ItemColor = global::HxConstant.getEColorbyIndex(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(ItemCom, "getQuality", 330140361, default(global::Array))));
			object Point = global::haxe.lang.Runtime.callField(ItemCom, "getPoint", 644269018, default(global::Array));
			object Introduce = global::haxe.lang.Runtime.callField(ItemCom, "getIntro", 502782454, default(global::Array));
			// Keys are given as hashes. Matching them with hashes used elsewhere in this class,
			// Type starts as "", the whole _v goes under ItemId (which sendCodeCombine later
			// reads), the Index value goes under Index, the amount under OwnNums and the name
			// under ItemName. Content1 and Content2 read the last two back.
			sample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{937565914, 1033774062, 1363282674, 1505567792, 1813690160, 1876067910, 1939026099, 2142086430}), new global::Array<object>(new object[]{"", _v, ItemId, Point, ItemColor, Introduce, ItemNums, ItemName}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			int ItemType = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(ItemCom, "getGoodType", 1587501389, default(global::Array)))) );
			if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(ItemCom, "getCanCombine", 31710341, default(global::Array)))) 
			{
				if (global::Hx_Goods_GoodsType.CanUse(ItemType)) 
				{
					descGoods = ((global::Hx_Goods_Goods) (global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(ItemCom, "descSampleId", 566940182, true))) );
					global::haxe.lang.Runtime.setField(sample, "NeedNums", 2136727299, global::haxe.lang.Runtime.getField(ItemCom, "descCount", 406704318, true));
					// Parses the last two characters of protoId as the level. For example, a
					// protoId ending in "05" gives 5.
					global::haxe.lang.Runtime.setField(sample, "CurrentLevel", 25249451, global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(ItemCom, "protoId", 2089727203, true), "substr", 436924209, new global::Array<object>(new object[]{( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(ItemCom, "protoId", 2089727203, true), "length", 520590566, true)) - 2 ), 2})))).toDynamic());
					global::haxe.lang.Runtime.setField(sample, "CombinedLevel", 1082162719, global::Std.parseInt(global::haxe.lang.StringExt.substr(descGoods.protoId, ( descGoods.protoId.Length - 2 ), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(2, true)) ))).toDynamic());
					// Number of target items the stack can make: floor(amount / descCount). For
					// example, amount 7 and descCount 3 give 2.
					global::haxe.lang.Runtime.setField(sample, "ItemNameNumsAfter", 1959383665, ((int) (global::System.Math.Floor(( ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(ItemCom, "getAmount", 1364826894, default(global::Array)))) ) / global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(ItemCom, "descCount", 406704318, true)) ))) ));
					global::haxe.lang.Runtime.setField(sample, "ItemNameAfter", 524346398, ((object) (descGoods.getName()) ));
					global::haxe.lang.Runtime.setField(sample, "ItemAfterColor", 302278842, ((object) (global::HxConstant.getEColorbyIndex(descGoods.getQuality())) ));
					global::haxe.lang.Runtime.setField(sample, "PointAfter", 1947304908, descGoods.getPoint());
					global::haxe.lang.Runtime.setField(sample, "Type", 937565914, ((object) ("Pill") ));
				}
				else
				{
					descGoods = ((global::Hx_Goods_Goods) (global::Hx_Goods_GoodsParser.GetGoods(global::haxe.lang.Runtime.getField(ItemCom, "descSampleId", 566940182, true))) );
					global::haxe.lang.Runtime.setField(sample, "NeedNums", 2136727299, global::haxe.lang.Runtime.getField(ItemCom, "descCount", 406704318, true));
					global::haxe.lang.Runtime.setField(sample, "ItemNameNumsAfter", 1959383665, ((int) (global::System.Math.Floor(( ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(ItemCom, "getAmount", 1364826894, default(global::Array)))) ) / global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(ItemCom, "descCount", 406704318, true)) ))) ));
					global::haxe.lang.Runtime.setField(sample, "ItemNameAfter", 524346398, ((object) (descGoods.getName()) ));
					global::haxe.lang.Runtime.setField(sample, "ItemAfterColor", 302278842, ((object) (global::HxConstant.getEColorbyIndex(descGoods.getQuality())) ));
					global::haxe.lang.Runtime.setField(sample, "PointAfter", 1947304908, descGoods.getPoint());
					global::haxe.lang.Runtime.setField(sample, "Type", 937565914, ((object) ("Prop") ));
				}
				
			}
			else
			{
				if (global::Hx_Goods_GoodsType.CanUse(ItemType)) 
				{
					global::haxe.lang.Runtime.setField(sample, "Type", 937565914, ((object) ("Use") ));
				}
				
			}
			
			// Sp and the texts are added for every Type except "Use", including the "" type of
			// items that can be neither combined nor used.
			if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(sample, "Type", 937565914, true), ((object) ("Use") ))) ) 
			{
				global::haxe.lang.Runtime.setField(sample, "Sp", 18621, ((object) (global::Hx_Goods_GoodsType.IsSp(ItemType)) ));
				if (descGoods != null) 
				{
				// Fills text 636 by replacing the placeholders Nums, Color1, Name1, Color2 and
				// Name2 with the needed count, the source and target label colours, and the two
				// names.
				global::haxe.lang.Runtime.setField(sample, "Content1", 148226296, ((object) (global::HxTEXT.OneString(636).Replace("Nums", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(sample, "NeedNums", 2136727299, true))).Replace("Color1", global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(ItemCom, "getQuality", 330140361, default(global::Array)))) ))).Replace("Name1", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(sample, "ItemName", 2142086430, true))).Replace("Color2", global::HxConstant.getLabelColorbyIndex(descGoods.getQuality())).Replace("Name2", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(sample, "ItemNameAfter", 524346398, true)))) ));
				// Text 637 uses the owned amount for Nums and also replaces NUM2 with
				// ItemNameNumsAfter.
				global::haxe.lang.Runtime.setField(sample, "Content2", 148226297, ((object) (global::HxTEXT.OneString(637).Replace("Nums", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(sample, "OwnNums", 1939026099, true))).Replace("Color1", global::HxConstant.getLabelColorbyIndex(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(ItemCom, "getQuality", 330140361, default(global::Array)))) ))).Replace("Name1", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(sample, "ItemName", 2142086430, true))).Replace("NUM2", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(sample, "ItemNameNumsAfter", 1959383665, true))).Replace("Color2", global::HxConstant.getLabelColorbyIndex(descGoods.getQuality())).Replace("Name2", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(sample, "ItemNameAfter", 524346398, true)))) ));
				}
			}
			
			return sample;
		}
	}
	
	
	/// <summary>
	/// Opens the suit synthesis menu for an equipment item that reports SuitCombine and returns
	/// true; otherwise it returns false and opens nothing. With Side "Center", Index is a display
	/// position on the hero panel and goes through indexArr to find the slot; with any other Side
	/// it indexes m_good_list.
	/// </summary>
	public virtual   bool IsEquipSuitCombine(object _v)
	{
		unchecked
		{
			int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
			object item;
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "Side", 925678007, true), ((object) ("Center") ))) 
			{
				// indexArr converts the display position to the slot. For example, Index 2 reads
				// equipList()[3].
				item = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.LineUpHeros[( this.selectedIndex - 1 )], "hmodel", 561359425, true), "equipList", 616052526, default(global::Array)), "__get", 1915412854, new global::Array<object>(new object[]{this.indexArr[index]}));
			}
			else
			{
				item = this.m_good_list[index];
			}
			
			if (( ( global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.callField(item, "getGoodType", 1587501389, default(global::Array)), ((object) (global::Hx_Goods_GoodsType.GTYPE_EQUIP) )) && global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(item, "SuitCombine", 1636083922, default(global::Array))) )) ) 
			{
				global::HxSuitSynthesis.instance().MenuOpen(item);
				return true;
			}
			
			return false;
		}
	}
	
	
	/// <summary>
	/// Builds the detail sample for one good. status defaults to "off" and index to -1. Equipment
	/// gets Type "Equip", its tips and Combine set from tips.Combine &gt; 0, plus either Wear/Right
	/// for "off" or UnWear/Center otherwise. Worn equipment gets neither pair. Other goods get Type
	/// "Tool" and Combine from getCanCombine, and Use when the type can be used.
	/// </summary>
	public virtual   object getGoodsSample(object good, global::haxe.lang.Null<int> __temp_index26, string status)
	{
		object sample = default(object);
		unchecked
		{
			if (string.Equals(((string) (status) ), ((string) (null) ))) 
			{
				status = "off";
			}
			
			int index = ( (  ( __temp_index26.hasValue ? ((int) (__temp_index26).value ) : ((int) (- (1) ) ) )  ) );
			sample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			object item = default(object);
			object id = global::haxe.lang.Runtime.getField(good, "id", 23515, true);
			// Identity holds the good's id and the position the view passed in, so a later action
			// can find the item again.
			item = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379}), new global::Array<object>(new object[]{id}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{index}));
			global::haxe.lang.Runtime.setField(sample, "Identity", 316735838, item);
			int Type = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(good, "getGoodType", 1587501389, default(global::Array)))) );
			global::haxe.lang.Runtime.setField(sample, "name", 1224700491, global::haxe.lang.Runtime.callField(good, "getName", 461513217, default(global::Array)));
			global::haxe.lang.Runtime.setField(sample, "EmptyMap", 31824431, global::Hx_Goods_Goods.getEmpty());
			if (( Type == global::Hx_Goods_GoodsType.GTYPE_EQUIP )) 
			{
				global::haxe.lang.Runtime.setField(sample, "Type", 937565914, ((object) ("Equip") ));
				global::haxe.lang.Runtime.setField(sample, "Tips", 936770264, global::haxe.lang.Runtime.callField(good, "TipsSample", 596148514, default(global::Array)));
				// Equipment with isWear true gets no Wear or UnWear flag and no Side.
				if ( ! (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(good, "isWear", 1817977225, true))) ) 
				{
					if (string.Equals(((string) (status) ), ((string) ("off") ))) 
					{
						global::haxe.lang.Runtime.setField(sample, "Wear", 969836703, ((object) (true) ));
						global::haxe.lang.Runtime.setField(sample, "Side", 925678007, ((object) ("Right") ));
					}
					else
					{
						global::haxe.lang.Runtime.setField(sample, "UnWear", 204997528, ((object) (true) ));
						global::haxe.lang.Runtime.setField(sample, "Side", 925678007, ((object) ("Center") ));
					}
					
				}
				
				// Combine is true only when the tips sample's Combine value compares greater than
				// 0.
				global::haxe.lang.Runtime.setField(sample, "Combine", 1199526495, ((object) (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(sample, "Tips", 936770264, true), "Combine", 1199526495, true), ((object) (0) )) > 0 )) ));
			}
			else
			{
				global::haxe.lang.Runtime.setField(sample, "Type", 937565914, ((object) ("Tool") ));
				global::haxe.lang.Runtime.setField(sample, "Tips", 936770264, global::haxe.lang.Runtime.callField(good, "TipsSample", 596148514, default(global::Array)));
				global::haxe.lang.Runtime.setField(sample, "Combine", 1199526495, global::haxe.lang.Runtime.callField(good, "getCanCombine", 31710341, default(global::Array)));
				if (global::Hx_Goods_GoodsType.CanUse(Type)) 
				{
					global::haxe.lang.Runtime.setField(sample, "Use", 4252711, ((object) (true) ));
				}
				
			}
			
			// Reports the protoId to the guide as ACT_PANEL_COMBINE each time a detail sample is
			// built.
			global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_COMBINE, ((object) (global::haxe.lang.Runtime.getField(good, "protoId", 2089727203, true)) ));
			return sample;
		}
	}
	
	
	/// <summary>
	/// Opens the detail panel for the equipment shown at display position _v.Index on the selected
	/// hero. indexArr maps the position to the slot, the sample is built with status "on", and
	/// bagOperatOut is called with 1 and then with 3.
	/// </summary>
	public virtual   void DoCenter_Click(object _v)
	{
		unchecked
		{
			int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
			global::Hx_Hero_Hero h = ((global::Hx_Hero_Hero) (this.LineUpHeros[( this.selectedIndex - 1 )]) );
			this.bag.bagOperatOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (1) )), this.getGoodsSample(h.hmodel.equipList()[this.indexArr[index]], global::haxe.lang.Null<int>.ofDynamic<int>(((object) (index) )), "on"));
			this.bag.bagOperatOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (3) )), null);
		}
	}
	
	
	/// <summary>
	/// Handles dragging an item off the hero panel. The operate panel closes first. For equipment,
	/// a full bag shows text 681 and redraws the equipment panel; otherwise an unwear request is
	/// sent. A non-equipment item only shows text 682.
	/// </summary>
	public virtual   void DoCenterDrag(object _v)
	{
		unchecked
		{
			int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
			global::Hx_Equip good = ((global::Hx_Equip) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(this.LineUpHeros[( this.selectedIndex - 1 )], "hmodel", 561359425, true), "equipList", 616052526, default(global::Array)), "__get", 1915412854, new global::Array<object>(new object[]{this.indexArr[index]}))) );
			this.bag.bagOperatOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), null);
			if (( good.getGoodType() == global::Hx_Goods_GoodsType.GTYPE_EQUIP )) 
			{
				// capacity <= count is the same test as SendCodeUN_WEAR_EQUIP's count >= capacity,
				// so the notice here comes before that method would refuse the request.
				if (( global::haxe.lang.Runtime.compare(((object) (this.capacity()) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (this.m_good_list) ), "length", 520590566, true)) )) )) <= 0 )) 
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(681), null);
					object a = this.getEquipsSample(null, this.selectedIndex);
					this.bag.bagInitOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (6) )), a);
				}
				else
				{
					object heroInfo = default(object);
					object heroId = global::haxe.lang.Runtime.getField(this.LineUpHeros[( this.selectedIndex - 1 )], "id", 23515, true);
					// Builds the object that SendCodeUN_WEAR_EQUIP reads: EquipId is the good's id
					// and HeroId is the selected hero's id.
					heroInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{121326219, 1020878485}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(good, "id", 23515, true), heroId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					this.SendCodeUN_WEAR_EQUIP(heroInfo);
				}
				
			}
			else
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(682), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles dragging a bag item onto the hero. Equipment whose use level is above the player's
	/// level shows text 679. A non-equipment item shows text 680. In both of those cases the
	/// operate panel closes and the bag is redrawn, forced. Otherwise a wear request is sent for
	/// the selected hero.
	/// </summary>
	public virtual   void DoRightDrag(object _v)
	{
		unchecked
		{
			int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
			object good = this.m_good_list[index];
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.callField(good, "getGoodType", 1587501389, default(global::Array)), ((object) (global::Hx_Goods_GoodsType.GTYPE_EQUIP) ))) 
			{
				// The item can be worn when getUseLevel is equal to or below HxRoleUser's level.
				// For example, use level 20 with player level 20 passes.
				if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.callField(good, "getUseLevel", 1606564467, default(global::Array)), ((object) (global::HxRoleUser.instance().getLevel()) )) > 0 )) 
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(679), null);
					this.bag.bagOperatOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), null);
					object a = this.getBagsSample(this.MarkSave, global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (true) )));
					if (a != null) 
					{
						this.bag.bagInitOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (7) )), a);
					}
					
				}
				else
				{
					object heroInfo = default(object);
					object heroId = global::haxe.lang.Runtime.getField(this.LineUpHeros[( this.selectedIndex - 1 )], "id", 23515, true);
					// Builds the object that SendCodeWEAR_EQUIP reads: Equip is the good object
					// itself and HeroId is the selected hero's id.
					heroInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{95438480, 1020878485}), new global::Array<object>(new object[]{good, heroId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					this.SendCodeWEAR_EQUIP(heroInfo);
				}
				
			}
			else
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(680), null);
				this.bag.bagOperatOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (4) )), null);
				object a = this.getBagsSample(this.MarkSave, global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (true) )));
				if (a != null) 
				{
					this.bag.bagInitOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (7) )), a);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// In sell mode a click toggles the item's sale flag and reports it through BagSellOut(1, ...).
	/// Otherwise the click opens the item's detail panel.
	/// </summary>
	public virtual   void DoRight_click(object _v)
	{
		unchecked
		{
			int index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
			if (this.SellStatus) 
			{
				// Flags and count change together. For example, SellArrLength 2 with the flag at
				// this index off becomes 3 after the click.
				this.SellArray[index] = ( ! (this.SellArray[index])  );
				if (this.SellArray[index]) 
				{
					this.SellArrLength++;
				}
				else
				{
					this.SellArrLength--;
				}
				
				object _v1 = default(object);
				_v1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(_v1, "Index", 1363282674, index);
				global::haxe.lang.Runtime.setField(_v1, "SellStatus", 2018108548, this.SellArray[index]);
				global::haxe.lang.Runtime.setField(_v1, "SellNum", 1415985588, this.SellArrLength);
				this.bag.BagSellOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (1) )), _v1);
			}
			else
			{
				// Passes null status, which getGoodsSample turns into "off", so unworn equipment
				// is offered for wearing.
				this.bag.bagOperatOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (1) )), this.getGoodsSample(this.m_good_list[index], global::haxe.lang.Null<int>.ofDynamic<int>(((object) (index) )), null));
				this.bag.bagOperatOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (3) )), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Builds a sale summary of the bag item at _v.Index. getAllGood returns m_good_list itself, so
	/// Index counts positions in the bag list.
	/// </summary>
	public virtual   object getSellSample(object _v)
	{
		unchecked
		{
			global::Array arr = this.getAllGood();
			global::Hx_Goods_Goods item = default(global::Hx_Goods_Goods);
			if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) )) )) >= 0 )) 
			{
				if (global::haxe.lang.Runtime.getField(_v, "id", 23515, true) != null) 
				{
				}
				
			}
			else
			{
				int id = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true))) );
				item = ((global::Hx_Goods_Goods) (arr[id]) );
			}
			
			int Amount = item.getAmount();
			string Color = item.getName();
			object Point = item.getPoint();
			// The local Color holds the item's name and goes under the ItemName hash. The item id
			// and Point are object fields, and Amount is stored as the numeric field.
			object sample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1033774062, 1505567792, 2142086430}), new global::Array<object>(new object[]{item.id, Point, Color}), new global::Array<int>(new int[]{378544145}), new global::Array<double>(new double[]{Amount}));
			return sample;
		}
	}
	
	
	/// <summary>
	/// Builds the bag grid sample for one filter mark. Mark defaults to "All" and Force to false.
	/// Unforced calls return null when the mark equals MarkSave; every direct call in this class
	/// passes true. Each good whose goods mark matches, or every good for "All", becomes one entry.
	/// </summary>
	public virtual   object getBagsSample(string Mark, global::haxe.lang.Null<bool> __temp_Force27)
	{
		unchecked
		{
			if (string.Equals(((string) (Mark) ), ((string) (null) ))) 
			{
				Mark = "All";
			}
			
			bool Force = ( (  ( __temp_Force27.hasValue ? ((bool) (__temp_Force27).value ) : ((bool) (false) ) )  ) );
			if (Force) 
			{
			}
			else if (string.Equals(((string) (this.MarkSave) ), ((string) (Mark) ))) 
			{
				return null;
			}
			
			this.MarkSave = Mark;
			// getAllGood returns the same list object as m_good_list, so the guide reordering
			// below also changes arr before the loop reads it.
			global::Array arr = this.getAllGood();
			object good = default(object);
			global::Array goodsSample = new global::Array<object>(new object[]{});
			object wearSample = default(object);
			// Outside sell mode, the flags are rebuilt as one false per item. In sell mode they
			// are kept, so a redraw keeps the picks.
			if (( ! (this.SellStatus)  )) 
			{
				this.SellArray = new global::Array<bool>(new bool[]{});
				int a = 0;
				int b = ((int) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) );
				int c = default(int);
				while (( a < b ))
				{
					c = a++;
					this.SellArray.push(false);
				}
				
			}
			
			object GuidGood = default(object);
			// For two guide tasks, a fixed protoId is moved to the front of the bag list with
			// splice and unshift, so it is drawn first. If that item is missing, the guide is told
			// to close the panel and move on.
			if (string.Equals(((string) (global::HxNewGuide.instance().CurTaskId()) ), ((string) ("guidTask:100") ))) 
			{
				int guidGood_overId = global::HxArraySort.GetArrayIndex(this.m_good_list, "it:111001sp", "protoId");
				if (( guidGood_overId != - (1) )) 
				{
					GuidGood = ((global::Array) (global::haxe.lang.Runtime.callField(((object) (this.m_good_list) ), "splice", 1067353468, new global::Array<object>(new object[]{guidGood_overId, 1}))) )[0];
					global::haxe.lang.Runtime.callField(((object) (this.m_good_list) ), "unshift", 2025055113, new global::Array<object>(new object[]{GuidGood}));
				}
				else
				{
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CLOSE_PANEL, ((object) (global::HxGuideCondition.PARAMS_NEXT) ));
				}
				
			}
			else if (string.Equals(((string) (global::HxNewGuide.instance().CurTaskId()) ), ((string) ("guidTask:84") ))) 
			{
				int guidGood_itId = global::HxArraySort.GetArrayIndex(this.m_good_list, "it:111001", "protoId");
				if (( guidGood_itId != - (1) )) 
				{
					GuidGood = ((global::Array) (global::haxe.lang.Runtime.callField(((object) (this.m_good_list) ), "splice", 1067353468, new global::Array<object>(new object[]{guidGood_itId, 1}))) )[0];
					global::haxe.lang.Runtime.callField(((object) (this.m_good_list) ), "unshift", 2025055113, new global::Array<object>(new object[]{GuidGood}));
				}
				else
				{
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CLOSE_PANEL, ((object) (global::HxGuideCondition.PARAMS_NEXT) ));
				}
				
			}
			
			int ThisType = default(int);
			int iterator = 0;
			int count = ((int) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) );
			while (( iterator < count ))
			{
				int index = iterator++;
				good = arr[index];
				ThisType = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(good, "getGoodType", 1587501389, default(global::Array)))) );
				if (( string.Equals(((string) (Mark) ), ((string) ("All") )) || string.Equals(((string) (global::Hx_Goods_GoodsType.getGoodsMark(ThisType)) ), ((string) (Mark) )) )) 
				{
					wearSample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					object _temp_sample = default(object);
					object id = global::haxe.lang.Runtime.getField(good, "id", 23515, true);
					// Index records the position in the full list, not in the filtered list,
					// because the view's clicks index m_good_list.
					_temp_sample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{16379}), new global::Array<object>(new object[]{id}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{index}));
					object protoId = global::haxe.lang.Runtime.getField(good, "protoId", 2089727203, true);
					object Point = global::haxe.lang.Runtime.callField(good, "getPoint", 644269018, default(global::Array));
					object Amount = global::haxe.lang.Runtime.callField(good, "getAmount", 1364826894, default(global::Array));
					// Per-entry map: the amount, an empty Property object filled below, Identity,
					// protoId, and Point under the HeadPoint hash.
					object baseMap = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3905062, 99222645, 316735838, 645151429, 2078000880}), new global::Array<object>(new object[]{Amount, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), _temp_sample, protoId, Point}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					if (( ThisType == global::Hx_Goods_GoodsType.GTYPE_EQUIP )) 
					{
						global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(baseMap, "Property", 99222645, true), "EquipLevel", 1887859924, global::haxe.lang.Runtime.getField(good, "strenthLevel", 1313049430, true));
						global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(baseMap, "Property", 99222645, true), "Combine", 1199526495, global::haxe.lang.Runtime.callField(good, "CombineAble", 753076121, default(global::Array)));
					}
					else if (global::Hx_Goods_GoodsType.IsDrug(ThisType)) 
					{
						// Drug level is the last two characters of protoId parsed as an int, read
						// the same way as CurrentLevel in getCombineUseSample.
						global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(baseMap, "Property", 99222645, true), "DrugLevel", 909683684, global::Std.parseInt(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(good, "protoId", 2089727203, true), "substr", 436924209, new global::Array<object>(new object[]{( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(good, "protoId", 2089727203, true), "length", 520590566, true)) - 2 ), 2})))).toDynamic());
					}
					
					global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(baseMap, "Property", 99222645, true), "Sp", 18621, ((object) (global::Hx_Goods_GoodsType.IsSp(ThisType)) ));
					if (( ThisType == global::Hx_Goods_GoodsType.GTYPE_EQUIP )) 
					{
						// Exactly one of IsSuccess and IsDeify is true: IsSuccess when
						// strenthLevel is not above maxForceLevel. For example, level 10 with max
						// 10 gives IsSuccess.
						global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(baseMap, "Property", 99222645, true), "IsSuccess", 1579123417, ((object) (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(good, "strenthLevel", 1313049430, true), global::haxe.lang.Runtime.callField(good, "maxForceLevel", 78201693, default(global::Array))) <= 0 )) ));
						global::haxe.lang.Runtime.setField(global::haxe.lang.Runtime.getField(baseMap, "Property", 99222645, true), "IsDeify", 1090216113, ((object) (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(good, "strenthLevel", 1313049430, true), global::haxe.lang.Runtime.callField(good, "maxForceLevel", 78201693, default(global::Array))) > 0 )) ));
					}
					
					// Marked for sale only while in sell mode and flagged at this position.
					global::haxe.lang.Runtime.setField(baseMap, "SellStatus", 2018108548, ((object) (( this.SellStatus && this.SellArray[index] )) ));
					global::haxe.lang.Runtime.callField(((object) (goodsSample) ), "push", 1247875546, new global::Array<object>(new object[]{baseMap}));
				}
				
			}
			
			object allSample = default(object);
			object BagCapacity = global::Hx_Goods_Goods.getEmpty();
			// BagCapacity holds Goods.getEmpty() and goes under the EmptyUV hash, next to the
			// entry list, the mark and the sell mode flag.
			allSample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{337193486, 723939446, 803493184, 925480882}), new global::Array<object>(new object[]{BagCapacity, goodsSample, Mark, this.SellStatus}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			return allSample;
		}
	}
	
	
	/// <summary>
	/// Only sets the mode flag. SellArray is cleared by the next getBagsSample call when the flag
	/// is false.
	/// </summary>
	public virtual   void SetSellStatus(bool b)
	{
		unchecked
		{
			this.SellStatus = b;
		}
	}
	
	
	/// <summary>
	/// Builds the equipment panel sample for one hero. The lineup is refreshed first. When selec is
	/// between 1 and the lineup count, LineUpHeros[selec - 1] is used; otherwise the hero is looked
	/// up by id. The sample holds the six slot objects, the hero's quality colours, star, career,
	/// name and level, the cached attributes and a Sex value.
	/// </summary>
	public virtual   object getEquipsSample(string id, int selec)
	{
		unchecked
		{
			this.LineUpHeros = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll();
			global::Hx_Hero_Hero hero = default(global::Hx_Hero_Hero);
			if (( ( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (this.LineUpHeros) ), "length", 520590566, true)) )) ), ((object) (selec) )) >= 0 ) && ( selec > 0 ) )) 
			{
				int index = ( selec - 1 );
				hero = ((global::Hx_Hero_Hero) (this.LineUpHeros[index]) );
			}
			else
			{
				hero = global::Hx_Hero_HeroManager.instance().getHeroById(id);
			}
			
			object _data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::Array arr = new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))});
			// Slot to display position: slot i goes to position backIndex[i - 1], so slots 1 to 6
			// land at positions 1, 3, 2, 5, 4 and 0. indexArr holds the inverse.
			global::Array<int> backIndex = new global::Array<int>(new int[]{1, 3, 2, 5, 4, 0});
			object EquipSta = default(object);
			global::Hx_Equip eq = default(global::Hx_Equip);
			global::Array Empties = hero.hmodel.equipList();
			{
				int _g = 1;
				// Slots 1 to 6 of equipList() are read; element 0 is not used. getField is called
				// with throwErrors false, and only slots whose id is not null get Id, Level, the
				// two strength flags, HeadPoint and Combine. Empty slots stay empty objects.
				while (( _g < 7 ))
				{
					int i = _g++;
					EquipSta = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					if (global::haxe.lang.Runtime.getField(Empties[i], "id", 23515, false) != null)
					{
						eq = ((global::Hx_Equip) (hero.hmodel.equipList()[i]) );
						global::haxe.lang.Runtime.setField(EquipSta, "Id", 16379, eq.id);
						global::haxe.lang.Runtime.setField(EquipSta, "Level", 93357412, eq.strenthLevel);
						global::haxe.lang.Runtime.setField(EquipSta, "IsSuccess", 1579123417, ((object) (( eq.strenthLevel <= eq.maxForceLevel() )) ));
						global::haxe.lang.Runtime.setField(EquipSta, "IsDeify", 1090216113, ((object) (( eq.strenthLevel > eq.maxForceLevel() )) ));
						global::haxe.lang.Runtime.setField(EquipSta, "HeadPoint", 2078000880, eq.getPoint());
						global::haxe.lang.Runtime.setField(EquipSta, "Combine", 1199526495, eq.CombineAble());
					}
					
					arr[backIndex[( i - 1 )]] = EquipSta;
				}
				
			}
			
			global::haxe.lang.Runtime.setField(_data, "Equip", 95438480, arr);
			global::haxe.lang.Runtime.setField(_data, "Quality", 295513247, ((object) (global::HxConstant.getColorbyIndex(hero.getQuality())) ));
			global::haxe.lang.Runtime.setField(_data, "Color", 1569317187, ((object) (global::HxConstant.getEColorbyIndex(hero.getQuality())) ));
			global::haxe.lang.Runtime.setField(_data, "Star", 926224370, ((object) (hero.hmodel.getStar()) ));
			global::haxe.lang.Runtime.setField(_data, "Career", 1869529246, ((object) (hero.hmodel.getCareer()) ));
			object AttrObj = default(object);
			// Uses the cached attributes when an entry exists and is not null. Otherwise it
			// computes them with getAttributes(false) and stores them under the hero's
			// prototypeId.
			if (( global::Reflect.hasField(this.AttrArr, hero.hmodel.prototypeId) && ( global::Reflect.field(this.AttrArr, hero.hmodel.prototypeId) != null ) )) 
			{
				AttrObj = global::Reflect.field(this.AttrArr, hero.hmodel.prototypeId);
			}
			else
			{
				AttrObj = hero.hmodel.getAttributes(global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (false) )));
				global::Reflect.setField(this.AttrArr, hero.hmodel.prototypeId, AttrObj);
			}
			
			global::haxe.lang.Runtime.setField(_data, "Ignore", 1197288754, global::haxe.lang.Runtime.getField(AttrObj, "Ignore", 1197288754, true));
			global::haxe.lang.Runtime.setField(_data, "Crit", 748693626, global::haxe.lang.Runtime.getField(AttrObj, "Crit", 748693626, true));
			global::haxe.lang.Runtime.setField(_data, "Miss", 859143964, global::haxe.lang.Runtime.getField(AttrObj, "Miss", 859143964, true));
			// The panel's Health value comes from the attribute named Hp.
			global::haxe.lang.Runtime.setField(_data, "Health", 832216252, global::haxe.lang.Runtime.getField(AttrObj, "Hp", 16168, true));
			global::haxe.lang.Runtime.setField(_data, "Attack", 346320872, global::haxe.lang.Runtime.getField(AttrObj, "Attack", 346320872, true));
			global::haxe.lang.Runtime.setField(_data, "Accuracy", 1500955225, global::haxe.lang.Runtime.getField(AttrObj, "Accuracy", 1500955225, true));
			global::haxe.lang.Runtime.setField(_data, "Armor", 951656031, global::haxe.lang.Runtime.getField(AttrObj, "Armor", 951656031, true));
			global::haxe.lang.Runtime.setField(_data, "Speed", 345442151, global::haxe.lang.Runtime.getField(AttrObj, "Speed", 345442151, true));
			global::haxe.lang.Runtime.setField(_data, "Name", 869834347, ((object) (hero.hmodel.getallName()) ));
			global::haxe.lang.Runtime.setField(_data, "Level", 93357412, ((object) (hero.hmodel.getLevel()) ));
			global::haxe.lang.Runtime.setField(_data, "EmptyUV", 337193486, global::Hx_Goods_Goods.getEmpty());
			// Sex comes from this.selectedIndex, not from selec: the player's sex for position 1,
			// otherwise -1.
			global::haxe.lang.Runtime.setField(_data, "Sex", 4150150, ((object) (( this.selectedIndex != 1 ) ? - (1) : global::HxRoleUser.instance().getsex() )) );
			return _data;
		}
	}
	
	
	/// <summary>
	/// Builds the hero strip sample: a portrait point per lineup hero, a star, career, quality
	/// colour and strengthenPro entry per hero, and the selected position. With an empty lineup it
	/// returns the default object with five EmptyUV portraits, an empty list and SelectedIndex 0.
	/// </summary>
	public virtual   object getHerosSample(int selec)
	{
		unchecked
		{
			object EmptyUV = global::Hx_Hero_HeroModel.EmptyUV;
			global::Array ImgPt = new global::Array<object>(new object[]{EmptyUV, EmptyUV, EmptyUV, EmptyUV, EmptyUV});
			object _data = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{982430492, 1225686805}), new global::Array<object>(new object[]{new global::Array<object>(new object[]{}), ImgPt}), new global::Array<int>(new int[]{2085013143}), new global::Array<double>(new double[]{( default(int) )}));
			if (( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (this.LineUpHeros) ), "length", 520590566, true)) )) ), ((object) (1) )) < 0 )) 
			{
				return _data;
			}
			
			int GoodsNum = 0;
			int iterator = 0;
			int count = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.LineUpHeros) ), "length", 520590566, true)) );
			while (( iterator < count ))
			{
				int index = iterator++;
				// Overwrites the placeholder portraits in order. Three heroes replace entries 0 to
				// 2, and entries 3 and 4 stay EmptyUV.
				global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_data, "ImagePoint", 1225686805, true), "__set", 1916009602, new global::Array<object>(new object[]{index, global::haxe.lang.Runtime.callField(this.LineUpHeros[index], "getHeroPoint", 305749632, default(global::Array))}));
			}
			
			object Heros = new global::Array<object>(new object[]{});
			global::Hx_Hero_HeroModel herom = default(global::Hx_Hero_HeroModel);
			int i = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.LineUpHeros) ), "length", 520590566, true)) );
			while (( i < _g ))
			{
				int j = i++;
				herom = ((global::Hx_Hero_HeroModel) (global::haxe.lang.Runtime.getField(this.LineUpHeros[j], "hmodel", 561359425, true)) );
				object obj = default(object);
				int Star = herom.getStar();
				string Career = herom.getCareer();
				string Color = global::HxConstant.getEColorbyIndex(herom.getQuality());
				// The quality colour from getEColorbyIndex goes under the Quality hash. Star and
				// strengthenPro are stored as numeric fields.
				obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{295513247, 1869529246}), new global::Array<object>(new object[]{Color, Career}), new global::Array<int>(new int[]{982430492, 2089879514}), new global::Array<double>(new double[]{Star, herom.strengthenPro}));
				global::haxe.lang.Runtime.callField(((object) (Heros) ), "push", 1247875546, new global::Array<object>(new object[]{obj}));
			}
			
			global::haxe.lang.Runtime.setField(_data, "Info", 815031438, ((object) (Heros) ));
			global::haxe.lang.Runtime.setField(_data, "SelectedIndex", 2085013143, ((object) (selec) ));
			global::haxe.lang.Runtime.setField(_data, "EmptyUV", 337193486, EmptyUV);
			return _data;
		}
	}
	
	
	/// <summary>
	/// In the WIN_ViewEquip window, returns the hero at selectedIndex - 1 from HxCheckHero's list.
	/// Elsewhere it returns the lineup hero at that position, and null when selectedIndex is 0.
	/// </summary>
	public virtual   object getSelectHero()
	{
		unchecked
		{
			if (( global::HxCreate.getCurWinId() == global::HxWinIds.WIN_ViewEquip )) 
			{
				return global::haxe.lang.Runtime.callField(global::HxCheckHero.instance().getHeros(), "__get", 1915412854, new global::Array<object>(new object[]{( this.selectedIndex - 1 )}));
			}
			else
			{
				if (( this.selectedIndex != 0 )) 
				{
					return global::Hx_Hero_HeroManager.instance().getLineUpHerosAll()[( this.selectedIndex - 1 )];
				}
				
			}
			
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Switches the shown hero and redraws the hero strip and the equipment panel. A value equal to
	/// the current selection, or outside 1 to the lineup count, is ignored.
	/// </summary>
	public virtual   void ClickHero(object selec)
	{
		unchecked
		{
			if (( (  ( ( ! (global::haxe.lang.Runtime.eq(((object) (this.selectedIndex) ), selec)) ) && ( global::haxe.lang.Runtime.compare(selec, ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (this.LineUpHeros) ), "length", 520590566, true)) )) )) <= 0 ) )  && ( global::haxe.lang.Runtime.compare(selec, ((object) (0) )) > 0 ) ))) 
			{
				this.selectedIndex = ((int) (global::haxe.lang.Runtime.toInt(selec)) );
				object heros = this.getHerosSample(this.selectedIndex);
				this.bag.bagInitOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (5) )), heros);
				int index = ( this.selectedIndex - 1 );
				object equips = this.getEquipsSample(null, this.selectedIndex);
				this.bag.bagInitOut(global::haxe.lang.Null<int>.ofDynamic<int>(((object) (6) )), equips);
			}
			
		}
	}
	
	
	/// <summary>
	/// Bag size limit: 160 when the VIP level is above 1, otherwise 30. For example, VIP 1 gives 30
	/// and VIP 2 gives 160. The full-bag checks and StatusInfoOut use it.
	/// </summary>
	public virtual   int capacity()
	{
		unchecked
		{
			if (( global::HxRoleUser.instance().getviplevel() > 1 )) 
			{
				return 160;
			}
			
			return 30;
		}
	}
	
	
	/// <summary>
	/// Resets the bag window's state to the first hero, the "All" filter and normal mode, then
	/// starts the opening sequence with the repeating timer. The bag grid itself is drawn by a
	/// separate BagInit one-shot scheduled with 500. bagFirst becomes false, so later DataReady
	/// refreshes also redraw equipment.
	/// </summary>
	public virtual   void ShowBag()
	{
		unchecked
		{
			this.bagFirst = false;
			this.SellStatus = false;
			this.LineUpHeros = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll();
			this.selectedIndex = 1;
			this.MarkSave = "All";
			// Seven codes, one per TimePiece call: sort, heroes, equipment, status line,
			// bagOut(3), guide notice, and finally Release, which ends the loading state
			// registered by DO_OpenBag.
			this.RegisteArr = new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this, "Rank", 914192844, true), global::haxe.lang.Runtime.getField(this, "HeroInit", 753262666, true), global::haxe.lang.Runtime.getField(this, "EquipInit", 1150498240, true), global::haxe.lang.Runtime.getField(this, "StatusInfo", 550097120, true), global::haxe.lang.Runtime.getField(this, "BagSh", 1088318557, true), global::haxe.lang.Runtime.getField(this, "OpenPanelGuild", 1171473561, true), global::haxe.lang.Runtime.getField(this, "Release", 641641895, true)});
			global::HxTimer.RegisterByMilis(new global::Array<object>(new object[]{((object) (this) ), ((object) (this.TimeInit) ), ((object) (this.Init) )}));
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{((object) (this) ), 500, global::haxe.lang.Runtime.getField(this, "BagInit", 50392, true), null}));
		}
	}
	
	
	/// <summary>
	/// Registers the loading state and asks HxCreate to build the bag window, giving this object
	/// and WIN_Bag in the parameter map. winId is stored in the static HxBag.WinId before Create is
	/// called.
	/// </summary>
	public virtual   void DO_OpenBag(object winId)
	{
		unchecked
		{
			global::HxLoading.Register(global::HxLoading.Bag, default(global::haxe.lang.Null<bool>));
			object param = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{((object) (this) )}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Bag}));
			global::HxBag.WinId = winId;
			global::HxCreate.Create(param, global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (true) )));
		}
	}
	
	
	/// <summary>
	/// Sends the status line as bagInitOut(9, ...): the bag fill as count/capacity, plus gold and
	/// copper. For example, 12 items with VIP level 0 give "12/30".
	/// </summary>
	public virtual   void StatusInfoOut()
	{
		unchecked
		{
			global::haxe.lang.Null<int> tempType = new global::haxe.lang.Null<int>(9, true);
			object tempSample = default(object);
			string BagAmount = global::haxe.lang.Runtime.toString(((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (this.m_good_list) ), "length", 520590566, true)) )) )) + "/" + global::haxe.lang.Runtime.toString(((object) (this.capacity()) ));
			int Copper = ((int) (global::HxRoleUser.instance().getcopper()) );
			int Gold = ((int) (global::HxRoleUser.instance().getgold()) );
			tempSample = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{115177081}), new global::Array<object>(new object[]{BagAmount}), new global::Array<int>(new int[]{792903360, 2098697370}), new global::Array<double>(new double[]{Gold, Copper}));
			this.bag.bagInitOut(tempType, tempSample);
		}
	}
	
	
	/// <summary>
	/// Turns records into {id: ...} objects and asks HxDataManager to load both item samples and
	/// equipment data for them. Key null becomes "", and "" passes the array through unchanged. "."
	/// wraps each element itself as the id. Any other Key wraps the element's field of that name;
	/// for example, Key sampleId turns [{sampleId:"a"}] into [{id:"a"}].
	/// </summary>
	public virtual   void LoadGoodSample(global::Array _v, string Key)
	{
		unchecked
		{
			if (string.Equals(((string) (Key) ), ((string) (null) ))) 
			{
				Key = "";
			}
			
			global::Array copy_idArr = new global::Array<object>(new object[]{});
			if (!(string.Equals(((string) (Key) ), ((string) ("") ))))
			{
				if (string.Equals(((string) (Key) ), ((string) (".") ))) 
				{
					int j = 0;
					int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (_v) ), "length", 520590566, true)) );
					while (( j < _g1 ))
					{
						int i = j++;
						global::haxe.lang.Runtime.callField(((object) (copy_idArr) ), "push", 1247875546, new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{_v[i]}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
					}
					
				}
				else
				{
					int j1 = 0;
					int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (_v) ), "length", 520590566, true)) );
					while (( j1 < _g2 ))
					{
						int i1 = j1++;
						object small = default(object);
						object idStr = global::Reflect.field(_v[i1], Key);
						small = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{idStr}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						global::haxe.lang.Runtime.callField(((object) (copy_idArr) ), "push", 1247875546, new global::Array<object>(new object[]{small}));
					}
					
				}
				
			}
			else
			{
				copy_idArr = _v;
			}
			
			// The same id list is given to both loaders. Each request map carries the loader's
			// LOAD_ constant as its numeric Id field.
			global::HxDataManager.instance().loadGoodByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_ItemSample_ID})), copy_idArr);
			global::HxDataManager.instance().loadEquipByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_EquipByIds_ID})), copy_idArr);
		}
	}
	
	
	/// <summary>
	/// Creates a good object per raw record and appends it to m_good_list. The class is chosen from
	/// the itemType of the record's sample data: equipment becomes Hx_Equip, combinable types
	/// become HxCombinedGoods, and everything else becomes Hx_Goods_Goods. GoodsParser.fill then
	/// copies the record into it. The sample data for each sampleId has to be loaded already,
	/// because getItemSO is read here.
	/// </summary>
	public virtual   void createGoods(global::Array goodArr)
	{
		unchecked
		{
			{
				int _g = 0;
				while (( _g < ((int) (global::haxe.lang.Runtime.getField_f(((object) (goodArr) ), "length", 520590566, true)) ) ))
				{
					int i = _g++;
					int ItemType = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::HxDataManager.instance().getItemSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(goodArr[i], "sampleId", 1287814821, true))), "itemType", 704997741, true))) );
					object good = default(object);
					if (( ItemType == global::Hx_Goods_GoodsType.GTYPE_EQUIP )) 
					{
						good = new global::Hx_Equip();
					}
					else if (global::Hx_Goods_GoodsType.IsCombineGood(ItemType)) 
					{
						good = new global::HxCombinedGoods();
					}
					else
					{
						good = new global::Hx_Goods_Goods();
					}
					
					global::Hx_Goods_GoodsParser.fill(goodArr[i], good);
					global::haxe.lang.Runtime.callField(((object) (this.m_good_list) ), "push", 1247875546, new global::Array<object>(new object[]{good}));
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Merges changed item records into m_good_list. Records from the sieveOut call with flag 1 are
	/// matched by id with existing goods and have their count added to the current amount; records
	/// from the call with flag 0 are built as new goods. A null array is ignored. The list is then
	/// sorted and the status line redrawn only when the current window is the bag, tattoo pack or
	/// reel window.
	/// </summary>
	public virtual   void updateBagList(global::Array arr)
	{
		unchecked
		{
			if (arr == null) return ;
			
			global::Array unCurMap = global::HxJadeUtils.sieveOut(arr, this.m_good_list, new global::haxe.lang.Null<int>(1, true), null, null);
			global::Array unLateMap = global::HxJadeUtils.sieveOut(arr, this.m_good_list, new global::haxe.lang.Null<int>(0, true), null, null);
			int num = 0;
			if (unCurMap != null)
			{
				int j = 0;
				int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (unCurMap) ), "length", 520590566, true)) );
				while (( j < _g1 ))
				{
					int i = j++;
					object obj = unCurMap[i];
					int j1 = 0;
					while (( j1 < ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.m_good_list) ), "length", 520590566, true)) ) ))
					{
						int i1 = j1++;
						object obj1 = this.m_good_list[i1];
						// A null element in the bag list ends the whole method here, so the new
						// goods, the sort and the status line are skipped.
						if (( obj1 == null )) return ;
						
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(obj1, "id", 23515, true), global::haxe.lang.Runtime.getField(obj, "id", 23515, true))) 
						{
							// The record's count is added to the stored amount. For example, an
							// amount of 5 with count -5 gives 0 and the good is spliced out, while
							// count 2 gives 7, refills the good from the record and sets amount 7.
							num = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(obj, "count", 1248019663, true), global::haxe.lang.Runtime.callField(obj1, "getAmount", 1364826894, default(global::Array))))) );
							if (( num <= 0 )) 
							{
								global::haxe.lang.Runtime.callField(obj1, "setAmount", 883590938, new global::Array<object>(new object[]{num}));
								global::haxe.lang.Runtime.callField(((object) (this.m_good_list) ), "splice", 1067353468, new global::Array<object>(new object[]{i1, 1}));
							}
							else
							{
								global::Hx_Goods_GoodsParser.fill(obj, obj1);
								global::haxe.lang.Runtime.callField(obj1, "setAmount", 883590938, new global::Array<object>(new object[]{num}));
							}
							
						}
						
					}
					
				}
				
			}
			
			if (unLateMap != null)
			{
				this.createGoods(unLateMap);
			}
			
			global::Array<object> ClassArr = new global::Array<object>(new object[]{"proto.itemIndex", "strenthLevel"});
			global::Array<int> arg_desc_index = new global::Array<int>(new int[]{( global::HxArraySort.NUMERIC | global::HxArraySort.DESC ), ( global::HxArraySort.NUMERIC | global::HxArraySort.DESC ), ( global::HxArraySort.NUMERIC | global::HxArraySort.DESC )});
			int tempCur = global::HxCreate.getCurWinId();
			// The sort uses the same keys as TimePiece's Rank step. Outside these three windows
			// the list keeps its order and the status line is not redrawn.
			if ((  ( ( tempCur == global::HxWinIds.WIN_Bag ) || ( tempCur == global::HxWinIds.WIN_TattooPack ) ) || ( tempCur == global::HxWinIds.WIN_Bag_Reel ) )) 
			{
				global::HxArraySort.sortArrayByKeys(this.m_good_list, ClassArr, arg_desc_index);
				this.StatusInfoOut();
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles the hero equipment list from updateBagEquip. The content is kept in equipListArr,
	/// all heroes' equipment is cleared, and data loads are requested for the sampleId of every
	/// equipment entry that belongs to a known hero, marked "refreshEquip". DataReady then attaches
	/// the lists. A null content only releases the loading state.
	/// </summary>
	public virtual   void D_GET_HERO_EQU(object _v)
	{
		unchecked
		{
			global::Array cp_arr = new global::Array<object>(new object[]{});
			object t = default(object);
			string hero_id = default(string);
			global::Array equ_arr = default(global::Array);
			global::Hx_Hero_Hero cp_hero = default(global::Hx_Hero_Hero);
			this.equipListArr = ((global::Array) (global::haxe.lang.Runtime.getField(_v, "content", 427265337, true)) );
			if (this.equipListArr == null) 
			{
				global::HxLoading.Release(global::HxLoading.Bag, default(global::haxe.lang.Null<bool>));
				return ;
			}
			
			// Clearing happens before the data is loaded, so heroes stay without equipment until
			// DataReady applies equipListArr.
			global::Hx_Hero_HeroManager.instance().clearAllheroEqus();
			int i = 0;
			int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.equipListArr) ), "length", 520590566, true)) );
			while (( i < _g ))
			{
				int j = i++;
				t = this.equipListArr[j];
				hero_id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(t, "heroId", 138734197, true));
				equ_arr = ((global::Array) (global::haxe.lang.Runtime.getField(t, "equList", 649709447, true)) );
				cp_hero = global::Hx_Hero_HeroManager.instance().getHeroById(hero_id);
				// Entries for unknown heroes, or with no equList, add no ids; DataReady still
				// visits them later.
				if (( ( cp_hero != null ) && ( equ_arr != null ) )) 
				{
					int k = 0;
					int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (equ_arr) ), "length", 520590566, true)) );
					while (( k < _g1 ))
					{
						int i1 = k++;
						object _v2 = default(object);
						object sampleId = global::haxe.lang.Runtime.getField(equ_arr[i1], "sampleId", 1287814821, true);
						_v2 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{sampleId}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						global::haxe.lang.Runtime.callField(((object) (cp_arr) ), "push", 1247875546, new global::Array<object>(new object[]{_v2}));
					}
					
				}
				
			}
			
			{
				// Both requests carry Mark "refreshEquip", which DataReady checks for.
				object cp_Map = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"refreshEquip"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_ItemSample_ID}));
				global::HxDataManager.instance().loadGoodByIds(cp_Map, cp_arr);
				object cp_Map1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"refreshEquip"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_EquipByIds_ID}));
				global::HxDataManager.instance().loadEquipByIds(cp_Map1, cp_arr);
				this.m_isInit = true;
				global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles the initial full item list. A reply with a non-zero code is ignored. Entries with
	/// onsale 2 only have their itemInfo stored through setItemSO. For every other entry, its
	/// sampleId and, when present, its descSimpleId are collected as ids to load. The raw array is
	/// put in the InitGame map, so DataReady merges it once loading reports back.
	/// </summary>
	public virtual   void D_get_all_goods(object msg)
	{
		unchecked
		{
			if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), ((object) (0) ))) ) return ;
			
			global::Array temp_arr = new global::Array<object>(new object[]{});
			global::Array itemArr = ((global::Array) (global::haxe.lang.Runtime.getField(msg, "content", 427265337, true)) );
			int i = 0;
			while (( global::haxe.lang.Runtime.compare(((object) (i) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (itemArr) ), "length", 520590566, true)) )) )) < 0 ))
			{
				// The index is advanced before continue because the loop has no increment of its
				// own.
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(itemArr[i], "onsale", 67002150, true), ((object) (2) ))) 
				{
					global::HxDataManager.instance().setItemSO(global::haxe.lang.Runtime.getField(itemArr[i], "itemInfo", 582463265, true));
					i++;
					continue;
				}
				
				// Each id object starts with id "" and is then overwritten. A descSimpleId that
				// reads as null is not pushed, so only real target ids are loaded.
				object _v = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{""}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(_v, "id", 23515, global::haxe.lang.Runtime.getField(itemArr[i], "sampleId", 1287814821, true));
				global::haxe.lang.Runtime.callField(((object) (temp_arr) ), "push", 1247875546, new global::Array<object>(new object[]{_v}));
				_v = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{""}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.setField(_v, "id", 23515, global::haxe.lang.Runtime.getField(itemArr[i], "descSimpleId", 1853261854, true));
				if (global::haxe.lang.Runtime.getField(_v, "id", 23515, true) != null) 
				{
					global::haxe.lang.Runtime.callField(((object) (temp_arr) ), "push", 1247875546, new global::Array<object>(new object[]{_v}));
				}
				
				i++;
			}
			
			{
				// Only the item-sample map carries Param; the equipment map carries the Mark
				// alone.
				object cp_itemMap = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901, 1350758509}), new global::Array<object>(new object[]{"InitGame", itemArr}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_ItemSample_ID}));
				global::HxDataManager.instance().loadGoodByIds(cp_itemMap, temp_arr);
				object cp_equipMap = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{"InitGame"}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_EquipByIds_ID}));
				global::HxDataManager.instance().loadEquipByIds(cp_equipMap, temp_arr);
			}
			
			this.m_isInit = true;
		}
	}
	
	
	/// <summary>
	/// Asks the server to refresh the bag with flag "1". No loading state is registered here.
	/// </summary>
	public virtual   void updateBag()
	{
		unchecked
		{
			global::HxMessage _message = new global::HxMessage();
			_message.code = global::HxMessageCode.U_REFRESH_BAG_REQUEST;
			_message.serverData = "{\"flag\": \"1\"}";
			global::HxMessageManager.instance().sendMessage(_message.gcontent());
		}
	}
	
	
	/// <summary>
	/// Registers the loading state and requests the hero equipment list. D_GET_HERO_EQU or
	/// DataReady releases the loading state.
	/// </summary>
	public virtual   void updateBagEquip()
	{
		unchecked
		{
			global::HxLoading.Register(global::HxLoading.Bag, global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (false) )));
			global::HxMessage _message = new global::HxMessage();
			_message.code = global::HxMessageCode.U_GET_HERO_EQU;
			global::HxMessageManager.instance().sendMessage(_message.gcontent());
		}
	}
	
	
	/// <summary>
	/// The Mark argument is ignored; this always runs ShowBag.
	/// </summary>
	public virtual   void UICreated(object Mark)
	{
		unchecked
		{
			this.ShowBag();
		}
	}
	
	
	/// <summary>
	/// Linear search of the bag list by id. Returns the first match, or null when no good has that
	/// id.
	/// </summary>
	public virtual   object getGoodById(string Id)
	{
		unchecked
		{
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.m_good_list) ), "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_good_list[i], "id", 23515, true), ((object) (Id) ))) 
					{
						return this.m_good_list[i];
					}
					
				}
				
			}
			
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Returns the first bag good with this protoId. If there is none, it returns the object from
	/// GoodsParser.GetGoods, which is not part of the bag list.
	/// </summary>
	public virtual   object getGoodByProtoId(string protoId)
	{
		unchecked
		{
			{
				int _g1 = 0;
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.m_good_list) ), "length", 520590566, true)) );
				while (( _g1 < _g ))
				{
					int i = _g1++;
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.m_good_list[i], "protoId", 2089727203, true), ((object) (protoId) ))) 
					{
						return this.m_good_list[i];
					}
					
				}
				
			}
			
			return global::Hx_Goods_GoodsParser.GetGoods(((object) (protoId) ));
		}
	}
	
	
	/// <summary>
	/// Returns the live list, so changes made through the result change the bag itself.
	/// </summary>
	public virtual   global::Array getGoods()
	{
		unchecked
		{
			return this.m_good_list;
		}
	}
	
	
	/// <summary>
	/// Same list as getGoods. getBagsSample reorders it through this reference.
	/// </summary>
	public virtual   global::Array getAllGood()
	{
		unchecked
		{
			return this.m_good_list;
		}
	}
	
	
	/// <summary>
	/// Creates the lists and the attribute cache that most methods read and restores the
	/// first-hero, first-load state. Calling it again discards the current goods and the cached
	/// attributes.
	/// </summary>
	public virtual   void init()
	{
		unchecked
		{
			this.RegisteArr = new global::Array<object>(new object[]{});
			this.m_good_list = new global::Array<object>(new object[]{});
			// Inverse of getEquipsSample's backIndex: position 0 maps to slot 6, position 2 to
			// slot 3, and so on.
			this.indexArr = new global::Array<int>(new int[]{6, 1, 3, 2, 5, 4});
			this.bagFirst = true;
			this.m_isInit = false;
			this.selectedIndex = 1;
			this.AttrArr = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		}
	}
	
	
	/// <summary>
	/// Numeric-path setter used by the runtime. It matches the field hash and writes the value.
	/// Object fields such as root, AttrArr and wearingEquip receive the boxed double. A new numeric
	/// field needs a case here and in the other accessors; otherwise access falls through to the
	/// base class.
	/// </summary>
	public override   double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			int fieldHash = hash;
			switch (fieldHash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(((object) (this.root = value) ));
				}
				
				
				case 878081719:
				{
					return ((double) (this.selectedIndex = ((int) (value) )) );
				}
				
				
				case 106976656:
				{
					return global::haxe.lang.Runtime.toDouble(((object) (this.AttrArr = value) ));
				}
				
				
				case 1797007381:
				{
					return ((double) (this.SellArrLength = ((int) (value) )) );
				}
				
				
				case 1003534829:
				{
					return global::haxe.lang.Runtime.toDouble(((object) (this.wearingEquip = value) ));
				}
				
				
				case 815032112:
				{
					return ((double) (this.Init = ((int) (value) )) );
				}
				
				
				case 999946793:
				{
					return ((double) (this.Update = ((int) (value) )) );
				}
				
				
				case 1070496221:
				{
					return ((double) (this.TimeInit = ((double) (value) )) );
				}
				
				
				case 24414:
				{
					return ((double) (this.mk = ((int) (value) )) );
				}
				
				
				case 753262666:
				{
					return ((double) (this.HeroInit = ((int) (value) )) );
				}
				
				
				case 1150498240:
				{
					return ((double) (this.EquipInit = ((int) (value) )) );
				}
				
				
				case 50392:
				{
					return ((double) (this.BagInit = ((int) (value) )) );
				}
				
				
				case 1088318557:
				{
					return ((double) (this.BagSh = ((int) (value) )) );
				}
				
				
				case 550097120:
				{
					return ((double) (this.StatusInfo = ((int) (value) )) );
				}
				
				
				case 641641895:
				{
					return ((double) (this.Release = ((int) (value) )) );
				}
				
				
				case 791046468:
				{
					return ((double) (this.WearSucce = ((int) (value) )) );
				}
				
				
				case 400428027:
				{
					return ((double) (this.TakeOffSucce = ((int) (value) )) );
				}
				
				
				case 914192844:
				{
					return ((double) (this.Rank = ((int) (value) )) );
				}
				
				
				case 50834029:
				{
					return ((double) (this.Empty = ((int) (value) )) );
				}
				
				
				case 58869636:
				{
					return ((double) (this.CombineSucce = ((int) (value) )) );
				}
				
				
				case 634601660:
				{
					return ((double) (this.UseSucce = ((int) (value) )) );
				}
				
				
				case 2012569459:
				{
					return ((double) (this.DrugBuff = ((int) (value) )) );
				}
				
				
				case 247145123:
				{
					return ((double) (this.LoadGood = ((int) (value) )) );
				}
				
				
				case 1208365853:
				{
					return ((double) (this.UpdateBagList = ((int) (value) )) );
				}
				
				
				case 936770264:
				{
					return ((double) (this.Tips = ((int) (value) )) );
				}
				
				
				case 1378663687:
				{
					return ((double) (this.RfrPower = ((int) (value) )) );
				}
				
				
				case 1171473561:
				{
					return ((double) (this.OpenPanelGuild = ((int) (value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Object-path setter. It matches the field hash, converts the value (ints through
	/// Runtime.toInt, typed arrays through cast) and writes the field. Hashes that are not listed
	/// go to the base class.
	/// </summary>
	public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			int fieldHash = hash;
			switch (fieldHash)
			{
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 4895176:
				{
					return this.bag = ((global::HxBag) (value) );
				}
				
				
				case 599863594:
				{
					return this.LineUpHeros = ((global::Array) (value) );
				}
				
				
				case 878081719:
				{
					return ((object) (this.selectedIndex = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1687792718:
				{
					return this.m_good_list = ((global::Array) (value) );
				}
				
				
				case 739485932:
				{
					return ((object) (this.m_isInit = ((bool) (value) )) );
				}
				
				
				case 396210131:
				{
					return this.equipListArr = ((global::Array) (value) );
				}
				
				
				case 1769914696:
				{
					return ((object) (this.bagFirst = ((bool) (value) )) );
				}
				
				
				case 106976656:
				{
					return this.AttrArr = value;
				}
				
				
				case 1568947722:
				{
					return this.MarkSave = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 2018108548:
				{
					return ((object) (this.SellStatus = ((bool) (value) )) );
				}
				
				
				case 1736573063:
				{
					// The incoming untyped Array is converted with cast<bool> so SellArray keeps
					// its typed element form; indexArr below uses cast<int> the same way.
					return this.SellArray = ((global::Array<bool>) (((global::Array) (value) ).cast<bool>()) );
				}
				
				
				case 1797007381:
				{
					return ((object) (this.SellArrLength = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1184223855:
				{
					return this.indexArr = ((global::Array<int>) (((global::Array) (value) ).cast<int>()) );
				}
				
				
				case 1416929775:
				{
					return this.Sellarr = ((global::Array) (value) );
				}
				
				
				case 1003534829:
				{
					return this.wearingEquip = value;
				}
				
				
				case 815032112:
				{
					return ((object) (this.Init = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 999946793:
				{
					return ((object) (this.Update = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1070496221:
				{
					return ((object) (this.TimeInit = global::haxe.lang.Runtime.toDouble(value)) );
				}
				
				
				case 1798078098:
				{
					return this.RegisteArr = ((global::Array) (value) );
				}
				
				
				case 24414:
				{
					return ((object) (this.mk = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 753262666:
				{
					return ((object) (this.HeroInit = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1150498240:
				{
					return ((object) (this.EquipInit = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 50392:
				{
					return ((object) (this.BagInit = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1088318557:
				{
					return ((object) (this.BagSh = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 550097120:
				{
					return ((object) (this.StatusInfo = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 641641895:
				{
					return ((object) (this.Release = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 791046468:
				{
					return ((object) (this.WearSucce = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 400428027:
				{
					return ((object) (this.TakeOffSucce = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 914192844:
				{
					return ((object) (this.Rank = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 50834029:
				{
					return ((object) (this.Empty = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 58869636:
				{
					return ((object) (this.CombineSucce = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 634601660:
				{
					return ((object) (this.UseSucce = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 2012569459:
				{
					return ((object) (this.DrugBuff = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 247145123:
				{
					return ((object) (this.LoadGood = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1208365853:
				{
					return ((object) (this.UpdateBagList = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 936770264:
				{
					return ((object) (this.Tips = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1378663687:
				{
					return ((object) (this.RfrPower = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1171473561:
				{
					return ((object) (this.OpenPanelGuild = global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Getter by hash. Methods come back as Closure objects bound to this instance, and fields come
	/// back as their current values. Step codes, for example, are read here when RegisterOne
	/// arguments are built with Runtime.getField(this, name). Unknown hashes go to the base class.
	/// </summary>
	public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			int fieldHash = hash;
			switch (fieldHash)
			{
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 4895176:
				{
					return this.bag;
				}
				
				
				case 599863594:
				{
					return this.LineUpHeros;
				}
				
				
				case 878081719:
				{
					return this.selectedIndex;
				}
				
				
				case 1687792718:
				{
					return this.m_good_list;
				}
				
				
				case 739485932:
				{
					return this.m_isInit;
				}
				
				
				case 504882440:
				{
					return new global::haxe.lang.Closure(this, "getAllGood", 504882440);
				}
				
				
				case 2010124320:
				{
					return new global::haxe.lang.Closure(this, "getGoods", 2010124320);
				}
				
				
				case 789570649:
				{
					return new global::haxe.lang.Closure(this, "getGoodByProtoId", 789570649);
				}
				
				
				case 1387880485:
				{
					return new global::haxe.lang.Closure(this, "getGoodById", 1387880485);
				}
				
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				
				case 277746417:
				{
					return new global::haxe.lang.Closure(this, "updateBagEquip", 277746417);
				}
				
				
				case 47681343:
				{
					return new global::haxe.lang.Closure(this, "updateBag", 47681343);
				}
				
				
				case 1077642004:
				{
					return new global::haxe.lang.Closure(this, "D_get_all_goods", 1077642004);
				}
				
				
				case 396210131:
				{
					return this.equipListArr;
				}
				
				
				case 1089257640:
				{
					return new global::haxe.lang.Closure(this, "D_GET_HERO_EQU", 1089257640);
				}
				
				
				case 1434429:
				{
					return new global::haxe.lang.Closure(this, "updateBagList", 1434429);
				}
				
				
				case 1098135546:
				{
					return new global::haxe.lang.Closure(this, "createGoods", 1098135546);
				}
				
				
				case 1925845805:
				{
					return new global::haxe.lang.Closure(this, "LoadGoodSample", 1925845805);
				}
				
				
				case 1401181070:
				{
					return new global::haxe.lang.Closure(this, "StatusInfoOut", 1401181070);
				}
				
				
				case 1769914696:
				{
					return this.bagFirst;
				}
				
				
				case 1937252362:
				{
					return new global::haxe.lang.Closure(this, "DO_OpenBag", 1937252362);
				}
				
				
				case 1223178411:
				{
					return new global::haxe.lang.Closure(this, "ShowBag", 1223178411);
				}
				
				
				case 1136329018:
				{
					return new global::haxe.lang.Closure(this, "capacity", 1136329018);
				}
				
				
				case 1172145218:
				{
					return new global::haxe.lang.Closure(this, "ClickHero", 1172145218);
				}
				
				
				case 270076236:
				{
					return new global::haxe.lang.Closure(this, "getSelectHero", 270076236);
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
				
				
				case 1568947722:
				{
					return this.MarkSave;
				}
				
				
				case 2018108548:
				{
					return this.SellStatus;
				}
				
				
				case 1736573063:
				{
					return this.SellArray;
				}
				
				
				case 1795255942:
				{
					return new global::haxe.lang.Closure(this, "SetSellStatus", 1795255942);
				}
				
				
				case 1773936747:
				{
					return new global::haxe.lang.Closure(this, "getBagsSample", 1773936747);
				}
				
				
				case 1968813458:
				{
					return new global::haxe.lang.Closure(this, "getSellSample", 1968813458);
				}
				
				
				case 1797007381:
				{
					return this.SellArrLength;
				}
				
				
				case 1720357498:
				{
					return new global::haxe.lang.Closure(this, "DoRight_click", 1720357498);
				}
				
				
				case 1785190597:
				{
					return new global::haxe.lang.Closure(this, "DoRightDrag", 1785190597);
				}
				
				
				case 40841204:
				{
					return new global::haxe.lang.Closure(this, "DoCenterDrag", 40841204);
				}
				
				
				case 1184223855:
				{
					return this.indexArr;
				}
				
				
				case 598131529:
				{
					return new global::haxe.lang.Closure(this, "DoCenter_Click", 598131529);
				}
				
				
				case 264879210:
				{
					return new global::haxe.lang.Closure(this, "getGoodsSample", 264879210);
				}
				
				
				case 1065500748:
				{
					return new global::haxe.lang.Closure(this, "IsEquipSuitCombine", 1065500748);
				}
				
				
				case 477906440:
				{
					return new global::haxe.lang.Closure(this, "getCombineUseSample", 477906440);
				}
				
				
				case 1316815289:
				{
					return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
				}
				
				
				case 1008390250:
				{
					return new global::haxe.lang.Closure(this, "sendCodeCombine", 1008390250);
				}
				
				
				case 1416929775:
				{
					return this.Sellarr;
				}
				
				
				case 1096799431:
				{
					return new global::haxe.lang.Closure(this, "sendCodeSell", 1096799431);
				}
				
				
				case 1003534829:
				{
					return this.wearingEquip;
				}
				
				
				case 441852549:
				{
					return new global::haxe.lang.Closure(this, "SendCodeWEAR_EQUIP", 441852549);
				}
				
				
				case 4252711:
				{
					return new global::haxe.lang.Closure(this, "Use", 4252711);
				}
				
				
				case 1972226799:
				{
					return new global::haxe.lang.Closure(this, "SendCodeUseGood", 1972226799);
				}
				
				
				case 1939108626:
				{
					return new global::haxe.lang.Closure(this, "SendCodeUseDrug", 1939108626);
				}
				
				
				case 2071694113:
				{
					return new global::haxe.lang.Closure(this, "SendCodeUN_WEAR_EQUIP", 2071694113);
				}
				
				
				case 1648263881:
				{
					return new global::haxe.lang.Closure(this, "D_UseGood", 1648263881);
				}
				
				
				case 1373157992:
				{
					return new global::haxe.lang.Closure(this, "showDrugErr", 1373157992);
				}
				
				
				case 1615145708:
				{
					return new global::haxe.lang.Closure(this, "D_UseDrug", 1615145708);
				}
				
				
				case 768005524:
				{
					return new global::haxe.lang.Closure(this, "D_UN_WEAR_EQU", 768005524);
				}
				
				
				case 2110910157:
				{
					return new global::haxe.lang.Closure(this, "RefreshBag", 2110910157);
				}
				
				
				case 1310138101:
				{
					return new global::haxe.lang.Closure(this, "RefreshEquip", 1310138101);
				}
				
				
				case 1103777515:
				{
					return new global::haxe.lang.Closure(this, "D_WEAR_EQUIP", 1103777515);
				}
				
				
				case 1180593399:
				{
					return new global::haxe.lang.Closure(this, "D_CodeCombine", 1180593399);
				}
				
				
				case 900894234:
				{
					return new global::haxe.lang.Closure(this, "D_CodeSell", 900894234);
				}
				
				
				case 815032112:
				{
					return this.Init;
				}
				
				
				case 999946793:
				{
					return this.Update;
				}
				
				
				case 1070496221:
				{
					return this.TimeInit;
				}
				
				
				case 1798078098:
				{
					return this.RegisteArr;
				}
				
				
				case 24414:
				{
					return this.mk;
				}
				
				
				case 753262666:
				{
					return this.HeroInit;
				}
				
				
				case 1150498240:
				{
					return this.EquipInit;
				}
				
				
				case 50392:
				{
					return this.BagInit;
				}
				
				
				case 1088318557:
				{
					return this.BagSh;
				}
				
				
				case 550097120:
				{
					return this.StatusInfo;
				}
				
				
				case 641641895:
				{
					return this.Release;
				}
				
				
				case 791046468:
				{
					return this.WearSucce;
				}
				
				
				case 400428027:
				{
					return this.TakeOffSucce;
				}
				
				
				case 914192844:
				{
					return this.Rank;
				}
				
				
				case 50834029:
				{
					return this.Empty;
				}
				
				
				case 58869636:
				{
					return this.CombineSucce;
				}
				
				
				case 634601660:
				{
					return this.UseSucce;
				}
				
				
				case 2012569459:
				{
					return this.DrugBuff;
				}
				
				
				case 247145123:
				{
					return this.LoadGood;
				}
				
				
				case 1208365853:
				{
					return this.UpdateBagList;
				}
				
				
				case 936770264:
				{
					return this.Tips;
				}
				
				
				case 1378663687:
				{
					return this.RfrPower;
				}
				
				
				case 1171473561:
				{
					return this.OpenPanelGuild;
				}
				
				
				case 1133897461:
				{
					return new global::haxe.lang.Closure(this, "TimeOnePiece", 1133897461);
				}
				
				
				case 425266817:
				{
					return new global::haxe.lang.Closure(this, "TimePiece", 425266817);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			int fieldHash = hash;
			switch (fieldHash)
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
				
				
				case 1797007381:
				{
					return ((double) (this.SellArrLength) );
				}
				
				
				case 1003534829:
				{
					return global::haxe.lang.Runtime.toDouble(this.wearingEquip);
				}
				
				
				case 815032112:
				{
					return ((double) (this.Init) );
				}
				
				
				case 999946793:
				{
					return ((double) (this.Update) );
				}
				
				
				case 1070496221:
				{
					return ((double) (this.TimeInit) );
				}
				
				
				case 24414:
				{
					return ((double) (this.mk) );
				}
				
				
				case 753262666:
				{
					return ((double) (this.HeroInit) );
				}
				
				
				case 1150498240:
				{
					return ((double) (this.EquipInit) );
				}
				
				
				case 50392:
				{
					return ((double) (this.BagInit) );
				}
				
				
				case 1088318557:
				{
					return ((double) (this.BagSh) );
				}
				
				
				case 550097120:
				{
					return ((double) (this.StatusInfo) );
				}
				
				
				case 641641895:
				{
					return ((double) (this.Release) );
				}
				
				
				case 791046468:
				{
					return ((double) (this.WearSucce) );
				}
				
				
				case 400428027:
				{
					return ((double) (this.TakeOffSucce) );
				}
				
				
				case 914192844:
				{
					return ((double) (this.Rank) );
				}
				
				
				case 50834029:
				{
					return ((double) (this.Empty) );
				}
				
				
				case 58869636:
				{
					return ((double) (this.CombineSucce) );
				}
				
				
				case 634601660:
				{
					return ((double) (this.UseSucce) );
				}
				
				
				case 2012569459:
				{
					return ((double) (this.DrugBuff) );
				}
				
				
				case 247145123:
				{
					return ((double) (this.LoadGood) );
				}
				
				
				case 1208365853:
				{
					return ((double) (this.UpdateBagList) );
				}
				
				
				case 936770264:
				{
					return ((double) (this.Tips) );
				}
				
				
				case 1378663687:
				{
					return ((double) (this.RfrPower) );
				}
				
				
				case 1171473561:
				{
					return ((double) (this.OpenPanelGuild) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls a method by hash, taking its arguments from dynargs in order. Methods that return
	/// nothing break out of the switch and return null at the end, while value methods return their
	/// result directly. Optional arguments, such as getBagsSample's Force and getGoodsSample's
	/// index, are wrapped with Null.ofDynamic, so a missing value falls back to the method's
	/// default.
	/// </summary>
	public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
	{
		unchecked
		{
			int fieldHash = hash;
			switch (fieldHash)
			{
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 504882440:
				{
					return this.getAllGood();
				}
				
				
				case 2010124320:
				{
					return this.getGoods();
				}
				
				
				case 789570649:
				{
					return this.getGoodByProtoId(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1387880485:
				{
					return this.getGoodById(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 944129524:
				{
					this.UICreated(dynargs[0]);
					break;
				}
				
				
				case 277746417:
				{
					this.updateBagEquip();
					break;
				}
				
				
				case 47681343:
				{
					this.updateBag();
					break;
				}
				
				
				case 1077642004:
				{
					this.D_get_all_goods(dynargs[0]);
					break;
				}
				
				
				case 1089257640:
				{
					this.D_GET_HERO_EQU(dynargs[0]);
					break;
				}
				
				
				case 1434429:
				{
					this.updateBagList(((global::Array) (dynargs[0]) ));
					break;
				}
				
				
				case 1098135546:
				{
					this.createGoods(((global::Array) (dynargs[0]) ));
					break;
				}
				
				
				case 1925845805:
				{
					this.LoadGoodSample(((global::Array) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 1401181070:
				{
					this.StatusInfoOut();
					break;
				}
				
				
				case 1937252362:
				{
					this.DO_OpenBag(dynargs[0]);
					break;
				}
				
				
				case 1223178411:
				{
					this.ShowBag();
					break;
				}
				
				
				case 1136329018:
				{
					return this.capacity();
				}
				
				
				case 1172145218:
				{
					this.ClickHero(dynargs[0]);
					break;
				}
				
				
				case 270076236:
				{
					return this.getSelectHero();
				}
				
				
				case 2076089165:
				{
					return this.getHerosSample(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 1656742403:
				{
					return this.getEquipsSample(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
				}
				
				
				case 1795255942:
				{
					this.SetSellStatus(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 1773936747:
				{
					// dynargs[1] goes through Null.ofDynamic, so a missing Force is treated as
					// false and an unforced repeat of MarkSave returns null.
					return this.getBagsSample(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
				}
				
				
				case 1968813458:
				{
					return this.getSellSample(dynargs[0]);
				}
				
				
				case 1720357498:
				{
					this.DoRight_click(dynargs[0]);
					break;
				}
				
				
				case 1785190597:
				{
					this.DoRightDrag(dynargs[0]);
					break;
				}
				
				
				case 40841204:
				{
					this.DoCenterDrag(dynargs[0]);
					break;
				}
				
				
				case 598131529:
				{
					this.DoCenter_Click(dynargs[0]);
					break;
				}
				
				
				case 264879210:
				{
					return this.getGoodsSample(((object) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]));
				}
				
				
				case 1065500748:
				{
					return this.IsEquipSuitCombine(dynargs[0]);
				}
				
				
				case 477906440:
				{
					return this.getCombineUseSample(dynargs[0]);
				}
				
				
				case 1316815289:
				{
					this.DataReady(dynargs[0]);
					break;
				}
				
				
				case 1008390250:
				{
					this.sendCodeCombine(dynargs[0]);
					break;
				}
				
				
				case 1096799431:
				{
					this.sendCodeSell();
					break;
				}
				
				
				case 441852549:
				{
					this.SendCodeWEAR_EQUIP(dynargs[0]);
					break;
				}
				
				
				case 4252711:
				{
					this.Use(dynargs[0]);
					break;
				}
				
				
				case 1972226799:
				{
					this.SendCodeUseGood(dynargs[0]);
					break;
				}
				
				
				case 1939108626:
				{
					this.SendCodeUseDrug(dynargs[0]);
					break;
				}
				
				
				case 2071694113:
				{
					this.SendCodeUN_WEAR_EQUIP(dynargs[0]);
					break;
				}
				
				
				case 1648263881:
				{
					this.D_UseGood(dynargs[0]);
					break;
				}
				
				
				case 1373157992:
				{
					this.showDrugErr(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1615145708:
				{
					this.D_UseDrug(dynargs[0]);
					break;
				}
				
				
				case 768005524:
				{
					this.D_UN_WEAR_EQU(dynargs[0]);
					break;
				}
				
				
				case 2110910157:
				{
					this.RefreshBag(((global::Array) (dynargs[0]) ));
					break;
				}
				
				
				case 1310138101:
				{
					this.RefreshEquip(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
					break;
				}
				
				
				case 1103777515:
				{
					this.D_WEAR_EQUIP(dynargs[0]);
					break;
				}
				
				
				case 1180593399:
				{
					this.D_CodeCombine(dynargs[0]);
					break;
				}
				
				
				case 900894234:
				{
					this.D_CodeSell(dynargs[0]);
					break;
				}
				
				
				case 1133897461:
				{
					this.TimeOnePiece(dynargs[0], dynargs[1]);
					break;
				}
				
				
				case 425266817:
				{
					this.TimePiece(dynargs[0]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			// Result for every method that returns nothing.
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Adds this class's field names, not its methods, to the list and then lets the base class add
	/// its own. A new field should be added here as well as to the getters and setters.
	/// </summary>
	public override   void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("bag");
			baseArr.push("LineUpHeros");
			baseArr.push("selectedIndex");
			baseArr.push("m_good_list");
			baseArr.push("m_isInit");
			baseArr.push("equipListArr");
			baseArr.push("bagFirst");
			baseArr.push("AttrArr");
			baseArr.push("MarkSave");
			baseArr.push("SellStatus");
			baseArr.push("SellArray");
			baseArr.push("SellArrLength");
			baseArr.push("indexArr");
			baseArr.push("Sellarr");
			baseArr.push("wearingEquip");
			baseArr.push("Init");
			baseArr.push("Update");
			baseArr.push("TimeInit");
			baseArr.push("RegisteArr");
			baseArr.push("mk");
			baseArr.push("HeroInit");
			baseArr.push("EquipInit");
			baseArr.push("BagInit");
			baseArr.push("BagSh");
			baseArr.push("StatusInfo");
			baseArr.push("Release");
			baseArr.push("WearSucce");
			baseArr.push("TakeOffSucce");
			baseArr.push("Rank");
			baseArr.push("Empty");
			baseArr.push("CombineSucce");
			baseArr.push("UseSucce");
			baseArr.push("DrugBuff");
			baseArr.push("LoadGood");
			baseArr.push("UpdateBagList");
			baseArr.push("Tips");
			baseArr.push("RfrPower");
			baseArr.push("OpenPanelGuild");
			base.__hx_getFields(baseArr);
		}
	}
	
	
}
