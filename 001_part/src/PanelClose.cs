/// <summary>
/// On release, posts "on_AniFight_WinFailWindows_close" with null data, where the other close
/// button passes a window id.
/// </summary>
[System.Serializable]
public class PanelClose : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void on_release()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "on_AniFight_WinFailWindows_close", ((object) null));
	}
}
