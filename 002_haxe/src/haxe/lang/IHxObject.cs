/*
 * Defines the runtime's dynamic field protocol. It can set, get, look up, invoke and delete a
 * field, each named by a string together with an int hash. The _f variants carry double values,
 * and __hx_getFields lists field names. EmptyObject.EMPTY is its single value and is passed to
 * constructors that should skip normal setup.
 */
using System;
using haxe.lang;

namespace haxe.lang {
    public enum EmptyObject {
        EMPTY,
    }

    public interface IHxObject {
        double __hx_setField_f(string @field, int hash, double value, bool handleProperties);
        object __hx_setField(string @field, int hash, object value, bool handleProperties);
        object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties);
        double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties);
        /// <summary>
        /// Arguments arrive as one untyped Array, not as separate parameters.
        /// </summary>
        object __hx_invokeField(string @field, int hash, Array dynargs);
        bool __hx_deleteField(string @field, int hash);
        object __hx_lookupField(string @field, int hash, bool throwErrors, bool isCheck);
        double __hx_lookupField_f(string @field, int hash, bool throwErrors);
        object __hx_lookupSetField(string @field, int hash, object value);
        double __hx_lookupSetField_f(string @field, int hash, double value);
        /// <summary>
        /// Fills the array the caller passes in and returns nothing.
        /// </summary>
        void __hx_getFields(Array<object> baseArr);
    }
}
