/*
 * Asks to view a recorded fight when released. It reads FightUrl from the FireFighting_ReportItem
 * on the FightReport transform and posts main_on_event as a click on FireFighting from
 * UIFireFighting, with EventThingsName View and the URL as EventParam.
 */
using UnityEngine;
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class FireFighting_ViewFightScene : MonoBehaviour
{
	public Transform FightReport;
	public FireFighting_ViewFightScene(){}
	public virtual void  on_release (){
		FireFighting_ReportItem ViewScript = (FireFighting_ReportItem) ((Component) FightReport).GetComponent("FireFighting_ReportItem");
		DynamicObject obj = new DynamicObject();
		Reflect.setField(obj, "EventType", "click");
		Reflect.setField(obj, "EventNode", "FireFighting");
		Reflect.setField(obj, "EventFrom", "UIFireFighting");
		Reflect.setField(obj, "EventThingsName", "View");
		Reflect.setField(obj, "EventParam", ViewScript.FightUrl);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
	}
	
	public virtual void  Main (){
	}
}
