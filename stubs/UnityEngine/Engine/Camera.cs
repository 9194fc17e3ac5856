// Stand-in for UnityEngine.Camera: renders nothing; maps screen points to the world by its settings (orthographic or perspective, about its position).
namespace UnityEngine
{
public class Camera : Component
{
	float fov = 60f, size = 5f;
	bool ortho;

	/// <summary>The first camera in the active scene tagged MainCamera, else the first camera there.</summary>
	public static Camera main
	{
		get
		{
			Camera first = null;
			foreach (GameObject go in PlayerLoop.SceneObjects())
			{
				Camera c = go.GetComponent(typeof(Camera)) as Camera;
				if (c == null)
					continue;
				if (go.tag == "MainCamera")
					return c;
				first = first ?? c;
			}
			return first;
		}
	}

	public float fieldOfView { get { return fov; } set { fov = value; } }

	public bool orthographic { get { return ortho; } }

	public float orthographicSize { get { return size; } set { size = value; } }

	float HalfHeight(float depth) { return ortho ? size : depth * (float)System.Math.Tan(fov * System.Math.PI / 360.0); }

	public Vector3 ScreenToWorldPoint(Vector3 position)
	{
		float hh = HalfHeight(position.z), hw = hh * Screen.width / Screen.height;
		Vector3 local = new Vector3((position.x / Screen.width * 2f - 1f) * hw, (position.y / Screen.height * 2f - 1f) * hh, position.z);
		return transform.position + Quaternion.Rotate(transform.rotation, local);
	}

	public Vector3 WorldToScreenPoint(Vector3 position)
	{
		Vector3 local = Quaternion.Rotate(transform.rotation.Inverse(), position - transform.position);
		float hh = HalfHeight(local.z), hw = hh * Screen.width / Screen.height;
		float x = hw == 0f ? 0f : (local.x / hw + 1f) / 2f * Screen.width;
		float y = hh == 0f ? 0f : (local.y / hh + 1f) / 2f * Screen.height;
		return new Vector3(x, y, local.z);
	}

	public Ray ScreenPointToRay(Vector3 position) { return default(Ray); }
}
}
