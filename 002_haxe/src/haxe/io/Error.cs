/*
 * Models I/O errors as an enum-like class. Each value holds an index into constructs and an
 * optional parameter array. The three parameterless values are created once, in the static
 * constructor, and then shared. Custom creates a new value on every call, and __hx_create rebuilds
 * a value from an index and its parameters.
 */
using System;
using haxe.lang;

namespace haxe.io {
    public class Error : haxe.lang.Enum {
        public static Array<object> constructs;
        public static Error Blocked;
        public static Error Overflow;
        public static Error OutsideBounds;
        public Error(int index, Array<object> @params) : base(index, @params) {
            __hx_ctor(this, index, @params);
        }
        /// <summary>
        /// Passes EMPTY to the base constructor and skips __hx_ctor; this is what __hx_createEmpty
        /// uses.
        /// </summary>
        public Error(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        static Error() {
            // The position of each name must match the index used below: Blocked is 0, Overflow 1,
            // OutsideBounds 2 and Custom 3. Reordering the names would mislabel every value.
            constructs = new Array<object>(new object[]{"Blocked", "Overflow", "OutsideBounds", "Custom"});
            Blocked = new Error(0, (Array<object>)null);
            Overflow = new Error(1, (Array<object>)null);
            OutsideBounds = new Error(2, (Array<object>)null);
        }
        public static void __hx_ctor(Error __temp_me25, int index, Array<object> @params) {
        }
        /// <summary>
        /// For example, Custom("disk") gives index 3 with params ["disk"].
        /// </summary>
        public static Error Custom(object e) {
            return new Error(3, new Array<object>(new object[]{e}));
        }
        public static object __hx_createEmpty() {
            return new Error(haxe.lang.EmptyObject.EMPTY);
        }
        /// <summary>
        /// arr[0] becomes the index through Runtime.toInt, and arr[1] must be an Array whose
        /// cast&lt;object&gt;() result is an Array&lt;object&gt;. For example, [1, p] rebuilds an
        /// Overflow-indexed value.
        /// </summary>
        public static object __hx_create(Array arr) {
            return new Error(haxe.lang.Runtime.toInt(arr[0]), (Array<object>)((Array)arr[1]).cast<object>());
        }
    }
}
