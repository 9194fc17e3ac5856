/*
 * Declares a non-generic hash contract whose only own member is a generic cast returning object.
 */
using haxe.lang;

public interface Hash : haxe.lang.IHxObject, haxe.lang.IGenericObject {
    object cast<T1>();
}
