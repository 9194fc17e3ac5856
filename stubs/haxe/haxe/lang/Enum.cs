// Replaces the Haxe C# runtime's haxe.lang.Enum: the base of Haxe enum values (the tree's haxe.io.Error).
namespace haxe.lang {
	public class Enum : HxObject {
		internal int index;
		internal global::Array<object> @params;

		public Enum(int index, global::Array<object> @params) {
			this.index = index;
			this.@params = @params;
		}

		public Enum(EmptyObject empty) {
		}
	}
}
