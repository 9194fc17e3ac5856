/*
 * Animates the explanation window in and out in response to "on_GroupBuyExplainShowClose". "Show"
 * sets ClickLayer.NowClickLayer to 2 and plays the show clip. "Hide" sets it back to 1, plays the
 * hide clip, waits for the clip length and then destroys the parent GameObject. Any other name
 * does nothing.
 */
using System;
using System.Collections;
using UnityEngine;

public class GroupBuyExplain_ShowCloseWin : MonoBehaviour
{
	public GroupBuyExplain_ShowCloseWin()
	{
	}

	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(((object)this), "on_GroupBuyExplainShowClose");
	}

	/// <summary>
	/// This is an iterator method, so none of its body runs unless the caller enumerates the
	/// returned IEnumerator, for example as a coroutine.
	/// </summary>
	public virtual IEnumerator on_GroupBuyExplainShowClose(Notification e)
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
				// Destruction is delayed by the clip length, so the hide animation has time to
				// play first.
				yield return ((object)new UnityEngine.WaitForSeconds(((UnityEngine.Component)this).animation.clip.length));
				// The parent is destroyed, which takes down the whole window instance and not only
				// this object.
				UnityEngine.Object.Destroy(((UnityEngine.Component)((UnityEngine.Component)this).transform.parent).gameObject);
			}
		}
	}
}
