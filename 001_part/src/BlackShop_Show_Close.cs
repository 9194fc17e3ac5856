/*
 * Opens and closes the whole shop window when the on_HxBlackShopShowClose notification arrives.
 * 'Show' sets the click layer to 1 and plays the show animation. 'Hide' sets it to 0, plays the
 * hide animation and destroys the parent object once the clip's length has passed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable()]
public class BlackShop_Show_Close : MonoBehaviour {
	public BlackShop_Show_Close() {
	}
	public virtual new void Awake() {
		global::NotificationCenter.DefaultCenter().AddObserver(this, "on_HxBlackShopShowClose");
	}
	/// <summary>
	/// As an iterator, this body runs only when the returned IEnumerator is advanced, so the 'Hide'
	/// wait relies on it being driven as a coroutine.
	/// </summary>
	public virtual System.Collections.IEnumerator on_HxBlackShopShowClose(global::Notification e) {
		System.Object thingsName	= global::Reflect.field(e.data, "EventThingsName");
		if(global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "Show")) {
			ClickLayer.NowClickLayer								= 1;
			animation.Play("Windows_Show");
		} else if(global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "Hide")) {
			ClickLayer.NowClickLayer								= 0;
			animation.Play("Windows_Hide");
			yield return new WaitForSeconds(animation["Windows_Hide"].clip.length);
			// The parent is destroyed so the whole window, not just this object, goes away after
			// the hide clip.
			GameObject.DestroyImmediate(transform.parent.gameObject);
		}
	}
	public virtual void Main() {
	}
}
