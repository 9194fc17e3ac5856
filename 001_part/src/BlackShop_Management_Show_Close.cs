/*
 * Plays the management window's show or hide animation when the on_HxManagementShowClose
 * notification arrives, choosing by the event's EventThingsName.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable()]
public class BlackShop_Management_Show_Close : MonoBehaviour {
	public BlackShop_Management_Show_Close() {
	}
	public virtual new void Awake() {
		// The observer is registered in Awake, so it is in place before any Start runs.
		global::NotificationCenter.DefaultCenter().AddObserver(this, "on_HxManagementShowClose");
	}
	public virtual void on_HxManagementShowClose(global::Notification e) {
		System.Object thingsName	= global::Reflect.field(e.data, "EventThingsName");
		// Names other than these two are ignored. 'Hide' also resets the click layer to 1, as
		// BlackShop_Management_Close does.
		if(global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "ManageShow")) {
			animation.Play("Windows_Show");
		} else if(global::Boo.Lang.Runtime.RuntimeServices.EqualityOperator(thingsName, "Hide")) {
			ClickLayer.NowClickLayer							= 1;
			animation.Play("Windows_Hide");
		}
	}
	public virtual void Main() {
	}
}
