/*
 * Handles release of the buy-health button. It posts a click event addressed to SettingPage from
 * UIPersonInfo named BuyHealth, then posts a request to remember the never-show choice. Finally it
 * hides the panel by moving its parent off-screen and drops the click layer back to 1.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using haxe.lang;

[Serializable]
public class Player_Detail_Info_Buy_Health_Send_Msg : MonoBehaviour
{
	public virtual void on_release()
	{
		DynamicObject event_type=new DynamicObject();
		DynamicObject param=new DynamicObject();
		
		//设置参数化消息
		Reflect.setField(event_type,"EventType","click");
		Reflect.setField(event_type,"EventNode","SettingPage");
		Reflect.setField(event_type,"EventFrom","UIPersonInfo");
		Reflect.setField(event_type,"EventThingsName","BuyHealth");
		Reflect.setField(event_type,"EventParam",null);
		
		NotificationCenter.DefaultCenter().PostNotification(this,"main_on_event",event_type);
		NotificationCenter.DefaultCenter().PostNotification(this,"buy_health_page_remember_if_never_show",null);
		
		transform.parent.position=new Vector3(-1000,-1000,-1000);
		ClickLayer.NowClickLayer=1;
	}
}
