// Stand-in for UnityEngine.BoxCollider: keeps its centre and size; nothing collides.
namespace UnityEngine
{
public class BoxCollider : Component
{
	public Vector3 center { get; set; }

	public Vector3 size { get; set; }
}
}
