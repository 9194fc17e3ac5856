/*
 * Holds one grid entry's state, time, name, location, counters, icon, data and color as a
 * haxe.lang.HxObject that the Haxe runtime can read and write by field hash. The normal
 * constructor goes through __hx_ctor to resetData for defaults, while the EmptyObject constructor
 * skips initialisation. Each dispatch method switches on the hash, handles this class's own
 * fields, and passes any other hash to the base class. The double-typed paths cover only the
 * numeric fields and icon, so string fields reach the base there.
 */
using System;

public class HxDomainGridData : haxe.lang.HxObject
{
	public    HxDomainGridData()
	{
		HxDomainGridData.__hx_ctor(this);
	}
	
	
	/// <summary>
	/// Leaves every field at its C# default: strings and icon null, numbers zero, and location 0
	/// rather than the 1 that resetData sets; __hx_createEmpty builds instances this way.
	/// </summary>
	public    HxDomainGridData(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// Runs resetData as the constructor body; resetData is virtual, so a subclass override runs
	/// here instead.
	/// </summary>
	public static    void __hx_ctor(HxDomainGridData __temp_me28)
	{
		__temp_me28.resetData();
	}
	
	
	public static new object __hx_createEmpty()
	{
		return new HxDomainGridData(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// The arr argument is ignored; the result is always a freshly reset instance.
	/// </summary>
	public static new object __hx_create(Array arr)
	{
		return new HxDomainGridData();
	}
	
	
	public string data;
	
	public object icon;
	
	public string color;
	
	public int value;
	
	public int robCount;
	
	public int location;
	
	public string name;
	
	public double time;
	
	public int state;
	
	/// <summary>
	/// Sets location to 1, the other numbers to zero, the strings to empty, and icon to a new
	/// dynamic object built from four empty arrays.
	/// </summary>
	public virtual   void resetData()
	{
		this.state = 0;
		this.location = 1;
		this.name = "";
		this.robCount = 0;
		this.value = 0;
		this.time = 0.0;
		this.icon = new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{}), new Array<double>(new double[]{}));
		this.data = "";
		this.color = "";
	}
	
	
	/// <summary>
	/// Int fields take the double by cast, so a value of 2.9 stores 2; name, color and data have no
	/// case here and fall to the base.
	/// </summary>
	public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
	{
		switch (hash)
		{
			case 67859985:
			{
				return this.state = ((int) (value) );
			}
			
			
			case 1291635725:
			{
				return this.time = ((double) (value) );
			}
			
			
			case 1699114549:
			{
				return this.location = ((int) (value) );
			}
			
			
			case 214917258:
			{
				return this.robCount = ((int) (value) );
			}
			
			
			case 834174833:
			{
				return this.value = ((int) (value) );
			}
			
			
			case 1169352569:
			{
				return haxe.lang.Runtime.toDouble(this.icon = value);
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Every value except icon passes through a Runtime conversion before it is stored, and the
	/// stored value is returned to the caller.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties)
	{
		switch (hash)
		{
			case 67859985:
			{
				return this.state = ((int) (haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 1291635725:
			{
				return this.time = ((double) (haxe.lang.Runtime.toDouble(value)) );
			}
			
			
			case 1224700491:
			{
				return this.name = ((string) (haxe.lang.Runtime.toString(value)) );
			}
			
			
			case 1699114549:
			{
				return this.location = ((int) (haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 214917258:
			{
				return this.robCount = ((int) (haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 834174833:
			{
				return this.value = ((int) (haxe.lang.Runtime.toInt(value)) );
			}
			
			
			case 1247572323:
			{
				return this.color = ((string) (haxe.lang.Runtime.toString(value)) );
			}
			
			
			case 1169352569:
			{
				return this.icon = value;
			}
			
			
			case 1113806378:
			{
				return this.data = ((string) (haxe.lang.Runtime.toString(value)) );
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
	{
		switch (hash)
		{
			case 67859985:
			{
				return this.state;
			}
			
			
			case 1291635725:
			{
				return this.time;
			}
			
			
			case 1224700491:
			{
				return this.name;
			}
			
			
			case 1699114549:
			{
				return this.location;
			}
			
			
			case 214917258:
			{
				return this.robCount;
			}
			
			
			case 834174833:
			{
				return this.value;
			}
			
			
			case 1247572323:
			{
				return this.color;
			}
			
			
			case 1169352569:
			{
				return this.icon;
			}
			
			
			case 1113806378:
			{
				return this.data;
			}
			
			
			// Reading the resetData hash returns a closure bound to this instance, so the method
			// can be called later through the runtime.
			case 139419545:
			{
				return new haxe.lang.Closure(this, "resetData", 139419545);
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
	{
		switch (hash)
		{
			case 67859985:
			{
				return ((double) (this.state) );
			}
			
			
			case 1291635725:
			{
				return this.time;
			}
			
			
			case 1699114549:
			{
				return ((double) (this.location) );
			}
			
			
			case 214917258:
			{
				return ((double) (this.robCount) );
			}
			
			
			case 834174833:
			{
				return ((double) (this.value) );
			}
			
			
			case 1169352569:
			{
				return haxe.lang.Runtime.toDouble(this.icon);
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	
	/// <summary>
	/// resetData takes no arguments, so dynargs is unused and the call returns null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, Array dynargs)
	{
		switch (hash)
		{
			case 139419545:
			{
				this.resetData();
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// This class's nine names are pushed before the base call, so they come before any names the
	/// base adds.
	/// </summary>
	public override void __hx_getFields(Array<object> baseArr)
	{
		baseArr.push("state");
		baseArr.push("time");
		baseArr.push("name");
		baseArr.push("location");
		baseArr.push("robCount");
		baseArr.push("value");
		baseArr.push("color");
		baseArr.push("icon");
		baseArr.push("data");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
