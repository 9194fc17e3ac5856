/*
 * Asks for the explanation window to close when its button is released. It drops the click layer
 * to 1 and posts main_on_event with a click on FireFighting from UIFireFightingExplain,
 * EventThingsName Hide and no parameter.
 */
using UnityEngine;
using System;
using haxe.lang;
using Boo.Lang.Runtime;

[Serializable]
public class FireFighting_Explain_CloseWin : MonoBehaviour
{
	public FireFighting_Explain_CloseWin(){}
	public virtual void  on_release (){
		ClickLayer.NowClickLayer = 1;
		DynamicObject obj = new DynamicObject();
		Reflect.setField(obj, "EventType", "click");
		Reflect.setField(obj, "EventNode", "FireFighting");
		Reflect.setField(obj, "EventFrom", "UIFireFightingExplain");
		Reflect.setField(obj, "EventThingsName", "Hide");
		Reflect.setField(obj, "EventParam", null);
		NotificationCenter.DefaultCenter().PostNotification(this, "main_on_event", obj);
	}
	
	public virtual void  Main (){
	}
}
