/*
 * Shows or hides the reward window on notification. Show sets ClickLayer.NowClickLayer to 1 and
 * plays the show clip; Hide sets it to 0, plays the hide clip, waits, then destroys the window.
 */
using System;
using Boo.Lang.Runtime;

[Serializable]
public class GameLevelsReward_ShowCloseWin : UnityEngine.MonoBehaviour
{
	public GameLevelsReward_ShowCloseWin()
	{
	}
	
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameLevelsRewardShowClose");
	}
	
	public virtual System.Collections.IEnumerator on_HxGameLevelsRewardShowClose(Notification e)
	{
		object thingsName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(thingsName, "Show"))
		{
			ClickLayer.NowClickLayer = 1;
			this.animation.Play("Windows_Show");
		}
		else if (RuntimeServices.EqualityOperator(thingsName, "Hide"))
		{
			ClickLayer.NowClickLayer = 0;
			this.animation.Play("Windows_Hide");
			// The wait uses the length of the Animation's default clip, which is not necessarily
			// Windows_Hide.
			yield return new UnityEngine.WaitForSeconds(this.animation.clip.length);
			UnityEngine.Object.DestroyImmediate(this.gameObject);
		}
	}
	
	public virtual void Main()
	{
	}
}
