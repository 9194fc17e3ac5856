// Stand-in for UnityEngine.GUI (immediate mode): draws nothing; a text area gives back its text.
namespace UnityEngine
{
public static class GUI
{
	public static GUISkin skin { get; set; }

	public static string TextArea(Rect position, string text, int maxLength) { return text; }
}
}
