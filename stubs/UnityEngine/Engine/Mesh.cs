// Stand-in for UnityEngine.Mesh: keeps the vertices, UVs and triangles it is given.
namespace UnityEngine
{
public class Mesh : Object
{
	public Vector3[] vertices { get; set; } = new Vector3[0];

	public Vector2[] uv { get; set; }

	public int[] triangles { get; set; }
}
}
