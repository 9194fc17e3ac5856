/*
 * Provides static helpers for filtering arrays by a property and for searching a string backwards.
 * sieveOut compares elements of two arrays through property paths resolved by reflect, and
 * LastIndex scans from the end of a string. The class holds no state.
 */
using System;

/// <summary>
/// <para>
///  玉佩模块 通用方法
/// </para>
/// </summary>
public class HxJadeUtils : global::haxe.lang.HxObject {

    public HxJadeUtils() {
        unchecked {
            global::HxJadeUtils.__hx_ctor(this);
        }
    }
    
    
    public HxJadeUtils(global::haxe.lang.EmptyObject empty) {
    }
    
    
    public static void __hx_ctor(global::HxJadeUtils __temp_me162) {
    }

    /// <summary>
    /// 使两个数组取交集 <para />
    /// sign 0. arr1中的index在arr2中不存在  1. 返回交集 <para />
    /// key1 desc:arr1中用来对比的属性   key2 desc:arr2中用来对比的属性
    /// </summary>
    public static global::Array sieveOut(global::Array arr1, global::Array arr2, global::haxe.lang.Null<int> __temp_sign160, string key1, string key2) {
        // Null keys fall back to "id" and a null sign to 0. Elements are matched by comparing
        // reflect(element, key1) with reflect(other, key2). Each arr1 element stops at its first
        // match in arr2, and null entries of arr2 are skipped. An exception thrown during a
        // comparison is swallowed and counts as no match.
        unchecked {
            if (global::haxe.lang.Runtime.eq(key2, default(object))) {
                key2 = "id";
            }
            
            if (global::haxe.lang.Runtime.eq(key1, default(object))) {
                key1 = "id";
            }
            
            int sign = __temp_sign160.hasValue ? __temp_sign160.value : 0;
            // When either array is null, sign 0 returns arr1 cast to an object array, or an empty
            // array if arr1 is null. Any other sign returns an empty array.
            if (( ( arr1 == default(global::Array) ) || ( arr2 == default(global::Array) ) )) {
                if (( sign == 0 )) {
                    return ( arr1 != default(global::Array) ) ? (global::Array<object>)arr1.cast<object>() : new global::Array<object>(new object[]{});
                }
                
                return new global::Array<object>(new object[]{});
            }
            
            global::Array re = default(global::Array);
            global::Array se = default(global::Array);
            object tempA = default(object);
            object tempB = default(object);
            int index = 0;
            int num = 0;
            int cNum = 0;
            // se starts as a copy of arr1 and loses each matched element. re collects the matched
            // elements in arr1 order.
            se = ((global::Array) (global::haxe.lang.Runtime.callField(arr1, "copy", 1103412149, default(global::Array))) );
            re = new global::Array<object>(new object[]{});
            while (( index < ((int) (global::haxe.lang.Runtime.getField_f(arr1, "length", 520590566, true)) ) )) {
                tempA = arr1[index];
                num = 0;
                while (( num < ((int) (global::haxe.lang.Runtime.getField_f(arr2, "length", 520590566, true)) ) )) {
                    tempB = arr2[num];
                    if (global::haxe.lang.Runtime.eq(arr2[num], default(object))) {
                        num++;
                        continue;
                    }
                    
                    try {
                        if (global::haxe.lang.Runtime.eq(global::HxJadeUtils.reflect(tempA, key1), global::HxJadeUtils.reflect(tempB, key2))) {
                            global::haxe.lang.Runtime.callField(re, "push", 1247875546, new global::Array<object>(new object[]{tempA}));
                            // Each removal shifts the later elements of se left by one, so the
                            // position is index minus the cNum removals so far. For example,
                            // matching ids [1,2,3] against [2,3] removes 2 at 1-0=1, leaving
                            // [1,3], then removes 3 at 2-1=1, leaving [1]; re ends as [2,3].
                            global::haxe.lang.Runtime.callField(se, "splice", 1067353468, new global::Array<object>(new object[]{( index - cNum )
                                    , 1}));
                            ++cNum;
                            break;
                        }
                        
                    }
                    catch (global::System.Exception) {
                    }
                    
                    ++num;
                }
                
                ++index;
            }
            
            // Only sign 1 returns the matches; 0 and every other value return the elements of arr1
            // that found no match.
            if (( sign == 1 )) {
                return re;
            }
            
            return se;
        }
    }
    
    
    /// <summary>
    /// Splits key on dots and reads one field per segment. For example, "info.id" returns
    /// ob.info.id and "id" returns ob.id.
    /// </summary>
    public static object reflect(object ob, string key) {
        unchecked {
            global::Array<object> keys = ((global::Array<object>) (global::haxe.lang.StringExt.split(key, ".")) );
            object target = ob;
            int to = ((global::Array<object>) (keys) ).length;
            {
                int _g = 0;
                while (( _g < to )) {
                    int i = _g++;
                    target = global::Reflect.field(target, global::haxe.lang.Runtime.toString(keys[i]));
                }
                
            }
            
            return target;
        }
    }
    
    
    /// <summary>
    /// Searches backwards for pattern. The loop runs while index is at least starIndex,
    /// so position starIndex itself is tested as well.
    /// </summary>
    public static int LastIndex(string str, string pattern, global::haxe.lang.Null<int> __temp_starIndex161) {
        unchecked {
            int starIndex = __temp_starIndex161.hasValue ? __temp_starIndex161.value : 0;
            int len = pattern.Length;
            // The first position tried is one past the last full-length start, where substr yields
            // fewer than len characters, so a non-empty pattern can first match one step lower.
            // For example, with "abcab" and "ab", index starts at 4, substr gives "b" and fails,
            // then index 3 gives "ab" and returns 3.
            int index = ( str.Length - len + 1 );
            if (( index < 0 )) {
                return - 1;
            }
            
            while (( index >= starIndex )) {
                if (global::haxe.lang.Runtime.eq(global::haxe.lang.StringExt.substr(str, index, ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(len, true)) )), pattern)) {
                    return index;
                }
                
                index--;
            }
            
            return -1;
        }
    }
    
    
    public static object __hx_createEmpty() {
        unchecked {
            return new global::HxJadeUtils(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
    }
    
    
    public static object __hx_create(global::Array arr) {
        unchecked {
            return new global::HxJadeUtils();
        }
    }
    
}
