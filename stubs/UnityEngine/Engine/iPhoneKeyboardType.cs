// Stand-in for UnityEngine.iPhoneKeyboardType (Unity's values).
namespace UnityEngine
{
public enum iPhoneKeyboardType
{
	NumberPad = 4,
	NamePhonePad = 6
}
}
