/*
 * Runs a tattoo shop screen on the Haxe C# runtime: it loads two item lists, tracks the player's
 * gold and copper point balances, turns UI events into shop actions and sends purchase requests.
 * Opening goes through MenuOpen; UICreated then calls StartLoad, which either asks the data
 * manager for the shop of the player's level band or re-shows the lists already held. DataIn fills
 * DataVO, event_in routes events from the shop and its confirm panel, and DBuy handles the buy
 * reply. All output to the UI is built by ShopOut and CommitOut and sent to root.event_out. CurTag
 * picks which list and which balance every view uses.
 */
using System;

/// <summary>
/// Extends HxObject so the dynamic runtime can read, write and call its members by field-name hash
/// through the overrides at the end.
/// </summary>
public class HxTattooExchange : haxe.lang.HxObject
{
	/// <summary>
	/// GOLD and COPPER hold the same text as the point keys read in SetPoints. They also serve as
	/// tab keys in UI events and as the values compared with each item's Point_type.
	/// </summary>
	public static string GOLD;
	public static string COPPER;
	/// <summary>
	/// Two lists indexed by CurTag, each holding HxTattoo items appended by DataIn. Slot 0 is shown
	/// under the GOLD tab with GOLD_POINT, and slot 1 under COPPER with COPPER_POINT.
	/// </summary>
	public Array DataVO;
	/// <summary>
	/// Level the shop was last loaded for. It starts at 0, so the first StartLoad finds a band
	/// change for any player level of 1 or more.
	/// </summary>
	public int Level;
	/// <summary>
	/// Selected tab, 0 or 1; every DataVO[CurTag] lookup relies on it staying in that range.
	/// </summary>
	public int CurTag;
	/// <summary>
	/// Sent as the parameter of the shop Hide event by ShopOut. __hx_ctor sets it to null, and it
	/// is otherwise written only through the reflection setters.
	/// </summary>
	public object UTattooGo;
	/// <summary>
	/// Point balances, replaced by SetPoints; getCommitSample divides them by an item's price.
	/// </summary>
	public int COPPER_POINT;
	public int GOLD_POINT;
	/// <summary>
	/// Target of every event_out call. In this class it is assigned only through the reflection
	/// setters.
	/// </summary>
	public object root;
	/// <summary>
	/// Receives the non-zero result codes from DBuy.
	/// </summary>
	public HxTatooPack Pack;
	/// <summary>
	/// Normal construction runs __hx_ctor so the defaults are set; the EmptyObject overload below
	/// skips it for __hx_createEmpty.
	/// </summary>
	public HxTattooExchange()
	{
		HxTattooExchange.__hx_ctor(this);
	}
	
	public HxTattooExchange(haxe.lang.EmptyObject empty)
	{
	}
	static HxTattooExchange()
	{
		HxTattooExchange.GOLD = "GOLD_POINT";
		HxTattooExchange.COPPER = "COPPER_POINT";
	}
	
	public static void __hx_ctor(HxTattooExchange __temp_me290)
	{
		__temp_me290.Level = 0;
		__temp_me290.CurTag = 0;
		__temp_me290.UTattooGo = default(object);
	}
	
	public static new object __hx_createEmpty()
	{
		return new HxTattooExchange(haxe.lang.EmptyObject.EMPTY);
	}
	
	/// <summary>
	/// Ignores its argument array and builds a fully initialised instance.
	/// </summary>
	public static new object __hx_create(Array arr)
	{
		return new HxTattooExchange();
	}
	
	/// <summary>
	/// Handles the buy reply, where code 0 means success. On success it shows the notice, then
	/// refreshes the purse and both point balances from the reply content. It rebuilds the shop
	/// list so the new balance shows, and hides the confirm panel with mark 4.
	/// </summary>
	public virtual void DBuy(object _v)
	{
		if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "code", 1103409453, true), 0) != default(bool))
		{
			object aBackpack = haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "content", 427265337, true), "backpack", 578310272, true);
			HxMessageManager.Notice(HxTEXT.OneString(71), default(haxe.lang.Null<int>));
			((HxRoleUser) (HxRoleUser.instance()) ).refreshPurse(haxe.lang.Runtime.getField(aBackpack, "purse", 1250808991, true));
			// Passing true makes SetPoints also push the status to HxTattooGo.
			this.SetPoints(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "content", 427265337, true), "points", 1999508003, true), new haxe.lang.Null<bool>(true, true));
			this.ShopOut(new haxe.lang.Null<int>(1, true), this.getShopSample());
			this.CommitOut(new haxe.lang.Null<int>(4, true), null);
		}
		else
		{
			// Any other code is converted to an int and passed to Pack.Exception.
			this.Pack.Exception(((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_v, "code", 1103409453, true))) ));
		}
		
	}
	
	/// <summary>
	/// Returns an object with two display strings: one holds the two point balances, the other the
	/// role's copper and gold. Each string starts with a markup prefix and has &lt;n&gt; between
	/// its two entries.
	/// </summary>
	public virtual object GetStatus()
	{
		object dSelect = default(object);
		string vGoldString = ( "<s:0.048><c:ffff00>" + HxTEXT.OneString(67) ) + " : " + HxRoleUser.instance().getcopper() + "<n>" + HxTEXT.OneString(68) + " : " + HxRoleUser.instance().getgold();
		string vPointsString = ( ( "<s:0.048><c:ffffff>" + HxTEXT.OneString(64) ) + this.GOLD_POINT + "<n>" ) + HxTEXT.OneString(65) + this.COPPER_POINT;
		dSelect = new haxe.lang.DynamicObject(new Array<int>(new int[]{734168643, 1572553855}), new Array<object>(new object[]{vPointsString, vGoldString}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		return dSelect;
	}
	
	/// <summary>
	/// Copies COPPER_POINT and GOLD_POINT from a dynamic points object; a null object leaves both
	/// balances unchanged. A missing optional flag counts as false, so the status is pushed to
	/// HxTattooGo with mark 5 only when true is passed.
	/// </summary>
	public virtual void SetPoints(object Points, haxe.lang.Null<bool> __temp_Com287)
	{
		bool DoEvent = ( __temp_Com287.hasValue ) ? __temp_Com287.value : false;
		if (Points != default(object))
		{
			this.COPPER_POINT = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(Points, "COPPER_POINT", 2035355466, true))) );
			this.GOLD_POINT = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(Points, "GOLD_POINT", 876168721, true))) );
			if (DoEvent != false)
			{
				HxTattooGo.instance().ResultOut(new haxe.lang.Null<int>(5, true), this.GetStatus());
			}
			
		}
		
	}
	
	/// <summary>
	/// Sends a U_TATTOO_BUY message whose body is built by string concatenation. For example,
	/// Shop_ID 12 and Shop_NUM 3 give {"buy":"12","num":3}: the id is quoted and the count is not.
	/// </summary>
	public virtual void SendCodeBuy(object _v)
	{
		HxMessage aHM = new HxMessage();
		aHM.code = HxMessageCode.U_TATTOO_BUY;
		aHM.serverData = (((("{\"buy\":\"" + Std.@string(haxe.lang.Runtime.getField(_v, "Shop_ID", 1146988196, true))) + "\",\"num\":") + Std.@string(haxe.lang.Runtime.getField(_v, "Shop_NUM", 228066109, true))) + "}");
		HxMessageManager.instance().sendMessage(aHM.gcontent());
	}
	
	/// <summary>
	/// Wraps each raw entry of _v in an HxTattoo and appends it to DataVO[type]. Type 0 first
	/// replaces DataVO with two empty lists, so it has to come before type 1. Type 1 appends to
	/// slot 1, then resets to the first tab and sends Init and Show for the shop. A type 0 call on
	/// its own updates nothing on screen.
	/// </summary>
	public virtual void DataIn(object _v, int type)
	{
		if (type == 0)
		{
			this.DataVO = new Array<object>(new object[]{new Array<object>(new object[]{}), new Array<object>(new object[]{})});
		}
		
		int i = 0;
		// Length and items are read dynamically, so _v only needs a length field and a __get
		// method.
		int l = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_v, "length", 520590566, true))) );
		while (i < l)
		{
			int n = i++;
			HxTattoo aTT = new HxTattoo();
			aTT.SetTattoo(haxe.lang.Runtime.callField(_v, "__get", 1915412854, ((Array) (new Array<object>(new object[]{n}) ))));
			haxe.lang.Runtime.callField(this.DataVO[type], "push", 1247875546, ((Array) (new Array<object>(new object[]{aTT}) )));
		}
		
		if (type == 1)
		{
			this.CurTag = 0;
			this.ShopOut(new haxe.lang.Null<int>(1, true), this.getShopSample());
			this.ShopOut(new haxe.lang.Null<int>(3, true), null);
		}
		
	}
	
	/// <summary>
	/// Returns the index of the first threshold in arr that is greater than cur, or 100 when none
	/// is. With StartLoad's table {1,60,80,90,95,110}, cur 0 gives 0, 65 gives 2 and 120 gives 100.
	/// The index works as a band number only when the thresholds ascend, as in that table.
	/// </summary>
	public virtual int Scope(Array<int> arr, int cur)
	{
		int i = 0;
		int l = ((int) (arr.length) );
		while (i < l)
		{
			int n = i++;
			if (arr[n] > cur)
			{
				return n;
			}
			
		}
		
		return 100;
	}
	
	public virtual void StartLoad()
	{
		Array<int> aLevel = new Array<int>(new int[]{1, 60, 80, 90, 95, 110});
		int nLevel = HxRoleUser.instance().getLevel();
		// Reloads only when the level changed and moved into a higher band. From Level 65 to 70
		// both give band 2, so the held lists are re-shown. From 70 to 85 the band goes from 2 to
		// 3, so the shop is loaded again. A move to a lower band never triggers a load.
		if (nLevel != this.Level && this.Scope(aLevel, this.Level) < this.Scope(aLevel, nLevel))
		{
			// Level is stored before the load, so later calls compare against the new band.
			this.Level = nLevel;
			HxDataManager.instance().loadTattooShop(new haxe.lang.DynamicObject(new Array<int>(new int[]{858745901}), new Array<object>(new object[]{"TattooShop"}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), this.Level);
		}
		else
		{
			// Re-showing resets to the first tab, as DataIn type 1 does.
			this.CurTag = 0;
			this.ShopOut(new haxe.lang.Null<int>(1, true), this.getShopSample());
			this.ShopOut(new haxe.lang.Null<int>(3, true), null);
		}
		
	}
	
	/// <summary>
	/// Builds the list view for the current tab, with one dynamic entry per DataVO[CurTag] item.
	/// Each entry holds the head map, quality colour, protoId, a price string prefixed by the tab's
	/// label, the name and the item's list index. The wrapper also carries the tab key (GOLD for
	/// tab 0, COPPER for tab 1), that tab's balance and the larger list length from
	/// getDataMaxLength.
	/// </summary>
	public virtual object getShopSample()
	{
		Array aDataArr = new Array<object>(new object[]{});
		HxTattoo aSample;
		object dSample;
		string vTagKey = ( this.CurTag == 0 ) ? HxTEXT.OneString(64) : HxTEXT.OneString(65);
		int i2 = 0;
		int l2 = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(DataVO[this.CurTag], "length", 520590566, true))) );
		while (i2 < l2)
		{
			int i3 = i2++;
			aSample = ((HxTattoo) (haxe.lang.Runtime.callField(DataVO[this.CurTag], "__get", 1915412854, ((Array) (new Array<object>(new object[]{i3}) )))) );
			object vHead = aSample.HeadMap();
			string vName = aSample.Name();
			string vPointsString = vTagKey + aSample.Points();
			string vColor = HxConstant.getEColorbyIndex(aSample.GetQuality());
			// The Level slot starts as an empty string and is filled just below.
			dSample = new haxe.lang.DynamicObject(new Array<int>(new int[]{3850876, 93357412, 295513247, 645151429, 734168643, 869834347}), new Array<object>(new object[]{vHead, string.Empty, vColor, aSample.protoId, vPointsString, vName}), new Array<int>(new int[]{1363282674}), new Array<double>(new double[]{i3}));
			// Items of TYPE_ACTIVATE show NoActive in place of a level.
			if (aSample.getGoodType() == HxTattoo.TYPE_ACTIVATE)
			{
				haxe.lang.Runtime.setField(dSample, "Level", 93357412, "NoActive");
			}
			else
			{
				haxe.lang.Runtime.setField(dSample, "Level", 93357412, "Lv." + aSample.Level());
			}
			
			haxe.lang.Runtime.callField(aDataArr, "push", 1247875546, ((Array) (new Array<object>(new object[]{dSample}) )));
		}
		
		object dObject = default(object);
		int nTargetSize = this.getDataMaxLength();
		dObject = new haxe.lang.DynamicObject(new Array<int>(new int[]{848054398, 1936027866}), new Array<object>(new object[]{aDataArr, ( this.CurTag == 0 ) ? HxTattooExchange.GOLD : HxTattooExchange.COPPER}), new Array<int>(new int[]{734168643, 1402734854}), new Array<double>(new double[]{( this.CurTag == 0 ) ? this.GOLD_POINT : this.COPPER_POINT, nTargetSize}));
		return dObject;
	}
	
	/// <summary>
	/// Returns the longer of the two list lengths; for example, 5 and 8 give 8. Both lists must
	/// exist, so DataIn type 0 has to have run first.
	/// </summary>
	public virtual int getDataMaxLength()
	{
		int iSize = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(this.DataVO[0], "length", 520590566, true))) );
		if (haxe.lang.Runtime.compare(iSize, haxe.lang.Runtime.getField(this.DataVO[1], "length", 520590566, true)) < 0)
		{
			iSize = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(this.DataVO[1], "length", 520590566, true))) );
		}
		
		return ((int) (iSize) );
	}
	
	/// <summary>
	/// Builds the confirm-panel data for list index _v on the current tab. Max is how many the
	/// player can afford: the balance matching the item's Point_type divided by its price, then
	/// floored. For example, 250 gold at 100 each gives 2. When Max is below 1 the method returns
	/// null, which event_in turns into a notice instead of opening the panel.
	/// </summary>
	public virtual object getCommitSample(object _v)
	{
		object aSample = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		int inINdex = ((int) (haxe.lang.Runtime.toInt(_v)) );
		HxTattoo aSource = ((HxTattoo) (haxe.lang.Runtime.callField(this.DataVO[this.CurTag], "__get", 1915412854, ((Array) (new Array<object>(new object[]{inINdex}) )))) );
		haxe.lang.Runtime.setField(aSample, "Max", 3850884, ((int) (global::System.Math.Floor(((double) (( ( haxe.lang.Runtime.eq(aSource.Point_type(), HxTattooExchange.GOLD) ) ? this.GOLD_POINT : this.COPPER_POINT )) ) / ((double) (aSource.Points()) ))) ));
		if (haxe.lang.Runtime.compare(haxe.lang.Runtime.getField(aSample, "Max", 3850884, true), 1) < 0)
		{
			return null;
		}
		
		haxe.lang.Runtime.setField(aSample, "Name", 869834347, ( "<s:0.05>" + HxConstant.getLabelColorbyIndex(aSource.GetQuality()) ) + aSource.Name());
		haxe.lang.Runtime.setField(aSample, "Index", 1363282674, inINdex);
		haxe.lang.Runtime.setField(aSample, "Id", 16379, aSource.id());
		haxe.lang.Runtime.setField(aSample, "Map", 3850876, aSource.HeadMap());
		// NeedActivate is true when the item lists any required activation ids.
		haxe.lang.Runtime.setField(aSample, "NeedActivate", 1663032905, haxe.lang.Runtime.compare(haxe.lang.Runtime.getField_f(aSource.RequireActivateIds(), "length", 520590566, true), 0) > 0);
		// The Type text is a label followed by the gold or copper word, chosen by the item's own
		// Point_type and not by the tab.
		haxe.lang.Runtime.setField(aSample, "Type", 937565914, HxTEXT.OneString(738) + ( ( haxe.lang.Runtime.eq(aSource.Point_type(), HxTattooExchange.GOLD) ) ? HxTEXT.OneString(69) : HxTEXT.OneString(70) ));
		haxe.lang.Runtime.setField(aSample, "Point", 1505567792, aSource.Points());
		return aSample;
	}
	
	/// <summary>
	/// Registers a guide listener and asks HxCreate to build the WIN_TattooShop window with this
	/// instance attached. Loading waits for UICreated.
	/// </summary>
	public virtual void MenuOpen()
	{
		HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, HxGuideCondition.PARAMS_NEXT);
		object dObject = new haxe.lang.DynamicObject(new Array<int>(new int[]{3955238}), new Array<object>(new object[]{this}), new Array<int>(new int[]{1570215671}), new Array<double>(new double[]{HxWinIds.WIN_TattooShop}));
		HxCreate.Create(dObject, default(haxe.lang.Null<bool>));
	}
	
	/// <summary>
	/// Called once the window exists; it only runs StartLoad.
	/// </summary>
	public virtual void UICreated(object Mark)
	{
		this.StartLoad();
	}
	
	/// <summary>
	/// Routes UI events by EventFrom and EventThingsName. From UITattooShop: Show opens the window,
	/// Hide hides the shop, Tips shows tips for the item at EventParam, Buy opens the confirm panel
	/// when the item is affordable, and Tag switches tab. From UITattooShopInfo: Sure sends the
	/// purchase using EventParam as the object with Shop_ID and Shop_NUM, and Hide closes the
	/// panel. Unknown names do nothing.
	/// </summary>
	public virtual void event_in(object _v)
	{
		object kEventFrom = haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
		if (haxe.lang.Runtime.eq(kEventFrom, "UITattooShop") != default(bool))
		{
			object kEvent = haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			if (haxe.lang.Runtime.eq(kEvent, "Show") != default(bool))
			{
				this.MenuOpen();
			}
			else if (haxe.lang.Runtime.eq(kEvent, "Hide") != default(bool))
			{
				this.ShopOut(new haxe.lang.Null<int>(4, true), null);
			}
			else if (haxe.lang.Runtime.eq(kEvent, "Tips") != default(bool))
			{
				int bTag = ((int) (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true))) );
				HxDes.CreateTips(haxe.lang.Runtime.callField(this.DataVO[this.CurTag], "__get", 1915412854, ((Array) (new Array<object>(new object[]{bTag}) ))), default(haxe.lang.Null<int>), null);
			}
			else if (haxe.lang.Runtime.eq(kEvent, "Buy") != default(bool))
			{
				object aIndex = this.getCommitSample(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				if (aIndex != default(object))
				{
					// The panel first receives its data through Init, then is displayed by a
					// separate Show event.
					this.CommitOut(new haxe.lang.Null<int>(1, true), aIndex);
					this.CommitOut(new haxe.lang.Null<int>(3, true), null);
				}
				else
				{
					HxMessageManager.Notice(HxTEXT.OneString(739), default(haxe.lang.Null<int>));
				}
				
			}
			else if (haxe.lang.Runtime.eq(kEvent, "Tag") != default(bool))
			{
				// Only the exact GOLD key selects tab 0; any other parameter selects tab 1.
				if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), HxTattooExchange.GOLD) != default(bool))
				{
					this.CurTag = 0;
				}
				else
				{
					this.CurTag = 1;
				}
				
				this.ShopOut(new haxe.lang.Null<int>(1, true), this.getShopSample());
			}
			
		}
		else if (haxe.lang.Runtime.eq(kEventFrom, "UITattooShopInfo") != default(bool))
		{
			object kCInfo = haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
			if (haxe.lang.Runtime.eq(kCInfo, "Sure") != default(bool))
			{
				this.SendCodeBuy(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
			}
			else if (haxe.lang.Runtime.eq(kCInfo, "Hide") != default(bool))
			{
				this.CommitOut(new haxe.lang.Null<int>(4, true), null);
			}
			
		}
		
	}
	
	/// <summary>
	/// Sends a confirm-panel event to root.event_out with EventFrom HxTattooShopInfo and param as
	/// EventParam. Mark 1 sends Init, 3 sends Show and 4 sends Hide. A missing mark counts as 1,
	/// and any other mark, such as 2, sends nothing.
	/// </summary>
	public virtual void CommitOut(haxe.lang.Null<int> __temp_mark288, object param)
	{
		int mark = ( __temp_mark288.hasValue ) ? __temp_mark288.value : 1;
		int __temp_odecpp291 = ((int) (mark) );
		switch (__temp_odecpp291)
		{
			case 1:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTattooShopInfo", "TattooShop", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			case 3:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTattooShopInfo", "TattooShop", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			case 4:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTattooShopInfo", "TattooShop", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
				break;
			}
			
			
		}
		
	}
	
	/// <summary>
	/// Follows the same scheme as CommitOut for the shop list, with EventFrom HxTattooShop. DBuy,
	/// DataIn, StartLoad and the Tag event call mark 1 with getShopSample to refresh the list.
	/// </summary>
	public virtual void ShopOut(haxe.lang.Null<int> __temp_mark289, object param)
	{
		int mark = ( __temp_mark289.hasValue ) ? __temp_mark289.value : 1;
		int __temp_odecpp292 = ((int) (mark) );
		switch (__temp_odecpp292)
		{
			case 1:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTattooShop", "TattooShop", "click", param, "Init"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			case 3:
			{
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTattooShop", "TattooShop", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
				break;
			}
			
			
			case 4:
			{
				// Hide carries UTattooGo as EventParam in place of param.
				haxe.lang.Runtime.callField(this.root, "event_out", 55820969, ((Array) (new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxTattooShop", "TattooShop", "click", this.UTattooGo, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}) )));
				break;
			}
			
			
		}
		
	}
	
	/// <summary>
	/// Numeric reflection setter: each known field hash assigns its field, and root and UTattooGo
	/// store the boxed double. Unknown hashes go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				case 876168721:
				{
					return this.GOLD_POINT = ((int) (value) );
				}
				
				
				case 2035355466:
				{
					return this.COPPER_POINT = ((int) (value) );
				}
				
				
				case 99326858:
				{
					return haxe.lang.Runtime.toDouble(this.UTattooGo = value);
				}
				
				
				case 1936027866:
				{
					return this.CurTag = ((int) (value) );
				}
				
				
				case 93357412:
				{
					return this.Level = ((int) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Object reflection setter. Unlike the numeric one, it also handles Pack and DataVO, and it
	/// converts int fields with Runtime.toInt.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 892011257:
				{
					return this.Pack = ((HxTatooPack) (value) );
				}
				
				
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 876168721:
				{
					return this.GOLD_POINT = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 2035355466:
				{
					return this.COPPER_POINT = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 99326858:
				{
					return this.UTattooGo = value;
				}
				
				
				case 1936027866:
				{
					return this.CurTag = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 93357412:
				{
					return this.Level = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				}
				
				
				case 1461285891:
				{
					return this.DataVO = ((global::Array) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Reflection getter: field hashes return the field values, and method hashes return a Closure
	/// bound to this instance. Calling that Closure reaches __hx_invokeField with the same hash.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 892011257:
				{
					return this.Pack;
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 876168721:
				{
					return this.GOLD_POINT;
				}
				
				
				case 2035355466:
				{
					return this.COPPER_POINT;
				}
				
				
				case 99326858:
				{
					return this.UTattooGo;
				}
				
				
				case 1146202392:
				{
					return new haxe.lang.Closure(this, "ShopOut", (
						int) (1146202392) );
				}
				
				
				case 227794103:
				{
					return new haxe.lang.Closure(this, "CommitOut", (
						int) (227794103) );
				}
				
				
				case 1088435754:
				{
					return new haxe.lang.Closure(this, "event_in", (
						int) (1088435754) );
				}
				
				
				case 944129524:
				{
					return new haxe.lang.Closure(this, "UICreated", (
						int) (944129524) );
				}
				
				
				case 701820201:
				{
					return new haxe.lang.Closure(this, "MenuOpen", (
						int) (701820201) );
				}
				
				
				case 1076522295:
				{
					return new haxe.lang.Closure(this, "getCommitSample", (
						int) (1076522295) );
				}
				
				
				case 1145029802:
				{
					return new haxe.lang.Closure(this, "getDataMaxLength", (
						int) (1145029802) );
				}
				
				
				case 1936027866:
				{
					return this.CurTag;
				}
				
				
				case 1075519990:
				{
					return new haxe.lang.Closure(this, "getShopSample", (
						int) (1075519990) );
				}
				
				
				case 93357412:
				{
					return this.Level;
				}
				
				
				case 578679688:
				{
					return new haxe.lang.Closure(this, "StartLoad", (
						int) (578679688) );
				}
				
				
				case 201777524:
				{
					return new haxe.lang.Closure(this, "Scope", (
						int) (201777524) );
				}
				
				
				case 1461285891:
				{
					return this.DataVO;
				}
				
				
				case 1461283023:
				{
					return new haxe.lang.Closure(this, "DataIn", (
						int) (1461283023) );
				}
				
				
				case 1001385873:
				{
					return new haxe.lang.Closure(this, "SendCodeBuy", (
						int) (1001385873) );
				}
				
				
				case 2024302405:
				{
					return new haxe.lang.Closure(this, "SetPoints", (
						int) (2024302405) );
				}
				
				
				case 606425160:
				{
					return new haxe.lang.Closure(this, "GetStatus", (
						int) (606425160) );
				}
				
				
				case 757398882:
				{
					return new haxe.lang.Closure(this, "DBuy", (
						int) (757398882) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				case 876168721:
				{
					return ((double) (this.GOLD_POINT) );
				}
				
				
				case 2035355466:
				{
					return ((double) (this.COPPER_POINT) );
				}
				
				
				case 99326858:
				{
					return haxe.lang.Runtime.toDouble(this.UTattooGo);
				}
				
				
				case 1936027866:
				{
					return ((double) (this.CurTag) );
				}
				
				
				case 93357412:
				{
					return ((double) (this.Level) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Dynamic call dispatch: unpacks dynargs by position and returns null for void methods.
	/// Optional ints and bools are wrapped with Null.ofDynamic, so a missing argument reaches the
	/// method's default.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1146202392:
				{
					this.ShopOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					return null;
				}
				
				
				case 227794103:
				{
					this.CommitOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					return null;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					return null;
				}
				
				
				case 944129524:
				{
					this.UICreated(dynargs[0]);
					return null;
				}
				
				
				case 701820201:
				{
					this.MenuOpen();
					return null;
				}
				
				
				case 1076522295:
				{
					return this.getCommitSample(dynargs[0]);
				}
				
				
				case 1145029802:
				{
					return this.getDataMaxLength();
				}
				
				
				case 1075519990:
				{
					return this.getShopSample();
				}
				
				
				case 578679688:
				{
					this.StartLoad();
					return null;
				}
				
				
				case 201777524:
				{
					// Scope's array argument is converted element by element with cast<int>.
					return this.Scope(((Array<int>) (((Array) (dynargs[0]) ).cast<int>()) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
				}
				
				
				case 1461283023:
				{
					this.DataIn(dynargs[0], ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					return null;
				}
				
				
				case 1001385873:
				{
					this.SendCodeBuy(dynargs[0]);
					return null;
				}
				
				
				case 2024302405:
				{
					this.SetPoints(dynargs[0], haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
					return null;
				}
				
				
				case 606425160:
				{
					return this.GetStatus();
				}
				
				
				case 757398882:
				{
					this.DBuy(dynargs[0]);
					return null;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Lists the eight instance fields for reflection, then adds the base class fields; the statics
	/// GOLD and COPPER are not included.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("Pack");
		baseArr.push("root");
		baseArr.push("GOLD_POINT");
		baseArr.push("COPPER_POINT");
		baseArr.push("UTattooGo");
		baseArr.push("CurTag");
		baseArr.push("Level");
		baseArr.push("DataVO");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}
