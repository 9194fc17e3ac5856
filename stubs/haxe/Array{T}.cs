// Replaces the Haxe C# runtime's Array<T>: the Haxe array behind the tree's Array interface. Reads past the end
// give the default and writes past the end grow it; the methods Haxe code reaches only by name are answered in
// __hx_invokeField.
using haxe.lang;

public class Array<T> : HxObject, global::Array {
	private System.Collections.Generic.List<T> __a;

	public Array(T[] native) {
		this.__a = new System.Collections.Generic.List<T>(native);
	}

	public Array() {
		this.__a = new System.Collections.Generic.List<T>();
	}

	public int length {
		get { return this.__a.Count; }
	}

	public T this[int key] {
		get { return key >= 0 && key < this.__a.Count ? this.__a[key] : default(T); }
		set {
			if (key < 0) return;
			while (this.__a.Count <= key) this.__a.Add(default(T));
			this.__a[key] = value;
		}
	}

	object global::Array.this[int key] {
		get { return this[key]; }
		set { this[key] = item(value); }
	}

	object global::Array.cast<T1>() {
		if (typeof(T1) == typeof(T)) return this;
		Array<T1> typed = new Array<T1>();
		foreach (T x in this.__a) typed.__a.Add((T1)Runtime.changeType(x, typeof(T1)));
		return typed;
	}

	public int push(T x) {
		this.__a.Add(x);
		return this.__a.Count;
	}

	public Null<T> shift() {
		if (this.__a.Count == 0) return default(Null<T>);
		T x = this.__a[0];
		this.__a.RemoveAt(0);
		return new Null<T>(x, true);
	}

	public string join(string sep) {
		string[] parts = new string[this.__a.Count];
		for (int i = 0; i < parts.Length; i++) parts[i] = Std.@string(this.__a[i]);
		return string.Join(sep, parts);
	}

	public bool remove(T x) {
		int i = this.find(x, 0);
		if (i >= 0) this.__a.RemoveAt(i);
		return i >= 0;
	}

	public Array<T> concat(Array<T> a) {
		Array<T> all = new Array<T>(this.__a.ToArray());
		if (a != null) all.__a.AddRange(a.__a);
		return all;
	}

	public T __get(int i) {
		return this[i];
	}

	public override string ToString() {
		return "[" + this.join(",") + "]";
	}

	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		if (field == "length") return this.__a.Count;
		return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
	}

	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		if (field == "length") return this.__a.Count;
		return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
	}

	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		object a0 = dynargs == null ? null : dynargs[0], a1 = dynargs == null ? null : dynargs[1];
		int n = this.__a.Count;
		switch (field) {
			case "push": return this.push(item(a0));
			case "pop":
				if (n == 0) return null;
				T last = this.__a[n - 1];
				this.__a.RemoveAt(n - 1);
				return last;
			case "shift": return this.shift().toDynamic();
			case "unshift":
				this.__a.Insert(0, item(a0));
				return null;
			case "splice": {
				int pos = Runtime.toInt(a0), len = Runtime.toInt(a1);
				if (pos < 0) pos = System.Math.Max(0, n + pos);
				if (pos > n) pos = n;
				len = System.Math.Max(0, System.Math.Min(len, n - pos));
				Array<T> removed = new Array<T>(this.__a.GetRange(pos, len).ToArray());
				this.__a.RemoveRange(pos, len);
				return removed;
			}
			case "slice": {
				int pos = Runtime.toInt(a0), end = a1 == null ? n : Runtime.toInt(a1);
				if (pos < 0) pos = System.Math.Max(0, n + pos);
				if (end < 0) end += n;
				if (end > n) end = n;
				return new Array<T>(end > pos ? this.__a.GetRange(pos, end - pos).ToArray() : new T[0]);
			}
			case "copy": return new Array<T>(this.__a.ToArray());
			// A negative start is taken as 0 here, whereas Haxe counts it back from the end (-2 on
			// five items starts the search at index 3).
			case "indexOf": return this.find(item(a0), Runtime.toInt(a1));
			case "join": return this.join(Runtime.toString(a0));
			case "concat": return this.concat(a0 == null ? null : (Array<T>)((global::Array)a0).cast<T>());
			case "remove": return this.remove(item(a0));
			case "__get": return this[Runtime.toInt(a0)];
			case "__set":
				this[Runtime.toInt(a0)] = item(a1);
				return a1;
		}
		// Other Haxe Array methods, such as sort, reverse, insert or filter, are not answered here
		// and go on to HxObject's handling.
		return base.__hx_invokeField(field, hash, dynargs);
	}

	private int find(T x, int from) {
		for (int i = System.Math.Max(0, from); i < this.__a.Count; i++) {
			if (Runtime.eq(this.__a[i], x)) return i;
		}
		return -1;
	}

	private static T item(object v) {
		return (T)Runtime.changeType(v, typeof(T));
	}
}
