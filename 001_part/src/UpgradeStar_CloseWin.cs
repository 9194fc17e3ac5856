/*
 * Close button: sets the click layer back to 1 and posts a "StarUpHide" click event for
 * HeroStarUp, with a null parameter, through "main_on_event".
 */
using System;
using UnityEngine;

[Serializable]
public class UpgradeStar_CloseWin : MonoBehaviour
{
	public virtual void on_release()
	{
		ClickLayer.NowClickLayer = 1;  
		haxe.lang.DynamicObject o = new haxe.lang.DynamicObject();
        Reflect.setField(o,"EventType","click");
        Reflect.setField(o,"EventNode","HeroStarUp");
        Reflect.setField(o,"EventFrom","UIStarUp");
        Reflect.setField(o,"EventThingsName","StarUpHide");
        Reflect.setField(o,"EventParam",null);
        NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",o);
	}
}
