/// <summary>
/// On release, posts "on_AniFight_WinFailWindows_Replay" with null data to whoever observes that
/// name.
/// </summary>
[System.Serializable]
public class PanelReplay : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void on_release()
	{
		NotificationCenter.DefaultCenter().PostNotification(this, "on_AniFight_WinFailWindows_Replay", ((object) null));
	}
}
