// Stand-in for UnityEngine.AssetBundle: a downloaded bundle that holds nothing.
namespace UnityEngine
{
public class AssetBundle : Object
{
	public Object Load(string name) { return null; }

	public void Unload(bool unloadAllLoadedObjects) { }
}
}
