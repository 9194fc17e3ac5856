/// <summary>
/// Sorts and searches arrays of dynamic objects by a dotted field path. reflect reads the value at
/// that path from each element, and compare orders two such values as numbers, booleans or strings,
/// with null first. The sort, index and min/max methods all build on these two. Flags are summed,
/// as in NUMERIC + ASC = 9: the sorts take the compare type from the size of the sum and the
/// direction from whether it is even. sortArrayByKeys reorders its argument in place, while
/// sortByKey sorts and returns a copy.
/// </summary>
public class HxArraySort : haxe.lang.HxObject
{
	public static int BOOLEAN;
	
	public static int NUMERIC;
	
	public static int STRING;
	
	public static int DESC;
	
	public static int ASC;
	
	public HxArraySort()
	{
		unchecked
		{
			HxArraySort.__hx_ctor(this);
		}
	}
	
	
	public HxArraySort(haxe.lang.EmptyObject empty)
	{
	}
	
	
	/// <summary>
	/// The type flags (16, 8, 4) sit above the direction flags (2, 1), so sums never collide.
	/// STRING + DESC = 6 is even, which means descending, and below 8, which means string compare.
	/// </summary>
	static HxArraySort()
	{
		unchecked
		{
			HxArraySort.BOOLEAN = 16;
			HxArraySort.NUMERIC = 8;
			HxArraySort.STRING = 4;
			HxArraySort.DESC = 2;
			HxArraySort.ASC = 1;
		}
	}
	
	
	public static void __hx_ctor(HxArraySort __temp_me18)
	{
		unchecked
		{
		}
	}
	
	
	/// <summary>
	/// Runs a full bubble sort of srcOri for each key, from the last key to the first, and returns
	/// the same array. Equal values return 0 and are never swapped, so earlier order survives each
	/// pass. The key at index 0, sorted last, therefore becomes the primary key. keysArray and
	/// sortTypeArray are read by the same index.
	/// </summary>
	public static Array sortArrayByKeys(Array srcOri, Array<object> keysArray, Array<int> sortTypeArray)
	{
		unchecked
		{
			// la1 and la2 are reset for each key: la2 starts as a string compare and is only
			// raised to NUMERIC or BOOLEAN by that key's own type flags.
			for (int i = keysArray.length - 1, la1 = 1, la2 = 4; i >= 0; i--)
			{
				la1 = 1;
				la2 = HxArraySort.STRING;
				// The flags are tested from the largest down: 17 gives BOOLEAN, 10 gives NUMERIC,
				// and any sum under 8 keeps STRING.
				if (sortTypeArray[i] >= HxArraySort.BOOLEAN)
				{
					la2 = HxArraySort.BOOLEAN;
				}
				else if (sortTypeArray[i] >= HxArraySort.NUMERIC)
				{
					la2 = HxArraySort.NUMERIC;
				}
				
				// An even sum means DESC was added. With la1 = -1, a pair is swapped when the left
				// value is smaller, so larger values move forward. For 9 the sum is odd and larger
				// values move back.
				if ((sortTypeArray[i] % 2) == 0)
				{
					la1 = - 1;
				}
				
				for (int _g = 0, _g1 = (int) haxe.lang.Runtime.getField_f(srcOri, "length", 520590566, true); _g < _g1; )
				{
					int j1 = _g++;
					for (int _g2 = 0, _g3 = (int) haxe.lang.Runtime.getField_f(srcOri, "length", 520590566, true) - 1; _g2 < _g3; )
					{
						int j2 = _g2++;
						if (HxArraySort.compare(HxArraySort.reflect(srcOri[j2], haxe.lang.Runtime.toString(keysArray[i])), HxArraySort.reflect(srcOri[j2 + 1], haxe.lang.Runtime.toString(keysArray[i])), la2) == la1)
						{
							HxArraySort.exchangeElement(srcOri, j2, j2 + 1);
						}
						
					}
					
				}
				
			}
			
			return srcOri;
		}
	}
	
	
	/// <summary>
	/// A null op means ASC and a null type means NUMERIC. Any op other than ASC sorts in descending
	/// order.
	/// </summary>
	public static Array sortByKey(Array srcOri, string key, haxe.lang.Null<int> __temp_op16, haxe.lang.Null<int> __temp_type17)
	{
		unchecked
		{
			int sortType = __temp_type17.hasValue ? ((int) __temp_type17.value ) : ((int) (HxArraySort.NUMERIC) );
			int op = __temp_op16.hasValue ? ((int) __temp_op16.value ) : ((int) (HxArraySort.ASC) );
			Array tempOri = ((Array) (haxe.lang.Runtime.callField(srcOri, "copy", 1103412149, default(Array))) );
			// s is the compare result that causes a swap: 1 pushes the larger value of each pair
			// toward the end.
			int s = ( (op == HxArraySort.ASC) ) ? ( 1 ) : ( - 1 );
			int j = 1;
			int _g1 = (int) haxe.lang.Runtime.getField_f(tempOri, "length", 520590566, true) - 1;
			j = 0;
			int _g = 0;
			while (_g < _g1)
			{
				j = 0;
				// After pass _g, the last _g elements are already in place, so each pass checks
				// one pair fewer. For 4 elements the passes check 3, 2 and 1 pairs.
				while (j < (_g1 - _g))
				{
					if (HxArraySort.compare(HxArraySort.reflect(tempOri[j], key), HxArraySort.reflect(tempOri[j + 1], key), sortType) == s)
					{
						object _g2 = tempOri[j];
						tempOri[j] = tempOri[j + 1];
						tempOri[j + 1] = _g2;
					}
					
					j++;
				}
				
				_g++;
			}
			
			return tempOri;
		}
	}
	
	
	public static int GetArrayIndex(Array arr, object Target, object key)
	{
		unchecked
		{
			// A null key becomes ".", so whole elements are compared with Target.
			if (object.Equals(key, default(string)))
			{
				key = ".";
			}
			
			for (int i = 0, _g = (int) haxe.lang.Runtime.getField_f(arr, "length", 520590566, true); i < _g; )
			{
				int j = i++;
				if (haxe.lang.Runtime.eq(HxArraySort.reflect(arr[j], (string)key), Target))
				{
					return j;
				}
				
			}
			
			return - 1;
		}
	}
	
	
	/// <summary>
	/// Returns the first index whose values at every path key[k] equal Target[k], which is read
	/// through __get, or -1 if there is none. With an empty key array, no check can fail and index
	/// 0 is returned.
	/// </summary>
	public static int GetArrayIndexByMulAttr(Array arr, object Target, Array<object> key)
	{
		unchecked
		{
			for (int i = 0, _g = (int) haxe.lang.Runtime.getField_f(arr, "length", 520590566, true); i < _g; )
			{
				int j = i++;
				int result = 0;
				for (int _g1 = 0, _g2 = key.length; _g1 < _g2; )
				{
					int k = _g1++;
					if (! haxe.lang.Runtime.eq(HxArraySort.reflect(arr[j], haxe.lang.Runtime.toString(key[k])), haxe.lang.Runtime.callField(Target, "__get", 1915412854, new Array<object>(new object[]{k}))))
					{
						result = 1;
					}
					
				}
				
				if (result == 0)
				{
					return j;
				}
				
			}
			
			return - 1;
		}
	}
	
	
	/// <summary>
	/// Walks the path one segment at a time: "pos.x" reads field pos of ob and then field x of that
	/// value. The path "." returns ob itself.
	/// </summary>
	public static object reflect(object ob, string key)
	{
		unchecked
		{
			if (string.Equals(key, @"."))
			{
				return ob;
			}
			
			Array<object> ourStrArr = haxe.lang.StringExt.split(key, ".");
			object retObj = ob;
			for (int i = 0, _g = ourStrArr.length; i < _g; )
			{
				int j = i++;
				retObj = Reflect.field(retObj, haxe.lang.Runtime.toString(ourStrArr[j]));
			}
			
			
			return retObj;
		}
	}
	
	
	public static void exchangeElement(Array srcOri, int index1, int index2)
	{
		unchecked
		{
			object temp = srcOri[index1];
			srcOri[index1] = srcOri[index2];
			srcOri[index2] = temp;
		}
	}
	
	
	/// <summary>
	/// Returns -1, 0 or 1. Two nulls are equal, and a null sorts before any other value. Values
	/// that are equal under Runtime.eq return 0 before the type is checked. Any type other than
	/// NUMERIC or BOOLEAN falls through to the string comparison.
	/// </summary>
	public static int compare(object str1, object str2, int type)
	{
		unchecked
		{
			if (str1 == default(object) && str2 == default(object))
			{
				return 0;
			}
			
			if (str1 == default(object))
			{
				return - 1;
			}
			
			if (str2 == default(object))
			{
				return 1;
			}
			
			if (haxe.lang.Runtime.eq(str1, str2))
			{
				return 0;
			}
			
			if (type == HxArraySort.NUMERIC)
			{
				if (haxe.lang.Runtime.compare(str1, str2) > 0)
				{
					return 1;
				}
				else if (haxe.lang.Runtime.eq(str1, str2))
				{
					return 0;
				}
				else
				{
					return - 1;
				}
				
			}
			else if (type == HxArraySort.BOOLEAN)
			{
				// false sorts before true. Equal values were handled above, so reaching the else
				// means str1 is true and str2 is false.
				if ((! ((bool) (str1) )) && ((bool) (str2) ))
				{
					return - 1;
				}
				else if (haxe.lang.Runtime.eq(str1, str2))
				{
					return 0;
				}
				else
				{
					return 1;
				}
				
			}
			
			// Compares character codes up to the shorter length and returns at the first
			// difference: "b" against "abc" returns 1 at index 0.
			for (int i = 0, _g = (haxe.lang.Runtime.compare(haxe.lang.Runtime.getField(str1, "length", 520590566, true), haxe.lang.Runtime.getField(str2, "length", 520590566, true)) <= 0) ? (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(str1, "length", 520590566, true))) : (haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(str2, "length", 520590566, true))); i < _g; )
			{
				int j = i++;
				if (haxe.lang.Runtime.eq(haxe.lang.Runtime.callField(str1, "charCodeAt", 894756598, new Array<object>(new object[]{j})), haxe.lang.Runtime.callField(str2, "charCodeAt", 894756598, new Array<object>(new object[]{j}))))
				{
					continue;
				}
				
				if (haxe.lang.Runtime.compare(haxe.lang.Runtime.callField(str1, "charCodeAt", 894756598, new Array<object>(new object[]{j})), haxe.lang.Runtime.callField(str2, "charCodeAt", 894756598, new Array<object>(new object[]{j}))) > 0)
				{
					return 1;
				}
				
				return - 1;
			}
			
			// All shared characters matched, so the longer value is greater: "ab" against "abc"
			// returns -1.
			if (haxe.lang.Runtime.compare(haxe.lang.Runtime.getField(str1, "length", 520590566, true), haxe.lang.Runtime.getField(str2, "length", 520590566, true)) > 0)
			{
				return 1;
			}
			
			return - 1;
		}
	}
	
	
	public static int MaxIndex(Array arr, string key)
	{
		unchecked
		{
			if (object.Equals(key, default(string)))
			{
				key = ".";
			}
			
			// An empty array has no maximum, so -1 is returned.
			if (haxe.lang.Runtime.compare(((int) haxe.lang.Runtime.getField_f(arr, "length", 520590566, true) ), 1) < 0)
			{
				return - 1;
			}
			
			int ret = 0;
			for (int i = 1, _g = (int) haxe.lang.Runtime.getField_f(arr, "length", 520590566, true); i < _g; )
			{
				int j = i++;
				// Only a strictly greater value replaces ret, so on a tie the earliest index wins.
				if (HxArraySort.compare(HxArraySort.reflect(arr[j], key), HxArraySort.reflect(arr[ret], key), HxArraySort.NUMERIC) == 1)
				{
					ret = j;
				}
				
			}
			
			return ret;
		}
	}
	
	
	public static int MinIndex(Array arr, string key)
	{
		unchecked
		{
			if (object.Equals(key, default(string)))
			{
				key = ".";
			}
			
			if (haxe.lang.Runtime.compare(((int) haxe.lang.Runtime.getField_f(arr, "length", 520590566, true) ), 1) < 0)
			{
				return - 1;
			}
			
			int ret = 0;
			for (int i = 1, _g = (int) haxe.lang.Runtime.getField_f(arr, "length", 520590566, true); i < _g; )
			{
				int j = i++;
				// compare ranks null lowest, so an element whose value is null is picked as the
				// minimum.
				if (HxArraySort.compare(HxArraySort.reflect(arr[j], key), HxArraySort.reflect(arr[ret], key), HxArraySort.NUMERIC) == - 1)
				{
					ret = j;
				}
				
			}
			
			return ret;
		}
	}
	
	
	public static new object __hx_createEmpty()
	{
		unchecked
		{
			return new HxArraySort(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	
	public static new object __hx_create(Array arr)
	{
		unchecked
		{
			return new HxArraySort();
		}
	}
	
	
}
