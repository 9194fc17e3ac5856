// Stand-in for UnityEngine.Physics: nothing is simulated, so a raycast hits nothing.
namespace UnityEngine
{
public static class Physics
{
	public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
	{
		hitInfo = default(RaycastHit);
		return false;
	}

	public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, float.PositiveInfinity, -1); }
}
}
