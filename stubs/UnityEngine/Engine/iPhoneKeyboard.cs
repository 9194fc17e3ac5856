// Stand-in for UnityEngine.iPhoneKeyboard: the on-screen keyboard; the host types into it (StandInHost.TypeText).
namespace UnityEngine
{
public class iPhoneKeyboard
{
	internal iPhoneKeyboard(string text) { this.text = text; }

	public string text { get; internal set; }

	public bool done { get; internal set; }

	public static iPhoneKeyboard Open(string text, iPhoneKeyboardType keyboardType)
	{
		var k = new iPhoneKeyboard(text ?? "");
		StandInHost.Keyboard = k;
		return k;
	}

	public static iPhoneKeyboard Open(string text, iPhoneKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure) { return Open(text, keyboardType); }
}
}
