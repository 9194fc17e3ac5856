// Replaces the Haxe C# runtime's haxe.lang.HxObject: the base of the generated classes. A field or method that an
// override's switch does not know is looked up by name through .NET reflection.
namespace haxe.lang {
	public class HxObject : IHxObject {
		public HxObject() {
		}

		public HxObject(EmptyObject empty) {
		}

		public virtual object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			object value;
			if (Runtime.reflectGet(this, field, hash, out value)) return value;
			if (throwErrors && !isCheck) throw HaxeException.wrap("Field not found: " + field);
			return null;
		}

		public virtual double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			return Runtime.toDouble(this.__hx_getField(field, hash, throwErrors, false, handleProperties));
		}

		public virtual object __hx_setField(string field, int hash, object value, bool handleProperties) {
			Runtime.reflectSet(this, field, value);
			return value;
		}

		public virtual double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			this.__hx_setField(field, hash, value, handleProperties);
			return value;
		}

		public virtual object __hx_invokeField(string field, int hash, global::Array dynargs) {
			return Runtime.reflectCall(this, field, dynargs);
		}

		public virtual void __hx_getFields(global::Array<object> baseArr) {
		}

		public virtual bool __hx_deleteField(string field, int hash) {
			return false;
		}

		public object __hx_lookupField(string field, int hash, bool throwErrors, bool isCheck) {
			return this.__hx_getField(field, hash, throwErrors, isCheck, false);
		}

		public double __hx_lookupField_f(string field, int hash, bool throwErrors) {
			return this.__hx_getField_f(field, hash, throwErrors, false);
		}

		public object __hx_lookupSetField(string field, int hash, object value) {
			return this.__hx_setField(field, hash, value, false);
		}

		public double __hx_lookupSetField_f(string field, int hash, double value) {
			return this.__hx_setField_f(field, hash, value, false);
		}
	}
}
