// Stand-in for UnityEngine.Texture: a size and no pixels.
namespace UnityEngine
{
public class Texture : Object
{
	internal int w, h;

	public int width { get { return w; } }

	public int height { get { return h; } }
}
}
