/*
 * Non-generic iterator contract whose only own member is a generic cast returning object.
 */
using haxe.lang;

namespace haxe.lang {
	public interface Iterator : haxe.lang.IHxObject, haxe.lang.IGenericObject {
		object cast<T>();
	}
}
