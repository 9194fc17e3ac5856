/*
 * Keeps one shared loading-screen controller that UI code asks to show or hide a loading overlay,
 * and it forwards those requests as event objects through `root`'s `event_out` method. Ordinary
 * loads are counted per mark string in `AskDynamic`: the first request for a mark raises `AskNum`
 * and sends Show, and releasing the last flagged mark sends Hide. Fight loads skip the counting
 * and send the battle Show or Hide directly. Both paths share the single `State` flag. `event_in`
 * handles incoming `Loding_Send` events: it updates the layer, starts the fighter, or registers
 * and releases the charge mark. The `__hx_*` overrides expose the fields and methods to the
 * `haxe.lang` runtime by field hash.
 */
using System;
using haxe.lang;
public class HxLoading : haxe.lang.HxObject {
	
	#region Functions
	/// <summary>
	/// Zeroes both counters and clears `State`, but leaves `AskDynamic` and `AskFDynamic`
	/// unassigned; only `init` creates them.
	/// </summary>
	public static new void __hx_ctor(HxLoading __temp_me177) {
		unchecked {
			__temp_me177.AskFNum = 0;
			__temp_me177.AskNum = 0;
			__temp_me177.State = false;
		}
	}
	
	
	/// <summary>
	/// Lazily creates the singleton with the full constructor on first use. `init` is not called
	/// here, so `AskDynamic` stays unassigned until something calls `init`, and that must happen
	/// before `RegisterLoad` or `ReleaseLoad` reads it.
	/// </summary>
	public static HxLoading instance() {
		unchecked {
			if (( HxLoading.m_instance == null )) {
				HxLoading.m_instance = new HxLoading();
			}
			
			return HxLoading.m_instance;
		}
	}
	
	
	/// <summary>
	/// Reports the shared flag, which both the ordinary-load path and the fight path set and clear.
	/// </summary>
	public static bool LoadState() {
		unchecked {
			return HxLoading.instance().State;
		}
	}
	
	
	/// <summary>
	/// `State` is raised before the event is sent; mark 3 selects the Show branch of `DesOut`, and
	/// the null second argument takes `DesOut`'s default.
	/// </summary>
	public static void Start() {
		unchecked {
			HxLoading.instance().State = true;
			HxLoading.instance().DesOut(new global::haxe.lang.Null<int>(3, true), default(object));
		}
	}
	
	
	/// <summary>
	/// Hide is sent only when `State` was true, so repeated `Stop` calls send at most one Hide.
	/// `State` is then cleared either way.
	/// </summary>
	public static void Stop() {
		unchecked {
			if (HxLoading.instance().State) {
				HxLoading.instance().DesOut(new global::haxe.lang.Null<int>(4, true), default(object));
			}
			
			HxLoading.instance().State = false;
		}
	}
	
	
	/// <summary>
	/// An empty nullable means true. `Screen` is stored statically before `RegisterLoad`, so any
	/// Show that `DesOut` sends during this call carries this value.
	/// </summary>
	public static void Register(string Mark, global::haxe.lang.Null<bool> __temp_screen175) {
		unchecked {
			bool screen = ( __temp_screen175.hasValue ) ? (__temp_screen175.value) : true;
			HxLoading.Screen = screen;
			HxLoading.instance().RegisterLoad(Mark);
		}
	}
	
	
	/// <summary>
	/// Also overwrites the static `Screen`, although the Hide payload does not include it; the
	/// value only shows up in a later Show.
	/// </summary>
	public static void Release(string Mark, global::haxe.lang.Null<bool> __temp_screen176) {
		unchecked {
			bool screen = ( __temp_screen176.hasValue ) ? (__temp_screen176.value) : true;
			HxLoading.Screen = screen;
			HxLoading.instance().ReleaseLoad(Mark);
		}
	}
	
	
	/// <summary>
	/// The mark is turned into a string by the runtime; a null string becomes "Normal".
	/// `RegisterFLoad` does not use the mark, so every call leads straight to `FightStart`.
	/// </summary>
	public static void RegisterFight(object mark) {
		unchecked {
			string Mark = global::haxe.lang.Runtime.toString(mark);
			if (object.ReferenceEquals(Mark, default(string))) {
				Mark = "Normal";
			}
			
			HxLoading.instance().RegisterFLoad(Mark);
		}
	}
	
	
	/// <summary>
	/// Same conversion as `RegisterFight`, then ends in `FightStop` through `ReleaseFLoad`.
	/// </summary>
	public static void ReleaseFightN(object mark) {
		unchecked {
			string Mark = global::haxe.lang.Runtime.toString(mark);
			if (object.ReferenceEquals(Mark, default(string))) {
				Mark = "Normal";
			}
			
			HxLoading.instance().ReleaseFLoad(Mark);
		}
	}
	
	
	/// <summary>
	/// Takes exactly the same path as `ReleaseFightN`.
	/// </summary>
	public static void ReleaseFight(object mark) {
		unchecked {
			string Mark = global::haxe.lang.Runtime.toString(mark);
			if (object.ReferenceEquals(Mark, default(string))) {
				Mark = "Normal";
			}
			
			HxLoading.instance().ReleaseFLoad(Mark);
		}
	}
	
	
	/// <summary>
	/// Sets `State` and sends the battle Show with no per-mark counting, so each call sends another
	/// Show.
	/// </summary>
	public static void FightStart() {
		unchecked {
			HxLoading.instance().State = true;
			HxLoading.instance().FightOut(new global::haxe.lang.Null<int>(3, true));
		}
	}
	
	
	/// <summary>
	/// Unlike `Stop`, sends the battle Hide even when `State` is already false, then clears it.
	/// </summary>
	public static void FightStop() {
		unchecked {
			HxLoading.instance().FightOut(new global::haxe.lang.Null<int>(4, true));
			HxLoading.instance().State = false;
		}
	}
	
	
	/// <summary>
	/// The `EmptyObject` constructor skips `__hx_ctor`, so the counters keep their default values;
	/// `__hx_create` ignores `arr` and builds a normal instance.
	/// </summary>
	public static new object __hx_createEmpty() {
		unchecked {
			return new HxLoading(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	public static new object __hx_create(Array arr) {
		unchecked {
			return new HxLoading();
		}
	}
	
	
	/// <summary>
	/// Acts only when the event's `EventNode` equals "Loding_Send", then branches on `EventFrom`
	/// and `EventThingsName`. Other events are ignored.
	/// </summary>
	public virtual  void event_in(object _v) {
		unchecked {
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Loding_Send")) {
				object FROM = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (global::haxe.lang.Runtime.eq(FROM, "WIN_MainScence")) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Loding")) {
						// `CurLayer` keeps this value for every later Show or Hide payload, in
						// both `DesOut` and `FightOut`, until the next such event changes it.
						HxLoading.CurLayer = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(FROM, "UIBattleLodingCommon")) {
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Complete")) {
						// A completed battle loading screen hands control to `HxFighter`; this
						// class's state is left unchanged here.
						HxFighter.Start();
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(FROM, "UIChargeLoading")) {
					// A missing `EventParam` means true; when present it is cast straight to bool
					// and passed as the `screen` argument to `Register` or `Release`.
					bool CheckNext = true;
					if (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true) != default(object)) {
						CheckNext = ((bool) (global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) );
					}
					
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Show")) {
						// The `ChargeOut` mark ("15") goes through the counted path, so a second
						// Show before a Hide does not raise `AskNum` again.
						HxLoading.Register(HxLoading.ChargeOut, new global::haxe.lang.Null<bool>(CheckNext, true));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide")) {
						HxLoading.Release(HxLoading.ChargeOut, new global::haxe.lang.Null<bool>(CheckNext, true));
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// With no value, mark defaults to 1, which matches neither case, so nothing is sent. Only 3
	/// (Show) and 4 (Hide) produce an event.
	/// </summary>
	public virtual  void FightOut(global::haxe.lang.Null<int> __temp_mark172) {
		unchecked {
			int mark = ( __temp_mark172.hasValue ) ? (__temp_mark172.value) : 1;
			switch (mark) {
				case 3:
				{
					// Builds an event whose `EventFrom` is "HxBattleLodingCommon", `EventNode` is
					// "Loding_Send", `EventThingsName` is "Show", plus a "click" entry. Its
					// `EventParam` is a nested object holding "Show" and `CurLayer` as a double,
					// for example -1.0 before any layer event. It is passed to `root.event_out`.
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBattleLodingCommon", "Loding_Send", "click", new global::haxe.lang.DynamicObject(new Array<int>(new int[]{389604849}), new Array<object>(new object[]{"Show"}), new Array<int>(new int[]{1926712687}), new Array<double>(new double[]{((double) (HxLoading.CurLayer) )})), "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 4:
				{
					// Same shape as the Show event, with "Hide" in both the nested object and
					// `EventThingsName`.
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBattleLodingCommon", "Loding_Send", "click", new global::haxe.lang.DynamicObject(new Array<int>(new int[]{389604849}), new Array<object>(new object[]{"Hide"}), new Array<int>(new int[]{1926712687}), new Array<double>(new double[]{((double) (HxLoading.CurLayer) )})), "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
			}
			
		}
	}
	
	
	/// <summary>
	/// A null second argument becomes a boxed true in `n`; mark defaults to 1, which sends nothing.
	/// Marks 3 and 4 send the general loading events through `root`.
	/// </summary>
	public virtual  void DesOut(global::haxe.lang.Null<int> __temp_mark173, object __temp_param1174) {
		unchecked {
			object n = ((( __temp_param1174 == null )) ? (((object) (((bool?) (true) ))) ) : __temp_param1174);
			int mark = ( __temp_mark173.hasValue ) ? (__temp_mark173.value) : 1;
			switch (mark) {
				case 3:
				{
					// Differs from the battle Show in `EventFrom` ("HxLodingCommon") and in the
					// nested object, which also carries the static `Screen` flag next to "Show"
					// and `CurLayer`.
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxLodingCommon", "Loding_Send", "click", new global::haxe.lang.DynamicObject(new Array<int>(new int[]{389604849, 2079436684}), new Array<object>(new object[]{"Show", HxLoading.Screen}), new Array<int>(new int[]{1926712687}), new Array<double>(new double[]{((double) (HxLoading.CurLayer) )})), "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
				case 4:
				{
					// The Hide payload carries only "Hide" and `CurLayer`, not `Screen`.
					global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxLodingCommon", "Loding_Send", "click", new global::haxe.lang.DynamicObject(new Array<int>(new int[]{389604849}), new Array<object>(new object[]{"Hide"}), new Array<int>(new int[]{1926712687}), new Array<double>(new double[]{((double) (HxLoading.CurLayer) )})), "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					break;
				}
				
				
			}
			
		}
	}
	
	
	public virtual  void ReleaseFLoad(string Mark) {
		unchecked {
			HxLoading.FightStop();
		}
	}
	
	
	public virtual  void RegisterFLoad(string Mark) {
		unchecked {
			HxLoading.FightStart();
		}
	}
	
	
	/// <summary>
	/// Acts only if the mark is currently flagged true. Example: after one `RegisterLoad`("15"),
	/// `AskNum` is 1; this call lowers it to 0, clears the flag and calls `Stop`. A second release
	/// of "15" does nothing.
	/// </summary>
	public virtual  void ReleaseLoad(string Mark) {
		unchecked {
			if (( global::Reflect.hasField(this.AskDynamic, Mark) && ((bool) (global::Reflect.field(this.AskDynamic, Mark)) ) )) {
				this.AskNum--;
				global::Reflect.setField(this.AskDynamic, Mark, false);
				if (( this.AskNum <= 0 )) {
					HxLoading.Stop();
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Acts when the mark is absent or flagged false, so registering the same mark twice counts
	/// once.
	/// </summary>
	public virtual  void RegisterLoad(string Mark) {
		unchecked {
			if (( ! (global::Reflect.hasField(this.AskDynamic, Mark)) || ! ((bool) (global::Reflect.field(this.AskDynamic, Mark)) ) )) {
				this.AskNum++;
				global::Reflect.setField(this.AskDynamic, Mark, true);
				// With `AskNum` starting at 0, this holds after every new mark, so `Start` sends a
				// Show each time. Example: registering "15" and then "3" sends two Shows and
				// leaves `AskNum` at 2.
				if (( this.AskNum > 0 )) {
					HxLoading.Start();
				}
				
			}
			
		}
	}
	
	
	public virtual  void destory() {
		unchecked {
		}
	}
	
	
	/// <summary>
	/// Resets both counters and replaces both mark maps with empty runtime objects, which discards
	/// every registered mark. `State` is left unchanged.
	/// </summary>
	public virtual  void init() {
		unchecked {
			this.AskFNum = 0;
			this.AskNum = 0;
			this.AskDynamic = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
			this.AskFDynamic = new global::haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		}
	}
	
	
	#endregion
	
	/// <summary>
	/// In the code shown, only `__hx_ctor`, `init` and the runtime setters write `AskFNum` and
	/// `AskFDynamic`; the fight methods do not read them.
	/// </summary>
	public int AskFNum;
	
	public object AskFDynamic;
	
	/// <summary>
	/// Number of marks currently flagged true in `AskDynamic`, kept in step by `RegisterLoad` and
	/// `ReleaseLoad`.
	/// </summary>
	public int AskNum;
	
	/// <summary>
	/// Runtime object keyed by mark string with a bool per mark; a released mark stays as a key
	/// with the value false.
	/// </summary>
	public object AskDynamic;
	
	/// <summary>
	/// The static constructor gives each of these mark fields its own decimal string, "0" through
	/// "33", for use as keys in `AskDynamic`.
	/// </summary>
	public static string GatherCharter;
	
	public static string BlackShop;
	
	public static string Firefighting;
	
	public static string Strengthen;
	
	public static string Sweep;
	
	public static string Hungup;
	
	public static string Ranking;
	
	public static string OnFight;
	
	public static string TattooPack;
	
	public static string Bag;
	
	public static string TattooGo;
	
	public static string CheckHero;
	
	public static string Gang;
	
	public static string UserInfo;
	
	public static string FinishTask;
	
	public static string ChargeOut;
	
	public static string OnlineGift;
	
	public static string MoneyTree;
	
	public static string Store;
	
	public static string WorldMap;
	
	public static string Suppress;
	
	public static string BlackShopManager;
	
	public static string GiftReceive;
	
	public static string Mail;
	
	public static string Gem;
	
	public static string SystemConfigure;
	
	public static string TattooShop;
	
	public static string Chat;
	
	public static string Boss;
	
	public static string LineUp;
	
	public static string CampWar;
	
	public static string Soul;
	
	public static string Common;
	
	/// <summary>
	/// Holds the instance that `instance()` lazily creates and every static method uses.
	/// </summary>
	public static HxLoading m_instance;
	
	/// <summary>
	/// Set by `Register` and `Release`; read only when `DesOut` builds a Show.
	/// </summary>
	public static bool Screen;
	
	/// <summary>
	/// Starts at -1 until a main-scene "Loding" event supplies a layer.
	/// </summary>
	public static int CurLayer = - 1;
	
	public static string Deify;
	
	public bool State = false;
	
	/// <summary>
	/// Target of every outgoing event; it is assigned only through the runtime field setters.
	/// </summary>
	public object root;
	
	public HxLoading(){
		unchecked {
			global::HxLoading.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Leaves all fields at their defaults, apart from the `State` initializer.
	/// </summary>
	public HxLoading(haxe.lang.EmptyObject empty){
		unchecked {
		}
	}
	
	
	static HxLoading(){
		unchecked {
			global::HxLoading.GatherCharter = "0";
			global::HxLoading.BlackShop = "1";
			global::HxLoading.Firefighting = "2";
			global::HxLoading.Strengthen = "3";
			global::HxLoading.Sweep = "4";
			global::HxLoading.Hungup = "5";
			global::HxLoading.Ranking = "6";
			global::HxLoading.OnFight = "7";
			global::HxLoading.TattooPack = "8";
			global::HxLoading.Bag = "9";
			global::HxLoading.TattooGo = "10";
			global::HxLoading.CheckHero = "11";
			global::HxLoading.Gang = "12";
			global::HxLoading.UserInfo = "13";
			global::HxLoading.FinishTask = "14";
			global::HxLoading.ChargeOut = "15";
			global::HxLoading.OnlineGift = "16";
			global::HxLoading.MoneyTree = "17";
			global::HxLoading.Store = "18";
			global::HxLoading.WorldMap = "19";
			global::HxLoading.Suppress = "20";
			global::HxLoading.BlackShopManager = "21";
			global::HxLoading.GiftReceive = "22";
			global::HxLoading.Mail = "23";
			global::HxLoading.Gem = "24";
			global::HxLoading.SystemConfigure = "25";
			global::HxLoading.TattooShop = "26";
			global::HxLoading.Chat = "27";
			global::HxLoading.Boss = "28";
			global::HxLoading.LineUp = "29";
			global::HxLoading.CampWar = "30";
			global::HxLoading.Soul = "31";
			global::HxLoading.Common = "32";
			global::HxLoading.Deify = "33";
		}
	}
	
	
	/// <summary>
	/// Numeric setter used by the runtime. The integer counters are cast from the double, and the
	/// object fields take the value boxed; `State` is not handled here and falls through to the
	/// base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties){
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root = @value);
				}
				
				
				case 14095718:
				{
					return global::haxe.lang.Runtime.toDouble(this.AskDynamic = @value);
				}
				
				
				case 2067567789:
				{
					return ((double) (this.AskNum = ((int) (@value) )) );
				}
				
				
				case 1812329458:
				{
					return global::haxe.lang.Runtime.toDouble(this.AskFDynamic = @value);
				}
				
				
				case 1415462201:
				{
					return ((double) (this.AskFNum = ((int) (@value) )) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}


	/// <summary>
	/// General setter by field hash. `State` is cast to bool, and the counters are converted with
	/// `Runtime.toInt`; unknown hashes go to the base class.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object @value, bool handleProperties){
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					return this.root = @value;
				}
				
				
				case 389604849:
				{
					this.State = ((bool) (@value) );
					return @value;
				}
				
				
				case 14095718:
				{
					return this.AskDynamic = @value;
				}
				
				
				case 2067567789:
				{
					return this.AskNum = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				case 1812329458:
				{
					return this.AskFDynamic = @value;
				}
				
				
				case 1415462201:
				{
					return this.AskFNum = global::haxe.lang.Runtime.toInt(@value);
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Fields are returned directly, and each method is wrapped in a `Closure` bound to this
	/// instance, so dynamic callers can invoke it later.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
		unchecked {
			switch (hash) {
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 612624596:
				{
					return new global::haxe.lang.Closure(this, "destory", 612624596);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 389604849:
				{
					return this.State;
				}
				
				
				case 14095718:
				{
					return this.AskDynamic;
				}
				
				
				case 2067567789:
				{
					return this.AskNum;
				}
				
				
				case 196683337:
				{
					return new global::haxe.lang.Closure(this, "RegisterLoad", 196683337);
				}
				
				
				case 1242878829:
				{
					return new global::haxe.lang.Closure(this, "ReleaseLoad", 1242878829);
				}
				
				
				case 1812329458:
				{
					return this.AskFDynamic;
				}
				
				
				case 1415462201:
				{
					return this.AskFNum;
				}
				
				
				case 717816873:
				{
					return new global::haxe.lang.Closure(this, "RegisterFLoad", 717816873);
				}
				
				
				case 2091177605:
				{
					return new global::haxe.lang.Closure(this, "ReleaseFLoad", 2091177605);
				}
				
				
				case 603783676:
				{
					return new global::haxe.lang.Closure(this, "DesOut", 603783676);
				}
				
				
				case 259031230:
				{
					return new global::haxe.lang.Closure(this, "FightOut", 259031230);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}


	/// <summary>
	/// Numeric getter; the counters are widened to double and the object fields are converted by
	/// the runtime.
	/// </summary>
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
		unchecked {
			switch (hash) {
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 14095718:
				{
					return global::haxe.lang.Runtime.toDouble(this.AskDynamic);
				}
				
				
				case 2067567789:
				{
					return ((double) (this.AskNum) );
				}
				
				
				case 1812329458:
				{
					return global::haxe.lang.Runtime.toDouble(this.AskFDynamic);
				}
				
				
				case 1415462201:
				{
					return ((double) (this.AskFNum) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Dispatches by method hash and returns null after any known method. A null first argument to
	/// `DesOut` or `FightOut` becomes an empty nullable, so mark falls back to 1 and no event is
	/// sent.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, Array dynargs){
		unchecked {
			switch (hash) {
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 612624596:
				{
					this.destory();
					break;
				}
				
				
				case 196683337:
				{
					this.RegisterLoad(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1242878829:
				{
					this.ReleaseLoad(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 717816873:
				{
					this.RegisterFLoad(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 2091177605:
				{
					this.ReleaseFLoad(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 603783676:
				{
					this.DesOut(haxe.lang.Null<object>.ofDynamic<int>(((object) (dynargs[0]) )), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 259031230:
				{
					this.FightOut(haxe.lang.Null<object>.ofDynamic<int>(((object) (dynargs[0]) )));
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(((object) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
	}
	
	
	/// <summary>
	/// Adds the six instance field names before the base class adds its own.
	/// </summary>
	public override   void __hx_getFields(Array<object> baseArr){
		unchecked {
			baseArr.push("root");
			baseArr.push("State");
			baseArr.push("AskDynamic");
			baseArr.push("AskNum");
			baseArr.push("AskFDynamic");
			baseArr.push("AskFNum");
			base.__hx_getFields(baseArr);
		}
	}
	
}
