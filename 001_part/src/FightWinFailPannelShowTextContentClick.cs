/// <summary>
/// Posts "on_AniFight_WinFailWindows_close" carrying the window id named by NowClickReturn, for
/// WIN_GatherHero, WIN_Strengthen or WIN_Tattoo.
/// </summary>
[System.Serializable]
public class FightWinFailPannelShowTextContentClick : UnityEngine.MonoBehaviour
{
	public string NowClickReturn;
	
	public virtual void on_release()
	{
		// The string must match a case exactly; any other value posts nothing.
		switch (this.NowClickReturn)
		{
			case "WIN_GatherHero":
			NotificationCenter.DefaultCenter().PostNotification(this, "on_AniFight_WinFailWindows_close", ((object) HxWinIds.WIN_GatherHero));
			break;
			case "WIN_Strengthen":
			NotificationCenter.DefaultCenter().PostNotification(this, "on_AniFight_WinFailWindows_close", ((object) HxWinIds.WIN_Strengthen));
			break;
			case "WIN_Tattoo":
			NotificationCenter.DefaultCenter().PostNotification(this, "on_AniFight_WinFailWindows_close", ((object) HxWinIds.WIN_Tattoo));
			break;
		}
	}
}
