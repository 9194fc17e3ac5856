/*
 * Answers equipment-suit questions from two tables that HxDataManager provides. Suit-compose
 * records are matched on srcSampleId, and suit-property records carry a JSON list of member
 * equipment ids in suitItems. One shared instance is obtained through instance(), and init must
 * run on it first: init sets the material id that checkEquipMaterial needs and asks HxDataManager
 * to load the goods and both tables. checkEquipMaterial builds on getEquipChoice, and
 * checkEquipsInSuit builds on getSuitByEquipId, with stock amounts read from HxBagControl. The
 * __hx_* overrides expose the same members to dynamic access by field-name hash.
 */
using System;

public class HxEquipSuitManager : haxe.lang.HxObject
{
	public HxEquipSuitManager()
	{
		unchecked
		{
			HxEquipSuitManager.__hx_ctor(this);
		}
	}
	
	public HxEquipSuitManager(haxe.lang.EmptyObject empty)
	{
	}
	
	public static HxEquipSuitManager m_instance;
	
	public static void __hx_ctor(HxEquipSuitManager __temp_me95)
	{
	}
	
	/// <summary>
	/// Creates the shared instance on the first call and returns that same object on every later
	/// call. It does not call init, so Taozhuangcailiao stays null until someone does.
	/// </summary>
	public static HxEquipSuitManager instance()
	{
		unchecked
		{
			if (HxEquipSuitManager.m_instance == default(HxEquipSuitManager))
			{
				HxEquipSuitManager.m_instance = new HxEquipSuitManager();
			}
			return HxEquipSuitManager.m_instance;
		}
	}
	
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new HxEquipSuitManager(haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	public static new object __hx_create(Array arr)
	{
		unchecked
		{
			return new HxEquipSuitManager();
		}
	}
	
	/// <summary>
	/// Returns true as soon as any compose record for param1 passes both checks, and false if none
	/// do or if there are no records. First, when the record's consumeMaterial string contains
	/// Taozhuangcailiao, the bag must hold that good with an amount at least equal to the third
	/// ':'-separated field of consumeMaterial. For example, if that field is 5, an amount of 5
	/// passes and 4 skips the record. Second, the record's consumeScrollSampleId must be empty, or
	/// the bag must hold at least one of that good.
	/// </summary>
	public virtual bool checkEquipMaterial(string param1)
	{
		unchecked
		{
			Array a = default(Array);
			object b = null;
			object c = default(object);
			object d = default(object);
			object e = default(object);
			a = this.getEquipChoice(param1);
			int f = 0;
			int g = ((int) (haxe.lang.Runtime.getField_f(((Array) (a)), "length", 520590566, true)) );
			while (( f < g ))
			{
				int h = f++;
				b = ((object) (a[h]) );
				c = ((object) (HxBagControl.instance().getGoodByProtoId(this.Taozhuangcailiao)) );
				// indexOf returning -1 means the material is absent from consumeMaterial, and then
				// the amount check is skipped entirely for this record.
				if ((! (haxe.lang.Runtime.eq(haxe.lang.Runtime.callField(haxe.lang.Runtime.getField(b, "consumeMaterial", 1360768643, true), "indexOf", 1623148745, new Array<object>(new object[]{this.Taozhuangcailiao, 0})), ((object) (- 1) ))) ))
				{
					// Compares the bag amount with the parsed third field. A missing good, or an
					// amount below the required one, moves on to the next record.
					if (( c == default(object) ) || (haxe.lang.Runtime.compare(haxe.lang.Runtime.callField(c, "getAmount", 1364826894, default(Array)), ((object) (global::Std.parseInt(haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(haxe.lang.Runtime.callField(haxe.lang.Runtime.getField(b, "consumeMaterial", 1360768643, true), "split", 24046298, new Array<object>(new object[]{":"})), "__get", 1915412854, new Array<object>(new object[]{2})))).toDynamic()) )) < 0))
					{
						continue;
					}
				}
				e = ((object) (HxBagControl.instance().getGoodByProtoId(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(b, "consumeScrollSampleId", 2091812526, true)))) );
				// An empty scroll id means no scroll is required.
				if ((haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(b, "consumeScrollSampleId", 2091812526, true), ((object) (string.Empty) )) || (( e != default(object) ) && (haxe.lang.Runtime.compare(haxe.lang.Runtime.callField(e, "getAmount", 1364826894, default(Array)), ((object) (0) )) > 0))))
				{
					return true;
				}
			}
			return false;
		}
	}
	
	/// <summary>
	/// Scans every suit-compose record and collects those whose srcSampleId equals param1, in table
	/// order. It builds a new array on each call and returns it empty when nothing matches.
	/// </summary>
	public virtual Array getEquipChoice(string param1)
	{
		unchecked
		{
			Array a = default(Array);
			Array b = new Array<object>(new object[]{});
			object c = default(object);
			a = ((Array) (HxDataManager.instance().getSuitCompose()) );
			int d = 0;
			int e = ((int) (haxe.lang.Runtime.getField_f(((Array) (a)), "length", 520590566, true)) );
			while (( d < e ))
			{
				int f = d++;
				c = ((object) (a[f]) );
				if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(c, "srcSampleId", 1055090089, true), param1))
				{
					haxe.lang.Runtime.callField(((object) (b) ), "push", 1247875546, new Array<object>(new object[]{c}));
				}
			}
			return b;
		}
	}
	
	/// <summary>
	/// Keeps the elements of param2 whose protoId resolves to the same suit id as param1 does, in
	/// their original order. If param1 belongs to no suit, the result is empty and param2 is never
	/// read. Each element of param2 must have a protoId field.
	/// </summary>
	public virtual Array checkEquipsInSuit(string param1, Array param2)
	{
		unchecked
		{
			Array a = default(Array);
			object b = default(object);
			object c = default(object);
			object d = default(object);
			a = new Array<object>(new object[]{});
			b = ((object) (this.getSuitByEquipId(param1)) );
			if (b != default(object))
			{
				int e = 0;
				int f = ((int) (haxe.lang.Runtime.getField_f(((Array) (param2)), "length", 520590566, true)) );
				while (( e < f ))
				{
					int g = e++;
					c = ((object) (param2[g]) );
					d = ((object) (this.getSuitByEquipId(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(c, "protoId", 2089727203, true)))) );
					if ((( d != default(object) ) && haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(b, "id", 23515, true), haxe.lang.Runtime.getField(d, "id", 23515, true))))
					{
						haxe.lang.Runtime.callField(((object) (a) ), "push", 1247875546, new Array<object>(new object[]{c}));
					}
				}
			}
			return a;
		}
	}
	
	/// <summary>
	/// Returns the first suit-property record whose parsed item list contains param1, or null if no
	/// record does. The cost grows with the number of records times the items per record.
	/// </summary>
	public virtual object getSuitByEquipId(string param1)
	{
		unchecked
		{
			Array a = default(Array);
			object b = null;
			object c = default(object);
			object d = default(object);
			object e = default(object);
			a = ((Array) (HxDataManager.instance().getSuitpropery()) );
			int f = 0;
			int g = ((int) (haxe.lang.Runtime.getField_f(((Array) (a)), "length", 520590566, true)) );
			while (( f < g ))
			{
				int h = f++;
				d = ((object) (a[h]) );
				// The first lookup parses the suitItems JSON and stores the result on the record
				// as suitItemS. Later calls reuse that cached list, and because the records belong
				// to HxDataManager, the cache persists on that shared data.
				if ((haxe.lang.Runtime.getField(d, "suitItemS", 728629139, true) == default(object)))
				{
					c = ((object) (haxe.Json.parse(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(d, "suitItems", 728629171, true)))) );
					haxe.lang.Runtime.setField(((object) (d) ), "suitItemS", 728629139, ((object) (c) ));
				}
				else
				{
					c = ((object) (haxe.lang.Runtime.getField(d, "suitItemS", 728629139, true)) );
				}
				int i = 0;
				int k = haxe.lang.Runtime.toInt(((object) (haxe.lang.Runtime.getField(c, "length", 520590566, true)) ));
				while (( i < k ))
				{
					int l = i++;
					// Each list entry is converted to a string and compared to param1 by exact,
					// case-sensitive equality.
					if (global::System.String.Equals(((string) (haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(c, "__get", 1915412854, new Array<object>(new object[]{l})))) ), param1))
					{
						return a[h];
					}
				}
			}
			return null;
		}
	}
	
	/// <summary>
	/// Gives the same answer as asking whether getEquipChoice(param1) is non-empty, but stops at
	/// the first matching record and builds no array.
	/// </summary>
	public virtual bool getEquipHasSuit(string param1)
	{
		unchecked
		{
			Array a = default(Array);
			object b = null;
			a = ((Array) (HxDataManager.instance().getSuitCompose()) );
			int c = 0;
			int d = ((int) (haxe.lang.Runtime.getField_f(((Array) (a)), "length", 520590566, true)) );
			while (( c < d ))
			{
				int e = c++;
				b = ((object) (a[e]) );
				if (haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(b, "srcSampleId", 1055090089, true), param1))
				{
					return true;
				}
			}
			return false;
		}
	}
	
	/// <summary>
	/// Proto id of the material good that checkEquipMaterial looks up in the bag. It is null until
	/// init runs.
	/// </summary>
	public string Taozhuangcailiao;
	
	/// <summary>
	/// The id is set before loadGoodByIds is called because the request object passes it under the
	/// same field hash that the code reads as "id". Both table loads receive null callbacks, so
	/// this method neither waits for nor reacts to their completion.
	/// </summary>
	public virtual void init()
	{
		unchecked
		{
			this.Taozhuangcailiao = "it:taozhuangcailiao";
			HxDataManager.instance().loadGoodByIds(new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{})), new Array<object>(new object[]{new haxe.lang.DynamicObject(new Array<int>(new int[]{23515}), new Array<object>(new object[]{this.Taozhuangcailiao}), new Array<int>(new int[]{}), new Array<double>(new double[]{}))}));
			HxDataManager.instance().loadSuitCompose(default(global::haxe.lang.Function));
			HxDataManager.instance().loadSuitProperty(default(global::haxe.lang.Function));
		}
	}
	
	/// <summary>
	/// Hash 786620385 is the Taozhuangcailiao field, the same hash __hx_getField uses for it. The
	/// incoming value is converted to a string, and every other hash goes to the base class.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
	{
		unchecked
		{
			int a = hash;
			if (( a != 786620385 ))
			{
			}
			else
			{
				return ((object) (this.Taozhuangcailiao = haxe.lang.Runtime.toString(value)) );
			}
			return base.__hx_setField(@field, hash, value, handleProperties);
		}
	}
	
	/// <summary>
	/// A method hash returns a Closure bound to this instance, and the field hash returns the
	/// current Taozhuangcailiao value. Unknown hashes fall through to the base class.
	/// </summary>
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		unchecked
		{
			int a = hash;
			switch (a)
			{
				case 1169898256:
				{
					return new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "init", 1169898256);
				}
				
				case 1269738093:
				{
					return new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "getEquipHasSuit", 1269738093);
				}
				
				case 996065361:
				{
					return new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "getSuitByEquipId", 996065361);
				}
				
				case 989636765:
				{
					return new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "checkEquipsInSuit", 989636765);
				}
				
				case 1156284731:
				{
					return new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "getEquipChoice", 1156284731);
				}
				
				case 786620385:
				{
					return ((object) (this.Taozhuangcailiao) );
				}
				
				case 201062799:
				{
					return new haxe.lang.Closure(((haxe.lang.IHxObject) (this) ), "checkEquipMaterial", 201062799);
				}
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
	}
	
	/// <summary>
	/// dynargs is positional, and string arguments pass through Runtime.toString. The init case
	/// breaks out of the switch, so the call returns null.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, Array dynargs)
	{
		unchecked
		{
			int a = hash;
			switch (a)
			{
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 1269738093:
				{
					return ((object) (this.getEquipHasSuit(haxe.lang.Runtime.toString(dynargs[0]))) );
				}
				
				
				case 996065361:
				{
					return this.getSuitByEquipId(haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 989636765:
				{
					return this.checkEquipsInSuit(haxe.lang.Runtime.toString(dynargs[0]), ((Array) (dynargs[1])) );
				}
				
				
				case 1156284731:
				{
					return this.getEquipChoice(haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 201062799:
				{
					return ((object) (this.checkEquipMaterial(haxe.lang.Runtime.toString(dynargs[0]))) );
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
	/// Lists only the one instance field, ahead of the names the base class adds.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("Taozhuangcailiao");
		base.__hx_getFields(baseArr);
	}
}
