/*
 * Animates the hero purchase dialog in and out in response to "on_GroupBuyHeroShowClose". "Show"
 * sets ClickLayer.NowClickLayer to 2 and plays the show clip. "Hide" sets it to 1, plays the hide
 * clip, waits for the clip length and then destroys the parent GameObject. Other names do nothing.
 */
using System;
using System.Collections;
using UnityEngine;

public class GroupBuyHero_ShowCloseWin : MonoBehaviour
{
	public GroupBuyHero_ShowCloseWin()
	{
	}

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(((object)this), "on_GroupBuyHeroShowClose");
	}

	public virtual IEnumerator on_GroupBuyHeroShowClose(Notification e)
	{
		object EventThingsName = Reflect.field(e.data, "EventThingsName");
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "Show"))
		{
			ClickLayer.NowClickLayer = 2;
			((UnityEngine.Component)this).animation.Play("Windows_Show");
		}
		else
		{
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(EventThingsName, "Hide"))
			{
				ClickLayer.NowClickLayer = 1;
				((UnityEngine.Component)this).animation.Play("Windows_Hide");
				// The wait only takes place if the returned enumerator is run as a coroutine; it
				// gives the hide animation time to play.
				yield return ((object)new UnityEngine.WaitForSeconds(((UnityEngine.Component)this).animation.clip.length));
				// The parent is destroyed, which removes the whole dialog instance.
				UnityEngine.Object.Destroy(((UnityEngine.Component)((UnityEngine.Component)this).transform.parent).gameObject);
			}
		}
	}
}
