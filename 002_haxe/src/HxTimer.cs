/*
 * Drives all periodic callbacks from one static Count method, using millisecond times taken from
 * Date ticks divided by 10000. Count runs three lists. Objects in ObjArr get TimeRunning about
 * once a second. Entries in PieceArr get TimePiece on every call. Entries in OnePieceArr get
 * TimeOnePiece once their due time has passed and are then removed. Every 30 seconds Count also
 * refreshes the role user info and PriTime. All state is static, so every caller shares the same
 * lists and counters.
 */
using System;
using haxe.lang;

public class HxTimer : HxObject
{
	public HxTimer() : base()
	{
		unchecked
		{
			HxTimer.__hx_ctor(this);
		}
	}
	
	public HxTimer(haxe.lang.EmptyObject empty) : base(empty)
	{
		unchecked
		{
		}
	}
	
	public static   void __hx_ctor(HxTimer __temp_me297)
	{
		unchecked
		{
		}
	}
	
	
	static HxTimer()
	{
		unchecked
		{
			// Both last-run times start at -100000 ms, so the first Count call runs the one-second
			// block and the 30-second block at once.
			HxTimer.ObjArr = new global::Array<object>(new object[]{});
			HxTimer.PieceArr = new global::Array<object>(new object[]{});
			HxTimer.OnePieceArr = new global::Array<object>(new object[]{});
			HxTimer.old_time = - 100000;
			HxTimer.refresh_time = - 100000;
		}
	}
	
	
	/// <summary>
	/// Empties only ObjArr. PieceArr and OnePieceArr keep their entries.
	/// </summary>
	public static  void init()
	{
		unchecked
		{
			HxTimer.ObjArr = new global::Array<object>(new object[]{});
			HxTimer.PriTime = global::System.Convert.ToDouble(Date.now().date.Ticks / 10000.0);
		}
	}
	
	
	public static double PriTime;
	
	public static HxTimer m_instance;
	
	public static  HxTimer instance()
	{
		unchecked
		{
			if (object.ReferenceEquals(HxTimer.m_instance, null))
			{
				HxTimer.m_instance = new HxTimer();
			}
			return HxTimer.m_instance;
		}
	}
	
	
	/// <summary>
	/// Skips objects already present, so registering twice still gives one TimeRunning call per
	/// tick.
	/// </summary>
	public static  void Register(object obj)
	{
		unchecked
		{
			if (HxArraySort.GetArrayIndex(HxTimer.ObjArr, obj, null) == - 1)
			{
				global::haxe.lang.Runtime.callField(HxTimer.ObjArr, "push", 1247875546, new global::Array<object>(new object[]{obj}));
			}
		}
	}
	
	
	public static  void Release(object obj)
	{
		unchecked
		{
			global::haxe.lang.Runtime.callField(HxTimer.ObjArr, "remove", 76061764, new global::Array<object>(new object[]{obj}));
		}
	}
	
	
	public static global::Array ObjArr;
	
	public static global::Array PieceArr;
	
	public static global::Array OnePieceArr;
	
	/// <summary>
	/// obj must be an array of exactly four elements: target, delay in ms, and two arguments. The
	/// due time is pushed as element 4, which Count reads. Example: [t, 500, a, b] at now 10000
	/// becomes [t, 500, a, b, 10500] and fires once now is at least 10500. The array is changed in
	/// place, and there is no duplicate check.
	/// </summary>
	public static  void RegisterOne(object obj)
	{
		unchecked
		{
			global::haxe.lang.Runtime.callField(obj, "push", 1247875546, new global::Array<object>(new object[]{global::System.Convert.ToDouble(Date.now().date.Ticks / 10000.0 + global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(obj, "__get", 1915412854, new global::Array<object>(new object[]{1}))))}));
			global::haxe.lang.Runtime.callField(HxTimer.OnePieceArr, "unshift", 2025055113, new global::Array<object>(new object[]{obj}));
		}
	}
	
	
	public static  void RegisterByMilis(object obj)
	{
		unchecked
		{
			if (HxArraySort.GetArrayIndex(HxTimer.PieceArr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(obj, "__get", 1915412854, new global::Array<object>(new object[]{0}))), "_"), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(obj, "__get", 1915412854, new global::Array<object>(new object[]{2})))), "Mark") == - 1)
			{
				object param = default(object);
				// The entry is keyed as "target_arg2". The duplicate check above compares this
				// key, so a second array with the same key is ignored.
				string mark = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(obj, "__get", 1915412854, new global::Array<object>(new object[]{0}))), "_"), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(obj, "__get", 1915412854, new global::Array<object>(new object[]{2}))));
				// The wrapper stores the key under Mark, which GetArrayIndex searches, and the
				// original array under Param, which Count reads.
				param = new DynamicObject(new global::Array<int>(new int[]{858745901, 1350758509}), new global::Array<object>(new object[]{mark, obj}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
				global::haxe.lang.Runtime.callField(HxTimer.PieceArr, "push", 1247875546, new global::Array<object>(new object[]{param}));
			}
		}
	}
	
	
	/// <summary>
	/// Any array with the same element 0 and element 2 releases the entry, not only the one that
	/// registered it. At most one entry is removed.
	/// </summary>
	public static  void ReleaseByMilis(object obj)
	{
		unchecked
		{
			int _l__ = HxArraySort.GetArrayIndex(HxTimer.PieceArr, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(obj, "__get", 1915412854, new global::Array<object>(new object[]{0}))), "_"), global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(obj, "__get", 1915412854, new global::Array<object>(new object[]{2})))), "Mark");
			if (_l__ != - 1)
			{
				global::haxe.lang.Runtime.callField(HxTimer.PieceArr, "splice", 1067353468, new global::Array<object>(new object[]{_l__, 1}));
			}
		}
	}
	
	
	public static double old_time;
	
	public static double refresh_time;
	
	public static  void Count()
	{
		unchecked
		{
			HxTimer.now_time = global::System.Convert.ToDouble(Date.now().date.Ticks / 10000.0);
			// old_time is set to the current time rather than advanced by 1000, so each run
			// follows the previous one by more than 1000 ms. Calls at 0, 1600 and 2100 run at 0
			// and 1600 only.
			if (HxTimer.now_time - HxTimer.old_time > 1000)
			{
				HxTimer.old_time = HxTimer.now_time;
				HxMainPromptBean.instance().initLeftInfo();
				if (HxStrengthen.isCountdown)
				{
					HxStrengthen.instance().strengthenCountdown();
				}
				// count is a static shared by this loop and the OnePieceArr loop below. The walk
				// runs from back to front.
				HxTimer.count = ((int) (global::haxe.lang.Runtime.getField_f(HxTimer.ObjArr, "length", 520590566, true)) ) - 1;
				while (HxTimer.count >= 0)
				{
					global::haxe.lang.Runtime.callField(HxTimer.ObjArr[HxTimer.count], "TimeRunning", 1106357586, default(global::Array));
					HxTimer.count--;
				}
			}
			int i = 0;
			// PieceArr entries run on every Count call, not once a second. The loop runs from the
			// end to the start, so an entry that releases itself does not make the loop skip another.
			int l = ((int) (global::haxe.lang.Runtime.getField_f(HxTimer.PieceArr, "length", 520590566, true)) );
			i = l - 1;
			while (i >= 0)
			{
				int index = i--;
				// Count reads the Param wrapper and calls TimePiece on element 0 with element 2 as
				// its only argument.
				HxTimer.obj = global::haxe.lang.Runtime.getField(HxTimer.PieceArr[index], "Param", 1350758509, true);
				global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(HxTimer.obj, "__get", 1915412854, new global::Array<object>(new object[]{0})), "TimePiece", 425266817, new global::Array<object>(new object[]{global::haxe.lang.Runtime.callField(HxTimer.obj, "__get", 1915412854, new global::Array<object>(new object[]{2}))}));
			}
			HxTimer.count = ((int) (global::haxe.lang.Runtime.getField_f(HxTimer.OnePieceArr, "length", 520590566, true)) ) - 1;
			while (HxTimer.count >= 0)
			{
				HxTimer.obj = HxTimer.OnePieceArr[HxTimer.count];
				// Element 4 is the due time added by RegisterOne. The entry is spliced out before
				// its callback runs, so it fires only once.
				if (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(HxTimer.obj, "__get", 1915412854, new global::Array<object>(new object[]{4}))) <= HxTimer.now_time)
				{
					global::haxe.lang.Runtime.callField(HxTimer.OnePieceArr, "splice", 1067353468, new global::Array<object>(new object[]{HxTimer.count, 1}));
					global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.callField(HxTimer.obj, "__get", 1915412854, new global::Array<object>(new object[]{0})), "TimeOnePiece", 1133897461, new global::Array<object>(new object[]{global::haxe.lang.Runtime.callField(HxTimer.obj, "__get", 1915412854, new global::Array<object>(new object[]{2})), global::haxe.lang.Runtime.callField(HxTimer.obj, "__get", 1915412854, new global::Array<object>(new object[]{3}))}));
				}
				HxTimer.count --;
			}
			// Every 30 s it reloads user info and sets PriTime to the time of this call.
			if (HxTimer.now_time - HxTimer.refresh_time > 30000)
			{
				HxTimer.refresh_time = HxTimer.now_time;
				HxRoleUser.instance().initUserInfo();
				HxTimer.PriTime = global::System.Convert.ToDouble(HxTimer.now_time);
			}
		}
	}
	
	
	public static double now_time;
	
	public static double Piece;
	
	public static int count;
	
	public static int countLength;
	
	public static object obj;
	
	public static object __hx_createEmpty()
	{
		unchecked
		{
			return new HxTimer(global::haxe.lang.EmptyObject.EMPTY);
		}
	}
	
	
	public static object __hx_create(global::Array arr)
	{
		unchecked
		{
			return new HxTimer();
		}
	}
	
}
