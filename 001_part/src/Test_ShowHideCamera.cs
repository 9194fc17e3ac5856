/// <summary>
/// Each release flips a flag, which starts false so the first release sends true, and posts it as
/// "on_camera_onoff" data in the bool form FightMain reads.
/// </summary>
[System.Serializable]
public class Test_ShowHideCamera : UnityEngine.MonoBehaviour
{
	private bool IsShowCamera;
	
	public virtual System.Collections.IEnumerator on_release()
	{
		this.IsShowCamera = !this.IsShowCamera;
		NotificationCenter.DefaultCenter().PostNotification(this, "on_camera_onoff", ((object) this.IsShowCamera));
		yield return null;
	}
}
