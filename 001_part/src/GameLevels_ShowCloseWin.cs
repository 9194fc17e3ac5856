/*
 * Animates the levels window when an on_HxGameLevelsShowClose notification arrives, after Awake
 * has registered for it. Show sets the click layer to 1 and plays the show animation. Hide sets it
 * to 0, plays the hide animation, waits the clip length and then destroys this object immediately.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class GameLevels_ShowCloseWin : MonoBehaviour 
{
	
	public GameLevels_ShowCloseWin()
	{
	}
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGameLevelsShowClose");
	}
	public virtual IEnumerator on_HxGameLevelsShowClose(Notification e)
	{
		object thingsName = Reflect.field(((object) e.data), "EventThingsName");
		if (RuntimeServices.EqualityOperator(thingsName, "Show"))
		{
			ClickLayer.NowClickLayer = 1;
			this.animation.Play("Windows_Show");
		}
		else
		{
			if (RuntimeServices.EqualityOperator(thingsName, "Hide"))
			{
				ClickLayer.NowClickLayer = 0;
				this.animation.Play("Windows_Hide");
				yield return new WaitForSeconds(this.animation.clip.length);
				// Unlike the level-select window, this removes its own object rather than its
				// parent.
				UnityEngine.Object.DestroyImmediate(this.gameObject);
			}
		}
	}
	public virtual void Main()
	{
	}
} // class GameLevels_ShowCloseWin
