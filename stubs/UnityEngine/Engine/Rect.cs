// Stand-in for UnityEngine.Rect: a screen rectangle.
namespace UnityEngine
{
public struct Rect
{
	internal float x, y, width, height;

	public Rect(float left, float top, float width, float height)
	{
		x = left;
		y = top;
		this.width = width;
		this.height = height;
	}
}
}
