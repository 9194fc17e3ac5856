/*
 * Generic iterable that adds iterator(), typed as object, and also satisfies the non-generic
 * Iterable.
 */
using haxe.lang;

namespace haxe.lang {
	public interface Iterable<T> : haxe.lang.IHxObject, haxe.lang.IGenericObject, haxe.lang.Iterable {
		object iterator();
	}
}
