/// <summary>
/// Shows or hides the ranking-explanation window on "MazeRankingReward" notifications.
/// "RankExplainShow" raises the click layer to 3 and plays Windows_Show. "RankExplainHide" returns
/// the layer to 2 and plays Windows_Hide. Other names are ignored.
/// </summary>
public class Maze_Rank_Explain_Show_Hide : UnityEngine.MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "MazeRankingReward");
	}
	public virtual void MazeRankingReward(global::Notification e)
	{
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "RankExplainShow"))
		{
			ClickLayer.NowClickLayer = ((int) (3) );
			this.animation.Play("Windows_Show");
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "RankExplainHide"))
		{
			ClickLayer.NowClickLayer = ((int) (2) );
			this.animation.Play("Windows_Hide");
		}
	}
	public virtual void Main()
	{
	}
}
