// Replaces the Haxe C# runtime's haxe.lang.DynamicObject: an anonymous object whose fields are kept by name hash.
// Where a field's name is known (set by name or parsed from JSON) it is kept beside the hash.
using System.Collections.Generic;

namespace haxe.lang {
	public class DynamicObject : HxObject {
		internal Dictionary<int, object> __values = new Dictionary<int, object>();
		internal Dictionary<int, string> __names = new Dictionary<int, string>();

		public DynamicObject() {
		}

		/// <summary>
		/// Fields set here get no name, so __hx_getFields lists them by their hash in digits.
		/// </summary>
		public DynamicObject(global::Array<int> hashes, global::Array<object> values, global::Array<int> floatHashes, global::Array<double> floatValues) {
			for (int i = 0; i < hashes.length; i++) this.__values[hashes[i]] = values[i];
			for (int i = 0; i < floatHashes.length; i++) this.__values[floatHashes[i]] = floatValues[i];
		}

		internal bool __hx_hasField(int hash) {
			return this.__values.ContainsKey(hash);
		}

		// The field's name if known, else its hash in digits.
		internal string __hx_name(int hash) {
			string name;
			return this.__names.TryGetValue(hash, out name) ? name : hash.ToString();
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			object value;
			return this.__values.TryGetValue(hash, out value) ? value : null;
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			return Runtime.toDouble(this.__hx_getField(field, hash, throwErrors, false, handleProperties));
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			this.__values[hash] = value;
			if (field != null) this.__names[hash] = field;
			return value;
		}

		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			this.__hx_setField(field, hash, value, handleProperties);
			return value;
		}

		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			Function f = this.__hx_getField(field, hash, false, false, false) as Function;
			if (f == null) throw HaxeException.wrap("Not a function: " + field);
			return f.__hx_invokeDynamic(dynargs);
		}

		public override void __hx_getFields(global::Array<object> baseArr) {
			foreach (int hash in this.__values.Keys) baseArr.push(this.__hx_name(hash));
		}

		public override bool __hx_deleteField(string field, int hash) {
			this.__names.Remove(hash);
			return this.__values.Remove(hash);
		}
	}
}
