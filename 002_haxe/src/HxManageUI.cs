/*
 * Routes incoming UI events to role, reward, fight, guide and tooltip handlers, and turns loaded
 * item, tattoo or gem records into tooltips. event_in is the entry point. It only acts when
 * EventNode is "ManageUI" and EventFrom is "UIManage", then branches on EventThingsName. A "Des"
 * event passes a prefixed id to CreateTips, which asks HxDataManager to load the record by that
 * id. DataReady branches on a Type field and builds a tooltip through HxDes.CreateTips. One shared
 * instance is reached through instance(), and the dynamic field and invoke overrides expose root
 * and the four handlers by hash.
 */
using System;

using System.Runtime.CompilerServices;


/// <summary>
/// Only the root field holds per-instance state; the handlers work on the event object they are
/// given and on other singletons.
/// </summary>
public class HxManageUI : haxe.lang.HxObject
{
	/// <summary>
	/// Runs the shared constructor body, which is empty here, so a new instance starts with root
	/// null.
	/// </summary>
	public HxManageUI()
	{
		unchecked
		{
			#line 20 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
			global::HxManageUI.__hx_ctor(this);
		}
	}
	
	
	/// <summary>
	/// Builds an instance without running __hx_ctor; __hx_createEmpty uses this path.
	/// </summary>
	public HxManageUI(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Has no body, so construction sets no fields.
	/// </summary>
	public static    void __hx_ctor(global::HxManageUI __temp_me190)
	{
	}
	
	
	/// <summary>
	/// Returns the shared instance, creating it on first use. Once m_instance is set, later calls
	/// skip creation and init.
	/// </summary>
	public static    global::HxManageUI instance()
	{
		#line 31 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
		// Any null in m_instance counts as not yet created, including a null assigned from
		// outside, since the field is public.
		if (( global::HxManageUI.m_instance == default(global::HxManageUI) )) 
		{
			#line 34 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
			global::HxManageUI.m_instance = new global::HxManageUI();
			// init runs on the stored instance right after construction, so m_instance is already
			// set while init executes; init is empty here.
			global::HxManageUI.m_instance.init();
		}
		
		#line 35 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
		return global::HxManageUI.m_instance;
	}
	
	
	/// <summary>
	/// Builds an instance through the EmptyObject constructor, which skips __hx_ctor.
	/// </summary>
	public static new object __hx_createEmpty()
	{
		#line 20 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
		return new global::HxManageUI(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Ignores arr and always uses the parameterless constructor.
	/// </summary>
	public static new object __hx_create(Array arr)
	{
		#line 20 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
		return new global::HxManageUI();
	}
	
	
	/// <summary>
	/// Expects _v to carry an EventThingsName object with Type and SampleId fields. Type selects
	/// one of three lookups, and any other Type value produces no tooltip.
	/// </summary>
	public  virtual    void DataReady(object _v)
	{
		unchecked
		{
			#line 43 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
			// Type is read once and reused by every branch test; SampleId is read again inside the
			// branch that needs it.
			object _g = haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "Type", 937565914, true);
			#line 43 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
			// Runtime.eq compares the dynamic Type value with the literal, so only the exact
			// string "TATTOO" matches.
			if (global::haxe.lang.Runtime.eq(_g, ((object) ("TATTOO") ))) 
			{
				#line 45 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
				global::HxTattoo _g1 = new global::HxTattoo();
				#line 45 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
				// The tattoo is built locally from just its SampleId, converted to a string, with
				// no data lookup; the call below passes null for both optional arguments.
				_g1.protoId = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "SampleId", 645151429, true));
				#line 43 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
				global::HxDes.CreateTips(((global::HxTattoo) (_g1) ), default(global::haxe.lang.Null<int>), default(string));
			}
			 
			#line 43 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
			else if (global::haxe.lang.Runtime.eq(_g, ((object) ("ITEM") ))) 
			{
				#line 47 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
				// Unlike the tattoo and gem branches, SampleId goes to GetGoods without a string
				// conversion.
				global::HxDes.CreateTips(((object) (global::Hx_Goods_GoodsParser.GetGoods(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "SampleId", 645151429, true))) ), default(global::haxe.lang.Null<int>), default(string));
			}
			 
			#line 43 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
			else if (global::haxe.lang.Runtime.eq(_g, ((object) ("GEM") ))) 
			{
				#line 49 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
				// The gem comes from HxDataManager by the string form of SampleId, and the result
				// is cast to HxGem before HxDes.CreateTips is called.
				global::HxGem _g2 = ((global::HxGem) (global::HxDataManager.instance().getGemById(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), "SampleId", 645151429, true)))) );
				#line 49 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
				global::HxDes.CreateTips(((global::HxGem) (_g2) ), default(global::haxe.lang.Null<int>), default(string));
			}
		}
	}
	
	
	/// <summary>
	/// Starts a data load for a tooltip; it does not draw one. The load type comes from the text
	/// before the first colon. Example: "it:5001" splits to ["it","5001"], so the prefix is "it"
	/// and the goods loader runs. An id with no colon is matched as a whole, and an unknown prefix
	/// does nothing.
	/// </summary>
	public  virtual    void CreateTips(string id)
	{
		unchecked
		{
			#line 53 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
			// Only element 0 of the split is used; the full id, with its prefix, is what each
			// loader receives.
			object _g = haxe.lang.StringExt.split(id, ":")[0];
			#line 53 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
			string __temp_switchsubj200 = haxe.lang.Runtime.toString(_g);
			#line 53 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
			// The switch compares ordinal strings, so prefixes are case-sensitive: "WS" falls to
			// default.
			switch (__temp_switchsubj200) 
			{
				case "ws":
				{
					#line 55 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					// The first object uses hashes that this class pairs with SampleId, Mark and
					// Type elsewhere, so it carries SampleId = id, Mark = "UIDES" and Type =
					// "TATTOO". That Type string is one DataReady tests for. The second argument
					// is a one-element array holding the raw id.
					global::HxDataManager.instance().loadTattoosByIds(((object) (new haxe.lang.DynamicObject(new global::Array<int>(new int[]{645151429, 858745901, 937565914}), new global::Array<object>(new object[]{((object) (id) ), "UIDES", "TATTOO"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))
					) ), ((global::Array<object>) (new Array<object>(new object[]{((object) (id) )}))  ));
					
					break;
				}
				
				
				// Both "it" and "si" prefixes load goods with Type "ITEM".
				case "it":
				case "si":
				{
					#line 56 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					// Unlike the tattoo branch, the id array wraps id inside a one-field
					// DynamicObject rather than passing the string directly.
					global::HxDataManager.instance().loadGoodByIds(((object) (new haxe.lang.DynamicObject(new global::Array<int>(new int[]{645151429, 858745901, 937565914}), new global::Array<object>(new object[]{((object) (id) ), "UIDES", "ITEM"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))
					) ), ((global::Array<object>) (new Array<object>(new object[]{((object) (new haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{((object) (id) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))
					) )}))  ));
					
					break;
				}
				
				
				// Gems are selected by the "baoshi" prefix and tagged Type "GEM", the value
				// DataReady's gem branch expects; the id is wrapped as in the goods branch.
				case "baoshi":
				{
					global::HxDataManager.instance().loadGemByIds(((object) (new haxe.lang.DynamicObject(new global::Array<int>(new int[]{645151429, 858745901, 937565914}), new global::Array<object>(new object[]{((object) (id) ), "UIDES", "GEM"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))
					) ), ((global::Array<object>) (new Array<object>(new object[]{((object) (new haxe.lang.DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{((object) (id) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))
					) )}))  ));
					
					break;
				}
				
				
				// Unrecognised prefixes start no load and raise no error.
				default:
				{
					break;
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Handles UI events. Events whose EventNode is not "ManageUI" or whose EventFrom is not
	/// "UIManage" are ignored. EventThingsName then selects the action, and EventParam carries its
	/// data, whose shape differs per branch.
	/// </summary>
	public  virtual    void event_in(object _v)
	{
		unchecked
		{
			#line 85 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
			// The node check runs before EventFrom is read, so events for other nodes never touch
			// the rest of _v.
			if (global::haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), ((object) ("ManageUI") ))) 
			{
				#line 87 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
				object _g = haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true);
				#line 87 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
				if (global::haxe.lang.Runtime.eq(_g, ((object) ("UIManage") ))) 
				{
					#line 89 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					// Purse and State pass EventParam unchanged to the matching HxRoleUser refresh
					// method.
					if (global::haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("Purse") ))) 
					{
						#line 91 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
						global::HxRoleUser.instance().UIrefreshPurse(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					
					#line 93 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					else if (global::haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("State") ))) 
					{
						#line 95 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
						global::HxRoleUser.instance().UIrefreshState(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
					}
					
					#line 97 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					else if (global::haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("Reward") ))) 
					{
						#line 99 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
						global::HxRewardsResult _g1 = new global::HxRewardsResult();
						
						#line 99 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
						// The rewards are set before Deal is called, so Deal works on this event's
						// Reward list.
						_g1.setRewards(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Reward", 1068404623, true));
						
						#line 99 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
						// Type equal to 1 calls Deal with null; any other Type, including a
						// missing one, calls Deal with 0.
						if (  ! (global::haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Type", 937565914, true), ((object) (1) ))) ) 
						{
							#line 101 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
							_g1.Deal(new global::haxe.lang.Null<int>(0, true));
						}
						 
						#line 99 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
						else 
						{
							#line 104 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
							_g1.Deal(default(global::haxe.lang.Null<int>));
						}
						
					}
					
					#line 106 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					else if (global::haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("Fight") ))) 
					{
						#line 108 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
						// The report string is set first, and HxFighter.Start runs last, after
						// optional registration and the loading hook, so Start sees the report
						// already in place.
						global::HxFighter.SetReport(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Report", 991473876, true)), default(string), default(global::haxe.lang.Null<int>));
						
						#line 111 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
						// Own is optional; when it is null, Register is skipped and Mark is never
						// read.
						if (haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Own", 3955238, true) != null) 
						{
							#line 113 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
							global::HxFighter.Register(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Own", 3955238, true), haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true), "Mark", 858745901, true));
						}
						
						#line 114 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
						// Registers with null as the argument on every fight event.
						global::HxLoading.RegisterFight(null);
						
						#line 122 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
						global::HxFighter.Start();
					}
					
					#line 124 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					else if (global::haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("Des") ))) 
					{
						#line 126 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
						// EventParam is converted to a string and used as the prefixed id; for
						// example "ws:7" starts a tattoo load.
						this.CreateTips(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true)));
					}
					
					#line 128 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					else if (global::haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true), ((object) ("OpenPanel") ))) 
					{
						#line 129 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
						// The panel value is read from EventParam, but only the guide call below
						// follows in this branch.
						object panel = haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true);
						
						#line 130 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
						// Notifies HxNewGuide with the two HxGuideCondition constants on every
						// OpenPanel event, whatever the panel value.
						global::HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
					}
					
				}
				
			}
			
		}
	}
	
	
	/// <summary>
	/// Called once by instance() after the shared object is created; it has no body, so that step
	/// does nothing here.
	/// </summary>
	public  virtual    void init()
	{
	}
	
	
	/// <summary>
	/// Handles float writes by field hash. Writing root stores the double boxed as an object, then
	/// returns it converted back to double; other hashes go to the base class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		#line 19 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
		unchecked 
		{
			#line 19 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
			switch (hash)
			{
				case 1269755426:
				{
					#line 24 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					object _g = global::haxe.lang.Runtime.toDouble(this.root = ((object) (value) ));
					
					#line 24 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					return ((double) (haxe.lang.Runtime.toDouble(_g)) );
				}
				
				
				default:
				{
					#line 24 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		#line 19 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
	}
	
	
	/// <summary>
	/// An object write to root stores the value as-is and returns it; unknown hashes fall through
	/// to the base class.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		#line 19 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
		unchecked 
		{
			#line 19 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
			switch (hash)
			{
				case 1269755426:
				{
					#line 24 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					return this.root = ((object) (value) );
				}
				
				
				default:
				{
					#line 24 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		#line 19 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
	}
	
	
	/// <summary>
	/// Reading root returns the stored object, and reading a method hash returns a Closure bound to
	/// this instance, so it can be invoked later.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		#line 19 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
		unchecked 
		{
			#line 19 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
			switch (hash)
			{
				case 1269755426:
				{
					#line 24 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					return this.root;
				}
				
				
				// Each read creates a new Closure object, so two reads of the same method are not
				// the same reference.
				case 1169898256:
				{
					#line 130 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1088435754:
				{
					#line 130 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 1446745076:
				{
					#line 130 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					return new global::haxe.lang.Closure(this, "CreateTips", 1446745076);
				}
				
				
				case 1316815289:
				{
					#line 130 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					return new global::haxe.lang.Closure(this, "DataReady", 1316815289);
				}
				
				
				default:
				{
					#line 130 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		#line 19 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
	}
	
	
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		#line 19 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
		unchecked 
		{
			#line 19 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
			switch (hash)
			{
				case 1269755426:
				{
					#line 24 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					return global::haxe.lang.Runtime.toDouble(this.root);
				}
				
				
				default:
				{
					#line 24 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		#line 19 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
	}
	
	
	/// <summary>
	/// Calls one of the four handlers by hash, passing dynargs[0] where the handler takes an
	/// argument; CreateTips gets that argument converted to a string. dynargs must hold at least
	/// one element for those three.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, Array dynargs)
	{
		#line 19 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
		unchecked 
		{
			#line 19 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
			switch (hash)
			{
				case 1169898256:
				{
					#line 135 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					this.init();
					#line 130 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					break;
				}
				
				
				case 1088435754:
				{
					#line 111 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					this.event_in(dynargs[0]);
					
					break;
				}
				
				
				case 1446745076:
				{
					#line 56 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					this.CreateTips(haxe.lang.Runtime.toString(dynargs[0]));
					
					break;
				}
				
				
				case 1316815289:
				{
					#line 43 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					this.DataReady(dynargs[0]);
					
					break;
				}
				
				
				default:
				{
					#line 130 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		#line 130 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
		// All four handlers return nothing, so a successful dynamic call yields null; only unknown
		// hashes return the base result.
		return default(object);
	}
	
	
	/// <summary>
	/// Lists root before the base class adds its own names, so root comes first in the array.
	/// </summary>
	public override   void __hx_getFields(Array<object> baseArr)
	{
		#line 24 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
		baseArr.push("root");
		#line 24 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
		{
			#line 24 "C:\\HaxeToolkit\\haxe\\std/cs/_std/HxManageUI.hx"
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
	/// <summary>
	/// Holds the shared object from instance(); it is public, so code outside can replace or clear
	/// it.
	/// </summary>
	public static global::HxManageUI m_instance;
	
	/// <summary>
	/// Untyped slot reachable only through the dynamic field accessors above; nothing in the event
	/// handlers reads it.
	/// </summary>
	public  object root;
}
