/*
 * Declares a non-generic array contract: an object indexer, a read-only length, and a generic cast
 * that returns object.
 */
using System;
using haxe.lang;

public interface Array : haxe.lang.IHxObject, haxe.lang.IGenericObject {
    object cast<T1>();
    object this[int key] {get; set;}
    int length {get;}
}
