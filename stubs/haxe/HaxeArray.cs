// Replaces the Haxe C# runtime's HaxeArray<T>: the name that hand-written code gives the Haxe Array<T>.
public class HaxeArray<T> : Array<T> {
	public HaxeArray() {
	}
}
