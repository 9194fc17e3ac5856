/*
 * Drives a tattoo roulette panel. A lazily created singleton asks the server for the turntable
 * state, loads roulette and tattoo data through HxDataManager, and sends display and result events
 * to the object held in root through its event_out method. Opening runs MenuOpen, then UICreated
 * and InitTattooTable; D_InitTattooTable feeds SetRoulettes and LoadRoulette, and two DataReady
 * passes (Mark ROULETTE, then RouletteTATTOO) pick the current roulette, load its tattoos and then
 * call ShowRoulette. A spin goes from the TurnTattoo event through ClickTatoo to a message,
 * D_TurnTattoo reads the outcome into HarvesObj, and the TattooEnd event later shows it. The flags
 * Show, ShowRou and GuideNext and the curList array link these steps, so their order matters.
 */
using System;
using haxe.lang;

public class HxTattooGo : haxe.lang.HxObject
{
	/// <summary>
	/// Mark tagged on roulette record loads in LoadRoulette; DataReady compares the completion's
	/// EventThingsName.Mark with it to know the roulette records are ready.
	/// </summary>
	public static string ROULETTE;
	
	/// <summary>
	/// Mark tagged on tattoo sample loads in LoadTattoos; when DataReady sees it and ShowRou is
	/// set, the roulette is redrawn.
	/// </summary>
	public static string RouletteTATTOO;
	
	/// <summary>
	/// Created on the first instance() call and returned by every later call.
	/// </summary>
	public static HxTattooGo m_instance;
	
	/// <summary>
	/// Result of the last spin built by D_TurnTattoo. Type is "One", "Two" or "Many"; Index is a
	/// curList slot set only for the first two; Desc is a text summary set only for "Many". A new
	/// object replaces it on each successful spin, and TattooEnd and CallTattooResult read it.
	/// </summary>
	public object HarvesObj;
	
	/// <summary>
	/// Set by D_TurnTattoo during guide task "guidTask:105" and checked on TattooEnd to report the
	/// gain to the guide; only __hx_ctor and init set it to false.
	/// </summary>
	public bool GuideNext;
	
	/// <summary>
	/// Parallel to the items of the current roulette. Slot i holds an HxTattoo for item i, or null
	/// for a "shuangbei" item, so a slot number from the UI indexes it directly. getRouletteSample
	/// rebuilds it.
	/// </summary>
	public Array curList;
	
	/// <summary>
	/// Raised before a tattoo sample load so that the RouletteTATTOO branch of DataReady knows to
	/// redraw; cleared after that redraw.
	/// </summary>
	public bool ShowRou;
	
	/// <summary>
	/// True from InitTattooTable until the next ShowRoulette, which then frees the loading lock and
	/// shows the panel once.
	/// </summary>
	public bool Show;
	
	/// <summary>
	/// Assigned only in init, so an object made with a constructor alone has it null until init
	/// runs.
	/// </summary>
	public HxTatooPack tatooPack;
	
	/// <summary>
	/// Roulette records for the ids in RouletteArr, sorted on their index field in DataReady;
	/// CurRouletteIndex points into this array.
	/// </summary>
	public Array RouletteDArr;
	
	/// <summary>
	/// Roulette ids from openRoulettes: "nor" first when present, then whichever of adv0 to adv8
	/// exist, in that order.
	/// </summary>
	public Array<object> RouletteArr;
	
	/// <summary>
	/// Position of the shown roulette in RouletteDArr; the LeftBtn and RightBtn events keep it
	/// between 0 and length - 1.
	/// </summary>
	public int CurRouletteIndex;
	
	/// <summary>
	/// Id of the shown roulette. It goes out as "rou" with each spin, and DataReady uses it to find
	/// the matching record.
	/// </summary>
	public string CurRoulette;
	
	/// <summary>
	/// Copied from playCount in the init reply.
	/// </summary>
	public int PlayCount;
	
	public int EvilGoal;
	
	public int GoldGoal;
	
	/// <summary>
	/// Receiver of every event_out call made by ResultOut and RouletteOut, so it must be set before
	/// any output is sent.
	/// </summary>
	public object root;
	
	/// <summary>
	/// Applies the field defaults in __hx_ctor but does not call init; instance() is the path that
	/// also runs init.
	/// </summary>
	public HxTattooGo()
	{
		unchecked
		{
			global::HxTattooGo.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Bare constructor used by __hx_createEmpty. It skips __hx_ctor, so fields keep the C#
	/// defaults and CurRoulette stays null rather than empty.
	/// </summary>
	public HxTattooGo(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Sets the two Mark strings once, before any use of the type.
	/// </summary>
	static HxTattooGo()
	{
		unchecked
		{
			// DataReady compares these values with Runtime.eq, so they must match the Marks sent
			// with the loads.
			global::HxTattooGo.ROULETTE = "ROULETTE";
			global::HxTattooGo.RouletteTATTOO = "RouletteTattoo";
		}
	}
	
	
	/// <summary>
	/// Shared setup for the normal constructor: clears the three flags, points at roulette 0 and
	/// sets an empty current roulette id.
	/// </summary>
	public static void __hx_ctor(global::HxTattooGo __temp_me293)
	{
		unchecked
		{
			__temp_me293.GuideNext = false;
			__temp_me293.ShowRou = false;
			__temp_me293.Show = false;
			__temp_me293.CurRouletteIndex = 0;
			__temp_me293.CurRoulette = string.Empty;
		}
	}
	
	
	/// <summary>
	/// The first call builds the object and runs init, so tatooPack is filled; every later call
	/// returns that same object.
	/// </summary>
	public static global::HxTattooGo instance()
	{
		unchecked
		{
			if (global::HxTattooGo.m_instance == null)
			{
				global::HxTattooGo.m_instance = new global::HxTattooGo();
				global::HxTattooGo.m_instance.init();
			}
			
			return global::HxTattooGo.m_instance;
		}
	}
	
	
	/// <summary>
	/// Builds an instance through the bare constructor with no field setup, for the runtime's
	/// empty-object creation.
	/// </summary>
	public static object __hx_createEmpty()
	{
		unchecked
		{
			return new global::HxTattooGo(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	/// <summary>
	/// Runtime factory; it ignores the argument array and runs the normal constructor, without
	/// init.
	/// </summary>
	public static object __hx_create(global::Array arr)
	{
		unchecked
		{
			return new global::HxTattooGo();
		}
	}
	
	
	/// <summary>
	/// Completion handler for HxDataManager loads, told apart by EventThingsName.Mark. For ROULETTE
	/// it turns the id list into sorted records and starts loading the current roulette's tattoos.
	/// For RouletteTATTOO it redraws only if ShowRou was raised. Any other Mark is ignored.
	/// </summary>
	public virtual void DataReady(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), global::HxTattooGo.ROULETTE))
			{
				// Rebuilt from scratch on each roulette load, so records from an older id list do
				// not linger.
				this.RouletteDArr = new global::Array<object>(new object[]{});
				{
					int _g = 0;
					// Fetches one record per id in RouletteArr; the sort below then sets the final
					// order.
					int _g1 = this.RouletteArr.length;
					while (( _g < _g1 ))
					{
						int i = _g++;
						global::haxe.lang.Runtime.callField(((global::Array) (this.RouletteDArr) ), "push", 1247875546, new global::Array<object>(new object[]{global::HxDataManager.instance().getRouletteSO(global::haxe.lang.Runtime.toString(this.RouletteArr[i]))}));
					}
					
				}
				
				// Sorts on each record's index field, so Left and Right follow the data rather
				// than the order of the ids.
				global::HxArraySort.sortByKey(((global::Array) (this.RouletteDArr) ), "index", default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
				// Looks up CurRoulette by the records' id field; after SetRoulettes that is the
				// "nor" id whenever the server sent one.
				this.CurRouletteIndex = global::HxArraySort.GetArrayIndex(((global::Array) (this.RouletteDArr) ), ((object) (this.CurRoulette) ), "id");
				// Loading the chosen record's tattoos raises ShowRou, so the later RouletteTATTOO
				// completion draws the panel.
				this.LoadTattoosByRoulette(this.RouletteDArr[this.CurRouletteIndex]);
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Mark", 858745901, true), global::HxTattooGo.RouletteTATTOO))
			{
				// Redraws only when a roulette load asked for it, then clears the flag so a
				// repeated completion draws nothing.
				if (this.ShowRou)
				{
					this.ShowRoulette();
					this.ShowRou = false;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Replays the stored spin result: it sends TattooGet with HarvesObj, then opens the result
	/// panel unless Type is "One", which shows notice text 83 instead.
	/// </summary>
	public virtual void CallTattooResult()
	{
		unchecked
		{
			this.ResultOut(new global::haxe.lang.Null<int>(1, true), this.HarvesObj);
			if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.HarvesObj, "Type", 937565914, true), "One"))
			{
				this.ResultOut(new global::haxe.lang.Null<int>(3, true), null);
			}
			else
			{
				global::HxMessageManager.Notice(global::HxTEXT.OneString(83), default(global::haxe.lang.Null<bool>));
			}
			
		}
	}
	
	
	/// <summary>
	/// Picks the curList slot for a won tattoo. It collects every slot whose protoId equals id and
	/// returns one of them at random. Example: protoIds [a, b, a] with id "a" give candidates [0,
	/// 2], and Std.random(2) picks the first or second of them.
	/// </summary>
	public virtual int getIndex(string id)
	{
		unchecked
		{
			global::Array<int> arr = new global::Array<int>(new int[]{});
			{
				int _g = 0;
				// curList comes from getRouletteSample, so this must run after the current
				// roulette was drawn.
				int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.curList) ), "length", 520590566, true)) );
				while (( _g < _g1 ))
				{
					int i = _g++;
					// Null slots are the "shuangbei" items and have no protoId to read.
					if (( this.curList[i] == null )) continue;
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.curList[i], "protoId", 2089727203, true), ((object) (id) )))
					{
						arr.push(i);
					}
					
				}
				
			}
			
			// Std.random(n) yields 0 to n - 1, so each matching slot is equally likely.
			return arr[global::Std.random(arr.length)];
		}
	}
	
	
	/// <summary>
	/// Handles a spin reply. A nonzero code reports the error, frees the loading lock and sends
	/// IsVIP. Otherwise it refreshes purse and points, classifies the won tattoos into HarvesObj,
	/// and sends RefreshOwns and then TattooStart with Type and Index.
	/// </summary>
	public virtual void D_TurnTattoo(object _v)
	{
		unchecked
		{
			if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
			{
				global::HxTatooPack.instance().Exception(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
				global::HxLoading.Release(global::HxLoading.TattooGo, default(global::haxe.lang.Null<bool>));
				// Every error code ends in IsVIP, the same output ClickTatoo sends for a refused
				// multiplier.
				this.RouletteOut(new global::haxe.lang.Null<int>(6, true), null);
				return;
			}
			
			// Purse and points are set before the shop status is read for RefreshOwns below.
			global::HxRoleUser.instance().refreshPurse(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "purse", 1250808991, true))
			;
			this.tatooPack.TattooShop.SetPoints(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "points", 1999508003, true), new global::haxe.lang.Null<bool>(true, true))
			;
			// Each entry has a name and a nums count; every branch below reads only these two
			// fields.
			global::Array a = ((global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "tattoos", 936670534, true)) );
			// A fresh object on each spin, so Index or Desc from an older result never carries
			// over.
			this.HarvesObj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			// "One": exactly one entry and its nums is 1; getIndex then picks its slot.
			if (( ((int) (global::haxe.lang.Runtime.getField_f(((object) (a) ), "length", 520590566, true)) ) == 1 ) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(a[0], "nums", 1225695085, true), ((object) (1) )))
			{
				global::haxe.lang.Runtime.setField(((object) (this.HarvesObj) ), "Type", 937565914, ((object) ("One") ));
				global::haxe.lang.Runtime.setField(((object) (this.HarvesObj) ), "Index", 1363282674, ((object) (this.getIndex(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(a[0], "name", 1224700491, true)))) ));
			}
			else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "content", 427265337, true), "resultMap", 1920696767, true), "x2", 26810, true), ((object) (1) )) && ( ((int) (global::haxe.lang.Runtime.getField_f(((object) (a) ), "length", 520590566, true)) ) == 1 ) && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(a[0], "nums", 1225695085, true), ((object) (2) )))
			{
				// "Two": resultMap.x2 is 1 and the single entry has nums 2. Example: one entry
				// with nums 2 but x2 of 0 falls through to "Many".
				global::haxe.lang.Runtime.setField(((object) (this.HarvesObj) ), "Type", 937565914, ((object) ("Two") ));
				global::haxe.lang.Runtime.setField(((object) (this.HarvesObj) ), "Index", 1363282674, ((object) (this.getIndex(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(a[0], "name", 1224700491, true)))) ));
			}
			else
			{
				// "Many" covers every other outcome, including several entries, and stores a Desc
				// summary but no Index.
				global::haxe.lang.Runtime.setField(((object) (this.HarvesObj) ), "Type", 937565914, ((object) ("Many") ));
				int num = 0;
				{
					int _g = 0;
					int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (a) ), "length", 520590566, true)) );
					while (( _g < _g1 ))
					{
						int i = _g++;
						// Sums the counts. Example: nums 2, 1 and 3 give num 6, which replaces X
						// in text 81.
						num = ( num + global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(a[i], "nums", 1225695085, true)) );
					}
					
				}
				
				// Header uses the same markup tags as the rest of the class, with text 81 showing
				// the total, followed by ":" and a line tag.
				string str = ( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((object) ("<s:0.05><c:ffff00>") ), global::HxTEXT.OneString(81).Replace("X", global::haxe.lang.Runtime.toString(num))), ((object) (":<n>") )) );
				global::Array arr = new global::Array<object>(new object[]{});
				{
					int _g2 = 0;
					int _g11 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (a) ), "length", 520590566, true)) );
					while (( _g2 < _g11 ))
					{
						int i1 = _g2++;
						object TTT = null;
						// Looks up each won tattoo's record by name and pairs it with its reply
						// entry as fields Da and Tattoo.
						object TTs = global::HxDataManager.instance().getTattooSO(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(a[i1], "name", 1224700491, true)));
						TTT = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{15261, 1021164205}), new global::Array<object>(new object[]{a[i1], TTs}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
						global::haxe.lang.Runtime.callField(((object) (arr) ), "push", 1247875546, new global::Array<object>(new object[]{TTT}));
					}
					
				}
				
				// Orders the pairs by the quality of their Tattoo record before listing them.
				arr = global::HxArraySort.sortByKey(((global::Array) (arr) ), "Tattoo.quality", new global::haxe.lang.Null<int>(0, true), default(global::haxe.lang.Null<int>));
				int f_index = 0;
				{
					int _g3 = 0;
					int _g12 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true)) );
					while (( _g3 < _g12 ))
					{
						int j = _g3++;
						object TT = global::haxe.lang.Runtime.getField(arr[j], "Tattoo", 1021164205, true);
						// Each entry adds the color for its quality from HxConstant.getColor, the
						// name, then " X " and the count from Da.
						str = ( global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((object) ("<c:") ), ((object) (global::HxConstant.getColor(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(TT, "quality", 1145832639, true))) ))) )), ((object) (">   ") )), ((object) (global::Std.@string(global::haxe.lang.Runtime.getField(TT, "name", 1224700491, true))) )), ((object) (" X ") )), ((object) (global::Std.@string(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(arr[j], "Da", 15261, true), "nums", 1225695085, true))) )), ((object) ("   ") ))) );
						// Adds a line tag after every third entry. Example: seven entries get tags
						// after the 3rd and 6th, giving lines of 3, 3 and 1.
						if (( f_index % 3 == 2 ))
						{
							str = ( global::haxe.lang.Runtime.concat(str, ((object) ("<n>") )) );
						}
						
						f_index++;
					}
					
				}
				
				global::haxe.lang.Runtime.setField(((object) (this.HarvesObj) ), "Desc", 759138929, ((object) (str) ));
			}
			
			// RefreshOwns carries the shop status; TattooStart carries only Type and Index from
			// HarvesObj.
			this.ResultOut(new global::haxe.lang.Null<int>(5, true), this.tatooPack.TattooShop.GetStatus());
			this.RouletteOut(new global::haxe.lang.Null<int>(5, true), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{937565914, 1363282674}), new global::Array<object>(new object[]{global::haxe.lang.Runtime.getField(this.HarvesObj, "Type", 937565914, true), global::haxe.lang.Runtime.getField(this.HarvesObj, "Index", 1363282674, true)}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})))
			;
			// Only during guide task "guidTask:105": GuideNext turns true if any won name lacks
			// the substring "wenmo", because split then returns a single part. Example:
			// "abc".split("wenmo") has length 1, which is below 2.
			if (global::System.Object.Equals(global::HxNewGuide.instance().CurTaskId(), "guidTask:105"))
			{
				{
					int _g4 = 0;
					int _g13 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (a) ), "length", 520590566, true)) );
					while (( _g4 < _g13 ))
					{
						int j1 = _g4++;
						if (global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(a[j1], "name", 1224700491, true), "split", 24046298, new global::Array<object>(new object[]{((object) ("wenmo") )})), "length", 520590566, true), ((object) (2) )) < 0)
						{
							this.GuideNext = true;
						}
						
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles the turntable init reply. A nonzero code reports the error and frees the loading
	/// lock without drawing. Otherwise it stores playCount, the backpack's expPool and points, and
	/// passes openRoulettes to SetRoulettes, which starts the roulette load chain.
	/// </summary>
	public virtual void D_InitTattooTable(object _v)
	{
		unchecked
		{
			if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true), ((object) (0) )))
			{
				global::HxTatooPack.instance().Exception(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
				global::HxLoading.Release(global::HxLoading.TattooGo, default(global::haxe.lang.Null<bool>));
				return;
			}
			
			// content is expected to hold playCount, backpack.expPool, points and openRoulettes.
			object cont = global::haxe.lang.Runtime.getField(_v, "content", 427265337, true);
			this.PlayCount = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(cont, "playCount", 1799844411, true))) );
			this.tatooPack.SetExpPool(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(cont, "backpack", 578310272, true), "expPool", 350342169, true))) ));
			this.tatooPack.TattooShop.SetPoints(global::haxe.lang.Runtime.getField(cont, "points", 1999508003, true), new global::haxe.lang.Null<bool>(true, true));
			this.SetRoulettes(global::haxe.lang.Runtime.getField(cont, "openRoulettes", 2088846293, true));
		}
	}
	
	
	/// <summary>
	/// Sends a spin with _v as the multiplier after a VIP gate. At VIP levels 0 to 3 the multiplier
	/// may be at most NeedMoneys[level]; level 4 and up skip the check. Example: level 2 allows up
	/// to 5, so 10 is refused with a notice built from "Vip", the position of 10 in NeedMoneys,
	/// text 79, "10" and text 80.
	/// </summary>
	public virtual void ClickTatoo(object _v)
	{
		unchecked
		{
			// Multiplier cap by VIP level; the gate below reads slots 0 to 3 only, since it
			// requires a level below 4.
			global::Array<int> NeedMoneys = new global::Array<int>(new int[]{1, 1, 5, 10, 50});
			if (( ((global::HxRoleUser.instance().getviplevel() < 4)) && (( global::haxe.lang.Runtime.compare(((object) (_v) ), ((object) (((int) (NeedMoneys[((global::HxRoleUser.instance().getviplevel() < 4) ? (global::HxRoleUser.instance().getviplevel()) : (((int) (-1) )))]) )) )) > 0 )) ))
			{
				global::HxMessageManager.Notice(( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((object) ("Vip") ), global::haxe.lang.Runtime.toString(((object) (global::HxArraySort.GetArrayIndex(((global::Array) (NeedMoneys) ), ((object) (_v) ), null)) ))), ((object) (global::HxTEXT.OneString(79)) )), ((object) (global::Std.@string(_v)) )), ((object) (global::HxTEXT.OneString(80)) )) ), default(global::haxe.lang.Null<bool>))
				;
				// A refusal ends like the error path in D_TurnTattoo: the loading lock is freed
				// and IsVIP is sent.
				global::HxLoading.Release(global::HxLoading.TattooGo, default(global::haxe.lang.Null<bool>));
				this.RouletteOut(new global::haxe.lang.Null<int>(6, true), null);
				return;
			}
			
			global::HxMessage sendMessage = new global::HxMessage();
			sendMessage.code = global::HxMessageCode.U_RUN_TATTOO;
			// Body text is built by concatenation. Example: _v 5 and CurRoulette "r1" give {
			// "multip":5,"rou":"r1"}.
			sendMessage.serverData = ( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((object) ("{ \"multip\":") ), global::Std.@string(_v)), ((object) (",\"rou\":\"") )), ((object) (this.CurRoulette) )), ((object) ("\"}") )) );
			global::HxMessageManager.instance().sendMessage(sendMessage.gcontent());
		}
	}
	
	
	/// <summary>
	/// Raises Show so the next ShowRoulette frees the loading lock and opens the panel, then
	/// requests the turntable state.
	/// </summary>
	public virtual void InitTattooTable()
	{
		unchecked
		{
			this.Show = true;
			global::HxMessage sendMessage = new global::HxMessage();
			sendMessage.code = global::HxMessageCode.U_INIT_TATOO_TURNTABLE;
			global::HxMessageManager.instance().sendMessage(sendMessage.gcontent());
		}
	}
	
	
	/// <summary>
	/// Builds the view data for the current roulette and rebuilds curList to match. Each item
	/// becomes an entry with a heads map, its id and Index, its slot in curList; "shuangbei" items
	/// use HxTattoo.X2Map and leave a null slot. Button flags, owned status, tips and a cost line
	/// are added too.
	/// </summary>
	public virtual object getRouletteSample()
	{
		unchecked
		{
			// When this slot is null, an empty object is returned and curList keeps its old
			// contents.
			object Sample = this.RouletteDArr[this.CurRouletteIndex];
			if (( Sample != null ))
			{
				object Return_Obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				// Tells the UI whether a neighbor exists on each side. Example: with 3 roulettes
				// at index 0, LeftBtn is false and RightBtn true.
				global::haxe.lang.Runtime.setField(((object) (Return_Obj) ), "LeftBtn", 1109989493, ((bool) (( this.CurRouletteIndex > 0 )) ));
				global::haxe.lang.Runtime.setField(((object) (Return_Obj) ), "RightBtn", 1036254208, ((bool) (( this.CurRouletteIndex < ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.RouletteDArr) ), "length", 520590566, true)) - 1 )) )) );
				global::haxe.lang.Runtime.setField(((object) (Return_Obj) ), "Type", 937565914, global::haxe.lang.Runtime.getField(((object) (Sample) ), "name", 1224700491, true));
				global::haxe.lang.Runtime.setField(((object) (Return_Obj) ), "Tattoo", 1021164205, ((object) (new global::Array<object>(new object[]{})) ));
				global::haxe.lang.Runtime.setField(((object) (Return_Obj) ), "Index", 1363282674, ((object) (string.Empty) ));
				// items is a JSON string on the record, parsed again on each call;
				// LoadTattoosByRoulette parses the same field for ids.
				global::Array items = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (Sample) ), "items", 1108126720, true)))) );
				global::Array arr = new global::Array<object>(new object[]{});
				// A new list on each call, so slot numbers from an older roulette stop matching
				// after a redraw.
				this.curList = new global::Array<object>(new object[]{});
				{
					int _g = 0;
					int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (items) ), "length", 520590566, true)) );
					while (( _g < _g1 ))
					{
						int i = _g++;
						if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(items[i], "id", 23515, true), ((object) ("shuangbei") )))
						{
							{
								global::HxTattoo TT = new global::HxTattoo();
								TT.protoId = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(items[i], "id", 23515, true));
								global::haxe.lang.Runtime.callField(((object) (this.curList) ), "push", 1247875546, new global::Array<object>(new object[]{TT}));
								object obj = null;
								// Read after the push, so the value equals this item's slot in
								// curList and its position in items.
								int index = ( ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.curList) ), "length", 520590566, true)) ) - 1 );
								object heads = TT.HeadMap();
								obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 645151429}), new global::Array<object>(new object[]{heads, TT.protoId}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{index}));
								global::haxe.lang.Runtime.callField(((object) (arr) ), "push", 1247875546, new global::Array<object>(new object[]{obj}));
							}
							
						}
						else
						{
							{
								// The null placeholder keeps curList aligned with items at the
								// double slot.
								global::haxe.lang.Runtime.callField(((object) (this.curList) ), "push", 1247875546, new global::Array<object>(new object[]{null}));
								object obj1 = null;
								int index1 = ( ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.curList) ), "length", 520590566, true)) ) - 1 );
								object heads1 = global::HxTattoo.X2Map();
								obj1 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3850876, 645151429}), new global::Array<object>(new object[]{heads1, "shuangbei"}), new global::Array<int>(new int[]{1363282674}), new global::Array<double>(new double[]{index1}));
								global::haxe.lang.Runtime.callField(((object) (arr) ), "push", 1247875546, new global::Array<object>(new object[]{obj1}));
							}
							
						}
						
					}
					
				}
				
				global::haxe.lang.Runtime.setField(((object) (Return_Obj) ), "Tattoo", 1021164205, ((object) (arr) ));
				// Own is the shop status, the same value sent with RefreshOwns after a spin.
				global::haxe.lang.Runtime.setField(((object) (Return_Obj) ), "Own", 3955238, this.tatooPack.TattooShop.GetStatus());
				global::haxe.lang.Runtime.setField(((object) (Return_Obj) ), "RouletteTips", 2029516268, ((object) (( global::haxe.lang.Runtime.concat(((object) ("<s:0.045><c:ffffff>") ), global::Std.@string(global::haxe.lang.Runtime.getField(((object) (Sample) ), "tips", 1291636408, true))) )) ));
				// Take starts with text 76; one cost part is appended below.
				global::haxe.lang.Runtime.setField(((object) (Return_Obj) ), "Take", 936371303, ((object) (( global::haxe.lang.Runtime.concat(((object) ("<s:0.045><c:ffffff>") ), global::HxTEXT.OneString(76)) )) ));
				// Shows the gold cost when the record's gold is nonzero, otherwise a copper cost
				// that grows with player level.
				if (!global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(((object) (Sample) ), "gold", 1147769504, true), ((object) (0) )))
				{
					global::haxe.lang.Runtime.setField(((object) (Return_Obj) ), "Take", 936371303, ((object) (( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (Return_Obj) ), "Take", 936371303, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((object) ("<s:0.045><c:ffffff>") ), global::Std.@string(global::haxe.lang.Runtime.getField(((object) (Sample) ), "gold", 1147769504, true))), global::HxTEXT.OneString(77))) )) ));
				}
				else
				{
					// Copper cost is copper + copperLevelTime × floor(level / 13), shown as at
					// least 2000. Example: copper 1000, time 50, level 40 gives 1000 + 50 × 3 =
					// 1150, displayed as 2000; copper 1800, time 100, level 65 gives 2300.
					double copper = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.plus(global::haxe.lang.Runtime.getField(((object) (Sample) ), "copper", 1227642649, true), ((object) (( global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (Sample) ), "copperLevelTime", 1811250520, true)) * ((int) (global::System.Math.Floor(( global::HxRoleUser.instance().getLevel() / 13d ))) ) )) )));
					global::haxe.lang.Runtime.setField(((object) (Return_Obj) ), "Take", 936371303, ((object) (( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (Return_Obj) ), "Take", 936371303, true)), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((object) ("<s:0.045><c:ffffff>") ), global::haxe.lang.Runtime.toString(((object) (( ( copper > 2000d ) ? copper : 2000d )) ))), global::HxTEXT.OneString(78))) )) ));
				}
				
				return Return_Obj;
			}
			
			// Empty object when the current slot holds no record.
			return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		}
	}
	
	
	/// <summary>
	/// Sends TattooInit with fresh view data. On the first call after InitTattooTable it also frees
	/// the loading lock, clears Show and shows the panel, so later roulette switches only refresh
	/// it.
	/// </summary>
	public virtual void ShowRoulette()
	{
		unchecked
		{
			this.RouletteOut(new global::haxe.lang.Null<int>(1, true), this.getRouletteSample());
			if (this.Show)
			{
				global::HxLoading.Release(global::HxLoading.TattooGo, default(global::haxe.lang.Null<bool>));
				this.Show = false;
				this.RouletteOut(new global::haxe.lang.Null<int>(3, true), null);
			}
			
		}
	}
	
	
	/// <summary>
	/// Makes roulette the current one: stores its id in CurRoulette, collects the ids of its items
	/// and loads their tattoo data. A null roulette changes nothing.
	/// </summary>
	public virtual void LoadTattoosByRoulette(object roulette)
	{
		unchecked
		{
			if (( roulette != null ))
			{
				global::Array<object> TattooIdArr = new global::Array<object>(new object[]{});
				this.CurRoulette = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(roulette, "id", 23515, true));
				// Every item id is collected, "shuangbei" included when present.
				global::Array Arr = ((global::Array) (global::haxe.Json.parse(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(roulette, "items", 1108126720, true)))) );
				{
					int _g = 0;
					int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (Arr) ), "length", 520590566, true)) );
					while (( _g < _g1 ))
					{
						int i = _g++;
						TattooIdArr.push(global::haxe.lang.Runtime.getField(Arr[i], "id", 23515, true));
					}
					
				}
				
				// Raised before the load starts, so its completion redraws the panel.
				this.ShowRou = true;
				this.LoadTattoos(((global::Array<object>) (((global::Array<object>) (TattooIdArr) )) ));
			}
			
		}
	}
	
	
	/// <summary>
	/// Requests tattoo records for the ids with Mark RouletteTATTOO, the tag DataReady tests for,
	/// and the LOAD_TattooSample value from HxDataManager.
	/// </summary>
	public virtual void LoadTattoos(global::Array<object> IdArr)
	{
		unchecked
		{
			global::HxDataManager.instance().loadTattoosByIds(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{global::HxTattooGo.RouletteTATTOO}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{global::HxDataManager.LOAD_TattooSample})), ((global::Array<object>) (IdArr) ));
		}
	}
	
	
	/// <summary>
	/// Requests roulette records for the ids with Mark ROULETTE, the tag DataReady tests before
	/// building RouletteDArr.
	/// </summary>
	public virtual void LoadRoulette(global::Array<object> IdArr)
	{
		unchecked
		{
			global::HxDataManager.instance().loadRouletteByIds(((global::Array<object>) (IdArr) ), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{858745901}), new global::Array<object>(new object[]{global::HxTattooGo.ROULETTE}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{})));
		}
	}
	
	
	/// <summary>
	/// Rebuilds RouletteArr from the openRoulettes object, then loads the records. Example: {nor:
	/// a, adv2: c} gives [a, c] and CurRoulette "a". Without "nor", CurRoulette keeps its previous
	/// value.
	/// </summary>
	public virtual void SetRoulettes(object IdObj)
	{
		unchecked
		{
			this.RouletteArr = new global::Array<object>(new object[]{});
			if (global::Reflect.hasField(((object) (IdObj) ), "nor"))
			{
				this.CurRoulette = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (IdObj) ), "nor", 5495057, false));
				this.RouletteArr.push(this.CurRoulette);
			}
			
			if (global::Reflect.hasField(((object) (IdObj) ), "adv0"))
			{
				this.RouletteArr.push(global::haxe.lang.Runtime.getField(((object) (IdObj) ), "adv0", 1080687261, false));
			}
			
			if (global::Reflect.hasField(((object) (IdObj) ), "adv1"))
			{
				this.RouletteArr.push(global::haxe.lang.Runtime.getField(((object) (IdObj) ), "adv1", 1080687262, false));
			}
			
			if (global::Reflect.hasField(((object) (IdObj) ), "adv2"))
			{
				this.RouletteArr.push(global::haxe.lang.Runtime.getField(((object) (IdObj) ), "adv2", 1080687263, false));
			}
			
			if (global::Reflect.hasField(((object) (IdObj) ), "adv3"))
			{
				this.RouletteArr.push(global::haxe.lang.Runtime.getField(((object) (IdObj) ), "adv3", 1080687264, false));
			}
			
			if (global::Reflect.hasField(((object) (IdObj) ), "adv4"))
			{
				this.RouletteArr.push(global::haxe.lang.Runtime.getField(((object) (IdObj) ), "adv4", 1080687265, false));
			}
			
			if (global::Reflect.hasField(((object) (IdObj) ), "adv5"))
			{
				this.RouletteArr.push(global::haxe.lang.Runtime.getField(((object) (IdObj) ), "adv5", 1080687266, false));
			}
			
			if (global::Reflect.hasField(((object) (IdObj) ), "adv6"))
			{
				this.RouletteArr.push(global::haxe.lang.Runtime.getField(((object) (IdObj) ), "adv6", 1080687267, false));
			}
			
			if (global::Reflect.hasField(((object) (IdObj) ), "adv7"))
			{
				this.RouletteArr.push(global::haxe.lang.Runtime.getField(((object) (IdObj) ), "adv7", 1080687268, false));
			}
			
			if (global::Reflect.hasField(((object) (IdObj) ), "adv8"))
			{
				this.RouletteArr.push(global::haxe.lang.Runtime.getField(((object) (IdObj) ), "adv8", 1080687269, false));
			}
			
			this.LoadRoulette(((global::Array<object>) (((global::Array<object>) (this.RouletteArr) )) ));
		}
	}
	
	
	/// <summary>
	/// Returns null on every call.
	/// </summary>
	public virtual object getRoulettesById()
	{
		return null;
	}
	
	
	/// <summary>
	/// Registers the loading lock under HxLoading.TattooGo, then asks HxCreate to build the window
	/// for WIN_Tattoo with this object; ShowRoulette or an error path frees the lock later.
	/// </summary>
	public virtual void MenuOpen()
	{
		unchecked
		{
			global::HxLoading.Register(global::HxLoading.TattooGo, default(global::haxe.lang.Null<bool>));
			object winCreate = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{3955238}), new global::Array<object>(new object[]{this}), new global::Array<int>(new int[]{1570215671}), new global::Array<double>(new double[]{global::HxWinIds.WIN_Tattoo}));
			global::HxCreate.Create(((object) (winCreate) ), new global::haxe.lang.Null<bool>(true, true));
		}
	}
	
	
	/// <summary>
	/// Runs once the window exists: sends the init request and reports the panel open to the guide.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		unchecked
		{
			this.InitTattooTable();
			global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_TATTOO, ((object) (global::HxGuideCondition.PARAMS_OPEN_PANEL) ));
		}
	}
	
	
	/// <summary>
	/// Entry point for UI events. Only EventNode "Tattoo" is handled. From "UITattooTurn" each
	/// EventThingsName maps to one action; from "UITattooGet" only Hide is handled. Other events
	/// are ignored.
	/// </summary>
	public virtual void event_in(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Tattoo"))
			{
				object from = global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (global::haxe.lang.Runtime.eq(from, "UITattooTurn"))
				{
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "WearTattoo"))
					{
						// Stores EventParam as HxBag.WinId before opening the tattoo pack window.
						global::HxBag.WinId = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
						global::HxTatooPack.instance().OpenWindow();
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "TattooShop"))
					{
						// Stores EventParam as the shop's UTattooGo before opening the shop.
						global::HxTatooPack.instance().TattooShop.UTattooGo = global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
						global::HxTatooPack.instance().TattooShop.MenuOpen();
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "LeftBtn"))
					{
						// At the first roulette the move is refused with notice text 73's
						// counterpart, text 72; otherwise the previous roulette is loaded and
						// redrawn.
						if (( this.CurRouletteIndex > 0 ))
						{
							this.CurRouletteIndex--;
							this.ShowRou = true;
							this.LoadTattoosByRoulette(this.RouletteDArr[this.CurRouletteIndex]);
						}
						else
						{
							global::HxMessageManager.Notice(global::HxTEXT.OneString(72), default(global::haxe.lang.Null<bool>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "RightBtn"))
					{
						// At the last roulette the move is refused with notice text 73.
						if (( this.CurRouletteIndex < ( ((int) (global::haxe.lang.Runtime.getField_f(((object) (this.RouletteDArr) ), "length", 520590566, true)) ) - 1 ) ))
						{
							this.CurRouletteIndex++;
							this.ShowRou = true;
							this.LoadTattoosByRoulette(this.RouletteDArr[this.CurRouletteIndex]);
						}
						else
						{
							global::HxMessageManager.Notice(global::HxTEXT.OneString(73), default(global::haxe.lang.Null<bool>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "TurnTattoo"))
					{
						// EventParam is the multiplier passed to ClickTatoo.
						this.ClickTatoo(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "TattooClick"))
					{
						// Index is the curList slot assigned by getRouletteSample; the null double
						// slot shows no tips.
						int t_index = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Index", 1363282674, true))) );
						if (( this.curList[t_index] != null ))
						{
							global::HxDes.CreateTips(((object) (this.curList[t_index]) ), new global::haxe.lang.Null<int>(t_index, true), default(global::haxe.lang.Null<bool>));
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "TattooEnd"))
					{
						// Ends a spin: sends TattooGet with HarvesObj. Only "Many" opens the
						// result panel, while "One" and "Two" show notice text 83. When GuideNext
						// is set, the guide also hears the gain event.
						this.ResultOut(new global::haxe.lang.Null<int>(1, true), this.HarvesObj);
						if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(this.HarvesObj, "Type", 937565914, true), "Many"))
						{
							this.ResultOut(new global::haxe.lang.Null<int>(3, true), null);
						}
						else
						{
							global::HxMessageManager.Notice(global::HxTEXT.OneString(83), default(global::haxe.lang.Null<bool>));
						}
						
						if (this.GuideNext)
						{
							global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_TURN_GAIN_TATTOO, "ws:shanbiB1");
						}
						
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
					{
						// Hides the turn panel; RouletteOut with Mark 4 also reports the panel
						// closed to the guide.
						this.RouletteOut(new global::haxe.lang.Null<int>(4, true), null);
					}
					else if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "TurnNow"))
					{
						// TurnNow only shows notice text 75.
						global::HxMessageManager.Notice(global::HxTEXT.OneString(75), default(global::haxe.lang.Null<bool>));
					}
					
				}
				else if (global::haxe.lang.Runtime.eq(from, "UITattooGet"))
				{
					if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
					{
						// Hide from this source closes the result panel.
						this.ResultOut(new global::haxe.lang.Null<int>(4, true), null);
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Sends one output to root.event_out, chosen by Mark. Marks 1 (TattooGet) and 5 (RefreshOwns)
	/// go out as "HxTattooTurnAccept"; Marks 3 (Show) and 4 (Hide) go out as "HxTattooGet". Each
	/// event carries EventFrom, EventNode "Tattoo", "click", EventParam and EventThingsName. Mark 2
	/// or any unlisted value sends nothing.
	/// </summary>
	public virtual void ResultOut(global::haxe.lang.Null<int> __temp_mark291, object param)
	{
		unchecked
		{
			// A missing Mark is treated as 1.
			int Mark = __temp_mark291.hasValue ? __temp_mark291.value : ((int) (1) );
			{
				int __temp_switch286 = ((int) (Mark) );
				switch (__temp_switch286)
				{
					case 1:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array<object>) (((global::Array<object>) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooTurnAccept", "Tattoo", "click", param, "TattooGet"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}))) )) );
						break;
					}
					
					case 3:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array<object>) (((global::Array<object>) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooGet", "Tattoo", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}))) )) );
						break;
					}
					
					case 4:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array<object>) (((global::Array<object>) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooGet", "Tattoo", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}))) )) );
						break;
					}
					
					case 5:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array<object>) (((global::Array<object>) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooTurnAccept", "Tattoo", "click", param, "RefreshOwns"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}))) )) );
						break;
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Same event shape for the turn panel. Marks 1 (TattooInit), 5 (TattooStart) and 6 (IsVIP) go
	/// out as "HxTattooTurnAccept"; Marks 3 (Show) and 4 (Hide) go out as "HxTattooTurn". Mark 4
	/// also reports the panel closed to the guide. Mark 2 or unlisted values send nothing.
	/// </summary>
	public virtual void RouletteOut(global::haxe.lang.Null<int> __temp_mark292, object param)
	{
		unchecked
		{
			// A missing Mark is treated as 1.
			int Mark = __temp_mark292.hasValue ? __temp_mark292.value : ((int) (1) );
			{
				int __temp_switch287 = ((int) (Mark) );
				switch (__temp_switch287)
				{
					case 1:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array<object>) (((global::Array<object>) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooTurnAccept", "Tattoo", "click", param, "TattooInit"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}))) )) );
						break;
					}
					
					case 3:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array<object>) (((global::Array<object>) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooTurn", "Tattoo", "click", param, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}))) )) );
						break;
					}
					
					case 4:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array<object>) (((global::Array<object>) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooTurn", "Tattoo", "click", param, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}))) )) );
						global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.ACT_PANEL_TATTOO, ((object) (global::HxGuideCondition.PARAMS_CLOSE_PANEL) ));
						break;
					}
					
					case 5:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array<object>) (((global::Array<object>) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooTurnAccept", "Tattoo", "click", param, "TattooStart"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}))) )) );
						break;
					}
					
					case 6:
					{
						global::haxe.lang.Runtime.callField(((object) (this.root) ), "event_out", 55820969, ((global::Array<object>) (((global::Array<object>) (new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTattooTurnAccept", "Tattoo", "click", param, "IsVIP"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}))) )) );
						break;
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Fetches the shared HxTatooPack used by D_TurnTattoo, D_InitTattooTable and
	/// getRouletteSample; instance() calls this once, on first use.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
			this.tatooPack = global::HxTatooPack.instance();
			this.GuideNext = false;
		}
	}
	
	
	/// <summary>
	/// Runtime setter for numeric values by field hash. It covers root, GoldGoal, EvilGoal,
	/// PlayCount, CurRouletteIndex and HarvesObj, and passes other hashes to the base. Int fields
	/// take the double through a cast that drops the fraction.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					// root and HarvesObj store the boxed double, and it is converted back for the
					// return value.
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				case 1454101491:
				{
					return this.GoldGoal = ((int) (@value) );
				}
				
				
				case 1870642663:
				{
					return this.EvilGoal = ((int) (@value) );
				}
				
				
				case 219828763:
				{
					return this.PlayCount = ((int) (@value) );
				}
				
				
				case 2007345150:
				{
					return this.CurRouletteIndex = ((int) (@value) );
				}
				
				
				case 644260844:
				{
					return global::haxe.lang.Runtime.toDouble(this.HarvesObj = value);
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Runtime setter by field hash for each instance field, converting the value to the field's
	/// type; other hashes go to the base.
	/// </summary>
	public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 1454101491:
				{
					return this.GoldGoal = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1870642663:
				{
					return this.EvilGoal = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 219828763:
				{
					return this.PlayCount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 534347380:
				{
					return this.CurRoulette = global::haxe.lang.Runtime.toString(value);
				}
				
				
				case 2007345150:
				{
					return this.CurRouletteIndex = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 133347757:
				{
					// The untyped array is cast to Array<object> to fit the field's type.
					return this.RouletteArr = ((global::Array<object>) (((global::Array) (value) ).cast<object>()) );
				}
				
				
				case 1850094481:
				{
					return this.RouletteDArr = ((global::Array) (value) );
				}
				
				
				case 427627968:
				{
					return this.tatooPack = ((global::HxTatooPack) (value) );
				}
				
				
				// Boolean fields unbox directly, so the value must already be a bool.
				case 925630749:
				{
					return this.Show = ((bool) (value) );
				}
				
				
				case 1223977211:
				{
					return this.ShowRou = ((bool) (value) );
				}
				
				
				case 852004350:
				{
					return this.curList = ((global::Array) (value) );
				}
				
				
				case 173300143:
				{
					return this.GuideNext = ((bool) (value) );
				}
				
				
				case 644260844:
				{
					return this.HarvesObj = ((object) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Runtime getter by hash. Fields return their value; methods return a Closure bound to this
	/// object, so the runtime can call them later. Unknown hashes go to the base.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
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
				
				
				case 134044634:
				{
					return new global::haxe.lang.Closure(this, "RouletteOut", 134044634);
				}
				
				
				case 340785041:
				{
					return new global::haxe.lang.Closure(this, "ResultOut", 340785041);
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
				
				
				case 1454101491:
				{
					return this.GoldGoal;
				}
				
				
				case 1870642663:
				{
					return this.EvilGoal;
				}
				
				
				case 219828763:
				{
					return this.PlayCount;
				}
				
				
				case 534347380:
				{
					return this.CurRoulette;
				}
				
				
				case 2007345150:
				{
					return this.CurRouletteIndex;
				}
				
				
				case 133347757:
				{
					return this.RouletteArr;
				}
				
				
				case 1850094481:
				{
					return this.RouletteDArr;
				}
				
				
				case 427627968:
				{
					return this.tatooPack;
				}
				
				
				case 1104866235:
				{
					return new global::haxe.lang.Closure(this, "getRoulettesById", 1104866235);
				}
				
				
				case 1293565213:
				{
					return new global::haxe.lang.Closure(this, "SetRoulettes", 1293565213);
				}
				
				
				case 1004756314:
				{
					return new global::haxe.lang.Closure(this, "LoadRoulette", 1004756314);
				}
				
				
				case 1822739360:
				{
					return new global::haxe.lang.Closure(this, "LoadTattoos", 1822739360);
				}
				
				
				case 925630749:
				{
					return this.Show;
				}
				
				
				case 1223977211:
				{
					return this.ShowRou;
				}
				
				
				case 1729822123:
				{
					return new global::haxe.lang.Closure(this, "LoadTattoosByRoulette", 1729822123);
				}
				
				
				case 772261681:
				{
					return new global::haxe.lang.Closure(this, "ShowRoulette", 772261681);
				}
				
				
				case 852004350:
				{
					return this.curList;
				}
				
				
				case 1675810676:
				{
					return new global::haxe.lang.Closure(this, "getRouletteSample", 1675810676);
				}
				
				
				case 903487729:
				{
					return new global::haxe.lang.Closure(this, "InitTattooTable", 903487729);
				}
				
				
				case 1109513727:
				{
					return new global::haxe.lang.Closure(this, "ClickTatoo", 1109513727);
				}
				
				
				case 1769810870:
				{
					return new global::haxe.lang.Closure(this, "D_InitTattooTable", 1769810870);
				}
				
				
				case 173300143:
				{
					return this.GuideNext;
				}
				
				
				case 644260844:
				{
					return this.HarvesObj;
				}
				
				
				case 1572131173:
				{
					return new global::haxe.lang.Closure(this, "D_TurnTattoo", 1572131173);
				}
				
				
				case 501983900:
				{
					return new global::haxe.lang.Closure(this, "getIndex", 501983900);
				}
				
				
				case 1397080360:
				{
					return new global::haxe.lang.Closure(this, "CallTattooResult", 1397080360);
				}
				
				
				case 1316815289:
				{
					return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Numeric getter for the same six fields that __hx_setField_f handles.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 1454101491:
				{
					return this.GoldGoal;
				}
				
				
				case 1870642663:
				{
					return this.EvilGoal;
				}
				
				
				case 219828763:
				{
					return this.PlayCount;
				}
				
				
				case 2007345150:
				{
					return this.CurRouletteIndex;
				}
				
				
				case 644260844:
				{
					return global::haxe.lang.Runtime.toDouble(this.HarvesObj);
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls a method by hash with arguments taken from dynargs. Methods with a result return it;
	/// the others break out and null is returned after the switch.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 134044634:
				{
					// The Mark argument is wrapped with ofDynamic, so a null there gives no value
					// and RouletteOut falls back to Mark 1.
					this.RouletteOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 340785041:
				{
					this.ResultOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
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
				
				
				case 1104866235:
				{
					return this.getRoulettesById();
				}
				
				
				case 1293565213:
				{
					this.SetRoulettes(dynargs[0]);
					break;
				}
				
				
				case 1004756314:
				{
					// Array arguments are cast to Array<object> to match the typed parameter.
					this.LoadRoulette(((global::Array<object>) (((global::Array) (dynargs[0]) ).cast<object>()) ));
					break;
				}
				
				
				case 1822739360:
				{
					this.LoadTattoos(((global::Array<object>) (((global::Array) (dynargs[0]) ).cast<object>()) ));
					break;
				}
				
				
				case 1729822123:
				{
					this.LoadTattoosByRoulette(dynargs[0]);
					break;
				}
				
				
				case 772261681:
				{
					this.ShowRoulette();
					break;
				}
				
				
				case 1675810676:
				{
					return this.getRouletteSample();
				}
				
				
				case 903487729:
				{
					this.InitTattooTable();
					break;
				}
				
				
				case 1109513727:
				{
					this.ClickTatoo(dynargs[0]);
					break;
				}
				
				
				case 1769810870:
				{
					this.D_InitTattooTable(dynargs[0]);
					break;
				}
				
				
				case 1572131173:
				{
					this.D_TurnTattoo(dynargs[0]);
					break;
				}
				
				
				case 501983900:
				{
					return this.getIndex(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1397080360:
				{
					this.CallTattooResult();
					break;
				}
				
				
				case 1316815289:
				{
					this.DataReady(dynargs[0]);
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
	/// Adds the names of all 14 instance fields for reflection, then lets the base class append its
	/// own.
	/// </summary>
	public override void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("GoldGoal");
			baseArr.push("EvilGoal");
			baseArr.push("PlayCount");
			baseArr.push("CurRoulette");
			baseArr.push("CurRouletteIndex");
			baseArr.push("RouletteArr");
			baseArr.push("RouletteDArr");
			baseArr.push("tatooPack");
			baseArr.push("Show");
			baseArr.push("ShowRou");
			baseArr.push("curList");
			baseArr.push("GuideNext");
			baseArr.push("HarvesObj");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
}
