/*
 * Turns an item object into a tooltip record and shows or hides the tooltip by sending events to
 * the object held in `root`. `CreateTips` calls `getGoodsSample` to build the record. It then
 * calls `OperatOut` twice, first with the record and then to show it. `event_in` takes the
 * tooltip's own "Hide", "Wear" and "UnWear" requests and sends them on to whichever window is
 * current. One lazily created instance is shared by the static helpers, and `root` must be
 * assigned through the dynamic field setters before any event can be sent.
 */
using System;
using System.Collections.Generic;
using haxe.lang;

public class HxDes : HxObject
{
	/// <summary>
	/// Shared instance, created on first call to `instance()`. `CreateTips` reads this field
	/// directly, so `instance()` must have run before then.
	/// </summary>
	public static HxDes m_instance;
	/// <summary>
	/// Receiver of every outgoing event: `OperatOut` invokes its `event_out` member. It is assigned
	/// only through the dynamic setters below, never by the constructors.
	/// </summary>
	public object root;
	/// <summary>
	/// Maps the action strings "Wear" and "UnWear" to the switch cases in `getGoodsSample`. Built
	/// lazily the first time a non-null action string is seen.
	/// </summary>
	private static Dictionary<string, int> an;
	/// <summary>
	/// The normal constructor runs `__hx_ctor`, which has no body, so nothing is initialised here.
	/// </summary>
	public HxDes()
	{
		unchecked
		{
			global::HxDes.__hx_ctor(this);
		}
	}

	/// <summary>
	/// Used by `__hx_createEmpty` to build an instance without running `__hx_ctor`.
	/// </summary>
	public HxDes(EmptyObject empty)
	{
	}

	public static void __hx_ctor(HxDes __temp_me80)
	{
	}

	/// <summary>
	/// Creates the shared instance once and calls `init` on it right after construction. Later
	/// calls return the same object and do not run `init` again.
	/// </summary>
	public static HxDes instance()
	{
		if (object.ReferenceEquals(HxDes.m_instance, null))
		{
			unchecked
			{
				HxDes.m_instance = new HxDes();
				unchecked
				{
					((HxDes) (HxDes.m_instance) ).init();
				}
			}
		}
		return ((HxDes) (HxDes.m_instance) );
	}
	/// <summary>
	/// Mark 4 makes `OperatOut` send a "Hide" event with a null parameter.
	/// </summary>
	public static void CloseTips()
	{
		unchecked
		{
			global::HxDes.instance().OperatOut(new Null<int>(4, true), default(object));
		}
	}
	/// <summary>
	/// A missing index becomes -1. A null `good` sends nothing. Otherwise the built record goes out
	/// first as an "Operate" event, and then a "Show" event follows. Mark 3 also notifies the guide
	/// listener.
	/// </summary>
	public static void CreateTips(object good, Null<int> __temp_index79, object arr)
	{
		int index = (__temp_index79.hasValue) ? __temp_index79.value : -1;
		if (!object.ReferenceEquals(good, default(object)))
		{
			unchecked
			{
				((HxDes) (HxDes.m_instance) ).OperatOut(new Null<int>(1, true), ((HxDes) (HxDes.m_instance) ).getGoodsSample(good, new Null<int>( index, true), arr as Array<object>));
			}
			unchecked
			{
				((HxDes) (HxDes.m_instance) ).OperatOut(new Null<int>(3, true), default(object));
			}
		}
	}
	/// <summary>
	/// Hero tips bypass this class entirely: marks 5 and 6 go to `HxGatherHero`, first carrying the
	/// hero's attributes and then with no parameter.
	/// </summary>
	public static void CreateHeroTips(object hero)
	{
		unchecked
		{
			HxGatherHero.instance().GatherHeroOut(new Null<int>(5, true), HxGatherHeroControl.instance().getHeroProtoAttr(hero));
		}
		unchecked
		{
			HxGatherHero.instance().GatherHeroOut(new Null<int>(6, true), default(object));
		}
	}
	public static new object __hx_createEmpty()
	{
		return new global::HxDes(((EmptyObject) (EmptyObject.EMPTY) ));
	}
	public static new object __hx_create(Array arr)
	{
		return new global::HxDes();
	}

	/// <summary>
	/// Builds the record in one of four forms. The form is chosen by checking, in order, for a
	/// `valueType` field (Gem), a good type equal to `GTYPE_EQUIP` (Equip), a `tattoo` field
	/// (Tattoo), and otherwise Tool. Each form sets Identity, Type, name, Tips and EmptyMap. Action
	/// strings from `arr` then add boolean flags.
	/// </summary>
	public virtual object getGoodsSample(object good, Null<int> __temp_index77, Array<object> arr)
	{
		int index = (__temp_index77.hasValue) ? __temp_index77.value : -1;
		// The record starts with no fields. Every field is added later through `Runtime.setField`.
		object item = new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		if (global::Reflect.hasField(good, "valueType"))
		{
			unchecked
			{
				object identties = null;
				unchecked
				{
					object id = Runtime.getField(good, "id", 23515, true);
					unchecked
					{
						// Identity holds two entries: the good's id as an object value and the
						// index as a double. For example, an omitted index is stored as -1.0.
						identties = new DynamicObject(new Array<int>(new int[]{16379}), new Array<object>(new object[]{id}), new Array<int>(new int[]{1363282674}), new Array<double>(new double[]{index}));
					}
				}
				unchecked
				{
					Runtime.setField(item, "Identity", 316735838, identties);
				}
				unchecked
				{
					Runtime.setField(item, "Type", 937565914, "Gem");
				}
				unchecked
				{
					// Gems take their name from a field. Equip and Tool call `getName`, and Tattoo
					// calls `Name`.
					Runtime.setField(item, "name", 1224700491, Runtime.getField(good, "name", 1224700491, true));
				}
				unchecked
				{
					Runtime.setField(item, "Tips", 936770264, Runtime.callField(good, "TipsSample", 596148514, default(Array)));
				}
				unchecked
				{
					Runtime.setField(item, "EmptyMap", 31824431, global::HxGem.EmptyMap());
				}
			}
		}
		else
		{
			unchecked
			{
				// The result of `getGoodType` is converted to int before it is compared with
				// `GTYPE_EQUIP`.
				int goodType = Runtime.toInt(Runtime.callField(good, "getGoodType", 1587501389, default(Array)));
				if (goodType == Hx_Goods_GoodsType.GTYPE_EQUIP)
				{
					unchecked
					{
						object identties1 = null;
						unchecked
						{
							object id = Runtime.getField(good, "id", 23515, true);
							unchecked
							{
								identties1 = new DynamicObject(new Array<int>(new int[]{16379}), new Array<object>(new object[]{id}), new Array<int>(new int[]{1363282674}), new Array<double>(new double[]{index}));
							}
						}
						unchecked
						{
							Runtime.setField(item, "Identity", 316735838, identties1);
						}
						unchecked
						{
							Runtime.setField(item, "name", 1224700491, Runtime.callField(good, "getName", 461513217, default(Array)));
						}
						unchecked
						{
							Runtime.setField(item, "Type", 937565914, "Equip");
						}
						unchecked
						{
							Runtime.setField(item, "Tips", 936770264, Runtime.callField(good, "TipsSample", 596148514, default(Array)));
						}
						unchecked
						{
							Runtime.setField(item, "EmptyMap", 31824431, global::Hx_Goods_Goods.getEmpty());
						}
					}
				}
				else
				{
					unchecked
					{
						if (global::Reflect.hasField(good, "tattoo"))
						{
							unchecked
							{
								object identties2 = null;
								unchecked
								{
									// Unlike the other branches, the tattoo id is invoked as a
									// method instead of being read as a field.
									object id = Runtime.callField(good, "id", 23515, default(Array));
									unchecked
									{
										identties2 = new DynamicObject(new Array<int>(new int[]{16379}), new Array<object>(new object[]{id}), new Array<int>(new int[]{1363282674}), new Array<double>(new double[]{index}));
									}
								}
								unchecked
								{
									Runtime.setField(item, "Identity", 316735838, identties2);
								}
								unchecked
								{
									Runtime.setField(item, "Type", 937565914, "Tattoo");
								}
								unchecked
								{
									Runtime.setField(item, "name", 1224700491, Runtime.callField(good, "Name", 869834347, default(Array)));
								}
								unchecked
								{
									Runtime.setField(item, "Tips", 936770264, Runtime.callField(good, "TipsSample", 596148514, default(Array)));
								}
								unchecked
								{
									Runtime.setField(item, "EmptyMap", 31824431, global::HxTattoo.EmptyMap());
								}
							}
						}
						else
						{
							unchecked
							{
								object identties3 = null;
								unchecked
								{
									object id = Runtime.getField(good, "id", 23515, true);
									unchecked
									{
										identties3 = new DynamicObject(new Array<int>(new int[]{16379}), new Array<object>(new object[]{id}), new Array<int>(new int[]{1363282674}), new Array<double>(new double[]{index}));
									}
								}
								unchecked
								{
									Runtime.setField(item, "Identity", 316735838, identties3);
								}
								unchecked
								{
									Runtime.setField(item, "name", 1224700491, Runtime.callField(good, "getName", 461513217, default(Array)));
								}
								unchecked
								{
									Runtime.setField(item, "Type", 937565914, "Tool");
								}
								unchecked
								{
									Runtime.setField(item, "Tips", 936770264, Runtime.callField(good, "TipsSample", 596148514, default(Array)));
								}
								unchecked
								{
									Runtime.setField(item, "EmptyMap", 31824431, global::Hx_Goods_Goods.getEmpty());
								}
							}
						}
					}
				}
			}
		}
		// A null `arr` adds no flags. Each element is converted to a string, and null results are
		// skipped.
		if (!object.ReferenceEquals(arr, default(object)))
		{
			unchecked
			{
				int _g = 0;
				int _g1 = arr.length;

				while (_g < _g1)
				{
					unchecked
					{
						int i = _g++;
						string this1 = Runtime.toString(arr[i]);

						if (!object.ReferenceEquals(this1, default(object)))
						{
							unchecked
							{
								// Built on first use with capacity 2, holding only "Wear" → 0 and
								// "UnWear" → 1.
								if (object.ReferenceEquals(global::HxDes.an, default(object)))
								{
									unchecked
									{
										Dictionary<string, int> result = new Dictionary<string, int>(2);
										result.Add("Wear", 0);
										result.Add("UnWear", 1);
										global::HxDes.an = result;
									}
								}
							}
							unchecked
							{
								int _g2;
								// Strings not in the map are ignored. For example, ["Wear", null,
								// "Sell"] sets only `Wear = true`. A repeated "Wear" sets the same
								// flag to true again.
								if (global::HxDes.an.TryGetValue(this1, out _g2))
								{
									unchecked
									{
										switch (_g2)
										{
											case 0:
											{
												unchecked
												{
													Runtime.setField(item, "Wear", 969836703, true);
												}
												break;
											}


											case 1:
											{
												unchecked
												{
													Runtime.setField(item, "UnWear", 204997528, true);
												}
												break;
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		return item;
	}

	/// <summary>
	/// Acts only on events whose EventNode is "DesInstruct" and whose EventFrom is "UIDesInstruct";
	/// everything else is dropped. "Hide" closes the tooltip. "UnWear" and "Wear" pass EventParam
	/// to the current window's center-drag or right-drag handler.
	/// </summary>
	public virtual void event_in(object _v)
	{
		unchecked
		{
			if (Runtime.eq(Runtime.getField(_v, "EventNode", 434762524, true), "DesInstruct"))
			{
				unchecked
				{
					object from = Runtime.getField(_v, "EventFrom", 346197636, true);
					if (Runtime.eq(from, "UIDesInstruct"))
					{
						unchecked
						{
							if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Hide"))
							{
								unchecked
								{
									this.OperatOut(new Null<int>(4, true), default(object));
								}
							}
							else
							{
								unchecked
								{
									if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "UnWear"))
									{
										unchecked
										{
											// Tattoo windows close the tooltip before
											// `DoCenterDrag`. The gem panel uses `CenterDrag` and
											// leaves the tooltip open. Any other window falls
											// through to the bag control.
											int @switch = HxCreate.getCurWinId();
											if ((@switch == HxWinIds.WIN_TattooPack || @switch == HxWinIds.WIN_TattooActivate))
											{
												unchecked
												{
													this.OperatOut(new Null<int>(4, true), default(object));
												}
												unchecked
												{
													((HxTatooPack) (HxTatooPack.instance()) ).DoCenterDrag(Runtime.getField(_v, "EventParam", 811699763, true));
												}
											}
											else
											{
												unchecked
												{
													if ((@switch == HxWinIds.WIN_GemPanel))
													{
														unchecked
														{
															((HxGemPanel) (HxGemPanel.instance()) ).CenterDrag(Runtime.getField(_v, "EventParam", 811699763, true));
														}
													}
													else
													{
														unchecked
														{
															((HxBagControl) (HxBagControl.instance()) ).DoCenterDrag(Runtime.getField(_v, "EventParam", 811699763, true));
														}
													}
												}
											}
										}
									}
									else
									{
										unchecked
										{
											if (Runtime.eq(Runtime.getField(_v, "EventThingsName", 1171064394, true), "Wear"))
											{
												unchecked
												{
													// Follows the same window routing as the "UnWear"
													// branch, but uses the right-drag handlers.
													int @switch = HxCreate.getCurWinId();
													if ((@switch == HxWinIds.WIN_TattooPack || @switch == HxWinIds.WIN_TattooActivate))
													{
														unchecked
														{
															this.OperatOut(new Null<int>(4, true), default(object));
														}
														unchecked
														{
															((HxTatooPack) (HxTatooPack.instance()) ).DoRightDrag(Runtime.getField(_v, "EventParam", 811699763, true));
														}
													}
													else
													{
														unchecked
														{
															if ((@switch == HxWinIds.WIN_GemPanel))
															{
																unchecked
																{
																	((HxGemPanel) (HxGemPanel.instance()) ).RightDrag(Runtime.getField(_v, "EventParam", 811699763, true));
																}
															}
															else
															{
																unchecked
																{
																	((HxBagControl) (HxBagControl.instance()) ).DoRightDrag(Runtime.getField(_v, "EventParam", 811699763, true));
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// A missing mark defaults to 1. Marks 1, 3 and 4 each send one event whose fields hold the
	/// constant sender "HxDesInstructAccept", node "DesInstruct", kind "click", the given
	/// parameter, and the action "Operate", "Show" or "Hide" respectively. Any other mark sends
	/// nothing.
	/// </summary>
	public virtual void OperatOut(Null<int> __temp_mark78, object param)
	{
		int mark = (__temp_mark78.hasValue) ? __temp_mark78.value : 1;
		int _g = mark;

		switch (_g)
		{
			case 1:
			{
				unchecked
				{
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDesInstructAccept", "DesInstruct", "click", param, "Operate"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				}
				break;
			}


			case 3:
			{
				unchecked
				{
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDesInstructAccept", "DesInstruct", "click", param, "Show"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				}
				unchecked
				{
					// Only the Show case notifies the new-player guide, and it does so after the
					// event has been sent.
					HxNewGuide.instance().listenerGuide(global::HxGuideCondition.PARAMS_CUSTOM, global::HxGuideCondition.PARAMS_NEXT);
				}
				break;
			}


			case 4:
			{
				unchecked
				{
					Runtime.callField(this.root, "event_out", 55820969, new Array<object>(new object[]{new DynamicObject(new Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new Array<object>(new object[]{"HxDesInstructAccept", "DesInstruct", "click", param, "Hide"}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
				}
				break;
			}
		}
	}
	/// <summary>
	/// Empty, but it is the hook `instance()` calls exactly once after creating the shared
	/// instance.
	/// </summary>
	public virtual void init()
	{
	}

	/// <summary>
	/// The only own field handled here is `root`. The double is boxed into it, and the value is
	/// read back as a double for the return. All other fields go to the base class.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		unchecked
		{
			int _g1 = hash;

			switch (_g1)
			{
				case 1269755426:
				{
					unchecked
					{
						return Runtime.toDouble(this.root = value);
					}
				}


				default:
				{
					unchecked
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
				}
			}
		}
	}
	/// <summary>
	/// Assigns `root` and returns the stored value. Unknown fields are passed to the base class.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			int _g1 = hash;

			switch (_g1)
			{
				case 1269755426:
				{
					unchecked
					{
						return this.root = value;
					}
				}


				default:
				{
					unchecked
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
				}
			}
		}
	}
	/// <summary>
	/// Returns `root` or a closure bound to `init`, `OperatOut`, `event_in` or `getGoodsSample`, so
	/// these can be called dynamically. Anything else is resolved by the base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			int _g1 = hash;

			switch (_g1)
			{
				case 1269755426:
				{
					unchecked
					{
						return this.root;
					}
				}


				case 1169898256:
				{
					unchecked
					{
						return new Closure(this, "init", 1169898256);
					}
				}


				case 1107275437:
				{
					unchecked
					{
						return new Closure(this, "OperatOut", 1107275437);
					}
				}


				case 1088435754:
				{
					unchecked
					{
						return new Closure(this, "event_in", 1088435754);
					}
				}


				case 264879210:
				{
					unchecked
					{
						return new Closure(this, "getGoodsSample", 264879210);
					}
				}


				default:
				{
					unchecked
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				}
			}
		}
	}
	/// <summary>
	/// Reads `root` converted to a double. Other fields fall back to the base class.
	/// </summary>
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		unchecked
		{
			int _g1 = hash;

			switch (_g1)
			{
				case 1269755426:
				{
					unchecked
					{
						return Runtime.toDouble(this.root);
					}
				}


				default:
				{
					unchecked
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
				}
			}
		}
	}
	/// <summary>
	/// Dispatches dynamic calls by field hash. The void methods break out of the switch and return
	/// null at the end. `getGoodsSample` returns its record directly.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		unchecked
		{
			int _g1 = hash;

			switch (_g1)
			{
				case 1169898256:
				{
					unchecked
					{
						this.init();
					}
					break;
				}


				case 1107275437:
				{
					unchecked
					{
						// The first argument is converted to a nullable int. A null argument has
						// no value, so `OperatOut` falls back to mark 1.
						this.OperatOut(Null<object>.ofDynamic<int>(((Array) (dynargs) )[0]), ((Array) (dynargs) )[1]);
					}
					break;
				}


				case 1088435754:
				{
					unchecked
					{
						this.event_in(((Array) (dynargs) )[0]);
					}
					break;
				}


				case 264879210:
				{
					unchecked
					{
						// The third argument is cast to `Array<object>` before the call.
						return this.getGoodsSample(((Array) (dynargs) )[0], Null<object>.ofDynamic<int>(((Array) (dynargs) )[1]), ((Array<object>) (((Array) (((Array) (dynargs) )[2]) ).cast<object>())));
					}
				}


				default:
				{
					unchecked
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
				}
			}
		}
		return default(object);
	}
	/// <summary>
	/// Reports `root` as the only field of this class, then appends the base class fields.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
		}
		unchecked
		{
			base.__hx_getFields(baseArr);
		}
	}
}
