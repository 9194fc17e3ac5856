// Stand-in for UnityEngine.MeshFilter: holds a mesh (none unless one is set).
namespace UnityEngine
{
public class MeshFilter : Component
{
	Mesh held;

	public Mesh sharedMesh { get { return held; } }

	public Mesh mesh { set { held = value; } }
}
}
