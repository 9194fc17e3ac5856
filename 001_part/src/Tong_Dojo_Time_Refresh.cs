/*
 * Awake registers for tong_dojo_time_refresh notifications. Each notification replaces this
 * object's TextMesh text with the notification data, coerced to a string if needed.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Tong_Dojo_Time_Refresh : MonoBehaviour {
	public Tong_Dojo_Time_Refresh() {
	}
	public virtual void Awake() {
		// called at initialization phase
		NotificationCenter.DefaultCenter().AddObserver((object)(this), @"tong_dojo_time_refresh");
	}
	public virtual void tong_dojo_time_refresh(Notification e) {
		TextMesh text = (object)((Component)this.transform).GetComponent("TextMesh") as TextMesh;
		object val;
		val = e.data;
		if (val is string) ; else val = global::Boo.Lang.Runtime.RuntimeServices.Coerce(val, typeof(string));
		text.text = (string)val;
	}
}
