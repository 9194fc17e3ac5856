/// <summary>
/// Each frame keeps a 2D panel over a point in the 3D scene by projecting PanelPoint through cam3d
/// to screen space and back through cam2d.
/// </summary>
[System.Serializable]
public class InfoPanel : UnityEngine.MonoBehaviour
{
	public UnityEngine.Transform Model3D;
	
	public UnityEngine.Transform Panel;
	
	public UnityEngine.Transform PanelPoint;
	
	public UnityEngine.Transform Name;
	
	public bool IsMove;
	
	public UnityEngine.Camera cam3d;
	
	public UnityEngine.Camera cam2d;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		this.change_panel_postion();
	}
	
	public virtual void change_panel_postion()
	{
		// Nothing moves without a PanelPoint or while either camera is unset.
		if (this.PanelPoint == null)
		{
			return;
		}
		if (this.cam2d != null && this.cam3d != null)
		{
			UnityEngine.Vector3 p3d = this.cam3d.WorldToScreenPoint(this.PanelPoint.transform.position);
			// The screen point is unprojected at depth 50 from cam2d; only x and y are copied, so
			// the panel keeps its own z.
			UnityEngine.Vector3 p2d = this.cam2d.ScreenToWorldPoint(new UnityEngine.Vector3(p3d.x, p3d.y, 50));
			UnityEngine.Vector3 position = this.Panel.transform.position;
			position.x = p2d.x;
			this.Panel.transform.position = position;
			position = this.Panel.transform.position;
			position.y = p2d.y;
			this.Panel.transform.position = position;
		}
	}
}
