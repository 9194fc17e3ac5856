// Replaces the Haxe C# runtime's haxe.lang.IGenericObject: the empty marker that the tree's interfaces extend.
namespace haxe.lang {
	public interface IGenericObject {
	}
}
