/// <summary>
/// Connects the bag UI to HxBagControl through dynamic event objects. event_in reads EventNode,
/// EventFrom and EventThingsName from an incoming event. It then either calls HxBagControl or sends
/// a new event to root's event_out through one of the *Out methods. Each *Out method maps an
/// integer mark to an action such as Show or Hide. init (through SetBag) must run before events
/// arrive, because every control call goes through bagControl, and root must be set before any *Out
/// call. The static WinId carries one value from the tattoo branch of event_in to the next bag
/// show.
/// </summary>
public class HxBag : haxe.lang.HxObject
{
	/// <summary>
	/// Set by the UIBagTattoo branch of event_in and cleared when GetWinId reads it, so each stored
	/// value reaches at most one bag show.
	/// </summary>
	public static object WinId;
	
	public static HxBag bag;
	
	/// <summary>
	/// Starts at 1 in __hx_ctor and is reset to 0 each time the bag is hidden with mark 4.
	/// </summary>
	public int selectedIndex;
	
	public int curVar;
	
	/// <summary>
	/// Init, Hide and Show hold 1, 4 and 3. These are the numbers that event_in passes to the *Out
	/// methods, but it passes them as literals, not through these fields.
	/// </summary>
	public int Init;
	
	public int Hide;
	
	public int Show;
	
	/// <summary>
	/// Set by SetBag to the HxBagControl singleton, which in turn gets this bag as its bag field.
	/// </summary>
	public HxBagControl bagControl;
	
	/// <summary>
	/// Receives every outgoing event through its event_out member, called by name. It is assigned
	/// only through the dynamic field setters.
	/// </summary>
	public object root;
	
	public HxBag()
	{
		unchecked
		{
			HxBag.__hx_ctor(this);
		}
	}
	
	
	public HxBag(haxe.lang.EmptyObject empty)
	{
	}
	
	
	static HxBag()
	{
		unchecked
		{
			HxBag.WinId = default(object);
		}
	}
	
	
	/// <summary>
	/// Sets the defaults for the normal constructor. Instances made through __hx_createEmpty skip
	/// this step and keep every int at 0.
	/// </summary>
	public static void __hx_ctor(HxBag __temp_me24)
	{
		unchecked
		{
			__temp_me24.selectedIndex = 1;
			__temp_me24.Init = 1;
			__temp_me24.Hide = 4;
			__temp_me24.Show = 3;
		}
	}
	
	
	/// <summary>
	/// Creates the shared bag on the first call only and returns that same instance afterwards.
	/// </summary>
	public static HxBag instance()
	{
		unchecked
		{
			if (HxBag.bag == default(HxBag))
			{
				HxBag.bag = new HxBag();
			}
			
			return HxBag.bag;
		}
	}
	
	
	/// <summary>
	/// Reads and clears WinId, so a second call before a new value is stored returns null.
	/// </summary>
	public static object GetWinId()
	{
		unchecked
		{
			object str = HxBag.WinId;
			HxBag.WinId = default(object);
			return str;
		}
	}
	
	
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new HxBag(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	public static new object __hx_create(Array arr)
	{
		unchecked
		{
			return new HxBag();
		}
	}
	
	
	/// <summary>
	/// Links this bag and the HxBagControl singleton both ways. The return value is always null.
	/// </summary>
	public virtual object SetBag()
	{
		unchecked
		{
			this.bagControl = HxBagControl.instance();
			this.bagControl.bag = this;
			return null;
		}
	}
	
	
	/// <summary>
	/// Dispatches on EventNode (Bag, BagFrame or DesInstruct), then on EventFrom, then on
	/// EventThingsName. An event that matches no branch is ignored. EventParam carries the payload
	/// passed on to HxBagControl.
	/// </summary>
	public virtual void event_in(object _v)
	{
		unchecked
		{
			if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "Bag"))
			{
				object _EventFrom = haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (haxe.lang.Runtime.eq(_EventFrom, (("UIBagFrameHide"))))
				{
					// Hiding the frame resets the selection in bagOut and then reports the closed
					// bag panel to the guide.
					if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
					{
						this.bagOut(new haxe.lang.Null<int>(4, true), default(object));
						HxNewGuide.instance().listenerGuide(HxGuideCondition.ACT_PANEL_BAG, ((object) (HxGuideCondition.PARAMS_CLOSE_PANEL) ));
					}
					
				}
				else if (haxe.lang.Runtime.eq(_EventFrom, "UIBagpopSellShowHide"))
				{
					if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
					{
						this.BagSellOut(new haxe.lang.Null<int>(4, true), default(object));
					}
					
				}
				else if (haxe.lang.Runtime.eq(_EventFrom, "UIBagpopPropCombineShowHide"))
				{
					if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
					{
						this.BagCombineOut(new haxe.lang.Null<int>(4, true), default(object));
					}
					
				}
				else if (haxe.lang.Runtime.eq(_EventFrom, "Sell"))
				{
					if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Sell_Click"))
					{
						// EventParam is cast to bool, so this event must carry a boolean. Both
						// values are recorded with SetSellStatus: true then shows the sell popup,
						// and false sends the sell request.
						this.bagControl.SetSellStatus(((bool) (haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ));
						if (((bool) (haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)) ))
						{
							this.BagSellOut(new haxe.lang.Null<int>(3, true), default(object));
						}
						else
						{
							this.bagControl.sendCodeSell();
						}
						
					}
					
				}
				else if (haxe.lang.Runtime.eq(_EventFrom, (("UIUse"))))
				{
					if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Use"))
					{
						this.bagControl.Use(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					
				}
				else if (haxe.lang.Runtime.eq(_EventFrom, (("UIBagCombine"))))
				{
					if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Combine"))
					{
						this.bagControl.sendCodeCombine(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					
				}
				else if (haxe.lang.Runtime.eq(_EventFrom, "UIBagFrameCenter"))
				{
					if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Center_Click"))
					{
						this.bagControl.DoCenter_Click(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					
					// These are separate ifs, but the names they test differ, so at most one runs
					// for each event.
					if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Center_Drag"))
					{
						this.bagControl.DoCenterDrag(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					
				}
				else if (haxe.lang.Runtime.eq(_EventFrom, "UIBagFrameRight"))
				{
					if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Right_Click"))
					{
						this.bagControl.DoRight_click(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					
					if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Right_Drag"))
					{
						this.bagControl.DoRightDrag(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					
				}
				else if (haxe.lang.Runtime.eq(_EventFrom, (("UIBagHead"))))
				{
					// EventThingsName is passed to getBagsSample as a string. The guide is
					// notified even when nothing is found, but the GoodsInit event (mark 7) is
					// sent only for a non-null result.
					object _selectedTag = this.bagControl.getBagsSample(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true)), default(haxe.lang.Null<bool>));
					HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, ((object) (HxGuideCondition.PARAMS_NEXT) ));
					if (_selectedTag != default(object))
					{
						this.bagInitOut(new haxe.lang.Null<int>(7, true), _selectedTag);
					}
					
				}
				else if (haxe.lang.Runtime.eq(_EventFrom, (("UIBagTattoo"))))
				{
					// If HxMainMenu.CheckOpen allows TYPE_TATTOO, the bag is hidden, EventParam is
					// kept in WinId for the next bag show, and the tattoo window opens. Otherwise
					// an HxTEXT notice is shown.
					if (HxMainMenu.CheckOpen(HxMainMenu.TYPE_TATTOO, default(haxe.lang.Null<int>)))
					{
						this.bagOut(new haxe.lang.Null<int>(4, true), default(object));
						HxBag.WinId = haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
						HxTatooPack.instance().OpenWindow();
					}
					else
					{
						HxMessageManager.Notice(HxTEXT.OneString(302), default(string));
					}
					
				}
				
			}
			else if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), (("BagFrame"))))
			{
				object _EventFrom = haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (haxe.lang.Runtime.eq(_EventFrom, (("UIBagFramePeople"))))
				{
					if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Left_click"))
					{
						this.bagControl.ClickHero(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					
				}
				
			}
			else if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "DesInstruct"))
			{
				object _EventFrom = haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				if (haxe.lang.Runtime.eq(_EventFrom, (("UIDesInstruct"))))
				{
					if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Combine"))
					{
						// The operate panel is hidden before the check, so it closes even when
						// IsEquipSuitCombine returns true and the method returns early.
						this.bagOperatOut(new haxe.lang.Null<int>(4, true), default(object));
						if (this.bagControl.IsEquipSuitCombine(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)))
						{
							return;
						}
						
						object sample = this.bagControl.getCombineUseSample(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
						if (sample != default(object))
						{
							// Mark 1 sends the sample itself, then mark 3 shows the combine popup
							// with the sample's Type as its parameter.
							this.BagCombineOut(new haxe.lang.Null<int>(1, true), sample);
							this.BagCombineOut(new haxe.lang.Null<int>(3, true), haxe.lang.Runtime.getField(sample, "Type", 937565914, true));
						}
						
					}
					
					if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Use"))
					{
						// Unlike Combine, Use hides the operate panel only when a sample is found.
						object sample = this.bagControl.getCombineUseSample(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
						if (sample != default(object))
						{
							this.bagOperatOut(new haxe.lang.Null<int>(4, true), default(object));
							this.BagCombineOut(new haxe.lang.Null<int>(1, true), sample);
							this.BagCombineOut(new haxe.lang.Null<int>(3, true), haxe.lang.Runtime.getField(sample, "Type", 937565914, true));
						}
						
					}
					
					if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
					{
						this.bagOperatOut(new haxe.lang.Null<int>(4, true), default(object));
						HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CLOSE_PANEL, ((object) (HxGuideCondition.PARAMS_NEXT) ));
					}
					
				}
				
			}
			
		}
	}
	
	
	public virtual void bagOperatOut(haxe.lang.Null<int> __temp_mark19, object param)
	{
		unchecked
		{
			// A null mark means 1. Marks outside the cases below send nothing.
			int _mark = __temp_mark19.hasValue ? ((int) __temp_mark19.value ) : ((int) (1) );
			int __temp_stmt58 = _mark;
			switch (__temp_stmt58)
			{
				case 1:
				{
					// Each outgoing event uses the hashes that event_in reads for EventFrom,
					// EventNode, EventParam and EventThingsName, plus one more hash for the
					// "click" value. The values follow in order: target, node, "click", param and
					// action.
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDesInstructAccept", "DesInstruct", "click", param, "Operate"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					
					break;
				}
				
				
				case 2:
				{
					// Mark 2 is the only operate mark sent to the Bag node with a Sell action. The
					// other marks go to DesInstruct.
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBagFrameRight", "Bag", "click", param, "Sell"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					
					break;
				}
				
				
				case 3:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDesInstructAccept", "DesInstruct", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					
					break;
				}
				
				
				case 4:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDesInstructAccept", "DesInstruct", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					
					break;
				}
				
				
			}
			
		}
	}
	
	
	public virtual void bagInitOut(haxe.lang.Null<int> __temp_mark20, object param)
	{
		unchecked
		{
			// The default mark 1 matches none of the cases from 5 to 9, so a call with a null mark
			// sends nothing.
			int _mark = __temp_mark20.hasValue ? ((int) __temp_mark20.value ) : ((int) (1) );
			int __temp_stmt60 = _mark;
			switch (__temp_stmt60)
			{
				case 5:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBagFrameAccept", "Bag", "click", param, "SelectInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					
					break;
				}
				
				
				case 6:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBagFrameAccept", "Bag", "click", param, "EquipInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					
					break;
				}
				
				
				case 7:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBagFrameAccept", "Bag", "click", param, "GoodsInit"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					
					break;
				}
				
				
				case 8:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBagFrameAccept", "Bag", "click", param, "Message"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					
					break;
				}
				
				
				case 9:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBagFrameAccept", "Bag", "click", param, "Status"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					
					break;
				}
				
				
			}
			
		}
	}
	
	
	public virtual void BagCombineOut(haxe.lang.Null<int> __temp_mark21, object param)
	{
		unchecked
		{
			// Marks 1, 3 and 4 send data to, show and hide the combine popup. Mark 2 and the rest
			// do nothing.
			int _mark = __temp_mark21.hasValue ? ((int) __temp_mark21.value ) : ((int) (1) );
			int __temp_stmt62 = _mark;
			switch (__temp_stmt62)
			{
				case 1:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBagpopPropCombine", "Bag", "click", param, "BagpopPropCombine"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					
					break;
				}
				
				
				case 3:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBagpopPropCombineShowHide", "Bag", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					
					break;
				}
				
				
				case 4:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBagpopPropCombineShowHide", "Bag", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					// Only hiding the combine popup moves the guide on.
					HxNewGuide.instance().listenerGuide(HxGuideCondition.PARAMS_CUSTOM, ((object) (HxGuideCondition.PARAMS_NEXT) ));
					break;
				}
				
				
			}
			
		}
	}
	
	
	public virtual void BagSellOut(haxe.lang.Null<int> __temp_mark22, object param)
	{
		unchecked
		{
			// Same marks as BagCombineOut, aimed at the sell popup.
			int _mark = __temp_mark22.hasValue ? ((int) __temp_mark22.value ) : ((int) (1) );
			int __temp_stmt67 = _mark;
			switch (__temp_stmt67)
			{
				case 1:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSell", "Bag", "click", param, "Select"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					
					break;
				}
				
				
				case 3:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSell", "Bag", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					
					break;
				}
				
				
				case 4:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxSell", "Bag", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					
					break;
				}
				
				
			}
			
		}
	}
	
	
	public virtual void bagOut(haxe.lang.Null<int> __temp_mark23, object param)
	{
		unchecked
		{
			// Only marks 3 (show) and 4 (hide) act, so the default mark 1 does nothing.
			int _mark = __temp_mark23.hasValue ? ((int) __temp_mark23.value ) : ((int) (1) );
			int __temp_stmt75 = _mark;
			switch (__temp_stmt75)
			{
				case 3:
				{
					// The show event ignores param. It sends an object holding the CheckOpen
					// result for TYPE_TATTOO and the pending WinId, which GetWinId clears as it
					// reads.
					object sample = default(object);
					object p = default(object);
					object _WinId = HxBag.GetWinId();
					bool __temp_stmt76 = HxMainMenu.CheckOpen(HxMainMenu.TYPE_TATTOO, default(haxe.lang.Null<int>));
					p = new haxe.lang.DynamicObject(new Array<int>(new int[]{638998564, 1570215671}), new Array<object>(new object[]{__temp_stmt76, _WinId}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					sample = new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBagFrame", "Bag", "click", p, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{sample}));
					break;
				}
				
				
				case 4:
				{
					haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxBagFrame", "Bag", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
					// Hiding resets the selection and gives bagControl a new, empty AttrArr, so
					// the next show starts without the previous attributes.
					this.selectedIndex = 0;
					this.bagControl.AttrArr = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
					break;
				}
				
				
			}
			
		}
	}
	
	
	public virtual void init()
	{
		unchecked
		{
			this.SetBag();
		}
	}
	
	
	/// <summary>
	/// Empty: nothing is released on teardown.
	/// </summary>
	public virtual void destory()
	{
		unchecked
		{
		}
	}
	
	
	/// <summary>
	/// Numeric setter used by the dynamic field runtime. The hash picks the field, and the double
	/// is truncated for the int fields. bagControl is not handled here, so its hash falls to the
	/// base class.
	/// </summary>
	public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 878081719:
				{
					this.selectedIndex = ((int) (value) );
					return value;
				}
				
				
				case 1053983047:
				{
					this.curVar = ((int) (value) );
					return value;
				}
				
				
				case 815032112:
				{
					this.Init = ((int) (value) );
					return value;
				}
				
				
				case 803692770:
				{
					this.Hide = ((int) (value) );
					return value;
				}
				
				
				case 925630749:
				{
					this.Show = ((int) (value) );
					return value;
				}
				
				
				case 1269755426:
				{
					// root receives the double boxed as an object.
					this.root = value;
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
	/// Object setter. Int fields are converted with Runtime.toInt, bagControl is cast to
	/// HxBagControl, and unknown hashes go to the base class.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 878081719:
				{
					this.selectedIndex = ((int) (haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1053983047:
				{
					this.curVar = ((int) (haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 815032112:
				{
					this.Init = ((int) (haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 803692770:
				{
					this.Hide = ((int) (haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 925630749:
				{
					this.Show = ((int) (haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1947806325:
				{
					this.bagControl = ((HxBagControl) (value) );
					return value;
				}
				
				
				case 1269755426:
				{
					this.root = value;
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
	/// Fields are returned as their values. Methods are returned as Closure objects bound to this
	/// instance, so they can be called later by hash.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 878081719:
				{
					return this.selectedIndex;
				}
				
				
				case 639837814:
				{
					return new haxe.lang.Closure(this, "bagInitOut", 639837814);
				}
				
				
				case 528778213:
				{
					return new haxe.lang.Closure(this, "bagOperatOut", 528778213);
				}
				
				
				case 1661835031:
				{
					return new haxe.lang.Closure(this, "BagCombineOut", 1661835031);
				}
				
				
				case 1482594132:
				{
					return new haxe.lang.Closure(this, "BagSellOut", 1482594132);
				}
				
				
				case 1294529446:
				{
					return new haxe.lang.Closure(this, "bagOut", 1294529446);
				}
				
				
				case 1053983047:
				{
					return this.curVar;
				}
				
				
				case 815032112:
				{
					return this.Init;
				}
				
				
				case 803692770:
				{
					return this.Hide;
				}
				
				
				case 925630749:
				{
					return this.Show;
				}
				
				
				case 1088435754:
				{
					return new haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 1947806325:
				{
					return this.bagControl;
				}
				
				
				case 603370342:
				{
					return new haxe.lang.Closure(this, "SetBag", 603370342);
				}
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return new haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 612624596:
				{
					return new haxe.lang.Closure(this, "destory", 612624596);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	
	public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 878081719:
				{
					return ((double) (this.selectedIndex) );
				}
				
				
				case 1053983047:
				{
					return ((double) (this.curVar) );
				}
				
				
				case 815032112:
				{
					return ((double) (this.Init) );
				}
				
				
				case 803692770:
				{
					return ((double) (this.Hide) );
				}
				
				
				case 925630749:
				{
					return ((double) (this.Show) );
				}
				
				
				case 1269755426:
				{
					return haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls a method by hash, taking its arguments from dynargs. The first argument of each *Out
	/// method becomes a nullable int, so a null picks that method's default mark.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, Array dynargs)
	{
		unchecked
		{
			switch (hash)
			{
				case 1294529446:
				{
					this.bagOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1482594132:
				{
					this.BagSellOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1661835031:
				{
					this.BagCombineOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 639837814:
				{
					this.bagInitOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 528778213:
				{
					this.bagOperatOut(haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				case 603370342:
				{
					// SetBag is the only case that returns its result. The cases that break fall
					// through to return null.
					return this.SetBag();
				}
				
				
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
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
	}
	
	
	/// <summary>
	/// Lists the names of the instance fields for reflection, then lets the base class add its own.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("bagControl");
			baseArr.push("Show");
			baseArr.push("Hide");
			baseArr.push("Init");
			baseArr.push("curVar");
			baseArr.push("selectedIndex");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
	
	
}
