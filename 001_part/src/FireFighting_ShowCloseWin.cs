/*
 * Shows and hides the main fire-fighting window in answer to on_HxFireFightingShowClose
 * notifications, which it registers for in Awake. Show sets the click layer to 1. Hide sets it to
 * 0, plays Windows_Hide, waits the default clip's length so the animation can finish, and then
 * destroys this GameObject. These layer values are one below those set by the explanation window's
 * handler.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class FireFighting_ShowCloseWin : MonoBehaviour
{
	public FireFighting_ShowCloseWin(){}
	public virtual void  Awake (){
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxFireFightingShowClose");
	}
	
	public virtual IEnumerator  on_HxFireFightingShowClose ( Notification  e ){
		object ThingsName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(ThingsName, "Show")){
			ClickLayer.NowClickLayer = 1;
			((Component) this).animation.Play("Windows_Show");
		}
		else 
			if (RuntimeServices.EqualityOperator(ThingsName, "Hide")){
				ClickLayer.NowClickLayer = 0;
				((Component) this).animation.Play("Windows_Hide");
				yield return new WaitForSeconds(((Component) this).animation.clip.length);
				GameObject.Destroy(((Component) this).gameObject);
			}
	}
	
	public virtual void  Main (){
	}
}
