// Replaces the Haxe C# runtime's haxe.lang.Null<T>: an optional value; default(Null<T>) holds none.
namespace haxe.lang {
	public struct Null<T> {
		public T value;
		public bool hasValue;

		public Null(T v, bool hasValue) {
			this.value = v;
			this.hasValue = hasValue;
		}

		public static Null<D> ofDynamic<D>(object obj) {
			obj = Runtime.unwrapNull(obj);
			if (obj == null) return default(Null<D>);
			return new Null<D>((D)Runtime.changeType(obj, typeof(D)), true);
		}

		public object toDynamic() {
			return this.hasValue ? (object)this.value : null;
		}
	}
}
