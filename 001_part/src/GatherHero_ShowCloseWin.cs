/*
 * Plays the show or hide animation of the hero-gathering window on an on_HxGatherHeroShowClose
 * notification. Show sets ClickLayer.NowClickLayer to 1 and Hide sets it back to 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public partial class GatherHero_ShowCloseWin : MonoBehaviour
{

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxGatherHeroShowClose");
	}

	public virtual IEnumerator on_HxGatherHeroShowClose(Notification e)
	{
		object thingsName = Reflect.field(e.data, "EventThingsName");
		if (thingsName.Equals("Show"))
		{
			//打开界面的时候把层点击关掉
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Show");  
		}
		else if (thingsName.Equals("Hide"))
		{
			ClickLayer.NowClickLayer = 0;
			animation.Play("Windows_Hide");
			// Waits for the Animation component's clip length so the hide animation can play
			// before the window's parent object is destroyed.
			yield return new WaitForSeconds(animation.clip.length);
			Destroy(transform.parent.gameObject);
		}
	}


	public virtual void Main()
	{
	}
} // class GatherHero_ShowCloseWin
