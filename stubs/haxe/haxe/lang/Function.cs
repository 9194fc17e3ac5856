// Replaces the Haxe C# runtime's haxe.lang.Function: a function value. Subclasses override __hx_invoke0_o or
// __hx_invokeDynamic.
namespace haxe.lang {
	public class Function : HxObject {
		public Function(int arity, int type) {
		}

		public virtual object __hx_invoke0_o() {
			return this.__hx_invokeDynamic(null);
		}

		public virtual double __hx_invoke1_f(object dyn, double f) {
			return Runtime.toDouble(this.__hx_invokeDynamic(new global::Array<object>(new object[]{dyn})));
		}

		// Calls the function with the given arguments (null: none).
		internal virtual object __hx_invokeDynamic(global::Array args) {
			return this.__hx_invoke0_o();
		}
	}
}
