// Stand-in for UnityEngine.KeyCode (Unity's values).
namespace UnityEngine
{
public enum KeyCode
{
	Escape = 27,
	UpArrow = 273,
	DownArrow = 274
}
}
