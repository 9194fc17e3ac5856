/*
 * Drives the client side of a hero tattoo bag: the static m_TattooPack holds bag items,
 * LineUpHeros with the 1-based selectedIndex holds heroes, and TurnStatus, IsActivating and
 * UpgradeStatus mark the sell, activate and upgrade modes. UI events enter at event_in and reach
 * handlers that take an HxLoading lock and send U_* requests; replies reach the D_* handlers,
 * which apply expPool, hero slots and bag deltas, re-sort by tattoo.rank and queue timer marks
 * that TimeOnePiece turns into refreshes and unlocks. Panels are fed only by the *Out methods
 * through root.event_out, using objects from the get*Sample builders. instance() runs init before
 * first use.
 */
using System;

/// <summary>
/// Extends HxObject so the Haxe runtime can read, write and invoke members by hashed name through
/// the __hx_* overrides at the end; a member added without cases there is reached by dynamic
/// callers only through the base implementations.
/// </summary>
public class HxTatooPack : haxe.lang.HxObject {
	#region gen code
	
	/// <summary>
	/// Runtime-only constructor used by __hx_createEmpty: it skips __hx_ctor, so every mark field
	/// from Tips to Rank stays 0 and selectedIndex stays 0 until something assigns them; with all
	/// marks at 0, TimeOnePiece would match any mark of 0 to its first branch.
	/// </summary>
	public HxTatooPack(global::haxe.lang.EmptyObject empty) {
	}
	
	
	/// <summary>
	/// Regular construction path. instance() calls init right after it, which this constructor does
	/// not do, so a directly constructed object has no TattooShop, AttrArr or LineUpHeros until
	/// init runs.
	/// </summary>
	public HxTatooPack() {
		global::HxTatooPack.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Seeds defaults. The five marks get distinct values 0 to 4 because TimeOnePiece tests them in
	/// the order Tips, PackInit, EquipInit, Release, Rank and stops at the first equal one; giving
	/// two marks the same value makes the later branch unreachable. selectedIndex starts at 1
	/// because every hero lookup reads LineUpHeros[selectedIndex - 1], and Show 0 means the pack
	/// panel is closed.
	/// </summary>
	public static void __hx_ctor(global::HxTatooPack me) {
		me.Rank = 4;
		me.Release = 3;
		me.EquipInit = 2;
		me.PackInit = 1;
		me.Tips = 0;
		me.TurnLength = 0;
		me.TurnStatus = false;
		me.selectedIndex = 1;
		me.Show = 0;
		me.first = true;
		me.UpgradeStatus = false;
		me.curUpgradeTattooId = "";
		me.isInit = false;
		me.expPool = 0;
	}
	
	
	/// <summary>
	/// Creates an instance without running __hx_ctor, for the runtime's empty-object creation path.
	/// </summary>
	public static object __hx_createEmpty() {
		return new global::HxTatooPack(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	
	/// <summary>
	/// Runtime factory; the argument array is ignored and all defaults come from __hx_ctor.
	/// </summary>
	public static object __hx_create(global::Array arr) {
		return new global::HxTatooPack();
	}
	
	
	/// <summary>
	/// Target of every *Out method, each of which calls event_out on it dynamically. init copies
	/// the value present at that moment into TattooShop.root.
	/// </summary>
	public object root;
	public static int WinUIId = - 1;
	/// <summary>
	/// Shared bag list of HxTattoo, re-sorted by tattoo.rank descending after each change. UI
	/// events carry an Index that is a position in this list (getPackSample writes the loop
	/// position), and TurnArray is kept index-aligned with it, so any insert, splice or re-sort
	/// changes what those indices mean until the panel is refreshed.
	/// </summary>
	public static global::Array m_TattooPack;
	public static global::HxTatooPack m_instance;
	/// <summary>
	/// Lazily creates the single shared instance and runs init once; later calls return the same
	/// object, so every handler works on one set of fields.
	/// </summary>
	public static global::HxTatooPack instance() {
		if (( global::HxTatooPack.m_instance == null )) {
			global::HxTatooPack.m_instance = new global::HxTatooPack();
			global::HxTatooPack.m_instance.init();
		}
		
		return global::HxTatooPack.m_instance;
	}
	
	
	/// <summary>
	/// Timer marks. Each is passed as the third element of the array given to HxTimer.RegisterOne
	/// and compared in TimeOnePiece; they are plain fields, so the reflection setters can change
	/// them.
	/// </summary>
	public int Rank;
	public int Release;
	public int EquipInit;
	public int PackInit;
	public int Tips;
	public global::HxTattoo CurTattoo;
	/// <summary>
	/// Preview of the activation result, built in DataReady; getActivateSample also uses it as the
	/// switch for adding its second and third entries.
	/// </summary>
	public global::HxTattoo ActivateTattoo;
	/// <summary>
	/// Raw tattoo chosen by a bag drag while activating; sent as "raw" by SendCodeActivateTattoo.
	/// </summary>
	public global::HxTattoo SelectTattooIn;
	/// <summary>
	/// Activate-type item opened through OpenActivate; sent as "source" and always the first entry
	/// of the activation view.
	/// </summary>
	public global::HxTattoo SelectTattooAct;
	/// <summary>
	/// Per-hero attribute cache keyed by hmodel.prototypeId. Wear, remove and upgrade replies set
	/// the selected hero's entry to null so getOnTattoosSample recomputes it, and PackOut(4) swaps
	/// in a new empty object.
	/// </summary>
	public object AttrArr;
	/// <summary>
	/// Count of true entries in TurnArray, reported as ChangeNum by DoRight_click.
	/// </summary>
	public int TurnLength;
	/// <summary>
	/// One flag per m_TattooPack position marking items picked for selling; SellTattoo reads
	/// m_TattooPack[i] for every true flag, so the two arrays must stay aligned.
	/// </summary>
	public global::Array<bool> TurnArray;
	/// <summary>
	/// True while the sell selection mode is on; DoRight_click then toggles flags instead of
	/// opening tips, and getPackSample keeps the existing TurnArray instead of rebuilding it.
	/// </summary>
	public bool TurnStatus;
	/// <summary>
	/// 1-based position of the selected hero in LineUpHeros; ClickHero accepts values from 1 to the
	/// hero count.
	/// </summary>
	public int selectedIndex;
	public global::Array LineUpHeros;
	/// <summary>
	/// While true, bag drags choose the raw tattoo for activation instead of sending a wear
	/// request.
	/// </summary>
	public bool IsActivating;
	/// <summary>
	/// Panel state: 0 closed, 1 opening (set by SendCodeOpen), 2 open after the first bag load in
	/// getBagTattooList; PackOut(4) sets it back to 0.
	/// </summary>
	public int Show;
	public bool first;
	/// <summary>
	/// True while the upgrade panel is shown; DoCenter_click then offers no UnWear button.
	/// </summary>
	public bool UpgradeStatus;
	/// <summary>
	/// protoId of the tattoo last placed in the upgrade panel, compared in ClickUpgrade's refresh
	/// mode to choose the notice text.
	/// </summary>
	public string curUpgradeTattooId;
	public bool isInit;
	/// <summary>
	/// Experience pool mirrored from the server's backpack.expPool through SetExpPool; 0 blocks the
	/// upgrade panel and turns off slot red dots.
	/// </summary>
	public int expPool;
	public global::HxTattooExchange TattooShop;
	/// <summary>
	/// Countdown of pending per-hero refresh replies: InitHeroTatoo sets it to the hero count and
	/// each DUpdataTattooBag call decrements it.
	/// </summary>
	public int BagEquip;
	
	
	/// <summary>
	/// Timer mark dispatcher. mark is compared with Runtime.eq against the five mark fields in
	/// order and the first match runs; a mark equal to none of them does nothing. param is used
	/// only by the Tips branch, as a text id. Example: an entry queued with PackInit, which
	/// __hx_ctor sets to 1, matches the second branch here and pushes a fresh bag view as
	/// TattooAllInit.
	/// </summary>
	public virtual void TimeOnePiece(object mark, object param) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(mark, this.Tips)) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(global::haxe.lang.Runtime.toInt(param)), null);
			}
			else if (global::haxe.lang.Runtime.eq(mark, this.PackInit)) {
				this.OperateOut(new global::haxe.lang.Null<int>(7, true), this.getPackSample());
			}
			else if (global::haxe.lang.Runtime.eq(mark, this.EquipInit)) {
				// EquipInit mark: re-sends the selected hero's slots and attributes as TattooInit.
				this.OperateOut(new global::haxe.lang.Null<int>(6, true), this.getOnTattoosSample());
			}
			else if (global::haxe.lang.Runtime.eq(mark, this.Release)) {
				// Release mark: drops the TattooPack loading lock taken before each request.
				global::HxLoading.Release(global::HxLoading.TattooPack, default(global::haxe.lang.Null<bool>));
			}
			else if (global::haxe.lang.Runtime.eq(mark, this.Rank)) {
				// Rank mark: sorts the shared bag by the numeric tattoo.rank key, highest first.
				global::HxArraySort.sortArrayByKeys(global::HxTatooPack.m_TattooPack, new global::Array<object>(new object[]{"tattoo.rank"}), new global::Array<int>(new int[]{((global::HxArraySort.NUMERIC | global::HxArraySort.DESC))}));
			}
			
		}
	}
	
	
	/// <summary>
	/// Receives loaded data, routed by EventThingsName.Mark. "ACTIVATETATTOO" answers the request
	/// made in SelectRequireActivate: EventParam is a list of candidate samples, the one with the
	/// highest exp becomes ActivateTattoo and the lowest exp feeds its starting experience.
	/// "TattooShop" data is split by point type and handed to the shop helper. Any other mark is
	/// ignored.
	/// </summary>
	public virtual void DataReady(object _v) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "ACTIVATETATTOO")) {
				// An empty candidate list does not touch the view; the same EventThingsName object
				// is sent to loadTattoos again with false as its flag.
				if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "length", 520590566, true), 0) > 0 )) {
					// MinIndex and MaxIndex return positions in EventParam by the "exp" field; a
					// MaxIndex of -1 skips building the preview.
					int minIndex = ((int) (global::HxArraySort.MinIndex(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ), "exp")) );
					
					int maxIndex = ((int) (global::HxArraySort.MaxIndex(((global::Array) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ), "exp")) );
					
					if (( maxIndex != - 1 )) {
						this.ActivateTattoo = new global::HxTattoo();
						
						this.ActivateTattoo.SetTattoo(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{maxIndex})) )));
						
						// Starting experience of the preview. At level 1 it is the raw tattoo's
						// AllExp(); otherwise it is the lowest candidate exp plus AllExp() minus
						// the preview's own Exp(). Example: min exp 100, AllExp 250, Exp 300 gives
						// 50; with AllExp 150 it gives -50, which the next check clamps to 0.
						this.ActivateTattoo.currExp = ( ( this.ActivateTattoo.Level() == 1 )?( this.SelectTattooIn.AllExp() ):( ( ( ( ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{minIndex})) )), "exp", 5049501, true)) ) + this.SelectTattooIn.AllExp() ) - this.ActivateTattoo.Exp() ) ) ) );
						
						if (( this.ActivateTattoo.currExp < 0 )) {
							this.ActivateTattoo.currExp = 0;
						}
						
						// Re-sends Init, now with all three entries because ActivateTattoo is set.
						this.ActivateOut(new global::haxe.lang.Null<int>(1, true), this.getActivateSample());
					}
					
				}
				else {
					global::HxDataManager.instance().loadTattoos(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), new global::haxe.lang.Null<bool>(false, true));
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), "TattooShop")) {
				global::Array _mArray = new global::Array<object>(new object[]{});
				
				global::Array _gArray = new global::Array<object>(new object[]{});
				
				{
					int _g1 = 0;
					
					int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "length", 520590566, true));
					
					while (( _g1 < _g )) {
						int i = _g1++;
						
						object temp = global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{i})) ));
						
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(temp, "point_type", 1286256713, true), global::HxTattooExchange.GOLD)) {
							global::haxe.lang.Runtime.callField(_gArray, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{temp})) ));
						}
						else {
							global::haxe.lang.Runtime.callField(_mArray, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{temp})) ));
						}
						
					}
					
				}
				
				this.TattooShop.DataIn(_gArray, 0);
				
				this.TattooShop.DataIn(_mArray, 1);
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to the bag request from InitPackTatoo. A non-zero code shows its notice and stops.
	/// Otherwise, only when content.changed is present, the pool is taken from
	/// content.backpack.expPool and the whole bag is rebuilt from changed.tattoos; a reply without
	/// changed leaves all state as it was.
	/// </summary>
	public virtual void D_PackTatoo(object _v) {
		unchecked {
			if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) ) {
				this.Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
				
				return ;
			}
			
			if (( global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "changed", 1288483060, true) != null )) {
				this.SetExpPool(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "backpack", 578310272, true), "expPool", 350342169, true)));
				
				this.getBagTattooList(((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "changed", 1288483060, true), "tattoos", 936670534, true)) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to one U_REFRESH_HERO_TATTOO request. On success the installer block, with heroId and
	/// places, replaces that hero's slots through DUpdataTattooBag; without an installer nothing
	/// runs, and BagEquip is not decremented for that reply.
	/// </summary>
	public virtual void D_HeroTatoo(object _v) {
		unchecked {
			if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) ) {
				this.Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
				
				return ;
			}
			
			object tempData = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "installer", 1238297160, true);
			
			if (( tempData != null )) {
				this.DUpdataTattooBag(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempData, "heroId", 138734197, true)), ((global::Array) (global::haxe.lang.Runtime.getField(tempData, "places", 933771724, true)) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to U_TATTOO_ACTIVATE.
	/// </summary>
	public virtual void D_ActivateTatoo(object _v) {
		unchecked {
			// The Release mark is queued before the code check, so the loading lock is dropped on
			// the error path as well.
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 300, this.Release, null}));
			
			if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) ) {
				this.Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
				
				return ;
			}
			
			// Success hides the activation panel, which also clears SelectTattooAct,
			// ActivateTattoo and IsActivating.
			this.ActivateOut(new global::haxe.lang.Null<int>(4, true), default(object));
			
			// Applies the bag deltas, then re-sorts so positions follow rank order before the
			// PackInit mark rebuilds the bag view.
			this.UpdateTattoolist(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "changed", 1288483060, true), "tattoos", 936670534, true));
			
			global::HxArraySort.sortArrayByKeys(global::HxTatooPack.m_TattooPack, new global::Array<object>(new object[]{"tattoo.rank"}), new global::Array<int>(new int[]{((global::HxArraySort.NUMERIC | global::HxArraySort.DESC))}));
			
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 64, this.PackInit, null}));
			
			global::HxMessageManager.Notice(global::HxTEXT.OneString(36), null);
		}
	}
	
	
	/// <summary>
	/// Reply to U_SELL_TATTOO, in the same order as activation: lock release queued first, early
	/// return on error, then pool, panel, notice, deltas, sort and two refreshes. The pack refresh
	/// is queued with 128 and the equipped-slot refresh with 1000; the slot view matters here
	/// because its red dots depend on expPool.
	/// </summary>
	public virtual void D_SellTattoo(object _v) {
		unchecked {
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 300, this.Release, null}));
			
			if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) ) {
				this.Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
				
				return ;
			}
			
			object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			
			object changed = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "changed", 1288483060, true);
			
			this.SetExpPool(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "backpack", 578310272, true), "expPool", 350342169, true)));
			
			// Also hides the activation panel and clears its selection state.
			this.ActivateOut(new global::haxe.lang.Null<int>(4, true), default(object));
			
			// Text 35 carries an "X" placeholder that is replaced with the server's sellExp value.
			global::HxMessageManager.Notice(global::HxTEXT.OneString(35).Replace("X", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(content, "sellExp", 118374443, true))), null);
			
			this.UpdateTattoolist(global::haxe.lang.Runtime.getField(changed, "tattoos", 936670534, true));
			
			global::HxArraySort.sortArrayByKeys(global::HxTatooPack.m_TattooPack, new global::Array<object>(new object[]{"tattoo.rank"}), new global::Array<int>(new int[]{((global::HxArraySort.NUMERIC | global::HxArraySort.DESC))}));
			
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 128, this.PackInit, null}));
			
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 1000, this.EquipInit, null}));
			
			// Guide hook: during task "guidTask:114", a filled first slot on the selected hero
			// sends the "getWm" step; an empty first slot, or any other task, just advances the
			// guide.
			if (global::haxe.lang.Runtime.eq(global::HxNewGuide.instance().CurTaskId(), "guidTask:114")) {
				global::Hx_Hero_Hero _curHero = ((global::Hx_Hero_Hero) (((global::Array) (this.LineUpHeros) )[( this.selectedIndex - 1 )]) );
				
				global::Array _tattooList = ((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((global::Array) (this.LineUpHeros) )[( this.selectedIndex - 1 )], "hmodel", 561359425, true), "tattooList", 1332763019, default(global::Array))) );
				
				if (( ((global::Array) (_tattooList) )[0] != null )) {
					global::HxNewGuide.instance().listenerGuide(2, "getWm");
				}
				else {
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
				}
				
			}
			else {
				global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
			}
			
		}
	}
	
	
	/// <summary>
	/// Reply to U_REMOVE_TATTOO. On error the equipped view is re-sent so the slots are redrawn
	/// from unchanged data after the failed request.
	/// </summary>
	public virtual void D_RemoveTattoo(object _v) {
		unchecked {
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 300, this.Release, null}));
			
			if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) ) {
				this.Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
				
				this.OperateOut(new global::haxe.lang.Null<int>(6, true), this.getOnTattoosSample());
				
				return ;
			}
			
			object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			
			object changed = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "changed", 1288483060, true);
			
			this.SetExpPool(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "backpack", 578310272, true), "expPool", 350342169, true)));
			
			// Nulls the selected hero's cached attributes so the next getOnTattoosSample
			// recomputes them without the removed tattoo.
			global::Reflect.setField(this.AttrArr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((global::Array) (this.LineUpHeros) )[( this.selectedIndex - 1 )], "hmodel", 561359425, true), "prototypeId", 1124458013, true)), null);
			
			// No tattoo object is passed, so UpdateTattooOn only clears slot changed.hero.index of
			// hero changed.hero.heroId.
			this.UpdateTattooOn(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(changed, "hero", 1158363130, true), "heroId", 138734197, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(changed, "hero", 1158363130, true), "index", 1041537810, true)), default(object));
			
			// The slot refresh is queued with 128 and the pack refresh with 64, while the deltas
			// and sort below run right away.
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 128, this.EquipInit, null}));
			
			this.UpdateTattoolist(global::haxe.lang.Runtime.getField(changed, "tattoos", 936670534, true));
			
			global::HxArraySort.sortArrayByKeys(global::HxTatooPack.m_TattooPack, new global::Array<object>(new object[]{"tattoo.rank"}), new global::Array<int>(new int[]{((global::HxArraySort.NUMERIC | global::HxArraySort.DESC))}));
			
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 64, this.PackInit, null}));
		}
	}
	
	
	/// <summary>
	/// Reply to U_INSTALLER_TATTOO. No Release mark is queued before the code check here, so the
	/// error path drops the lock directly and re-sends the bag view from unchanged data.
	/// </summary>
	public virtual void D_WearTattoo(object _v) {
		unchecked {
			if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) ) {
				this.Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
				
				global::HxLoading.Release(global::HxLoading.TattooPack, default(global::haxe.lang.Null<bool>));
				
				this.OperateOut(new global::haxe.lang.Null<int>(7, true), this.getPackSample());
				
				return ;
			}
			
			object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			
			object changed = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "changed", 1288483060, true);
			
			// Sends Result to the frame with no payload before any state changes.
			this.OperateOut(new global::haxe.lang.Null<int>(8, true), default(object));
			
			this.SetExpPool(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "backpack", 578310272, true), "expPool", 350342169, true)));
			
			global::Reflect.setField(this.AttrArr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((global::Array) (this.LineUpHeros) )[( this.selectedIndex - 1 )], "hmodel", 561359425, true), "prototypeId", 1124458013, true)), null);
			
			// Unlike removal, the tattoo object from changed.hero is passed, so the slot is
			// cleared and refilled with it.
			this.UpdateTattooOn(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(changed, "hero", 1158363130, true), "heroId", 138734197, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(changed, "hero", 1158363130, true), "index", 1041537810, true)), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(changed, "hero", 1158363130, true), "tattoo", 139019917, true));
			
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 128, this.EquipInit, null}));
			
			this.UpdateTattoolist(global::haxe.lang.Runtime.getField(changed, "tattoos", 936670534, true));
			
			global::HxArraySort.sortArrayByKeys(global::HxTatooPack.m_TattooPack, new global::Array<object>(new object[]{"tattoo.rank"}), new global::Array<int>(new int[]{((global::HxArraySort.NUMERIC | global::HxArraySort.DESC))}));
			
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 64, this.PackInit, null}));
			
			// The lock is dropped by the Release mark, queued after the view refreshes.
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 300, this.Release, null}));
		}
	}
	
	
	/// <summary>
	/// Reply to U_ENGULF_TATTOO. The guide advances first, whatever the code; on error the lock is
	/// dropped at once and the upgrade panel is closed.
	/// </summary>
	public virtual void D_UpgradeTattoo(object _v) {
		unchecked {
			global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
			
			if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0)) ) {
				this.Exception(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true)));
				
				global::HxLoading.Release(global::HxLoading.TattooPack, default(global::haxe.lang.Null<bool>));
				
				this.UpgradeOut(new global::haxe.lang.Null<int>(4, true), default(object));
				
				return ;
			}
			
			// Drops the selected hero's cached attributes before the slot is replaced.
			global::Reflect.setField(this.AttrArr, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(((global::Array) (this.LineUpHeros) )[( this.selectedIndex - 1 )], "hmodel", 561359425, true), "prototypeId", 1124458013, true)), null);
			
			object content = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			
			object changed = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "changed", 1288483060, true);
			
			object selectTattooId = global::haxe.lang.Runtime.getField(content, "tattooId", 571605960, true);
			
			this.SetExpPool(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(content, "backpack", 578310272, true), "expPool", 350342169, true)));
			
			// Requests sample data for the upgraded id with an empty options object, whereas the
			// bag paths pass one carrying LOAD_TattooSample.
			global::HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::Array<object>(new object[]{selectTattooId}));
			
			this.UpdateTattooOn(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(changed, "hero", 1158363130, true), "heroId", 138734197, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(changed, "hero", 1158363130, true), "index", 1041537810, true)), global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(changed, "hero", 1158363130, true), "tattoo", 139019917, true));
			
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 200, this.EquipInit, null}));
			
			// When the reply names a tattoo, the upgrade panel is refreshed in place: the tattoo's
			// position in the selected hero's slots is found by protoId and passed with its id to
			// ClickUpgrade in refresh mode (false), which updates the panel content and notice
			// without sending Show again.
			if ( ! (global::haxe.lang.Runtime.eq(selectTattooId, null)) ) {
				if ( ! (global::haxe.lang.Runtime.eq(selectTattooId, "")) ) {
					int position = ((int) (global::HxArraySort.GetArrayIndex(((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((global::Array) (this.LineUpHeros) )[( this.selectedIndex - 1 )], "hmodel", 561359425, true), "tattooList", 1332763019, default(global::Array))) ), selectTattooId, "protoId")) );
					
					object obj = default(object);
					
					// Builds the object with the same key hashes this class reads back in
					// ClickUpgrade as SampleId and Index; position goes in the numeric value list
					// as a double.
					obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{645151429}), new global::Array<object>(new object[]{selectTattooId}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{((double) (position) )}));
					
					this.ClickUpgrade(obj, new global::haxe.lang.Null<bool>(false, true));
				}
				
			}
			
			global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 300, this.Release, null}));
		}
	}
	
	
	/// <summary>
	/// Sells all picked items in one request. Example: TurnArray [false, true, true] adds entries
	/// for m_TattooPack[1] and [2], giving {"inds":[{...},{...}]}; in each entry both exp and
	/// sampleId are written as JSON strings. With no flags set the method returns before locking or
	/// sending anything.
	/// </summary>
	public virtual void SellTattoo() {
		unchecked {
			global::Array<object> exps = new global::Array<object>(new object[]{});
			
			{
				int _g1 = 0;
				
				int _g = this.TurnArray.length;
				
				while (( _g1 < _g )) {
					int i = _g1++;
					
					if (this.TurnArray[i]) {
						exps.push(( ( ( ( "{ \"exp\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(global::HxTatooPack.m_TattooPack[i], "currExp", 1271618763, true)) ) + "\",\"sampleId\":\"" ) + global::Std.@string(global::haxe.lang.Runtime.getField(global::HxTatooPack.m_TattooPack[i], "protoId", 2089727203, true)) ) + "\"}" ));
					}
					
				}
				
			}
			
			if (( exps.length == 0 )) {
				return ;
			}
			
			// The lock is taken only once an entry exists; it is dropped by the Release mark
			// queued in D_SellTattoo.
			global::HxLoading.Register(global::HxLoading.TattooPack, new global::haxe.lang.Null<bool>(false, true));
			
			global::HxMessage hxMsgSend = new global::HxMessage();
			
			hxMsgSend.code = global::HxMessageCode.U_SELL_TATTOO;
			
			hxMsgSend.serverData = ( ( "{\"inds\":[" + exps.join(",") ) + "]}" );
			
			global::HxMessageManager.instance().sendMessage(hxMsgSend.gcontent());
		}
	}
	
	
	/// <summary>
	/// Sends U_REMOVE_TATTOO for one slot item of the selected hero; _v is an HxTattoo from that
	/// hero's tattooList. heroId and sampleId are quoted, exp is a bare number. The reply arrives
	/// at D_RemoveTattoo.
	/// </summary>
	public virtual void RemoveTatoo(object _v) {
		unchecked {
			global::HxLoading.Register(global::HxLoading.TattooPack, new global::haxe.lang.Null<bool>(false, true));
			
			global::HxMessage hxMsgSend = new global::HxMessage();
			
			hxMsgSend.code = global::HxMessageCode.U_REMOVE_TATTOO;
			
			hxMsgSend.serverData = ( ( ( ( ( ( "{ \"heroId\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(((global::Array) (this.LineUpHeros) )[( this.selectedIndex - 1 )], "id", 23515, true)) ) + "\",\"ind\":{\"exp\":" ) + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "currExp", 1271618763, true)) ) + ",\"sampleId\":\"" ) + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "protoId", 2089727203, true)) ) + "\"}}" );
			
			global::HxMessageManager.instance().sendMessage(hxMsgSend.gcontent());
		}
	}
	
	
	/// <summary>
	/// Sends U_INSTALLER_TATTOO to put bag item _v on the selected hero, with the same JSON shape
	/// as removal. After sending, a current task with a non-null, non-empty Id is reported to the
	/// guide as condition 2.
	/// </summary>
	public virtual void U_WearTatoo(object _v) {
		unchecked {
			global::HxLoading.Register(global::HxLoading.TattooPack, new global::haxe.lang.Null<bool>(false, true));
			
			global::HxMessage hxMsgSend = new global::HxMessage();
			
			hxMsgSend.code = global::HxMessageCode.U_INSTALLER_TATTOO;
			
			hxMsgSend.serverData = ( ( ( ( ( ( "{ \"heroId\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(((global::Array) (this.LineUpHeros) )[( this.selectedIndex - 1 )], "id", 23515, true)) ) + "\",\"ind\":{\"exp\":" ) + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "currExp", 1271618763, true)) ) + ",\"sampleId\":\"" ) + global::Std.@string(global::haxe.lang.Runtime.getField(_v, "protoId", 2089727203, true)) ) + "\"}}" );
			
			global::HxMessageManager.instance().sendMessage(hxMsgSend.gcontent());
			
			object nowTask = global::HxTaskList.instance().getOnTask();
			
			if (( ( nowTask != null ) && ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(nowTask, "Id", 16379, true), null)) ) )) {
				if ( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(nowTask, "Id", 16379, true), "")) ) {
					global::HxNewGuide.instance().listenerGuide(2, global::haxe.lang.Runtime.getField(nowTask, "Id", 16379, true));
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends U_TATTOO_ACTIVATE. All three activation fields must be set, which happens only after
	/// OpenActivate, a drag choice and a DataReady preview; otherwise text 34 is shown and nothing
	/// is sent. The preview is only a gate: "raw" carries SelectTattooIn and "source"
	/// SelectTattooAct.
	/// </summary>
	public virtual void SendCodeActivateTattoo() {
		unchecked {
			if ( ! (( ( ( this.ActivateTattoo != null ) && ( this.SelectTattooIn != null ) ) && ( this.SelectTattooAct != null ) )) ) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(34), null);
				
				return ;
			}
			
			global::HxLoading.Register(global::HxLoading.TattooPack, new global::haxe.lang.Null<bool>(false, true));
			
			global::HxMessage hxMsgSend = new global::HxMessage();
			
			hxMsgSend.code = global::HxMessageCode.U_TATTOO_ACTIVATE;
			
			hxMsgSend.serverData = ( ( ( ( ( ( ( ( "{ \"raw\":{\"exp\":" + global::haxe.lang.Runtime.toString(this.SelectTattooIn.currExp) ) + ",\"sampleId\":\"" ) + this.SelectTattooIn.protoId ) + "\"},\"source\":{\"exp\":" ) + global::haxe.lang.Runtime.toString(this.SelectTattooAct.currExp) ) + ",\"sampleId\":\"" ) + this.SelectTattooAct.protoId ) + "\"}}" );
			
			global::HxMessageManager.instance().sendMessage(hxMsgSend.gcontent());
		}
	}
	
	
	/// <summary>
	/// Sends U_ENGULF_TATTOO for the selected hero's slot at _v.Index, writing that tattoo's
	/// currExp and protoId as "src". The lock is taken before the slot lookup.
	/// </summary>
	public virtual void UpgradeTatoo(object _v) {
		unchecked {
			global::HxLoading.Register(global::HxLoading.TattooPack, new global::haxe.lang.Null<bool>(false, true));
			
			int index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true));
			
			global::HxTattoo exT = ((global::HxTattoo) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((global::Array) (this.LineUpHeros) )[( this.selectedIndex - 1 )], "hmodel", 561359425, true), "tattooList", 1332763019, default(global::Array)), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{index})) ))) );
			
			global::HxMessage hxMsgSend = new global::HxMessage();
			
			hxMsgSend.code = global::HxMessageCode.U_ENGULF_TATTOO;
			
			hxMsgSend.serverData = ( ( ( ( ( ( "{ \"heroId\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(((global::Array) (this.LineUpHeros) )[( this.selectedIndex - 1 )], "id", 23515, true)) ) + "\",\"src\":{\"exp\":" ) + global::haxe.lang.Runtime.toString(exT.currExp) ) + ",\"sampleId\":\"" ) + exT.protoId ) + "\"}}" );
			
			global::HxMessageManager.instance().sendMessage(hxMsgSend.gcontent());
		}
	}
	
	
	/// <summary>
	/// Requests the bag without taking a lock; D_PackTatoo handles the reply, and a lock taken by
	/// OpenWindow or SendCodeOpen is dropped by the Release mark that getBagTattooList queues.
	/// </summary>
	public virtual void InitPackTatoo() {
		unchecked {
			global::HxMessage hxMsgSend = new global::HxMessage();
			
			hxMsgSend.code = global::HxMessageCode.U_INIT_TATTOO_BAG;
			
			global::HxMessageManager.instance().sendMessage(hxMsgSend.gcontent());
		}
	}
	
	
	/// <summary>
	/// Loads the bag and every lineup hero's slots. BagEquip is set to the hero count before the
	/// per-hero requests go out, so each reply handled by DUpdataTattooBag counts down; with 3
	/// heroes three requests are sent and the third reply brings it to 0.
	/// </summary>
	public virtual void InitHeroTatoo() {
		unchecked {
			this.InitPackTatoo();
			
			this.LineUpHeros = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll();
			
			this.BagEquip = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (this.LineUpHeros) ), "length", 520590566, true)) );
			
			{
				int _g1 = 0;
				
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (this.LineUpHeros) ), "length", 520590566, true)) );
				
				while (( _g1 < _g )) {
					int i1 = _g1++;
					
					global::HxMessage hxMsgSend = new global::HxMessage();
					
					hxMsgSend.code = global::HxMessageCode.U_REFRESH_HERO_TATTOO;
					
					hxMsgSend.serverData = ( ( "{ \"heroId\":\"" + global::Std.@string(global::haxe.lang.Runtime.getField(((global::Array) (this.LineUpHeros) )[i1], "id", 23515, true)) ) + "\"}" );
					
					global::HxMessageManager.instance().sendMessage(hxMsgSend.gcontent());
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Turns a server error code into a notice. Codes -1 to -12 map in sequence to texts 14 to 25,
	/// except -11, which reuses text 18 of -5; -14, -15 and -17 to -21 map in order to 26 to 32,
	/// and -100 to 33. -9 also calls HxCharge.CallCharge. Unlisted codes, including -13 and -16,
	/// show nothing.
	/// </summary>
	public virtual void Exception(int code) {
		unchecked {
			switch (code) {
				case -1:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(14), null);
					
					break;
				}
				
				
				case -2:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(15), null);
					
					break;
				}
				
				
				case -3:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(16), null);
					
					break;
				}
				
				
				case -4:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(17), null);
					
					break;
				}
				
				
				case -5:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(18), null);
					
					break;
				}
				
				
				case -6:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(19), null);
					
					break;
				}
				
				
				case -7:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(20), null);
					
					break;
				}
				
				
				case -8:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(21), null);
					
					break;
				}
				
				
				case -9:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(22), null);
					
					global::HxCharge.CallCharge();
					
					break;
				}
				
				
				case -10:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(23), null);
					
					break;
				}
				
				
				case -11:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(18), null);
					
					break;
				}
				
				
				case -12:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(25), null);
					
					break;
				}
				
				
				case -14:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(26), null);
					
					break;
				}
				
				
				case -15:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(27), null);
					
					break;
				}
				
				
				case -17:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(28), null);
					
					break;
				}
				
				
				case -18:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(29), null);
					
					break;
				}
				
				
				case -19:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(30), null);
					
					break;
				}
				
				
				case -20:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(31), null);
					
					break;
				}
				
				
				case -21:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(32), null);
					
					break;
				}
				
				
				case -100:
				{
					global::HxMessageManager.Notice(global::HxTEXT.OneString(33), null);
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Builds the activation view. The first entry always comes from SelectTattooAct with Index 0
	/// and text 13 as its label; when ActivateTattoo exists, SelectTattooIn follows with Index 1
	/// and the preview with Index 2, both labelled "LV." plus their level. SelectTattooAct must be
	/// set, and SelectTattooIn must be set whenever ActivateTattoo is.
	/// </summary>
	public virtual object getActivateSample() {
		unchecked {
			object exchanges = new global::Array<object>(new object[]{});
			
			object tempData = default(object);
			
			object temp = this.SelectTattooAct.HeadMap();
			
			string name = global::HxTEXT.OneString(13);
			
			string quality = global::HxConstant.getEColorbyIndex(this.SelectTattooAct.GetQuality());
			
			string tName = this.SelectTattooAct.Name();
			
			// The four key hashes are the ones this class uses elsewhere with Map, Level, Quality
			// and Name, and the numeric key is the Index hash.
			tempData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 93357412, 295513247, 869834347}), new global::Array<object>(new object[]{temp, name, quality, tName}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{0}));
			
			global::haxe.lang.Runtime.callField(exchanges, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{tempData})) ));
			
			if (( this.ActivateTattoo != null )) {
				temp = this.SelectTattooIn.HeadMap();
				
				name = ( "LV." + global::haxe.lang.Runtime.toString(this.SelectTattooIn.Level()) );
				
				quality = global::HxConstant.getEColorbyIndex(this.SelectTattooIn.GetQuality());
				
				tName = this.SelectTattooIn.Name();
				
				tempData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 93357412, 295513247, 869834347}), new global::Array<object>(new object[]{temp, name, quality, tName}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{1}));
				
				global::haxe.lang.Runtime.callField(exchanges, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{tempData})) ));
				
				temp = this.ActivateTattoo.HeadMap();
				
				name = ( "LV." + global::haxe.lang.Runtime.toString(this.ActivateTattoo.Level()) );
				
				quality = global::HxConstant.getEColorbyIndex(this.ActivateTattoo.GetQuality());
				
				tName = this.ActivateTattoo.Name();
				
				tempData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 93357412, 295513247, 869834347}), new global::Array<object>(new object[]{temp, name, quality, tName}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{2}));
				
				global::haxe.lang.Runtime.callField(exchanges, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{tempData})) ));
			}
			
			// The second value is true exactly when a preview exists, telling the view whether one
			// or three entries were sent.
			object r = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{758940234, 1709320846}), new global::Array<object>(new object[]{exchanges, ( ( ( this.ActivateTattoo == null ) == false ))}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			
			return r;
		}
	}
	
	
	/// <summary>
	/// Builds the bag view. Outside sell mode TurnArray is rebuilt as one false flag per bag item
	/// and TurnLength reset, so each refresh drops stale selections; in sell mode the flags are
	/// kept. Activate-type items are marked Activate; items that are neither activate nor WENMO get
	/// an "LV.n" level and WearAble; WENMO items keep an empty level and no flags. Example: 2 items
	/// with TurnStatus false gives TurnArray [false, false].
	/// </summary>
	public virtual object getPackSample() {
		unchecked {
			bool redDotStatus = ( (global::haxe.lang.Runtime.eq(this.expPool, 0))?( false ):( true ) );
			
			global::Array allData = new global::Array<object>(new object[]{});
			
			object temp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			
			global::HxTattoo hxTattoo = default(global::HxTattoo);
			
			if ( ! (this.TurnStatus) ) {
				this.TurnArray = new global::Array<bool>(new bool[]{});
				
				this.TurnLength = 0;
				
				{
					int _g1 = 0;
					
					int _g = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (global::HxTatooPack.m_TattooPack) ), "length", 520590566, true)) );
					
					while (( _g1 < _g )) {
						int s = _g1++;
						
						this.TurnArray.push(false);
					}
					
				}
				
			}
			
			{
				int _g11 = 0;
				
				int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (global::HxTatooPack.m_TattooPack) ), "length", 520590566, true)) );
				
				while (( _g11 < _g2 )) {
					int s1 = _g11++;
					
					hxTattoo = ((global::HxTattoo) (global::HxTatooPack.m_TattooPack[s1]) );
					
					temp = hxTattoo.HeadMap();
					
					string back = global::HxConstant.getEColorbyIndex(hxTattoo.GetQuality());
					
					string pName = hxTattoo.Name();
					
					// The item's TurnStatus value is true only in sell mode for a flagged
					// position; Index is the item's position in m_TattooPack and amount its count.
					temp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 93357412, 295513247, 302286511, 645151429, 869834347, 951904681, 1063114707, 1873436121}), new global::Array<object>(new object[]{temp, "", back, ( this.TurnStatus && this.TurnArray[s1] ), hxTattoo.protoId, pName, false, false, false}), new global::Array<int>(new int[]{3905062, 1363282674}), new global::Array<double>(new double[]{hxTattoo.amount, s1}));
					
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(hxTattoo.Tattoo(), "type", 1292432058, true), global::HxTattoo.TYPE_ACTIVATE)) {
						global::haxe.lang.Runtime.setField(temp, "Activate", 1063114707, true);
					}
					else if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(hxTattoo.Tattoo(), "type", 1292432058, true), global::HxTattoo.TYPE_WENMO)) )) {
						global::haxe.lang.Runtime.setField(temp, "Level", 93357412, ( "LV." + global::haxe.lang.Runtime.toString(hxTattoo.Level()) ));
						
						global::haxe.lang.Runtime.setField(temp, "WearAble", 1873436121, true);
					}
					
					global::haxe.lang.Runtime.callField(allData, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{temp})) ));
				}
				
			}
			
			object empty = global::HxTattoo.EmptyMap();
			
			// The result holds the item list and the empty-slot map, under the key hashes this
			// class also uses for Tattoos and EmptyUV.
			object r = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{86351142, 337193486}), new global::Array<object>(new object[]{allData, empty}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			
			return r;
		}
	}
	
	
	/// <summary>
	/// Builds the selected hero's slot and attribute view. Eight slots start as {Lock: true}; each
	/// non-null tattoo at slot i replaces entry i with its map, level, protoId and red dot, and
	/// then the first openTattooGrid() entries get Lock false. Example: 3 open slots and a tattoo
	/// in slot 1 gives slots 0 to 2 unlocked, slot 1 filled, and slots 3 to 7 locked.
	/// </summary>
	public virtual object getOnTattoosSample() {
		unchecked {
			global::Hx_Hero_Hero hero = ((global::Hx_Hero_Hero) (this.LineUpHeros[( this.selectedIndex - 1 )]) );
			
			global::Array idList = ((global::Array) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((global::Array) (this.LineUpHeros) )[( this.selectedIndex - 1 )], "hmodel", 561359425, true), "tattooList", 1332763019, default(global::Array))) );
			
			object obj = default(object);
			
			global::Array datas = new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{848349195}), new global::Array<object>(new object[]{true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{848349195}), new global::Array<object>(new object[]{true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{848349195}), new global::Array<object>(new object[]{true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{848349195}), new global::Array<object>(new object[]{true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{848349195}), new global::Array<object>(new object[]{true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{848349195}), new global::Array<object>(new object[]{true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{848349195}), new global::Array<object>(new object[]{true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{848349195}), new global::Array<object>(new object[]{true}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))});
			
			bool redDotStatus = default(bool);
			
			{
				int _g1 = 0;
				
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (idList) ), "length", 520590566, true)) );
				
				while (( _g1 < _g )) {
					int i = _g1++;
					
					global::HxTattoo tattoo = ((global::HxTattoo) (idList[i]) );
					
					if (( tattoo != null )) {
						// A slot's red dot needs a non-zero pool and a non-zero NextLevelExp(); 0
						// from NextLevelExp is the same value ClickUpgrade treats as max level.
						redDotStatus = (( ( ! (global::haxe.lang.Runtime.eq(this.expPool, 0)) ) && ( ! (global::haxe.lang.Runtime.eq(tattoo.NextLevelExp(), 0)) ) ));
						
						obj = tattoo.HeadMap();
						
						string level = ( "LV." + global::haxe.lang.Runtime.toString(tattoo.Level()) );
						
						datas[i] = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 93357412, 645151429, 848349195, 951904681}), new global::Array<object>(new object[]{obj, level, tattoo.protoId, true, redDotStatus}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{((double) (i) )}));
					}
					
				}
				
			}
			
			object hxLineUpHero = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			
			global::Hx_Hero_HeroModel hxModel = hero.hmodel;
			
			{
				int _g11 = 0;
				
				// Slots at or past openTattooGrid() keep Lock true even when a tattoo is shown in
				// them.
				int _g2 = hxModel.openTattooGrid();
				
				while (( _g11 < _g2 )) {
					int i1 = _g11++;
					
					global::haxe.lang.Runtime.setField(datas[i1], "Lock", 848349195, false);
				}
				
			}
			
			// Quality uses getColorbyIndex and Color uses getEColorbyIndex on the same hero
			// quality.
			global::haxe.lang.Runtime.setField(hxLineUpHero, "Quality", 295513247, global::HxConstant.getColorbyIndex(hero.getQuality()));
			
			global::haxe.lang.Runtime.setField(hxLineUpHero, "Color", 1569317187, global::HxConstant.getEColorbyIndex(hero.getQuality()));
			
			global::haxe.lang.Runtime.setField(hxLineUpHero, "Star", 926224370, hero.hmodel.getStar());
			
			global::haxe.lang.Runtime.setField(hxLineUpHero, "Career", 1869529246, hero.hmodel.getCareer());
			
			global::haxe.lang.Runtime.setField(hxLineUpHero, "NickName", 1622795182, hxModel.getallName());
			
			object hxAttr = default(object);
			
			// A cached entry is reused only when it exists and is not null; the null written by
			// the wear, remove and upgrade replies forces getAttributes(false), whose result is
			// stored for the next call.
			if (( global::Reflect.hasField(this.AttrArr, hero.hmodel.prototypeId) && ( global::Reflect.@field(this.AttrArr, hero.hmodel.prototypeId) != null ) )) {
				hxAttr = global::Reflect.@field(this.AttrArr, hero.hmodel.prototypeId);
			}
			else {
				hxAttr = hero.hmodel.getAttributes(new global::haxe.lang.Null<bool>(false, true));
				
				global::Reflect.setField(this.AttrArr, hero.hmodel.prototypeId, hxAttr);
			}
			
			global::haxe.lang.Runtime.setField(hxLineUpHero, "Ignore", 1197288754, global::haxe.lang.Runtime.getField(hxAttr, "Ignore", 1197288754, true));
			
			global::haxe.lang.Runtime.setField(hxLineUpHero, "Crit", 748693626, global::haxe.lang.Runtime.getField(hxAttr, "Crit", 748693626, true));
			
			global::haxe.lang.Runtime.setField(hxLineUpHero, "Miss", 859143964, global::haxe.lang.Runtime.getField(hxAttr, "Miss", 859143964, true));
			
			// The model's "Hp" attribute is published as "Health"; the other attributes keep their
			// names.
			global::haxe.lang.Runtime.setField(hxLineUpHero, "Health", 832216252, global::haxe.lang.Runtime.getField(hxAttr, "Hp", 16168, true));
			
			global::haxe.lang.Runtime.setField(hxLineUpHero, "Attack", 346320872, global::haxe.lang.Runtime.getField(hxAttr, "Attack", 346320872, true));
			
			global::haxe.lang.Runtime.setField(hxLineUpHero, "Accuracy", 1500955225, global::haxe.lang.Runtime.getField(hxAttr, "Accuracy", 1500955225, true));
			
			global::haxe.lang.Runtime.setField(hxLineUpHero, "Armor", 951656031, global::haxe.lang.Runtime.getField(hxAttr, "Armor", 951656031, true));
			
			global::haxe.lang.Runtime.setField(hxLineUpHero, "Speed", 345442151, global::haxe.lang.Runtime.getField(hxAttr, "Speed", 345442151, true));
			
			// Tattoos carries all eight slot entries, filled or not.
			global::haxe.lang.Runtime.setField(hxLineUpHero, "Tattoos", 86351142, datas);
			
			global::haxe.lang.Runtime.setField(hxLineUpHero, "EmptyUV", 337193486, global::HxTattoo.EmptyMap());
			
			return hxLineUpHero;
		}
	}
	
	
	/// <summary>
	/// Builds the hero strip. It starts with five copies of the empty map in ImagePoint and
	/// SelectedIndex 0; with no heroes that object is returned as is, without Info or EmptyUV.
	/// Otherwise ImagePoint[i] takes each hero's getHeroPoint(), Info gets one entry per hero with
	/// quality colour, career, star and strengthenPro, and SelectedIndex becomes selec.
	/// </summary>
	public virtual object getHerosSample(int selec) {
		unchecked {
			object empty = global::Hx_Hero_HeroModel.EmptyUV;
			
			object selectHero = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1225686805}), new global::Array<object>(new object[]{new global::Array<object>(new object[]{empty, empty, empty, empty, empty})}), new global::Array<int>(new int[]{2085013143}), new global::Array<double>(new double[]{0}));
			
			if (( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (this.LineUpHeros) ), "length", 520590566, true)) ), 1) < 0 )) {
				return selectHero;
			}
			
			{
				int _g1 = 0;
				
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (this.LineUpHeros) ), "length", 520590566, true)) );
				
				while (( _g1 < _g )) {
					int i = _g1++;
					
					global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(selectHero, "ImagePoint", 1225686805, true), "__set", 1916009602, ((global::Array) (new global::Array<object>(new object[]{i, global::haxe.lang.Runtime.callField(this.LineUpHeros[i], "getHeroPoint", 305749632, default(global::Array))})) ));
				}
				
			}
			
			global::Array _dataList = new global::Array<object>(new object[]{});
			
			{
				int _g11 = 0;
				
				int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (this.LineUpHeros) ), "length", 520590566, true)) );
				
				while (( _g11 < _g2 )) {
					int i1 = _g11++;
					
					global::Hx_Hero_HeroModel _hmodel = ((global::Hx_Hero_HeroModel) (global::haxe.lang.Runtime.getField(((global::Array) (this.LineUpHeros) )[i1], "hmodel", 561359425, true)) );
					
					object temp = default(object);
					
					int _star = _hmodel.getStar();
					
					string _career = _hmodel.getCareer();
					
					string _quality = global::HxConstant.getEColorbyIndex(_hmodel.getQuality());
					
					temp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{295513247, 1869529246}), new global::Array<object>(new object[]{_quality, _career}), new global::Array<int>(new int[]{982430492, 2089879514}), new global::Array<double>(new double[]{((double) (_star) ), _hmodel.strengthenPro}));
					
					global::haxe.lang.Runtime.callField(_dataList, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{temp})) ));
				}
				
			}
			
			global::haxe.lang.Runtime.setField(selectHero, "Info", 815031438, _dataList);
			
			global::haxe.lang.Runtime.setField(selectHero, "SelectedIndex", 2085013143, selec);
			
			global::haxe.lang.Runtime.setField(selectHero, "EmptyUV", 337193486, empty);
			
			return selectHero;
		}
	}
	
	
	/// <summary>
	/// Starts or refreshes the pack panel. The lock is taken here only when Show is already above
	/// 0, since on a first open OpenWindow has taken it. Show 1 tells getBagTattooList to run the
	/// first-open steps when the bag reply arrives.
	/// </summary>
	public virtual void SendCodeOpen() {
		unchecked {
			if (( this.Show > 0 )) {
				global::HxLoading.Register(global::HxLoading.TattooPack, default(global::haxe.lang.Null<bool>));
			}
			
			this.LineUpHeros = global::Hx_Hero_HeroManager.instance().getLineUpHerosAll();
			
			this.Show = 1;
			
			this.InitPackTatoo();
		}
	}
	
	
	/// <summary>
	/// Handles a bag drag in activate mode. When SelectTattooAct.CanActivate accepts the dragged
	/// tattoo's id, that tattoo becomes SelectTattooIn and a loadTattoos request carrying Mark
	/// "ACTIVATETATTOO", the activator's name and the dragged item's AllExp() is made; the answer
	/// returns to DataReady. Otherwise text 12 is shown and nothing changes.
	/// </summary>
	public virtual void SelectRequireActivate(global::HxTattoo tattoo) {
		unchecked {
			if (this.SelectTattooAct.CanActivate(tattoo.id())) {
				this.SelectTattooIn = tattoo;
				
				int tExp = tattoo.AllExp();
				
				string tName = this.SelectTattooAct.Name();
				
				object temp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901, 869834347}), new global::Array<object>(new object[]{"ACTIVATETATTOO", tName}), new global::Array<int>(new int[]{3458173}), new global::Array<double>(new double[]{((double) (tExp) )}));
				
				global::HxDataManager.instance().loadTattoos(temp, default(global::haxe.lang.Null<bool>));
			}
			else {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(12), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Resets the raw choice and preview and enters activate mode, then sends Init with only the
	/// activator entry, since ActivateTattoo is null here, followed by Show. SelectTattooAct must
	/// already be set by OpenActivate.
	/// </summary>
	public virtual void showActivate() {
		unchecked {
			this.SelectTattooIn = null;
			
			this.ActivateTattoo = null;
			
			this.IsActivating = true;
			
			this.ActivateOut(new global::haxe.lang.Null<int>(1, true), this.getActivateSample());
			
			this.ActivateOut(new global::haxe.lang.Null<int>(3, true), default(object));
		}
	}
	
	
	/// <summary>
	/// Stores the activator before creating the window, because UICreated then calls showActivate,
	/// which reads it.
	/// </summary>
	public virtual void OpenActivate(global::HxTattoo tattoo) {
		unchecked {
			this.SelectTattooAct = tattoo;
			
			object temp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_TattooActivate) )}));
			
			global::HxCreate.Create(temp, default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Takes the lock and creates the pack window; UICreated then calls SendCodeOpen, and the lock
	/// is dropped after the bag reply.
	/// </summary>
	public virtual void OpenWindow() {
		unchecked {
			global::HxLoading.Register(global::HxLoading.TattooPack, new global::haxe.lang.Null<bool>(false, true));
			
			object temp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{((double) (global::HxWinIds.WIN_TattooPack) )}));
			
			global::HxCreate.Create(temp, new global::haxe.lang.Null<bool>(true, true));
		}
	}
	
	
	/// <summary>
	/// Bag item click. In sell mode it flips the flag at Index, keeps TurnLength equal to the
	/// number of true flags and reports Index, flag and count through ChangeExpOut(1). Example:
	/// flags [false, false] and a click on Index 1 give [false, true] and ChangeNum 1; a second
	/// click returns to 0. Outside sell mode it opens activation for activate items, plain tips for
	/// WENMO items and tips with a Wear button for the rest.
	/// </summary>
	public virtual void DoRight_click(object _v) {
		unchecked {
			int index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true));
			
			if (this.TurnStatus) {
				this.TurnArray[index] = ! (this.TurnArray[index]);
				
				if (this.TurnArray[index]) {
					this.TurnLength++;
				}
				else {
					this.TurnLength--;
				}
				
				object tInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				
				global::haxe.lang.Runtime.setField(tInfo, "Index", 1363282674, index);
				
				global::haxe.lang.Runtime.setField(tInfo, "TurnStatus", 302286511, this.TurnArray[index]);
				
				global::haxe.lang.Runtime.setField(tInfo, "ChangeNum", 1070885526, this.TurnLength);
				
				this.ChangeExpOut(new global::haxe.lang.Null<int>(1, true), tInfo);
				
				// split(":") and element 0 pass the text before the first colon to the guide; an
				// Id without a colon passes whole.
				global::HxNewGuide.instance().listenerGuide(3, global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(_v, "Id", 16379, true), "split", 24046298, ((global::Array) (new global::Array<object>(new object[]{":"})) )), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{0})) )));
			}
			else {
				global::HxTattoo tattoo = ((global::HxTattoo) (global::HxTatooPack.m_TattooPack[index]) );
				
				if (global::haxe.lang.Runtime.eq(tattoo.getGoodType(), global::HxTattoo.TYPE_ACTIVATE)) {
					this.OpenActivate(tattoo);
				}
				else if (global::haxe.lang.Runtime.eq(tattoo.getGoodType(), global::HxTattoo.TYPE_WENMO)) {
					global::HxDes.CreateTips(tattoo, new global::haxe.lang.Null<int>(index, true), default(global::Array));
				}
				else {
					global::HxDes.CreateTips(tattoo, new global::haxe.lang.Null<int>(index, true), new global::Array<object>(new object[]{"Wear"}));
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Equipped slot click: offers UnWear only when the upgrade panel is closed and the item is
	/// neither activate nor WENMO; otherwise the tips have no buttons.
	/// </summary>
	public virtual void DoCenter_click(object _v) {
		unchecked {
			int index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true));
			
			global::HxTattoo tattoo = ((global::HxTattoo) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((global::Array) (this.LineUpHeros) )[( this.selectedIndex - 1 )], "hmodel", 561359425, true), "tattooList", 1332763019, default(global::Array)), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{index})) ))) );
			
			if (( ! (this.UpgradeStatus) && ( ! (global::haxe.lang.Runtime.eq(tattoo.getGoodType(), global::HxTattoo.TYPE_ACTIVATE)) ) && ( ! (global::haxe.lang.Runtime.eq(tattoo.getGoodType(), global::HxTattoo.TYPE_WENMO)) ) )) {
				global::HxDes.CreateTips(tattoo, new global::haxe.lang.Null<int>(index, true), new global::Array<object>(new object[]{"UnWear"}));
			}
			else {
				global::HxDes.CreateTips(tattoo, new global::haxe.lang.Null<int>(index, true), default(global::Array));
			}
			
		}
	}
	
	
	/// <summary>
	/// Bag drag onto the hero. The bag view is re-sent first, redrawing it from current data
	/// whatever happens next. In activate mode the item becomes the activation input; WENMO and
	/// activate items only show notices 11 and 13; anything else is sent as a wear request.
	/// </summary>
	public virtual void DoRightDrag(object _v) {
		unchecked {
			int index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true));
			
			global::HxTattoo tattoo = ((global::HxTattoo) (global::HxTatooPack.m_TattooPack[index]) );
			
			this.OperateOut(new global::haxe.lang.Null<int>(7, true), this.getPackSample());
			
			if (this.IsActivating) {
				this.SelectRequireActivate(tattoo);
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tattoo.Tattoo(), "type", 1292432058, true), global::HxTattoo.TYPE_WENMO)) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(11), null);
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tattoo.Tattoo(), "type", 1292432058, true), global::HxTattoo.TYPE_ACTIVATE)) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(13), null);
			}
			else {
				this.U_WearTatoo(tattoo);
			}
			
		}
	}
	
	
	/// <summary>
	/// Drag out of an equipped slot: sends a removal for the selected hero's tattoo at Index.
	/// </summary>
	public virtual void DoCenterDrag(object _v) {
		unchecked {
			int index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "Index", 1363282674, true));
			
			global::Hx_Hero_HeroModel hmodel = ((global::Hx_Hero_HeroModel) (global::haxe.lang.Runtime.getField(((global::Array) (this.LineUpHeros) )[( this.selectedIndex - 1 )], "hmodel", 561359425, true)) );
			
			global::HxTattoo tattoo = ((global::HxTattoo) (((global::Array) (hmodel.tattooList()) )[index]) );
			
			this.RemoveTatoo(tattoo);
		}
	}
	
	
	/// <summary>
	/// Toggles sell mode. Entering shows the exchange panel and reports "wsBtn" to the guide;
	/// leaving hides it and sells the flagged items. TurnStatus is flipped last, so SellTattoo runs
	/// while it is still true, and getPackSample resets the flags only on a later call.
	/// </summary>
	public virtual void ClickChangeExp(object param) {
		unchecked {
			if (this.TurnStatus) {
				this.ChangeExpOut(new global::haxe.lang.Null<int>(4, true), default(object));
				
				this.SellTattoo();
			}
			else {
				this.ChangeExpOut(new global::haxe.lang.Null<int>(3, true), default(object));
				
				global::HxNewGuide.instance().listenerGuide(2, "wsBtn");
			}
			
			this.TurnStatus = ! (this.TurnStatus);
		}
	}
	
	
	public virtual int GetExpPool() {
		unchecked {
			return this.expPool;
		}
	}
	
	
	/// <summary>
	/// Every reply handler goes through here, so the frame's pool display follows each server
	/// value.
	/// </summary>
	public virtual void SetExpPool(int value) {
		unchecked {
			this.expPool = value;
			
			this.PackOut(new global::haxe.lang.Null<int>(1, true), value);
		}
	}
	
	
	/// <summary>
	/// Fills the upgrade panel. returnStatus defaults to true when the argument has no value, as
	/// from event_in, which also shows the panel and sets UpgradeStatus; false is the refresh path
	/// from D_UpgradeTattoo, which checks max level and shows a notice but never sends Show. The
	/// tattoo is the selected hero's slot at Index when Index is present, else a new HxTattoo with
	/// the given SampleId.
	/// </summary>
	public virtual void ClickUpgrade(object param, global::haxe.lang.Null<bool> returnStatusArg) {
		unchecked {
			bool returnStatus = ( returnStatusArg.hasValue?returnStatusArg.@value:true );
			
			global::HxTattoo tattoo = default(global::HxTattoo);
			
			int index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "Index", 1363282674, true));
			
			if (( global::haxe.lang.Runtime.getField(param, "Index", 1363282674, true) != null )) {
				index = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(param, "Index", 1363282674, true));
				
				tattoo = ((global::HxTattoo) (global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((global::Array) (this.LineUpHeros) )[( this.selectedIndex - 1 )], "hmodel", 561359425, true), "tattooList", 1332763019, default(global::Array)), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{index})) ))) );
			}
			else {
				tattoo = new global::HxTattoo();
				
				tattoo.protoId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(param, "SampleId", 645151429, true));
			}
			
			if ( ! (returnStatus) ) {
				// A NextLevelExp of 0 ends the refresh with text 2 and closes the panel.
				if (global::haxe.lang.Runtime.eq(tattoo.NextLevelExp(), 0)) {
					global::HxMessageManager.Notice(global::HxTEXT.OneString(2), null);
					
					this.UpgradeOut(new global::haxe.lang.Null<int>(4, true), default(object));
					
					return ;
				}
				
				// curUpgradeTattooId still holds the previous panel's id here, since it is
				// overwritten only further down; the same id gives text 3, another id gives text 4
				// with its "X" replaced by the level.
				if (global::haxe.lang.Runtime.eq(this.curUpgradeTattooId, tattoo.protoId)) {
					global::HxMessageManager.Notice(( tattoo.Name() + global::HxTEXT.OneString(3) ), null);
				}
				else {
					global::HxMessageManager.Notice(( tattoo.Name() + global::HxTEXT.OneString(4).Replace("X", global::Std.@string(tattoo.Level())) ), null);
				}
				
			}
			
			// An empty pool shows text 5; the panel is closed only in refresh mode, and in open
			// mode it is simply not opened.
			if (global::haxe.lang.Runtime.eq(this.expPool, 0)) {
				global::HxMessageManager.Notice(global::HxTEXT.OneString(5), null);
				
				if ( ! (returnStatus) ) {
					this.UpgradeOut(new global::haxe.lang.Null<int>(4, true), default(object));
				}
				
			}
			else {
				// Panel text in the markup the UI reads: current and next experience, pool, and
				// the amount still needed. Example: currExp 40, NextLevelExp 100, pool 500 gives
				// "40/100", 500 and a needed 60.
				string desc = "<s:0.048><c:ffff00>" + global::HxTEXT.OneString(6) + ":<c:ffffff> " + global::haxe.lang.Runtime.toString(tattoo.currExp) + "/" + global::haxe.lang.Runtime.toString(tattoo.NextLevelExp()) + "<n><c:ffff00>" + global::HxTEXT.OneString(7) + ":<c:ffffff> " + global::haxe.lang.Runtime.toString(this.expPool) + "<n><n><c:ffff00>" + global::HxTEXT.OneString(8) + "<c:00ff00> " + global::haxe.lang.Runtime.toString(( tattoo.NextLevelExp() - tattoo.currExp )) + "  <c:ffff00>" + global::HxTEXT.OneString(9) + "<n>" + global::HxTEXT.OneString(10);
				
				object upgradeInfo = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				
				global::haxe.lang.Runtime.setField(upgradeInfo, "LV", 17034, ( "Lv." + global::haxe.lang.Runtime.toString(tattoo.Level()) ));
				
				global::haxe.lang.Runtime.setField(upgradeInfo, "Name", 869834347, tattoo.Name());
				
				global::haxe.lang.Runtime.setField(upgradeInfo, "Quality", 295513247, global::HxConstant.getColorbyIndex(tattoo.GetQuality()));
				
				global::haxe.lang.Runtime.setField(upgradeInfo, "Color", 1569317187, global::HxConstant.getEColorbyIndex(tattoo.GetQuality()));
				
				global::haxe.lang.Runtime.setField(upgradeInfo, "Map", 3850876, tattoo.HeadMap());
				
				global::haxe.lang.Runtime.setField(upgradeInfo, "Index", 1363282674, index);
				
				global::haxe.lang.Runtime.setField(upgradeInfo, "SampleId", 645151429, global::haxe.lang.Runtime.getField(param, "SampleId", 645151429, true));
				
				global::haxe.lang.Runtime.setField(upgradeInfo, "Desc", 759138929, desc);
				
				// Stored only when the panel is actually filled, so the empty-pool path keeps the
				// previous id.
				this.curUpgradeTattooId = tattoo.protoId;
				
				this.UpgradeOut(new global::haxe.lang.Null<int>(1, true), upgradeInfo);
				
				if (returnStatus) {
					this.UpgradeOut(new global::haxe.lang.Null<int>(3, true), default(object));
					
					this.UpgradeStatus = true;
				}
				
			}
			
		}
	}
	
	
	public virtual void ClickHero(int selec) {
		unchecked {
			// Ignores re-selecting the current hero and values outside 1 to the hero count; with 3
			// heroes, 3 is accepted and 0 or 4 are not. The hero strip is sent before the slot
			// view, and both are built from the new index.
			if (( ( this.selectedIndex != selec ) && ( global::haxe.lang.Runtime.compare(selec, ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (this.LineUpHeros) ), "length", 520590566, true)) )) <= 0 ) && ( selec > 0 ) )) {
				this.selectedIndex = selec;
				
				object temp = this.getHerosSample(this.selectedIndex);
				
				this.OperateOut(new global::haxe.lang.Null<int>(5, true), temp);
				
				temp = this.getOnTattoosSample();
				
				this.OperateOut(new global::haxe.lang.Null<int>(6, true), temp);
			}
			
		}
	}
	
	
	/// <summary>
	/// Returns the bagPos of the first slot of hero param2 whose protoId equals param1, or -1 when
	/// param1 is null or empty or no slot matches. The hero is looked up through
	/// Hx_Hero_HeroManager, not LineUpHeros.
	/// </summary>
	public virtual int getTattooPosByHeroId(string param1, string param2) {
		unchecked {
			if (( global::haxe.lang.Runtime.eq(param1, null) || global::haxe.lang.Runtime.eq(param1, "") )) {
				return - 1;
			}
			
			global::Hx_Hero_Hero curHero = global::Hx_Hero_HeroManager.instance().getHeroById(param2);
			
			global::Array tattoolist = ((global::Array) (curHero.hmodel.tattooList()) );
			
			{
				int _g1 = 0;
				
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (tattoolist) ), "length", 520590566, true)) );
				
				while (( _g1 < _g )) {
					int i = _g1++;
					
					// First match wins, so with two slots of the same protoId the lower slot's
					// bagPos is returned.
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tattoolist[i], "protoId", 2089727203, true), param1)) {
						return global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(tattoolist[i], "bagPos", 1294577836, true));
					}
					
				}
				
			}
			
			return - 1;
		}
	}
	
	
	/// <summary>
	/// Rebuilds the whole bag from a server list. Entries with sampleId "shuangbei" are skipped;
	/// the rest become HxTattoo objects with protoId, currExp and amount from count. The sorted
	/// list replaces m_TattooPack, so indices held by TurnArray or the UI refer to the old order
	/// until the next bag view.
	/// </summary>
	public virtual void getBagTattooList(global::Array tattooList) {
		unchecked {
			object obj = default(object);
			
			global::Array<object> idList = new global::Array<object>(new object[]{});
			
			global::Array tempAllData = new global::Array<object>(new object[]{});
			
			{
				int _g1 = 0;
				
				int _g = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (tattooList) ), "length", 520590566, true)) );
				
				while (( _g1 < _g )) {
					int i = _g1++;
					
					obj = tattooList[i];
					
					if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(obj, "sampleId", 1287814821, true), "shuangbei")) )) {
						global::HxTattoo tattoo = new global::HxTattoo();
						
						tattoo.protoId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(obj, "sampleId", 1287814821, true));
						
						tattoo.currExp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "exp", 5049501, true));
						
						tattoo.amount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "count", 1248019663, true));
						
						// The return value is discarded; the call runs on each item before the
						// list is sorted by the "tattoo.rank" key.
						tattoo.Tattoo();
						
						global::haxe.lang.Runtime.callField(tempAllData, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{tattoo})) ));
						
						idList.push(tattoo.protoId);
					}
					
				}
				
			}
			
			// Requests sample data for every kept id in one call.
			global::HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_TattooSample) )})), idList);
			
			global::HxTatooPack.m_TattooPack = global::HxArraySort.sortArrayByKeys(tempAllData, new global::Array<object>(new object[]{"tattoo.rank"}), new global::Array<int>(new int[]{((global::HxArraySort.NUMERIC | global::HxArraySort.DESC))}));
			
			// First-open steps, run once per opening because Show moves to 2 below. For task
			// "guidTask:107" the first item whose protoId does not contain "wenmo" (split yields
			// one part) is moved to the front; for "guidTask:112" the first one that does.
			// Example: ["x_wenmo_1", "y"] under 107 becomes ["y", "x_wenmo_1"]. If nothing was
			// moved, including under any other task, the guide just advances.
			if (global::haxe.lang.Runtime.eq(this.Show, 1)) {
				global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_TATTOO_BAG, global::HxGuideCondition.PARAMS_OPEN_PANEL);
				
				int i1 = 0;
				
				object script = default(object);
				
				if (global::haxe.lang.Runtime.eq(global::HxNewGuide.instance().CurTaskId(), "guidTask:107")) {
					{
						int _g11 = 0;
						
						int _g2 = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (global::HxTatooPack.m_TattooPack) ), "length", 520590566, true)) );
						
						while (( _g11 < _g2 )) {
							int i2 = _g11++;
							
							i1 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((global::Array) (global::HxTatooPack.m_TattooPack) )[i2], "protoId", 2089727203, true), "split", 24046298, ((global::Array) (new global::Array<object>(new object[]{"wenmo"})) )), "length", 520590566, true));
							
							if (( i1 < 2 )) {
								// splice removes the item and unshift puts it at index 0, keeping
								// the relative order of the rest.
								script = ((global::Array) (global::haxe.lang.Runtime.callField(global::HxTatooPack.m_TattooPack, "splice", 1067353468, ((global::Array) (new global::Array<object>(new object[]{i2, 1})) ))) )[0];
								
								global::haxe.lang.Runtime.callField(global::HxTatooPack.m_TattooPack, "unshift", 2025055113, ((global::Array) (new global::Array<object>(new object[]{script})) ));
								
								break;
							}
							
						}
						
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(global::HxNewGuide.instance().CurTaskId(), "guidTask:112")) {
					{
						int _g12 = 0;
						
						int _g3 = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (global::HxTatooPack.m_TattooPack) ), "length", 520590566, true)) );
						
						while (( _g12 < _g3 )) {
							int i3 = _g12++;
							
							i1 = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(((global::Array) (global::HxTatooPack.m_TattooPack) )[i3], "protoId", 2089727203, true), "split", 24046298, ((global::Array) (new global::Array<object>(new object[]{"wenmo"})) )), "length", 520590566, true));
							
							if (( i1 >= 2 )) {
								script = ((global::Array) (global::haxe.lang.Runtime.callField(global::HxTatooPack.m_TattooPack, "splice", 1067353468, ((global::Array) (new global::Array<object>(new object[]{i3, 1})) ))) )[0];
								
								global::haxe.lang.Runtime.callField(global::HxTatooPack.m_TattooPack, "unshift", 2025055113, ((global::Array) (new global::Array<object>(new object[]{script})) ));
								
								break;
							}
							
						}
						
					}
					
				}
				
				if (( script == null )) {
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
				}
				
			}
			
			// While the panel is open, each bag rebuild re-sends the hero strip and queues the
			// pack, slot and lock-release marks with 64, 128 and 150.
			if (( this.Show > 0 )) {
				this.OperateOut(new global::haxe.lang.Null<int>(5, true), this.getHerosSample(this.selectedIndex));
				
				global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 64, this.PackInit, null}));
				
				global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 128, this.EquipInit, null}));
				
				global::HxTimer.RegisterOne(new global::Array<object>(new object[]{this, 150, this.Release, null}));
			}
			
			// Shows the pack panel only on the first load after opening, then moves Show to 2.
			if (global::haxe.lang.Runtime.eq(this.Show, 1)) {
				this.PackOut(new global::haxe.lang.Null<int>(3, true), default(object));
				
				this.Show = 2;
			}
			
		}
	}
	
	
	/// <summary>
	/// Applies bag deltas from a reply. A pair not found is appended with count as its amount and
	/// queued for sample loading; a known pair has count added and is spliced out when the sum
	/// reaches 0 or below. Example: amount 3 with count -3 gives 0 and the item is removed; count 2
	/// gives 5. Appended items are not sorted here, so each caller re-sorts afterwards.
	/// </summary>
	public virtual void UpdateTattoolist(object arr) {
		unchecked {
			global::Array<object> s = new global::Array<object>(new object[]{"currExp", "protoId"});
			
			int index = 0;
			
			global::HxTattoo tattoo = default(global::HxTattoo);
			
			object obj = default(object);
			
			global::Array<object> updateID = new global::Array<object>(new object[]{});
			
			{
				int _g1 = 0;
				
				int _g = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(arr, "length", 520590566, true));
				
				while (( _g1 < _g )) {
					int i = _g1++;
					
					obj = global::haxe.lang.Runtime.callField(arr, "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{i})) ));
					
					// The pair [exp, sampleId] is compared with the keys in s in the same order,
					// so two items with the same protoId but different currExp are separate bag
					// entries.
					index = global::haxe.lang.Runtime.toInt(global::HxArraySort.GetArrayIndexByMulAttr(global::HxTatooPack.m_TattooPack, new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(obj, "exp", 5049501, true), global::haxe.lang.Runtime.getField(obj, "sampleId", 1287814821, true)}), s));
					
					if (( index == - 1 )) {
						tattoo = new global::HxTattoo();
						
						tattoo.protoId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(obj, "sampleId", 1287814821, true));
						
						tattoo.currExp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "exp", 5049501, true));
						
						tattoo.amount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "count", 1248019663, true));
						
						global::haxe.lang.Runtime.callField(global::HxTatooPack.m_TattooPack, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{tattoo})) ));
						
						updateID.push(tattoo.protoId);
					}
					else {
						tattoo = ((global::HxTattoo) (global::HxTatooPack.m_TattooPack[index]) );
						
						tattoo.amount += global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "count", 1248019663, true));
						
						if (( tattoo.amount <= 0 )) {
							global::haxe.lang.Runtime.callField(global::HxTatooPack.m_TattooPack, "splice", 1067353468, ((global::Array) (new global::Array<object>(new object[]{index, 1})) ));
						}
						
					}
					
				}
				
			}
			
			global::HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_TattooSample) )})), updateID);
		}
	}
	
	
	/// <summary>
	/// Replaces one slot of a hero. The hero is searched in LineUpHeros by id and otherwise fetched
	/// from Hx_Hero_HeroManager; slot epart is always cleared and refilled only when obj is
	/// non-null, so a null obj unequips. User info is refreshed either way.
	/// </summary>
	public virtual void UpdateTattooOn(string id, int epart, object obj) {
		unchecked {
			int index = global::haxe.lang.Runtime.toInt(global::HxArraySort.GetArrayIndex(((global::Array) (this.LineUpHeros) ), id, "id"));
			
			global::Hx_Hero_HeroModel model = default(global::Hx_Hero_HeroModel);
			
			if (( index != - 1 )) {
				model = ((global::Hx_Hero_HeroModel) (global::haxe.lang.Runtime.getField(((global::Array) (this.LineUpHeros) )[index], "hmodel", 561359425, true)) );
			}
			else {
				model = global::Hx_Hero_HeroManager.instance().getHeroById(id).hmodel;
			}
			
			model.removeTattoo(epart);
			
			if (( obj != null )) {
				global::HxTattoo tattoo = new global::HxTattoo();
				
				tattoo.protoId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(obj, "sampleId", 1287814821, true));
				
				tattoo.currExp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(obj, "exp", 5049501, true));
				
				model.addTattoo(epart, tattoo);
			}
			
			global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
		}
	}
	
	
	/// <summary>
	/// Replaces all slots of one hero from a refresh reply. Each place's tattoo, unless its
	/// sampleId is "shuangbei", is added at its location with BASE_AMOUNT and bagPos equal to that
	/// location. Each call decrements BagEquip, and only the call that makes it exactly 0 lifts the
	/// shield and refreshes user info; with BagEquip 2, the second reply does it.
	/// </summary>
	public virtual void DUpdataTattooBag(string Id, global::Array Places) {
		unchecked {
			global::Hx_Hero_Hero hero = global::Hx_Hero_HeroManager.instance().getHeroById(Id);
			
			// The list is cleared first, so slots absent from the reply end up empty.
			hero.hmodel.clearTattooList();
			
			int length = ((int) (global::haxe.lang.Runtime.getField_f(((global::Array) (Places) ), "length", 520590566, true)) );
			
			int index = 0;
			
			global::Array tempTattoosArray = new global::Array<object>(new object[]{});
			
			global::Array<object> idList = new global::Array<object>(new object[]{});
			
			object tempData = default(object);
			
			int location = 0;
			
			global::HxTattoo newTattoo = default(global::HxTattoo);
			
			while (( index < length )) {
				tempData = global::haxe.lang.Runtime.getField(Places[index], "tattoo", 139019917, true);
				
				if (( ! (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(tempData, "sampleId", 1287814821, true), "shuangbei")) )) {
					location = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(Places[index], "location", 1699114549, true));
					
					newTattoo = new global::HxTattoo();
					
					newTattoo.protoId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(tempData, "sampleId", 1287814821, true));
					
					newTattoo.currExp = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(tempData, "exp", 5049501, true));
					
					newTattoo.amount = global::HxTattoo.BASE_AMOUNT;
					
					newTattoo.bagPos = location;
					
					hero.hmodel.addTattoo(location, newTattoo);
					
					global::haxe.lang.Runtime.callField(tempTattoosArray, "push", 1247875546, ((global::Array) (new global::Array<object>(new object[]{newTattoo})) ));
					
					idList.push(newTattoo.protoId);
				}
				
				index++;
			}
			
			global::HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{((double) (global::HxDataManager.LOAD_TattooSample) )})), idList);
			
			this.BagEquip--;
			
			if (global::haxe.lang.Runtime.eq(this.BagEquip, 0)) {
				global::HxSystemConfigure.instance().SetShield(false);
				
				global::HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
			}
			
		}
	}
	
	
	/// <summary>
	/// Leaves sell and activate modes and drops every activation choice; called when the pack is
	/// hidden or left for the bag.
	/// </summary>
	public virtual void ClearTurnstatus() {
		unchecked {
			this.IsActivating = false;
			
			this.TurnStatus = false;
			
			this.TurnArray = new global::Array<bool>(new bool[]{});
			
			this.TurnLength = 0;
			
			this.SelectTattooAct = null;
			
			this.SelectTattooIn = null;
			
			this.ActivateTattoo = null;
		}
	}
	
	
	/// <summary>
	/// Window-created callback: the pack window starts the bag load and the activation window fills
	/// its view.
	/// </summary>
	public virtual void UICreated(object Mark) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), global::HxWinIds.WIN_TattooPack)) {
				this.SendCodeOpen();
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(Mark, "WinId", 1570215671, true), global::HxWinIds.WIN_TattooActivate)) {
				this.showActivate();
			}
			
		}
	}
	
	
	/// <summary>
	/// Entry point for UI events. For EventNode "TattooPack" it routes on EventFrom and then
	/// EventThingsName; "TattooShop" events go to the shop helper unchanged; anything else is
	/// ignored.
	/// </summary>
	public virtual void event_in(object _v) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "TattooPack")) {
				object from = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				
				if (global::haxe.lang.Runtime.eq(from, "UITattooFramePeople")) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Left_click")) {
						this.ClickHero(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(from, "UITattooFrame")) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "ChangeExp")) {
						this.ClickChangeExp(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "WearEquip")) {
						// Leaves both modes and hides the pack, which resets Show and the
						// attribute cache, before opening the bag with the event's parameter.
						this.ClearTurnstatus();
						
						this.PackOut(new global::haxe.lang.Null<int>(4, true), default(object));
						
						global::HxBagControl.instance().DO_OpenBag(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
						this.ClearTurnstatus();
						
						this.PackOut(new global::haxe.lang.Null<int>(4, true), default(object));
						
						global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_TATTOO_BAG, global::HxGuideCondition.PARAMS_CLOSE_PANEL);
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Upgrade")) {
						// No returnStatus is given, so ClickUpgrade takes its default and shows
						// the upgrade panel.
						this.ClickUpgrade(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), default(global::haxe.lang.Null<bool>));
						
						global::HxNewGuide.instance().listenerGuide(2, "open_uplevel_ws");
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(from, "UITattooTurn")) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "WearTattoo ")) {
						global::HxBag.WinId = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(from, "UITattooActivate")) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Activate")) {
						this.SendCodeActivateTattoo();
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
						this.ActivateOut(new global::haxe.lang.Null<int>(4, true), default(object));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Tips")) {
						object index = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true);
						
						// Tips Index 0, 1 and 2 match the entry order of getActivateSample:
						// activator, raw tattoo, preview.
						if (global::haxe.lang.Runtime.eq(index, 0)) {
							global::HxDes.CreateTips(this.SelectTattooAct, default(global::haxe.lang.Null<int>), default(global::Array));
						}
						else if (global::haxe.lang.Runtime.eq(index, 1)) {
							global::HxDes.CreateTips(this.SelectTattooIn, default(global::haxe.lang.Null<int>), default(global::Array));
						}
						else if (global::haxe.lang.Runtime.eq(index, 2)) {
							global::HxDes.CreateTips(this.ActivateTattoo, default(global::haxe.lang.Null<int>), default(global::Array));
						}
						
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(from, "UITattooFrameCenter")) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Center_Click")) {
						this.DoCenter_click(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Center_Drag")) {
						this.DoCenterDrag(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(from, "UITattooFrameRight")) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Right_Click")) {
						this.DoRight_click(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Right_Drag")) {
						this.DoRightDrag(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(from, "UIUpgrade")) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
						this.UpgradeOut(new global::haxe.lang.Null<int>(4, true), default(object));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Upgrade")) {
						this.UpgradeTatoo(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					
				}
				
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "TattooShop")) {
				this.TattooShop.event_in(_v);
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends activation panel events; mark defaults to 1. The event object's key hashes are those
	/// event_in reads as EventFrom, EventNode, EventParam and EventThingsName, plus one holding
	/// "click". Mark 1 sends Init, 3 sends Show and advances the guide, 4 sends Hide; other marks
	/// do nothing.
	/// </summary>
	public virtual void ActivateOut(global::haxe.lang.Null<int> markArg, object param) {
		unchecked {
			int mark = ( markArg.hasValue?markArg.@value:1 );
			
			switch (mark) {
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooActivate", "TattooPack", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					
					break;
				}
				
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooActivate", "TattooPack", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
					
					break;
				}
				
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooActivate", "TattooPack", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					
					// Hide also ends activate mode but keeps SelectTattooIn; showActivate and
					// ClearTurnstatus clear that one.
					this.SelectTattooAct = null;
					
					this.ActivateTattoo = null;
					
					this.IsActivating = false;
					
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Upgrade panel events: mark 1 sends UpgradeInit with the info object to HxTattooFrameAccept,
	/// 3 and 4 send Show and Hide to HxTattooUpgrade; Hide also clears UpgradeStatus and advances
	/// the guide.
	/// </summary>
	public virtual void UpgradeOut(global::haxe.lang.Null<int> markArg, object param) {
		unchecked {
			int mark = ( markArg.hasValue?markArg.@value:1 );
			
			switch (mark) {
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooFrameAccept", "TattooPack", "click", param, "UpgradeInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					
					break;
				}
				
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooUpgrade", "TattooPack", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					
					break;
				}
				
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooUpgrade", "TattooPack", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					
					this.UpgradeStatus = false;
					
					global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Exchange panel events to HxChange: 1 Select with the flag info, 3 Show, 4 Hide.
	/// </summary>
	public virtual void ChangeExpOut(global::haxe.lang.Null<int> markArg, object param) {
		unchecked {
			int mark = ( markArg.hasValue?markArg.@value:1 );
			
			switch (mark) {
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxChange", "TattooPack", "click", param, "Select"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					
					break;
				}
				
				
				case 3:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxChange", "TattooPack", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					
					break;
				}
				
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxChange", "TattooPack", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Frame events to HxTattooFrameAccept: 5 hero strip, 6 equipped slots, 7 bag, 8 result. The
	/// default mark 1 has no case, so a call without a mark sends nothing.
	/// </summary>
	public virtual void OperateOut(global::haxe.lang.Null<int> markArg, object param) {
		unchecked {
			int mark = ( markArg.hasValue?markArg.@value:1 );
			
			switch (mark) {
				case 5:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooFrameAccept", "TattooPack", "click", param, "SelectInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					
					break;
				}
				
				
				case 6:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooFrameAccept", "TattooPack", "click", param, "TattooInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					
					break;
				}
				
				
				case 7:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooFrameAccept", "TattooPack", "click", param, "TattooAllInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					
					break;
				}
				
				
				case 8:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooFrameAccept", "TattooPack", "click", param, "Result"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Pack events: 1 sends the pool value, 3 shows the pack panel, 4 hides it.
	/// </summary>
	public virtual void PackOut(global::haxe.lang.Null<int> markArg, object param) {
		unchecked {
			int mark = ( markArg.hasValue?markArg.@value:1 );
			
			switch (mark) {
				case 1:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooFrameAccept", "TattooPack", "click", param, "ExpPool"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					
					break;
				}
				
				
				case 3:
				{
					// Show ignores param and sends HxBag.GetWinId() as the event parameter.
					object arr = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooPack", "TattooPack", "click", global::HxBag.GetWinId(), "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{arr})) ));
					
					break;
				}
				
				
				case 4:
				{
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((global::Array) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooPack", "TattooPack", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))})) ));
					
					// Hiding resets the open state and activate mode and discards every cached
					// hero attribute.
					this.Show = 0;
					
					this.IsActivating = false;
					
					this.AttrArr = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Sets up state before first use. The bag list is static, so running init again on any
	/// instance empties the shared bag. The shop helper receives root as it is at this moment and a
	/// back-reference to this object.
	/// </summary>
	public virtual void init() {
		unchecked {
			global::HxTatooPack.m_TattooPack = new global::Array<object>(new object[]{});
			
			this.LineUpHeros = new global::Array<object>(new object[]{});
			
			this.UpgradeStatus = false;
			
			this.IsActivating = false;
			
			this.SelectTattooIn = null;
			
			this.SelectTattooAct = null;
			
			this.ActivateTattoo = null;
			
			this.AttrArr = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			
			this.BagEquip = 0;
			
			this.TattooShop = new global::HxTattooExchange();
			
			this.TattooShop.root = this.root;
			
			this.TattooShop.Pack = this;
		}
	}
	
	
	/// <summary>
	/// Reflection setter for numeric values: int fields take the double truncated toward zero, root
	/// and AttrArr store it boxed, and other hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					this.root = value;
					return value;
				}
				
				
				case 890625000:
				{
					this.BagEquip = ((int) (value) );
					return value;
				}
				
				
				case 350342169:
				{
					this.expPool = ((int) (value) );
					return value;
				}
				
				
				case 925630749:
				{
					this.Show = ((int) (value) );
					return value;
				}
				
				
				case 878081719:
				{
					this.selectedIndex = ((int) (value) );
					return value;
				}
				
				
				case 722482275:
				{
					this.TurnLength = ((int) (value) );
					return value;
				}
				
				
				case 106976656:
				{
					this.AttrArr = value;
					return value;
				}
				
				
				case 936770264:
				{
					this.Tips = ((int) (value) );
					return value;
				}
				
				
				case 53402281:
				{
					this.PackInit = ((int) (value) );
					return value;
				}
				
				
				case 1150498240:
				{
					this.EquipInit = ((int) (value) );
					return value;
				}
				
				
				case 641641895:
				{
					this.Release = ((int) (value) );
					return value;
				}
				
				
				case 914192844:
				{
					this.Rank = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reflection setter for object values. Int fields convert through Runtime.toInt, the string
	/// through toString and TurnArray through cast&lt;bool&gt;(); bool and typed fields use direct
	/// casts, so a null or differently typed value throws. Unknown hashes go to the base class.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					this.root = value;
					return value;
				}
				
				
				case 890625000:
				{
					this.BagEquip = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1254168131:
				{
					this.TattooShop = ((global::HxTattooExchange) (value) );
					return value;
				}
				
				
				case 350342169:
				{
					this.expPool = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1663172634:
				{
					this.isInit = ((bool) (value) );
					return value;
				}
				
				
				case 1257775844:
				{
					this.curUpgradeTattooId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1325776078:
				{
					this.UpgradeStatus = ((bool) (value) );
					return value;
				}
				
				
				case 10319920:
				{
					this.first = ((bool) (value) );
					return value;
				}
				
				
				case 925630749:
				{
					this.Show = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1474661466:
				{
					this.IsActivating = ((bool) (value) );
					return value;
				}
				
				
				case 599863594:
				{
					this.LineUpHeros = ((global::Array) (value) );
					return value;
				}
				
				
				case 878081719:
				{
					this.selectedIndex = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 302286511:
				{
					this.TurnStatus = ((bool) (value) );
					return value;
				}
				
				
				case 332532924:
				{
					this.TurnArray = ((global::Array<bool>) (((global::Array) (value) ).cast<bool>()) );
					return value;
				}
				
				
				case 722482275:
				{
					this.TurnLength = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 106976656:
				{
					this.AttrArr = value;
					return value;
				}
				
				
				case 1089586697:
				{
					this.SelectTattooAct = ((global::HxTattoo) (value) );
					return value;
				}
				
				
				case 630835982:
				{
					this.SelectTattooIn = ((global::HxTattoo) (value) );
					return value;
				}
				
				
				case 753382080:
				{
					this.ActivateTattoo = ((global::HxTattoo) (value) );
					return value;
				}
				
				
				case 447299597:
				{
					this.CurTattoo = ((global::HxTattoo) (value) );
					return value;
				}
				
				
				case 936770264:
				{
					this.Tips = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 53402281:
				{
					this.PackInit = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1150498240:
				{
					this.EquipInit = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 641641895:
				{
					this.Release = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 914192844:
				{
					this.Rank = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reflection getter: fields return their current values, methods return a Closure bound to
	/// this object with the method's name and hash. Unknown hashes go to the base class.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 890625000:
				{
					return this.BagEquip;
				}
				
				
				case 1254168131:
				{
					return this.TattooShop;
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 350342169:
				{
					return this.expPool;
				}
				
				
				case 250918677:
				{
					return new global::haxe.lang.Closure(this, "PackOut", 250918677);
				}
				
				
				case 203884042:
				{
					return new global::haxe.lang.Closure(this, "OperateOut", 203884042);
				}
				
				
				case 1940214177:
				{
					return new global::haxe.lang.Closure(this, "ChangeExpOut", 1940214177);
				}
				
				
				case 1239511410:
				{
					return new global::haxe.lang.Closure(this, "UpgradeOut", 1239511410);
				}
				
				
				case 559343227:
				{
					return new global::haxe.lang.Closure(this, "ActivateOut", 559343227);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 944129524:
				{
					return new global::haxe.lang.Closure(this, "UICreated", 944129524);
				}
				
				
				case 1307565628:
				{
					return new global::haxe.lang.Closure(this, "ClearTurnstatus", 1307565628);
				}
				
				
				case 1164172946:
				{
					return new global::haxe.lang.Closure(this, "DUpdataTattooBag", 1164172946);
				}
				
				
				case 26316885:
				{
					return new global::haxe.lang.Closure(this, "UpdateTattooOn", 26316885);
				}
				
				
				case 1216207092:
				{
					return new global::haxe.lang.Closure(this, "UpdateTattoolist", 1216207092);
				}
				
				
				case 1663172634:
				{
					return this.isInit;
				}
				
				
				case 653771517:
				{
					return new global::haxe.lang.Closure(this, "getBagTattooList", 653771517);
				}
				
				
				case 2079499869:
				{
					return new global::haxe.lang.Closure(this, "getTattooPosByHeroId", 2079499869);
				}
				
				
				case 1172145218:
				{
					return new global::haxe.lang.Closure(this, "ClickHero", 1172145218);
				}
				
				
				case 1257775844:
				{
					return this.curUpgradeTattooId;
				}
				
				
				case 1325776078:
				{
					return this.UpgradeStatus;
				}
				
				
				case 493765972:
				{
					return new global::haxe.lang.Closure(this, "ClickUpgrade", 493765972);
				}
				
				
				case 1584526519:
				{
					return new global::haxe.lang.Closure(this, "SetExpPool", 1584526519);
				}
				
				
				case 1525962307:
				{
					return new global::haxe.lang.Closure(this, "GetExpPool", 1525962307);
				}
				
				
				case 1292298181:
				{
					return new global::haxe.lang.Closure(this, "ClickChangeExp", 1292298181);
				}
				
				
				case 40841204:
				{
					return new global::haxe.lang.Closure(this, "DoCenterDrag", 40841204);
				}
				
				
				case 1785190597:
				{
					return new global::haxe.lang.Closure(this, "DoRightDrag", 1785190597);
				}
				
				
				case 276386665:
				{
					return new global::haxe.lang.Closure(this, "DoCenter_click", 276386665);
				}
				
				
				case 1720357498:
				{
					return new global::haxe.lang.Closure(this, "DoRight_click", 1720357498);
				}
				
				
				case 10319920:
				{
					return this.first;
				}
				
				
				case 925630749:
				{
					return this.Show;
				}
				
				
				case 383386490:
				{
					return new global::haxe.lang.Closure(this, "OpenWindow", 383386490);
				}
				
				
				case 1474661466:
				{
					return this.IsActivating;
				}
				
				
				case 1809580477:
				{
					return new global::haxe.lang.Closure(this, "OpenActivate", 1809580477);
				}
				
				
				case 288977360:
				{
					return new global::haxe.lang.Closure(this, "showActivate", 288977360);
				}
				
				
				case 465896572:
				{
					return new global::haxe.lang.Closure(this, "SelectRequireActivate", 465896572);
				}
				
				
				case 114661663:
				{
					return new global::haxe.lang.Closure(this, "SendCodeOpen", 114661663);
				}
				
				
				case 599863594:
				{
					return this.LineUpHeros;
				}
				
				
				case 878081719:
				{
					return this.selectedIndex;
				}
				
				
				case 302286511:
				{
					return this.TurnStatus;
				}
				
				
				case 332532924:
				{
					return this.TurnArray;
				}
				
				
				case 722482275:
				{
					return this.TurnLength;
				}
				
				
				case 2076089165:
				{
					return new global::haxe.lang.Closure(this, "getHerosSample", 2076089165);
				}
				
				
				case 106976656:
				{
					return this.AttrArr;
				}
				
				
				case 153192827:
				{
					return new global::haxe.lang.Closure(this, "getOnTattoosSample", 153192827);
				}
				
				
				case 1012477977:
				{
					return new global::haxe.lang.Closure(this, "getPackSample", 1012477977);
				}
				
				
				case 1089586697:
				{
					return this.SelectTattooAct;
				}
				
				
				case 630835982:
				{
					return this.SelectTattooIn;
				}
				
				
				case 753382080:
				{
					return this.ActivateTattoo;
				}
				
				
				case 168224627:
				{
					return new global::haxe.lang.Closure(this, "getActivateSample", 168224627);
				}
				
				
				case 1802301487:
				{
					return new global::haxe.lang.Closure(this, "Exception", 1802301487);
				}
				
				
				case 171213725:
				{
					return new global::haxe.lang.Closure(this, "InitHeroTatoo", 171213725);
				}
				
				
				case 868654174:
				{
					return new global::haxe.lang.Closure(this, "InitPackTatoo", 868654174);
				}
				
				
				case 1845441835:
				{
					return new global::haxe.lang.Closure(this, "UpgradeTatoo", 1845441835);
				}
				
				
				case 288985141:
				{
					return new global::haxe.lang.Closure(this, "SendCodeActivateTattoo", 288985141);
				}
				
				
				case 447299597:
				{
					return this.CurTattoo;
				}
				
				
				case 1524482686:
				{
					return new global::haxe.lang.Closure(this, "U_WearTatoo", 1524482686);
				}
				
				
				case 1834473539:
				{
					return new global::haxe.lang.Closure(this, "RemoveTatoo", 1834473539);
				}
				
				
				case 2056733663:
				{
					return new global::haxe.lang.Closure(this, "SellTattoo", 2056733663);
				}
				
				
				case 578517934:
				{
					return new global::haxe.lang.Closure(this, "D_UpgradeTattoo", 578517934);
				}
				
				
				case 1232728039:
				{
					return new global::haxe.lang.Closure(this, "D_WearTattoo", 1232728039);
				}
				
				
				case 1476519468:
				{
					return new global::haxe.lang.Closure(this, "D_RemoveTattoo", 1476519468);
				}
				
				
				case 1140469562:
				{
					return new global::haxe.lang.Closure(this, "D_SellTattoo", 1140469562);
				}
				
				
				case 1990925817:
				{
					return new global::haxe.lang.Closure(this, "D_ActivateTatoo", 1990925817);
				}
				
				
				case 2144225746:
				{
					return new global::haxe.lang.Closure(this, "D_HeroTatoo", 2144225746);
				}
				
				
				case 694182547:
				{
					return new global::haxe.lang.Closure(this, "D_PackTatoo", 694182547);
				}
				
				
				case 1316815289:
				{
					return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
				}
				
				
				case 936770264:
				{
					return this.Tips;
				}
				
				
				case 53402281:
				{
					return this.PackInit;
				}
				
				
				case 1150498240:
				{
					return this.EquipInit;
				}
				
				
				case 641641895:
				{
					return this.Release;
				}
				
				
				case 914192844:
				{
					return this.Rank;
				}
				
				
				case 1133897461:
				{
					return new global::haxe.lang.Closure(this, "TimeOnePiece", 1133897461);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 890625000:
				{
					return ((double) (this.BagEquip) );
				}
				
				
				case 350342169:
				{
					return ((double) (this.expPool) );
				}
				
				
				case 925630749:
				{
					return ((double) (this.Show) );
				}
				
				
				case 878081719:
				{
					return ((double) (this.selectedIndex) );
				}
				
				
				case 722482275:
				{
					return ((double) (this.TurnLength) );
				}
				
				
				case 106976656:
				{
					return global::haxe.lang.Runtime.toDouble(this.AttrArr);
				}
				
				
				case 936770264:
				{
					return ((double) (this.Tips) );
				}
				
				
				case 53402281:
				{
					return ((double) (this.PackInit) );
				}
				
				
				case 1150498240:
				{
					return ((double) (this.EquipInit) );
				}
				
				
				case 641641895:
				{
					return ((double) (this.Release) );
				}
				
				
				case 914192844:
				{
					return ((double) (this.Rank) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reflection invoker. Optional int and bool parameters arrive through Null.ofDynamic, so a
	/// null argument falls back to each method's default, mark 1 or returnStatus true. Methods with
	/// results return them directly; void ones break out and the method returns null.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
		unchecked {
			switch (hash) {
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 250918677:
				{
					this.PackOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 203884042:
				{
					this.OperateOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1940214177:
				{
					this.ChangeExpOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1239511410:
				{
					this.UpgradeOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 559343227:
				{
					this.ActivateOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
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
				
				
				case 1307565628:
				{
					this.ClearTurnstatus();
					break;
				}
				
				
				case 1164172946:
				{
					this.DUpdataTattooBag(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::Array) (dynargs[1]) ));
					break;
				}
				
				
				case 26316885:
				{
					this.UpdateTattooOn(global::haxe.lang.Runtime.toString(dynargs[0]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), dynargs[2]);
					break;
				}
				
				
				case 1216207092:
				{
					this.UpdateTattoolist(dynargs[0]);
					break;
				}
				
				
				case 653771517:
				{
					this.getBagTattooList(((global::Array) (dynargs[0]) ));
					break;
				}
				
				
				case 2079499869:
				{
					return this.getTattooPosByHeroId(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				case 1172145218:
				{
					this.ClickHero(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 493765972:
				{
					this.ClickUpgrade(dynargs[0], global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
					break;
				}
				
				
				case 1584526519:
				{
					this.SetExpPool(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 1525962307:
				{
					return this.GetExpPool();
				}
				
				
				case 1292298181:
				{
					this.ClickChangeExp(dynargs[0]);
					break;
				}
				
				
				case 40841204:
				{
					this.DoCenterDrag(dynargs[0]);
					break;
				}
				
				
				case 1785190597:
				{
					this.DoRightDrag(dynargs[0]);
					break;
				}
				
				
				case 276386665:
				{
					this.DoCenter_click(dynargs[0]);
					break;
				}
				
				
				case 1720357498:
				{
					this.DoRight_click(dynargs[0]);
					break;
				}
				
				
				case 383386490:
				{
					this.OpenWindow();
					break;
				}
				
				
				case 1809580477:
				{
					this.OpenActivate(((global::HxTattoo) (dynargs[0]) ));
					break;
				}
				
				
				case 288977360:
				{
					this.showActivate();
					break;
				}
				
				
				case 465896572:
				{
					this.SelectRequireActivate(((global::HxTattoo) (dynargs[0]) ));
					break;
				}
				
				
				case 114661663:
				{
					this.SendCodeOpen();
					break;
				}
				
				
				case 2076089165:
				{
					return this.getHerosSample(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 153192827:
				{
					return this.getOnTattoosSample();
				}
				
				
				case 1012477977:
				{
					return this.getPackSample();
				}
				
				
				case 168224627:
				{
					return this.getActivateSample();
				}
				
				
				case 1802301487:
				{
					this.Exception(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 171213725:
				{
					this.InitHeroTatoo();
					break;
				}
				
				
				case 868654174:
				{
					this.InitPackTatoo();
					break;
				}
				
				
				case 1845441835:
				{
					this.UpgradeTatoo(dynargs[0]);
					break;
				}
				
				
				case 288985141:
				{
					this.SendCodeActivateTattoo();
					break;
				}
				
				
				case 1524482686:
				{
					this.U_WearTatoo(dynargs[0]);
					break;
				}
				
				
				case 1834473539:
				{
					this.RemoveTatoo(dynargs[0]);
					break;
				}
				
				
				case 2056733663:
				{
					this.SellTattoo();
					break;
				}
				
				
				case 578517934:
				{
					this.D_UpgradeTattoo(dynargs[0]);
					break;
				}
				
				
				case 1232728039:
				{
					this.D_WearTattoo(dynargs[0]);
					break;
				}
				
				
				case 1476519468:
				{
					this.D_RemoveTattoo(dynargs[0]);
					break;
				}
				
				
				case 1140469562:
				{
					this.D_SellTattoo(dynargs[0]);
					break;
				}
				
				
				case 1990925817:
				{
					this.D_ActivateTatoo(dynargs[0]);
					break;
				}
				
				
				case 2144225746:
				{
					this.D_HeroTatoo(dynargs[0]);
					break;
				}
				
				
				case 694182547:
				{
					this.D_PackTatoo(dynargs[0]);
					break;
				}
				
				
				case 1316815289:
				{
					this.DataReady(dynargs[0]);
					break;
				}
				
				
				case 1133897461:
				{
					this.TimeOnePiece(dynargs[0], dynargs[1]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Lists instance field names for reflection, then appends the base class fields; methods and
	/// static fields are not included.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr) {
		unchecked {
			baseArr.push("root");
			baseArr.push("BagEquip");
			baseArr.push("TattooShop");
			baseArr.push("expPool");
			baseArr.push("isInit");
			baseArr.push("curUpgradeTattooId");
			baseArr.push("UpgradeStatus");
			baseArr.push("first");
			baseArr.push("Show");
			baseArr.push("IsActivating");
			baseArr.push("LineUpHeros");
			baseArr.push("selectedIndex");
			baseArr.push("TurnStatus");
			baseArr.push("TurnArray");
			baseArr.push("TurnLength");
			baseArr.push("AttrArr");
			baseArr.push("SelectTattooAct");
			baseArr.push("SelectTattooIn");
			baseArr.push("ActivateTattoo");
			baseArr.push("CurTattoo");
			baseArr.push("Tips");
			baseArr.push("PackInit");
			baseArr.push("EquipInit");
			baseArr.push("Release");
			baseArr.push("Rank");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
	
	
	#endregion
}
