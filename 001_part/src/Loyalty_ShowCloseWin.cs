/*
 * Plays the loyalty window's show or hide animation on "on_HxLoyaltyShowClose". Show sets
 * ClickLayer.NowClickLayer to 1, and Hide sets it to 0. The handler is an iterator so that Hide
 * can wait for the clip length before destroying the window's GameObject.
 */
using System;
using UnityEngine;

[Serializable]
public class Loyalty_ShowCloseWin : MonoBehaviour
{
	public virtual void Awake()
	{
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxLoyaltyShowClose");
	}

	public virtual System.Collections.IEnumerator on_HxLoyaltyShowClose(Notification e)
	{
		object _type = Reflect.field(e.data, "EventThingsName");
		if(object.Equals(_type, "Show"))
		{
			ClickLayer.NowClickLayer = 1;
			animation.Play("Windows_Show");
		}
		else if(object.Equals(_type, "Hide"))
		{
			ClickLayer.NowClickLayer = 0;
			animation.Play("Windows_Hide");
			yield return new WaitForSeconds(animation.clip.length);
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main (){}
}
