// Stand-in for UnityEngine.LayerMask: Unity's built-in layer names, and each other name a user layer from 8 on, in order of first use.
using System.Collections.Generic;

namespace UnityEngine
{
public struct LayerMask
{
	static readonly Dictionary<string, int> layers = new Dictionary<string, int> { { "Default", 0 }, { "TransparentFX", 1 }, { "Ignore Raycast", 2 }, { "Water", 4 } };

	public static int NameToLayer(string layerName)
	{
		int n;
		if (!layers.TryGetValue(layerName, out n))
			layers[layerName] = n = layers.Count + 4;
		return n;
	}
}
}
