// Stand-in for UnityEngine.Renderer: draws nothing, keeps enabled and its materials; material gives this renderer its own copy, as Unity does.
using System;

namespace UnityEngine
{
public class Renderer : Component
{
	bool isEnabled = true;
	Material shared;
	Material[] all;
	[NonSerialized] bool ownsMaterial;

	public bool enabled { get { return isEnabled; } set { isEnabled = value; } }

	public Material sharedMaterial
	{
		get { return shared; }
		set
		{
			shared = value;
			ownsMaterial = false;
		}
	}

	public Material material
	{
		get
		{
			if (!ownsMaterial)
			{
				shared = Object.IsNull(shared) ? new Material() : new Material(shared);
				ownsMaterial = true;
			}
			return shared;
		}
		set { sharedMaterial = value; }
	}

	public Material[] materials
	{
		set
		{
			all = value;
			sharedMaterial = value != null && value.Length > 0 ? value[0] : null;
		}
	}

	public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
}
}
