/// <summary>
/// Switches between the fight view and the other view whenever an "on_camera_onoff" notification
/// arrives, reading its data as a bool where null or a non-bool counts as false. Turning on moves
/// this object to x = 0, saves the current click layer and sets it to 801, tells observers the main
/// task camera is off, enables the fight cameras and starts their animation. Turning off moves it
/// to x = -1000, restores the saved layer and calls Goals.release_resources.
/// </summary>
[System.Serializable]
public class FightMain : UnityEngine.MonoBehaviour
{
	public UnityEngine.Camera[] FightCams;
	
	public UnityEngine.Camera[] OtherCams;
	
	public int PreLlickLayer;
	
	public virtual void Start()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_camera_onoff");
	}
	
	public virtual void on_camera_onoff(Notification e)
	{
		if ((e.data as bool?).GetValueOrDefault())
		{
			UnityEngine.Vector3 position = this.transform.position;
			position.x = 0;
			this.transform.position = position;
			NotificationCenter.DefaultCenter().PostNotification(this, "on_main_task_camera_onoff", (object) false);
			// The off branch restores this saved value, so an on must come before an off; two ons
			// in a row would save 801 and lose the earlier layer.
			this.PreLlickLayer = ClickLayer.NowClickLayer;
			ClickLayer.NowClickLayer = 801;
			NotificationCenter.DefaultCenter().PostNotification(this, "on_animation_main_init", null);
		}
		else
		{
			UnityEngine.Vector3 position = this.transform.position;
			position.x = -1000;
			this.transform.position = position;
			ClickLayer.NowClickLayer = this.PreLlickLayer;
			NotificationCenter.DefaultCenter().PostNotification(this, "on_main_task_camera_onoff", (object) true);
			Goals.release_resources();
		}
		int i = 0;
		for ( ; i < this.FightCams.Length; i++)
		{
			this.FightCams[i].gameObject.active = (e.data as bool?).GetValueOrDefault();
			if ((e.data as bool?).GetValueOrDefault() && this.FightCams[i].animation != null)
			{
				if (Goals.NowFightScence == "Scence3DModle_BangFight")
				{
					this.FightCams[i].animation.Play("StopCamera");
				}
				else
				{
					this.FightCams[i].animation.Play("TestCameraMove");
				}
			}
		}
		i = 0;
		for ( ; i < this.OtherCams.Length; i++)
		{
			this.OtherCams[i].gameObject.active = !(e.data as bool?).GetValueOrDefault();
		}
	}
}
