// Stand-in for UnityEngine.RaycastHit: what a raycast hit (never anything here).
namespace UnityEngine
{
public struct RaycastHit
{
	public Transform transform { get { return null; } }

	public Vector3 point { get { return Vector3.zero; } }
}
}
