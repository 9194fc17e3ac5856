/*
 * Plays the explanation window's show and hide animations in answer to
 * on_HxFireFightingExplainShowClose notifications, which it registers for in Awake. Show raises
 * the click layer to 2. Hide lowers it to 1, plays Windows_Hide, waits the length of the default
 * animation clip and then destroys the window's GameObject. Any other EventThingsName does
 * nothing.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class FireFighting_Explain_ShowCloseWin : MonoBehaviour
{
	public FireFighting_Explain_ShowCloseWin(){}
	public virtual void  Awake (){
		NotificationCenter.DefaultCenter().AddObserver(this, "on_HxFireFightingExplainShowClose");
	}
	
	public virtual IEnumerator  on_HxFireFightingExplainShowClose ( Notification  e ){
		object ThingsName = Reflect.field(e.data, "EventThingsName");
		if (RuntimeServices.EqualityOperator(ThingsName, "Show")){
			ClickLayer.NowClickLayer = 2;
			((Component) this).animation.Play("Windows_Show");
		}
		else 
			if (RuntimeServices.EqualityOperator(ThingsName, "Hide")){
				ClickLayer.NowClickLayer = 1;
				((Component) this).animation.Play("Windows_Hide");
				yield return new WaitForSeconds(((Component) this).animation.clip.length);
				GameObject.Destroy(((Component) this).gameObject);
			}
	}
	
	public virtual void  Main (){
	}
}
