// Stand-in for UnityEngine.Color: red, green, blue and alpha.
namespace UnityEngine
{
public struct Color
{
	public float r;
	public float g;
	public float b;
	public float a;
}
}
