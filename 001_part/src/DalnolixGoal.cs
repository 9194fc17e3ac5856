using System.Collections.Generic;
using UnityEngine;

// The project's missing scene helper, written from its caller: MainScenceCore empties Content3D with it.
public class DalnolixGoal
{
	public static void delete_all(Transform parent)
	{
		List<Transform> children = new List<Transform>();
		foreach (Transform child in parent)
			children.Add(child);
		foreach (Transform child in children)
			Object.DestroyImmediate(child.gameObject);
	}
}
