/*
 * Generic iterator with a typed next() and hasNext(), which also satisfies the non-generic
 * Iterator.
 */
using haxe.lang;

namespace haxe.lang {
	public interface Iterator<T> : haxe.lang.IHxObject, haxe.lang.IGenericObject, haxe.lang.Iterator {
		T next();
		bool hasNext();
	}
}
