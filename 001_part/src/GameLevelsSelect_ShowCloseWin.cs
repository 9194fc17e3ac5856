/*
 * Animates the level-select window in or out when an on_HxGameLevelsSelectShowClose notification
 * arrives, after Awake has registered for it. Show raises the click layer to 4 and plays the show
 * animation. Hide sets the layer to 1, plays the hide animation and then destroys the window's
 * parent object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class GameLevelsSelect_ShowCloseWin : MonoBehaviour 
{
	
	public GameLevelsSelect_ShowCloseWin()
	{
	}
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameLevelsSelectShowClose");
	}
	public virtual IEnumerator on_HxGameLevelsSelectShowClose(Notification e)
	{
		object thingsName = Reflect.field(((object) e.data), "EventThingsName");
		// Any other EventThingsName, or none, does nothing.
		if (RuntimeServices.EqualityOperator(thingsName, "Show"))
		{
			ClickLayer.NowClickLayer = 4;
			this.animation.Play("Windows_Show");
		}
		else
		{
			if (RuntimeServices.EqualityOperator(thingsName, "Hide"))
			{
				ClickLayer.NowClickLayer = 1;
				this.animation.Play("Windows_Hide");
				// Waits the length of the Animation component's clip before destroying, so the
				// animation has time to play.
				yield return new WaitForSeconds(this.animation.clip.length);
				UnityEngine.Object.DestroyObject(this.transform.parent.gameObject);
			}
		}
	}
	public virtual void Main()
	{
	}
} // class GameLevelsSelect_ShowCloseWin
