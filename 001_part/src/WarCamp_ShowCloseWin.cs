/*
 * Listens for on_HxWarCampShowClose and reads EventThingsName from the notification data. "Show"
 * sets ClickLayer.NowClickLayer to 1 and plays Windows_Show. "Hide" sets it to 0, plays
 * Windows_Hide, waits the length of the Animation's default clip, then destroys this object.
 */
using System;
using haxe.lang;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;
using System.Collections.Generic;


[System.Serializable]
public class WarCamp_ShowCloseWin : MonoBehaviour
{
	public virtual void Awake() {
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxWarCampShowClose");
	}
	
	public virtual System.Collections.IEnumerator on_HxWarCampShowClose(Notification e) {
		System.Object dop = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(dop, "Show")) {
			ClickLayer.NowClickLayer = 1;
			this.animation.Play("Windows_Show");
		}
		else  
		if (RuntimeServices.EqualityOperator(dop, "Hide")) {
			ClickLayer.NowClickLayer = 0;
			this.animation.Play("Windows_Hide");
			yield return new WaitForSeconds(this.animation.clip.length);
			UnityEngine.Object.DestroyImmediate(this.gameObject);
		}
		
	}
	
	public virtual void Main() {
		
	}
	
}
