// Stand-in for UnityEngine.Screen: a fixed 960x640 landscape screen.
namespace UnityEngine
{
public static class Screen
{
	public static int width { get { return 960; } }

	public static int height { get { return 640; } }
}
}
