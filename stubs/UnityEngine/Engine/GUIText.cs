// Stand-in for UnityEngine.GUIText: keeps its text; draws nothing.
namespace UnityEngine
{
public class GUIText : Component
{
	public string text { get; set; }
}
}
