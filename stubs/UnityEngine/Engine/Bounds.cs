// Stand-in for UnityEngine.Bounds: an axis-aligned box by centre and size.
namespace UnityEngine
{
public struct Bounds
{
	readonly Vector3 center, extents;

	internal Bounds(Vector3 center, Vector3 size)
	{
		this.center = center;
		extents = size * 0.5f;
	}

	public Vector3 size { get { return extents * 2f; } }

	public Vector3 min { get { return center - extents; } }

	public Vector3 max { get { return center + extents; } }
}
}
