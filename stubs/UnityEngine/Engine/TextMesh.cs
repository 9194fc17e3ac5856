// Stand-in for UnityEngine.TextMesh: keeps its text and tells the host (StandInHost.TextSet) each time the text of a scene object is set.
namespace UnityEngine
{
public class TextMesh : Component
{
	string shown = "";
	float size = 1f, spacing = 1f;

	public string text
	{
		get { return shown; }
		set
		{
			shown = value;
			if (StandInHost.TextSet != null && go.inScene)
				StandInHost.TextSet(this);
		}
	}

	public float characterSize { get { return size; } set { size = value; } }

	public float lineSpacing { get { return spacing; } }
}
}
