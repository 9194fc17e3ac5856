/// <summary>
/// Handles a release on the reward control. It takes the Maze_Init on maze_game_T in Awake. On
/// release, if that component's isGetReward is 1, it posts its configured EventThingsName on
/// "main_on_event". Otherwise it moves rewardTip_T, when set, to the local origin and sets the
/// click layer to 2.
/// </summary>
public class Maze_Reward_Click : UnityEngine.MonoBehaviour
{
	public string EventThingsName;
	public UnityEngine.Transform maze_game_T;
	public UnityEngine.Transform rewardTip_T;
	private Maze_Init maze_game_JS;
	public virtual void Awake()
	{
		maze_game_JS = ((Maze_Init) (maze_game_T.GetComponent("Maze_Init")) );
	}
	public virtual void on_release()
	{
		if (((int) (maze_game_JS.isGetReward) ) == 1)
		{
			haxe.lang.DynamicObject rewardData = new haxe.lang.DynamicObject();
			Reflect.setField(rewardData, "EventType", "click");
			Reflect.setField(rewardData, "EventNode", "Maze");
			Reflect.setField(rewardData, "EventFrom", "UIMaze");
			Reflect.setField(rewardData, "EventThingsName", EventThingsName);
			Reflect.setField(rewardData, "EventParam", null);
			NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", rewardData);
		}
		else if (rewardTip_T != null)
		{
			rewardTip_T.localPosition = new UnityEngine.Vector3(((float) (0) ), ((float) (0) ), ((float) (0) ));
			ClickLayer.NowClickLayer = ((int) (2) );
		}
	}
	public virtual void Main()
	{
	}
}
