// Stand-in for UnityEngine.Resources: there are no built-in assets, so Load finds nothing.
namespace UnityEngine
{
public static class Resources
{
	public static Object Load(string path) { return null; }
}
}
