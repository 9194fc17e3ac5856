/// <summary>
/// Shows or hides the ranking window on "MazeRanking" notifications, such as the RankShow that
/// Maze_Init posts after filling the rows. Showing raises the click layer to 2, and hiding drops it
/// to 1.
/// </summary>
public class Maze_Ranking_Show_Hide : UnityEngine.MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "MazeRanking");
	}
	public virtual void MazeRanking(global::Notification e)
	{
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "RankShow"))
		{
			ClickLayer.NowClickLayer = ((int) (2) );
			this.animation.Play("Windows_Show");
		}
		else if (global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "RankHide"))
		{
			ClickLayer.NowClickLayer = ((int) (1) );
			this.animation.Play("Windows_Hide");
		}
	}
	public virtual void Main()
	{
	}
}
