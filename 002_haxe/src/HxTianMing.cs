/*
 * Keeps one set of progress values (Level, CurPro, MaxPro, CurGemPro, NextGemPro, CurTM) behind a
 * lazily created shared instance. event_in takes events from "UITianMing" and does one of three
 * things: sends a request (sendCodeTianInit, upgrade) while holding a HxLoading indicator, emits
 * an event at once, or shows an item tip. Server replies come in through D_TianMingInfo and
 * D_TianMingUpdate. These copy the reply into the fields, release the indicator and pass a
 * snapshot from getTianMingInfo to root's event_out through tianMingOut or upgradeOut. The
 * isChuShiHua flag ties a "Show" request to its first info reply. The __hx_ overrides map field
 * hashes onto these fields and methods for dynamic access.
 */
using System;
using haxe.lang;

public class HxTianMing : HxObject
{
	public HxTianMing() : base()
	{
		unchecked
		{
			HxTianMing.__hx_ctor(this);
		}
	}
	
	public HxTianMing(haxe.lang.EmptyObject empty) : base(empty)
	{
		unchecked
		{
		}
	}
	
	/// <summary>
	/// WinId is a static field, so it is reset once per type load, not per instance.
	/// </summary>
	static HxTianMing()
	{
		unchecked
		{
			HxTianMing.WinId = null;
		}
	}
	
	
	/// <summary>
	/// Sets the four mark values that tianMingOut and upgradeOut compare against: Init 1, Show 2,
	/// Upgrade 3, Hide 4. The EmptyObject constructor skips this call, so an instance from
	/// __hx_createEmpty keeps all four marks at 0 until they are set through __hx_setField.
	/// </summary>
	public static   void __hx_ctor(HxTianMing __temp_me296)
	{
		unchecked
		{
			__temp_me296.TianMing_Init = 1;
			__temp_me296.Hide = 4;
			__temp_me296.UPGRADE = 3;
			__temp_me296.TianMing_Show = 2;
		}
	}
	
	
	public static object WinId;
	
	public static HxTianMing tianMing;
	
	/// <summary>
	/// The first call builds the instance through the normal constructor, so its marks are set.
	/// Every later call returns that same object, and all callers share its fields, flag and root.
	/// </summary>
	public static  HxTianMing instance()
	{
		unchecked
		{
			if (object.ReferenceEquals(HxTianMing.tianMing, null))
			{
				HxTianMing.tianMing = new HxTianMing();
			}
			return HxTianMing.tianMing;
		}
	}
	
	
	public static object __hx_createEmpty()
	{
		unchecked
		{
			return new HxTianMing(global::haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	public static object __hx_create(global::Array arr)
	{
		unchecked
		{
			return new HxTianMing();
		}
	}
	
	
	/// <summary>
	/// Set to 1 by a "Show" event and cleared by the next D_TianMingInfo. That reply alone releases
	/// the loading indicator and emits the Init and Show events.
	/// </summary>
	public  int isChuShiHua;
	
	/// <summary>
	/// Target of every outgoing event_out call. No method shown here assigns it except
	/// __hx_setField, so it has to be set from outside before any event is emitted.
	/// </summary>
	public  object root;
	
	public  int TianMing_Init;
	
	public  int Hide;
	
	public  int UPGRADE;
	
	public  int TianMing_Show;
	
	public  int CurTM;
	
	/// <summary>
	/// Plain setters like this one have no side effects. setLevel is the only setter that does more
	/// than store.
	/// </summary>
	public virtual void setCurTM(int param)
	{
		unchecked
		{
			this.CurTM = param;
		}
	}
	
	
	public virtual int getCurTM()
	{
		unchecked
		{
			return this.CurTM;
		}
	}
	
	
	public  double NextGemPro;
	
	public virtual void setNextGemPro(double param)
	{
		unchecked
		{
			this.NextGemPro = param;
		}
	}
	
	
	public virtual double getNextGemPro()
	{
		unchecked
		{
			return this.NextGemPro;
		}
	}
	
	
	public  double CurGemPro;
	
	public virtual void setCurGemPro(double param)
	{
		unchecked
		{
			this.CurGemPro = param;
		}
	}
	
	
	public virtual double getCurGemPro()
	{
		unchecked
		{
			return this.CurGemPro;
		}
	}
	
	
	public  int MaxPro;
	
	public virtual void setMaxPro(int param)
	{
		unchecked
		{
			this.MaxPro = param;
		}
	}
	
	
	public virtual int getMaxPro()
	{
		unchecked
		{
			return this.MaxPro;
		}
	}
	
	
	public  int CurPro;
	
	public virtual void setCurPro(int param)
	{
		unchecked
		{
			this.CurPro = param;
		}
	}
	
	
	public virtual int getCurPro()
	{
		unchecked
		{
			return this.CurPro;
		}
	}
	
	
	public  int Level;
	
	/// <summary>
	/// Acts only when the level actually changes, so a reply that repeats the current level
	/// triggers no refresh. refreshUserInfo runs between ResetStatus(true) and ResetStatus(false).
	/// Both info handlers call this before the other setters, so refreshUserInfo still sees the old
	/// CurPro, MaxPro and other values.
	/// </summary>
	public virtual void setLevel(int param1)
	{
		unchecked
		{
			if (this.Level != param1)
			{
				this.Level = param1;
				Hx_Hero_HeroModel.ResetStatus(true);
				HxSystemConfigure.instance().refreshUserInfo(default(global::haxe.lang.Null<int>));
				Hx_Hero_HeroModel.ResetStatus(false);
			}
		}
	}
	
	
	public virtual int getLevel()
	{
		unchecked
		{
			return this.Level;
		}
	}
	
	
	/// <summary>
	/// Takes the reply to sendCodeTianInit. Fields are copied only when the message has a code
	/// equal to 0. A reply with any other code, or with no code, leaves the values unchanged.
	/// </summary>
	public virtual void D_TianMingInfo(object msg)
	{
		unchecked
		{
			if (Reflect.hasField(msg, "code") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true), 0))
			{
				// Reads the nested fields with throwErrors set, so each of the six keys is
				// expected in content.
				object content = global::haxe.lang.Runtime.getField(msg, "content", 427265337, true);
				this.setLevel(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "Level", 93357412, true)))) );
				this.setCurPro(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "CurPro", 1935832749, true)))) );
				this.setMaxPro(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "MaxPro", 1927790601, true)))) );
				this.setCurGemPro(((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "CurGemPro", 820253790, true)))) );
				this.setNextGemPro(((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(content, "NextGemPro", 1248251985, true)))) );
				this.setCurTM(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(content, "CurTM", 1636146905, true)))) );
			}
			// Runs whatever the code was. Example: event_in "Show" sets the flag to 1 and a reply
			// with code -1 arrives. The flag is cleared, the indicator released, and Init and Show
			// are still emitted with the previous values.
			if (global::haxe.lang.Runtime.eq(this.isChuShiHua, 1))
			{
				this.isChuShiHua = 0;
				// The null second argument matches the Register call made for "Show" in event_in.
				HxLoading.Release(HxLoading.Common, default(global::haxe.lang.Null<bool>));
				// Init carries the snapshot and is emitted before Show, which carries no
				// parameter.
				this.tianMingOut(new global::haxe.lang.Null<int>(this.TianMing_Init, true), this.getTianMingInfo());
				this.tianMingOut(new global::haxe.lang.Null<int>(this.TianMing_Show, true), null);
			}
		}
	}
	
	
	/// <summary>
	/// Takes the reply to upgrade. The indicator is released first, so it is released for every
	/// reply, including unknown codes and a missing code.
	/// </summary>
	public virtual void D_TianMingUpdate(object msg)
	{
		unchecked
		{
			HxLoading.Release(HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
			if (Reflect.hasField(msg, "code"))
			{
				object _code = global::haxe.lang.Runtime.getField(msg, "code", 1103409453, true);
				if (global::haxe.lang.Runtime.eq(_code, 0))
				{
					if (Reflect.hasField(msg, "content"))
					{
						// The values sit two content levels deep under gemBackpack, with
						// buff-prefixed names that differ from the info reply's keys.
						object _tianming_params = global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "content", 427265337, true), "gemBackpack", 64107567, true);
						this.setLevel(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_tianming_params, "buffLevel", 1140653745, true)))) );
						this.setCurPro(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_tianming_params, "buffExp", 829972618, true)))) );
						this.setCurGemPro(((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_tianming_params, "buffGemPro", 865483025, true)))) );
						this.setNextGemPro(((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(_tianming_params, "buffNextGemPro", 1017020388, true)))) );
						this.setMaxPro(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_tianming_params, "buffMaxExp", 1398609548, true)))) );
						this.setCurTM(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(_tianming_params, "buffTM", 1351921164, true)))) );
						// The vos array from the same nested content replaces the bag contents
						// through HxBagControl.
						global::Array _ary = ( (global::Array) (global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(msg, "content", 427265337, true), "content", 427265337, true), "vos", 5892890, true)) );
						HxBagControl.instance().updateBagList(_ary);
						// Notice text 800 is shown on success, and upgradeOut then sends the
						// refreshed snapshot.
						HxMessageManager.Notice(HxTEXT.OneString(800), default(global::haxe.lang.Null<int>));
						this.upgradeOut(new global::haxe.lang.Null<int>(this.UPGRADE, true), this.getTianMingInfo());
					}
				}
				else if (global::haxe.lang.Runtime.eq(_code, -1))
				{
					HxMessageManager.Notice(HxTEXT.OneString(802), default(global::haxe.lang.Null<int>));
				}
				else if (global::haxe.lang.Runtime.eq(_code, -2))
				{
					HxMessageManager.Notice(HxTEXT.OneString(799), default(global::haxe.lang.Null<int>));
				}
				else if (global::haxe.lang.Runtime.eq(_code, -3))
				{
					HxMessageManager.Notice(HxTEXT.OneString(801), default(global::haxe.lang.Null<int>));
				}
			}
		}
	}
	
	
	/// <summary>
	/// Builds a new dynamic object on each call using the same keys the info reply uses. The two
	/// gem values are passed through HxPercentage.integerToPercentage first, while the other four
	/// are stored as they are.
	/// </summary>
	public virtual object getTianMingInfo()
	{
		unchecked
		{
			object _ret = new DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			global::haxe.lang.Runtime.setField(_ret, "Level", 93357412, this.getLevel());
			global::haxe.lang.Runtime.setField(_ret, "CurPro", 1935832749, this.getCurPro());
			global::haxe.lang.Runtime.setField(_ret, "MaxPro", 1927790601, this.getMaxPro());
			global::haxe.lang.Runtime.setField(_ret, "CurGemPro", 820253790, HxPercentage.integerToPercentage(this.getCurGemPro()));
			global::haxe.lang.Runtime.setField(_ret, "NextGemPro", 1248251985, HxPercentage.integerToPercentage(this.getNextGemPro()));
			global::haxe.lang.Runtime.setField(_ret, "CurTM", 1636146905, this.getCurTM());
			return _ret;
		}
	}
	
	
	/// <summary>
	/// _v must have a num field. Its Std.string text is placed into the payload, so num 5 gives the
	/// text { "count":5}.
	/// </summary>
	public virtual void upgrade(object _v)
	{
		unchecked
		{
			HxMessage _k__ = new HxMessage();
			_k__.code = HxMessageCode.U_UP_TIANMING;
			_k__.serverData = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("{ \"count\":", Std.@string(global::haxe.lang.Runtime.getField(_v, "num", 5496390, true))), "}");
			HxMessageManager.instance().sendMessage(_k__.gcontent());
		}
	}
	
	
	/// <summary>
	/// Sends only the request code, with no server data. The answer comes back through
	/// D_TianMingInfo.
	/// </summary>
	public virtual void sendCodeTianInit()
	{
		unchecked
		{
			HxMessage _k__ = new HxMessage();
			_k__.code = HxMessageCode.U_GET_TIANMING;
			HxMessageManager.instance().sendMessage(_k__.gcontent());
		}
	}
	
	
	/// <summary>
	/// Events are ignored unless EventNode is "TianMing" and EventFrom is "UITianMing". Any other
	/// EventThingsName is ignored as well.
	/// </summary>
	public virtual void event_in(object _v)
	{
		unchecked
		{
			if (global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventNode", 434762524, true), "TianMing") && global::haxe.lang.Runtime.eq(global::haxe.lang.Runtime.getField(_v, "EventFrom", 346197636, true), "UITianMing"))
			{
				object thingsName = global::haxe.lang.Runtime.getField(_v, "EventThingsName", 1171064394, true);
				if (global::haxe.lang.Runtime.eq(thingsName, "Show"))
				{
					// The indicator is registered before the flag is set and the request is sent.
					// D_TianMingInfo releases it only while the flag is still 1.
					HxLoading.Register(HxLoading.Common, default(global::haxe.lang.Null<bool>));
					this.isChuShiHua = 1;
					this.sendCodeTianInit();
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "Upgrade"))
				{
					// Registered with false, matching the Release(false) at the start of
					// D_TianMingUpdate. EventParam is passed on as the object whose num field
					// upgrade reads.
					HxLoading.Register(HxLoading.Common, new global::haxe.lang.Null<bool>(false, true));
					this.upgrade(global::haxe.lang.Runtime.getField(_v, "EventParam", 811699763, true));
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "Hide"))
				{
					// Hiding needs no server round trip, so the Hide event is emitted at once with
					// no parameter.
					this.tianMingOut(new global::haxe.lang.Null<int>(this.Hide, true), null);
				}
				else if (global::haxe.lang.Runtime.eq(thingsName, "CheckInfo"))
				{
					// Looks up the same item id that init asks HxDataManager to load, and shows a
					// tip for it.
					object _item = Hx_Goods_GoodsParser.GetGoods("it:tianmingcanpian");
					HxDes.CreateTips(_item, default(global::haxe.lang.Null<int>), null);
				}
			}
		}
	}
	
	
	/// <summary>
	/// A mark with no value counts as 0. Nothing is emitted unless the mark equals UPGRADE (3 after
	/// __hx_ctor). The event it sends is built the same way as the Init event in tianMingOut, with
	/// EventThingsName "Init" and param attached.
	/// </summary>
	public virtual void upgradeOut(global::haxe.lang.Null<int> __temp_mark294, object param)
	{
		unchecked
		{
			int _mark = ( (__temp_mark294.hasValue) ? (__temp_mark294.value) : (0) );
			int _k__ = _mark;
			if (global::haxe.lang.Runtime.eq(_k__, this.UPGRADE))
			{
				// Uses the same keys event_in reads (EventFrom, EventNode, EventParam,
				// EventThingsName), plus one more key holding "click". EventFrom is "HxTianMing",
				// so this instance's own event_in filter would not accept the event.
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTianMing", "TianMing", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
		}
	}
	
	
	/// <summary>
	/// The mark is compared against Init, Show and Hide in that order, and only the first match is
	/// emitted. A missing mark becomes 0. With the marks from __hx_ctor, 0 matches none of them and
	/// nothing is sent.
	/// </summary>
	public virtual void tianMingOut(global::haxe.lang.Null<int> __temp_mark295, object param)
	{
		unchecked
		{
			int _mark = ( (__temp_mark295.hasValue) ? (__temp_mark295.value) : (0) );
			int _k__ = _mark;
			if (global::haxe.lang.Runtime.eq(_k__, this.TianMing_Init))
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTianMing", "TianMing", "click", param, "Init"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (global::haxe.lang.Runtime.eq(_k__, this.TianMing_Show))
			{
				// Show and Hide always send a null parameter, and any param passed in is dropped.
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTianMing", "TianMing", "click", null, "Show"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
			else if (global::haxe.lang.Runtime.eq(_k__, this.Hide))
			{
				global::haxe.lang.Runtime.callField(this.root, "event_out", 55820969, new global::Array<object>(new object[]{new DynamicObject(new global::Array<int>(new int[]{346197636, 434762524, 501799892, 811699763, 1171064394}), new global::Array<object>(new object[]{"HxTianMing", "TianMing", "click", null, "Hide"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
			}
		}
	}
	
	
	/// <summary>
	/// Resets the flag and values by writing the fields directly, not through the setters, so
	/// setLevel's ResetStatus and refresh calls do not run here. It then asks HxDataManager to load
	/// the item that the "CheckInfo" event later looks up.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
			this.isChuShiHua = 0;
			this.Level = 0;
			this.CurPro = 0;
			this.MaxPro = 0;
			this.CurGemPro = 0;
			this.NextGemPro = 0;
			this.CurTM = 0;
			HxDataManager.instance().loadGoodByIds(new DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{16379}), new global::Array<double>(new double[]{HxDataManager.LOAD_ItemSample_ID})), new global::Array<object>(new object[]{new DynamicObject(new global::Array<int>(new int[]{23515}), new global::Array<object>(new object[]{"it:tianmingcanpian"}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))}));
		}
	}
	
	
	public virtual void destory()
	{
		unchecked
		{
		}
	}
	
	
	/// <summary>
	/// Numeric write path. The int fields are set with a truncating cast, so 2.9 stores 2. These
	/// writes skip setLevel's side effects. Unknown hashes go to the base class.
	/// </summary>
	public override  double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					// root takes the boxed double, and the returned value is that double converted
					// back.
					return global::haxe.lang.Runtime.toDouble(this.root = value);
				}
				
				
				case 779680805:
				{
					this.TianMing_Show = ((int) (value) );
					return value;
				}
				
				
				case 1661307004:
				{
					this.UPGRADE = ((int) (value) );
					return value;
				}
				
				
				case 803692770:
				{
					this.Hide = ((int) (value) );
					return value;
				}
				
				
				case 669082168:
				{
					this.TianMing_Init = ((int) (value) );
					return value;
				}
				
				
				case 93357412:
				{
					this.Level = ((int) (value) );
					return value;
				}
				
				
				case 1935832749:
				{
					this.CurPro = ((int) (value) );
					return value;
				}
				
				
				case 1927790601:
				{
					this.MaxPro = ((int) (value) );
					return value;
				}
				
				
				case 820253790:
				{
					this.CurGemPro = ((double) (value) );
					return value;
				}
				
				
				case 1248251985:
				{
					this.NextGemPro = ((double) (value) );
					return value;
				}
				
				
				case 1636146905:
				{
					this.CurTM = ((int) (value) );
					return value;
				}
				
				
				case 110341094:
				{
					this.isChuShiHua = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	public override  object __hx_setField(string field, int hash, object @value, bool handleProperties)
	{
		unchecked
		{
			switch (hash)
			{
				case 1269755426:
				{
					return this.root = value;
				}
				
				
				case 779680805:
				{
					return this.TianMing_Show = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1661307004:
				{
					return this.UPGRADE = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 803692770:
				{
					return this.Hide = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 669082168:
				{
					return this.TianMing_Init = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 93357412:
				{
					return this.Level = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1935832749:
				{
					return this.CurPro = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 1927790601:
				{
					return this.MaxPro = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 820253790:
				{
					return this.CurGemPro = global::haxe.lang.Runtime.toDouble(value);
				}
				
				
				case 1248251985:
				{
					return this.NextGemPro = global::haxe.lang.Runtime.toDouble(value);
				}
				
				
				case 1636146905:
				{
					return this.CurTM = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				case 110341094:
				{
					return this.isChuShiHua = global::haxe.lang.Runtime.toInt(value);
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
	}
	
	
	/// <summary>
	/// Field hashes return the current value. Method hashes return a Closure bound to this
	/// instance, so later calls reach the live object. Unknown hashes are handled by the base
	/// class.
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
				
				
				case 1269755426:
				{
					return this.root;
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 779680805:
				{
					return this.TianMing_Show;
				}
				
				
				case 1661307004:
				{
					return this.UPGRADE;
				}
				
				
				case 803692770:
				{
					return this.Hide;
				}
				
				
				case 669082168:
				{
					return this.TianMing_Init;
				}
				
				
				case 93357412:
				{
					return this.Level;
				}
				
				
				case 1935832749:
				{
					return this.CurPro;
				}
				
				
				case 1927790601:
				{
					return this.MaxPro;
				}
				
				
				case 820253790:
				{
					return this.CurGemPro;
				}
				
				
				case 1248251985:
				{
					return this.NextGemPro;
				}
				
				
				case 1636146905:
				{
					return this.CurTM;
				}
				
				
				case 110341094:
				{
					return this.isChuShiHua;
				}
				
				
				case 1548505975:
				{
					return new global::haxe.lang.Closure(this, "tianMingOut", 1548505975);
				}
				
				
				case 1395682642:
				{
					return new global::haxe.lang.Closure(this, "upgradeOut", 1395682642);
				}
				
				
				case 1088435754:
				{
					return new global::haxe.lang.Closure(this, "event_in", 1088435754);
				}
				
				
				case 898902407:
				{
					return new global::haxe.lang.Closure(this, "sendCodeTianInit", 898902407);
				}
				
				
				case 1664201884:
				{
					return new global::haxe.lang.Closure(this, "upgrade", 1664201884);
				}
				
				
				case 90859291:
				{
					return new global::haxe.lang.Closure(this, "getTianMingInfo", 90859291);
				}
				
				
				case 1575785403:
				{
					return new global::haxe.lang.Closure(this, "D_TianMingUpdate", 1575785403);
				}
				
				
				case 1124799904:
				{
					return new global::haxe.lang.Closure(this, "D_TianMingInfo", 1124799904);
				}
				
				
				case 1379542286:
				{
					return new global::haxe.lang.Closure(this, "getLevel", 1379542286);
				}
				
				
				case 9928322:
				{
					return new global::haxe.lang.Closure(this, "setLevel", 9928322);
				}
				
				
				case 992250819:
				{
					return new global::haxe.lang.Closure(this, "getCurPro", 992250819);
				}
				
				
				case 511014863:
				{
					return new global::haxe.lang.Closure(this, "setCurPro", 511014863);
				}
				
				
				case 984208671:
				{
					return new global::haxe.lang.Closure(this, "getMaxPro", 984208671);
				}
				
				
				case 502972715:
				{
					return new global::haxe.lang.Closure(this, "setMaxPro", 502972715);
				}
				
				
				case 510120200:
				{
					return new global::haxe.lang.Closure(this, "getCurGemPro", 510120200);
				}
				
				
				case 861992060:
				{
					return new global::haxe.lang.Closure(this, "setCurGemPro", 861992060);
				}
				
				
				case 807938151:
				{
					return new global::haxe.lang.Closure(this, "getNextGemPro", 807938151);
				}
				
				
				case 1965951603:
				{
					return new global::haxe.lang.Closure(this, "setNextGemPro", 1965951603);
				}
				
				
				case 774848131:
				{
					return new global::haxe.lang.Closure(this, "getCurTM", 774848131);
				}
				
				
				case 1552717815:
				{
					return new global::haxe.lang.Closure(this, "setCurTM", 1552717815);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
	}
	
	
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
				
				
				case 779680805:
				{
					return this.TianMing_Show;
				}
				
				
				case 1661307004:
				{
					return this.UPGRADE;
				}
				
				
				case 803692770:
				{
					return this.Hide;
				}
				
				
				case 669082168:
				{
					return this.TianMing_Init;
				}
				
				
				case 93357412:
				{
					return this.Level;
				}
				
				
				case 1935832749:
				{
					return this.CurPro;
				}
				
				
				case 1927790601:
				{
					return this.MaxPro;
				}
				
				
				case 820253790:
				{
					return this.CurGemPro;
				}
				
				
				case 1248251985:
				{
					return this.NextGemPro;
				}
				
				
				case 1636146905:
				{
					return this.CurTM;
				}
				
				
				case 110341094:
				{
					return this.isChuShiHua;
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
		}
	}
	
	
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
				
				
				case 1548505975:
				{
					this.tianMingOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1395682642:
				{
					this.upgradeOut(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]), dynargs[1]);
					break;
				}
				
				
				case 1088435754:
				{
					this.event_in(dynargs[0]);
					break;
				}
				
				
				case 898902407:
				{
					this.sendCodeTianInit();
					break;
				}
				
				
				case 1664201884:
				{
					this.upgrade(dynargs[0]);
					break;
				}
				
				
				case 90859291:
				{
					return this.getTianMingInfo();
				}
				
				
				case 1575785403:
				{
					this.D_TianMingUpdate(dynargs[0]);
					break;
				}
				
				
				case 1124799904:
				{
					this.D_TianMingInfo(dynargs[0]);
					break;
				}
				
				
				case 1379542286:
				{
					return this.getLevel();
				}
				
				
				case 9928322:
				{
					this.setLevel(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 992250819:
				{
					return this.getCurPro();
				}
				
				
				case 511014863:
				{
					this.setCurPro(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 984208671:
				{
					return this.getMaxPro();
				}
				
				
				case 502972715:
				{
					this.setMaxPro(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 510120200:
				{
					return this.getCurGemPro();
				}
				
				
				case 861992060:
				{
					this.setCurGemPro(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				case 807938151:
				{
					return this.getNextGemPro();
				}
				
				
				case 1965951603:
				{
					this.setNextGemPro(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				case 774848131:
				{
					return this.getCurTM();
				}
				
				
				case 1552717815:
				{
					this.setCurTM(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			return null;
		}
	}
	
	
	/// <summary>
	/// Lists the twelve instance data fields and then the base class's fields. Methods and the
	/// static fields are not listed.
	/// </summary>
	public override  void __hx_getFields(global::Array<object> baseArr)
	{
		unchecked
		{
			baseArr.push("root");
			baseArr.push("TianMing_Show");
			baseArr.push("UPGRADE");
			baseArr.push("Hide");
			baseArr.push("TianMing_Init");
			baseArr.push("Level");
			baseArr.push("CurPro");
			baseArr.push("MaxPro");
			baseArr.push("CurGemPro");
			baseArr.push("NextGemPro");
			baseArr.push("CurTM");
			baseArr.push("isChuShiHua");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
	
}
