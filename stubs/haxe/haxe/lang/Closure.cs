// Replaces the Haxe C# runtime's haxe.lang.Closure: a method of an object taken as a function value.
namespace haxe.lang {
	public class Closure : Function {
		private object target;
		private string field;
		private int hash;

		public Closure(object target, string field, int hash) : base(0, 0) {
			this.target = target;
			this.field = field;
			this.hash = hash;
		}

		// Through __hx_invokeField for Haxe objects, by .NET reflection otherwise.
		internal override object __hx_invokeDynamic(global::Array args) {
			return Runtime.callField(this.target, this.field, this.hash, args);
		}
	}
}
